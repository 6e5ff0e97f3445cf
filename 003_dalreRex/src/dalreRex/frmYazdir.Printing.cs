/*
 * Prints the form's documents by one of two paths. FastRaporYazdir picks a port from the document
 * type and hands the master, detail and movement tables to SrvLib.FastYazdir. PortaYazdir renders
 * a template into text, saves it through DosyayaKaydet, and then either prints it with
 * WindowsIleYazdir or sends it to a serial port in batches of three lines. WindowsIleYazdir sets
 * the streamReader and printFont fields before Print runs, and SayfaYazdir reads them on each
 * page.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;


namespace dalreRex
{

    public partial class frmYazdir : System.Windows.Forms.Form
    {
        /// <summary>
        /// Creates or overwrites YazmaHatalari.TXT under SrvLib.ProgramPath and writes each array
        /// element as its own line, in order.
        /// </summary>
        protected void DosyayaKaydet(string[] strFileIncludes)
        {
            StreamWriter sr;
            FileInfo fi;
            string[] strLines;
            int i;
            string strLine;

            sr = null;

            fi = new FileInfo(SrvLib.ProgramPath + "\\YazmaHatalari.TXT");

            sr = fi.CreateText();

            strLines = strFileIncludes;

            i = 0;

            while (i < strLines.Length)
            {
                strLine = strLines[i];
                sr.WriteLine(strLine);
                i++;
            }

            // Closing flushes the buffered text, so the file is complete before any reader opens
            // it.
            sr.Close();


        }





        private bool FastRaporYazdir(string raporAdi, string belgeTipi)
        {
            string port;
            DataTable hareketler;
            bool dogusMu, iadeMi, faturaIadeMi, sonuc;
            port = "";
            // The three checks run in sequence and each match overwrites port. For example,
            // "DogusFaturaIade" matches all three and ends with FisKopyaPortu. Any "FaturaIade"
            // type also contains "Iade", so the last check wins. If nothing matches, port stays
            // empty.
            dogusMu = belgeTipi.Contains("Dogus");
            if (dogusMu)
            {
                port = SrvLib.FaturaPortu;
            }
            iadeMi = belgeTipi.Contains("Iade");
            if (iadeMi)
            {
                port = SrvLib.FisPortu;
            }
            faturaIadeMi = belgeTipi.Contains("FaturaIade");
            if (faturaIadeMi)
            {
                port = SrvLib.FisKopyaPortu;
            }
            GerekliAlanlariEkle(dtMaster);
            GerekliAlanlariEkle(dtDetail);
            // Loads the movements whose MTag equals column "H" of the first master row. Single
            // quotes in that value are doubled so the SQL literal stays intact.
            hareketler = (System.Data.DataTable)SrvLib.MalzemeHareketDataSetiniGetir("Where H.Insno = '" + SrvLib.CompInsno + "' And MTag = '" + dtMaster.Rows[0]["H"]?.ToString()?.Replace("'", "''") + "'");
            sonuc = SrvLib.FastYazdir(dtMaster, dtDetail, hareketler, raporAdi, false, false, port, false, false, false);
            if (sonuc)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// PrintPage handler, called once per page. It continues reading the shared streamReader
        /// where the previous page stopped.
        /// </summary>
        private void SayfaYazdir(object sender, PrintPageEventArgs ev)
        {
            float yPos;
            int satirNo;
            float solKenar, ustKenar;
            string satir;
            float sayfaSatirSayisi;
            Rectangle kenarlar;
            yPos = 0;
            satirNo = 0;
            solKenar = 1;
            ustKenar = 5;
            satir = null;
            kenarlar = ev.MarginBounds;
            // Lines that fit on a page equal the margin height divided by the font line height.
            // For example, a height of 900 and a line height of 15 give 60 lines, numbered 0 to
            // 59.
            sayfaSatirSayisi = kenarlar.Height / (printFont.GetHeight(ev.Graphics));
            while (satirNo < sayfaSatirSayisi)
            {
                satir = streamReader.ReadLine();
                if (satir == null)
                {
                    break;
                }
                // Text is placed at fixed offsets (x 1, y 5 plus one line height per row), not at
                // the margin origin.
                yPos = ustKenar + satirNo * (printFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(satir, printFont, Brushes.Black, solKenar, yPos, new StringFormat());
                satirNo++;
            }
            // A non-null last line means the loop ended because the page filled up, so the printer
            // asks for another page.
            if (satir != null)
            {
                ev.HasMorePages = true;
            }
        }

        private void WindowsIleYazdir()
        {

            PrintDocument belge;
            PrintController denetleyici;

            belge = new PrintDocument();

            denetleyici = new StandardPrintController();

            belge.PrintController = denetleyici;

            // Both fields must be set before Print, because Print raises SayfaYazdir
            // synchronously. The reader is closed only after all pages are done.
            streamReader = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\YazmaHatalari.TXT");

            printFont = new Font("Courier New", 10f, FontStyle.Bold);

            belge.DefaultPageSettings.Landscape = false;
            belge.PrintPage += new PrintPageEventHandler(SayfaYazdir);
            belge.PrinterSettings.Copies = 1;
            belge.Print();
            streamReader.Close();

        }

        private bool PortaYazdir(string dosyaAdi)
        {
            bool fisMi, faturaMi, sonuc;
            System.IO.TextReader okuyucu;
            // A file name containing "M" selects the receipt port. Otherwise, a name containing
            // "ÝL" selects the invoice port. If neither matches, serialPort1 keeps its current
            // settings.
            fisMi = dosyaAdi.Contains("M");
            if (fisMi)
            {
                if (!SetSerialPort(serialPort1, SrvLib.FisPortu))
                {
                    return false;
                }
            }
            else
            {
                faturaMi = dosyaAdi.Contains("ÝL");
                if (faturaMi)
                {
                    if (!SetSerialPort(serialPort1, SrvLib.FaturaPortu))
                    {
                        return false;
                    }
                }
            }
            okuyucu = new System.IO.StreamReader((SrvLib.ReportPath + "\\" + dosyaAdi));
            try
            {
                int satirAdedi = 3;
                // Only the first line of the report file is used as the template.
                string sablon = okuyucu.ReadLine();
                string metin = "";
                string[] satirlar;
                int sira;
                System.Data.DataTable kurlar;
                kurlar = (System.Data.DataTable)SrvLib.MalzemeHareketDataSetiniGetir("Where H.Insno = ''");
                try
                {
                    if (kurlar.Rows.Count > 0)
                    {
                        // The first row of this query, if there is one, becomes drGLBCURR and is
                        // passed to Render together with both tables.
                        drGLBCURR = kurlar.Rows[0];
                    }
                    metin = (string)formHelper.Render(sablon, GerekliAlanlariEkle(dtMaster), GerekliAlanlariEkle(dtDetail), drGLBCURR);
                }
                finally
                {
                    if (kurlar != null) kurlar.Dispose();
                }
                satirlar = metin.Split(("\n").ToCharArray());
                DosyayaKaydet(satirlar);
                if (SrvLib.UseWinPrint)
                {
                    WindowsIleYazdir();
                    return true;
                }
                int deneme;
                // Makes up to three attempts, waiting 500 ms after each failed open, and stops
                // after the first successful PortAc.
                for (deneme = 1; deneme <= 3; deneme++)
                {
                    try
                    {
                        if (!serialPort1.IsOpen)
                        {
                            SrvLib.PortAc(serialPort1);
                            break;
                        }
                    }
                    catch { System.Threading.Thread.Sleep(500); }
                }
                sira = 0;
                // Writes three lines, then pauses 500 ms. With 7 lines, the batches are 0–2, 3–5
                // and 6. Indexes past the end are skipped.
                do
                {
                    for (int j = 0; j < satirAdedi; j++)
                    {
                        if (sira < satirlar.Length)
                            serialPort1.WriteLine(satirlar[sira]);
                        sira++;
                    }
                    System.Threading.Thread.Sleep(500);
                }
                while (sira < satirlar.Length);
                // After a successful send, stores the selected form name through the Visual Basic
                // settings store.
                Microsoft.VisualBasic.Interaction.SaveSetting(RegMainKey, RegSubKey, Modul, lstFormlar.Text);
                serialPort1.Close();
                return true;
            }
            catch (System.Exception ex)
            {
                if (serialPort1.IsOpen)
                    serialPort1.Close();
                SrvLib.HataGoster("Yazdýrýrken Bir Hata Oluþtu!.." + ex.Message);
            }
            finally
            {
                if (okuyucu != null) okuyucu.Dispose();
            }
            sonuc = false;
            return sonuc;
        }
    }
}
