/*
 * Renders a report and sends it either to a Windows printer or, line by line, to a serial port.
 * PrintReport hands the master and detail tables to SrvLib.FastYazdir on a port chosen by target
 * type. ProcessReportFile reads a template file named by its argument and renders it with
 * reportBuilder. It then either stores the text in yazdirilacakMetin for SetupPrinting and
 * OnPrintPage, which share inputReader and headerFont, or writes each segment to serialPort.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class PrintForm :Form
    {
        /// <summary>
        /// Rendered text for the Windows print path; ProcessReportFile sets it before SetupPrinting
        /// wraps it in inputReader.
        /// </summary>
        private string yazdirilacakMetin = "";
        bool PrintReport(string baskiTipi, string hedefTipi, bool secimeGoreYazdir = false)
        {
            int orientSel = 1;
            string yazdirilacakPort = "";
            DataTable tbGlbCurr = null;
            bool res = false, fiskopiyaz = false, faturaOpsiyonu = false;

            if (hedefTipi == "F" || hedefTipi == "")
                yazdirilacakPort = SrvLib.FaturaPortu;
            if (hedefTipi == "P")
                yazdirilacakPort = SrvLib.FisPortu;
            if (hedefTipi == "I")
                yazdirilacakPort = SrvLib.FisKopyaPortu;
            // An empty target also clears baskiTipi and uses orientation 2, but a selection print
            // resets orientation to 1.
            if (hedefTipi == "")
            {
                baskiTipi = "";
                orientSel = 2;
            }
            if (secimeGoreYazdir)
                orientSel = 1;

            GerekliAlanlariEkle(dtMaster);
            GerekliAlanlariEkle(dtDetail);
            // Reads row 0 of dtMaster, so it needs at least one row; single quotes are doubled so
            // the value fits inside an SQL string literal.
            tbGlbCurr = SrvLib.ekGetir("" + GetCompanyWhere(SrvLib) + "" + dtMaster.Rows[0][""]?.ToString().Replace("'", "''"));

            // Selection printing to P with a copy port set prints the original and a copy, and
            // returns true whatever either call returns.
            if (hedefTipi == "P" && SrvLib.FisKopyaPortu.Length > 0 && secimeGoreYazdir)
            {
                SrvLib.FastYazdir(dtMaster, dtDetail, tbGlbCurr, baskiTipi, false, false, yazdirilacakPort, false, false, false, orientSel, null);
                SrvLib.FastYazdir(dtMaster, dtDetail, tbGlbCurr, baskiTipi, false, false, SrvLib.FisKopyaPortu, false, false, false, orientSel, null);
                return true;
            }

            // When dravoZo.ax of DOCODE equals 102, the print type is cleared for every print
            // below.
            faturaOpsiyonu = 102 == dravoZo.ax(dtMaster.Rows[0]["DOCODE"]);
            if (faturaOpsiyonu)
                baskiTipi = "";

            // Any other selection print stops here with false and prints nothing.
            if (secimeGoreYazdir)
                return false;

            res = SrvLib.FastYazdir(dtMaster, dtDetail, tbGlbCurr, baskiTipi, false, false, yazdirilacakPort, false, false, false, orientSel, null);
            if (!res)
                return false;

            // The copy is printed only after a successful main print, and its own result is
            // ignored.
            fiskopiyaz = SrvLib.bilgifisikopyayazsin;
            if (fiskopiyaz)
            {
                SrvLib.FastYazdir(dtMaster, dtDetail, tbGlbCurr, baskiTipi, false, false, SrvLib.FisKopyaPortu, false, false, false, orientSel, null);
            }

            return res;
        }
        private void SetupPrinting()
        {
            // StandardPrintController prints without showing a progress dialog.
            PrintDocument pd = new PrintDocument();
            StandardPrintController PSC =
            new StandardPrintController();
            pd.PrintController = PSC;
            pd.PrintPage +=
            new PrintPageEventHandler(OnPrintPage);
            // Must be set before Print, because OnPrintPage pulls its lines from this reader; null
            // text becomes an empty stream.
            inputReader = new StreamReader
            (new MemoryStream(Encoding.UTF8.GetBytes(yazdirilacakMetin ?? "")), Encoding.UTF8);
            headerFont = new Font("Tahoma", 10, FontStyle.Bold);
            // The printer is named by the invoice port setting.
            pd.PrinterSettings.PrinterName = SrvLib.FaturaPortu;
            pd.DefaultPageSettings.Landscape = false;
            pd.PrinterSettings.Copies = 1;
            // Print raises PrintPage until HasMorePages stays false; the reader is closed only
            // afterwards.
            pd.Print();
            inputReader.Close();
        }
        // The PrintPage event is raised for each page to be printed.
        private void OnPrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            int cx = 0;
            float yPos = 0, leftMargin = 1, topMargin = 5;
            string line = null;
            Rectangle printRect = ev.MarginBounds;

            linesPerPage = printRect.Height / headerFont.GetHeight(ev.Graphics);
            while (cx < linesPerPage &&
                ((line = inputReader.ReadLine()) != null))
            {
                yPos = topMargin + cx * headerFont.GetHeight(ev.Graphics);
                ev.Graphics.DrawString(line, headerFont, Brushes.Black,
                   leftMargin, yPos, new StringFormat());
                cx++;
            }
            // A non-null line means the loop stopped on the page budget, not at the end of the
            // text, so another page is requested.
            if (line != null)
                ev.HasMorePages = true;
        }
        /// <summary>
        /// a is both the mode and the file name under ReportPath; only P and F configure the serial
        /// port.
        /// </summary>
        bool ProcessReportFile(string a)
        {
            if (a == "P")
            {
                if (!SetSerialPort(serialPort, SrvLib.FisPortu))
                    return false;
            }
            else if (a == "F")
            {
                if (!SetSerialPort(serialPort, SrvLib.FaturaPortu))
                    return false;
            }

            using (StreamReader yaz = new StreamReader(SrvLib.ReportPath + "/" + a))
            {
                try
                {
                    int adet = 1;

                    string yazdirsinmicoca = yaz.ReadToEnd();
                    string s_fisniB = "";

                    string[] dizi;

                    using (DataTable dtGLBCurr = SrvLib.ekGetir("select CODE,BASE1 from GLBCURR --where CODE='USD'"))
                    {
                        if (dtGLBCurr.Rows.Count > 0)
                            drGLBCURR = dtGLBCurr.Rows[0];

                        // Renders the template with both tables and the first GLBCURR row, if
                        // there is one.
                        s_fisniB = reportBuilder.Render(yazdirsinmicoca, GerekliAlanlariEkle(dtMaster), GerekliAlanlariEkle(dtDetail), drGLBCURR);
                    }
                    // The '³' character separates the individual documents.
                    dizi = s_fisniB.Split('³');
                    // The Windows path drops the separators, prints everything as one job and
                    // never opens the serial port.
                    if (SrvLib.UseWinPrint)
                    {
                        yazdirilacakMetin = s_fisniB.Replace("³", "");

                        SetupPrinting();

                        return true;
                    }

                    // Up to three open attempts, with 500 ms between failures; if the port stays
                    // closed, the writes below throw and the catch reports it.
                    for (int i = 1; i <= 3; i++)
                    {
                        try
                        {
                            if (!serialPort.IsOpen)
                            {
                                OpenPortConnection(SrvLib, serialPort);
                            }
                            break;
                        }
                        catch
                        {
                            Thread.Sleep(500);
                        }

                    }
                    // The segment after the last separator is not sent; for example, "A³B³" splits
                    // into three parts and prints A and B.
                    for (int ksla = 0; ksla < dizi.Length - 1; ksla++)
                    {
                        SrvLib.HideMesaj(this);

                        string[] parcala = dizi[ksla].Split('\n');
                        ShowMessage(SrvLib, "=" + (dizi.Length - 1) + "==" + (ksla + 1) + "===Yazdırıldı");
                        SrvLib.ShowMesaj(this, "Şu an =" + (dizi.Length - 1) + " ADETTEN=" + (ksla + 1) + ".ADET BELGESİ YAZDIRILIYOR.....", Color.DarkBlue, false, POS.Controls.POSLoader.LoaderTheme.Default);
                        int parcaAttimi = 0;
                        // With adet = 1, each pass writes one line and then waits 500 ms, so a
                        // 10-line document takes about 5 seconds.
                        do
                        {
                            for (int asla = 0; asla < adet; asla++)
                            {
                                if (parcaAttimi < parcala.Length)
                                    serialPort.WriteLine(parcala[parcaAttimi]);

                                parcaAttimi++;
                            }
                            Thread.Sleep(500);
                        } while (parcaAttimi < parcala.Length);
                    }
                    // The form selection is saved only after a completed serial print.
                    SaveRegistrySettings(RegMainKey, RegSubKey, Modul, lstFormlar.SelectedIndex);
                    serialPort.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    // On any error the port is closed and the message is shown, and the method
                    // returns false.
                    if (serialPort.IsOpen)
                        serialPort.Close();
                    ShowMessage(SrvLib, GetVoucherPrintMessage(SrvLib.msg) + ex.Message);
                }
                finally
                {
                    // Hides the loader message on success and on failure.
                    SrvLib.HideMesaj(this);
                }
                return false;
            }
        }
    }
}
