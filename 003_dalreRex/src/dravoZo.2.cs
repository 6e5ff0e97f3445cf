/*
 * Holds printing and formatting helpers for a partial class: it builds a daily-sequenced document
 * number from an INI file, spells an amount in Turkish words, adds typed DataTable columns,
 * rewrites string cells, runs a FastReport report, and prints a text file on a custom paper size.
 * FastYazdir ties several of these together. It adds the spelled-out net amount to the header
 * table and drops detail rows whose iskontotutar is zero. It then passes each table through
 * DATATableTurkceKaldir, registers them on the shared Xl5qRL3cg report and chooses design,
 * preview, text export or print.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using FastReport;

public partial class dravoZo
{
    /// <summary>
    /// Keeps one counter per TransType in the INI section FisNosXML and returns
    /// Deviceid/yyMMdd/counter, with the counter passed through KarakterTamamla with "0" and 4.
    /// </summary>
    public string GetFisNoXml(string TransType, bool Identity)
    {
        string FisNo = null, FisKont = null;
        int Say = 0;
        INI.IniFile Kalemler;
        string TSay;
        string YrAy;
        bool KontFisNoVarmi;
        string XmlFisNo;

        DateTime now = DateTime.Now;
        // Builds yyMMdd from the last two digits of the four-digit year, then the zero-padded
        // month and day.
        YrAy = now.Year.ToString().Substring(2, 2) + now.Month.ToString("00") + now.Day.ToString("00");
        FisNo = YrAy;
        Kalemler = new INI.IniFile(ProgramPath + @"\MiveZaXE_Settings.ini");
        FisKont = Kalemler.ReadString(@"FisTarihi_" + TransType, "Tarih");
        // The first call on a new day, for a given TransType, stores the new date and resets the
        // counter to 1, so numbering restarts each day.
        KontFisNoVarmi = (FisKont == FisNo);
        if (!KontFisNoVarmi)
        {
            Kalemler.WriteString(@"FisTarihi_" + TransType, "Tarih", FisNo);
            Kalemler.WriteString(@"FisNosXML", TransType, Convert.ToString(1));
        }
        Say = StrToInt(Kalemler.ReadString(@"FisNosXML", TransType));
        // Only Identity calls advance the stored counter. The returned number is the value before
        // the increment, so a non-Identity call shows the same number the next Identity call will
        // use.
        if (Identity)
        {
            Kalemler.WriteString(@"FisNosXML", TransType, Convert.ToString(Say + 1));
        }
        TSay = KarakterTamamla(Say.ToString(), "0", 4, false);
        XmlFisNo = Deviceid + "/" + FisNo + "/" + TSay;
        return XmlFisNo;
    }

    public void LockScreen(IntPtr mhandle)
    {
        // Locking and unlocking both go through CT3s1GZ7r; unlocking makes the same call with
        // IntPtr.Zero in place of a handle.
        CT3s1GZ7r(mhandle);
    }

    public void UnLockScreen()
    {
        CT3s1GZ7r(IntPtr.Zero);
    }

    /// <summary>
    /// Pads the integer part to 18 digits and reads it as six three-digit groups, each followed by
    /// its scale word. For example, 1250.50 gives "bin" + "ikiyüzelli" + "lira" + "elli" + "kuruş".
    /// </summary>
    string TutarYaziyaCevir(double e)
    {
        int ektutar;
        string[] birler;
        string[] onlar;
        string[] basamaklar;

        string snc, vstr, strTam, strOndalik;
        bool kr;
        int sayac, eskiUzunluk;
        string tutar;
        bool lth_yuzler;

        // "f2" gives exactly two decimals and no group separators, and the dot is turned into a
        // comma, so a single comma always splits lira from kuruş.
        string secilent = e.ToString("f2").Replace('.', ',');
        strTam = secilent.Substring(0, secilent.IndexOf(','));
        strOndalik = secilent.Substring(secilent.IndexOf(',') + 1, 2);
        snc = "";
        birler = new string[] { "", "bir", "iki", "üç", "dört", "beş", "altı", "yedi", "sekiz", "dokuz" };
        onlar = new string[] { "", "on", "yirmi", "otuz", "kırk", "elli", "altmış", "yetmiş", "seksen", "doksan" };
        basamaklar = new string[] { "katrilyon", "trilyon", "milyar", "milyon", "bin", "" };
        ektutar = 6;
        strTam = strTam.PadLeft(ektutar * 3, '0');
        sayac = 0;

        while (sayac < ektutar * 3)
        {
            vstr = "";
            lth_yuzler = (strTam.Substring(sayac, 1) != "0");
            if (lth_yuzler) vstr = vstr + birler[Convert.ToInt32(strTam.Substring(sayac, 1))] + "yüz";
            // One hundred is written "yüz", not "biryüz".
            if (vstr == "biryüz") vstr = "yüz";

            vstr = vstr + onlar[Convert.ToInt32(strTam.Substring(sayac + 1, 1))];

            vstr = vstr + birler[Convert.ToInt32(strTam.Substring(sayac + 2, 1))];
            // A scale word is added only when the group is not all zeros, so 1000000 yields
            // "birmilyon" with no empty "bin" group.
            if (vstr != "") vstr = vstr + basamaklar[sayac / 3];
            // This applies only to the thousands group, where 1000 reads "bin"; "birmilyon" and
            // others keep "bir".
            if (vstr == "birbin") vstr = "bin";
            snc = snc + vstr;
            sayac = sayac + 3;
        }

        // A zero integer part adds no "lira". For example, 0.05 yields just "beşkuruş".
        if (snc != "") snc = snc + "lira";
        eskiUzunluk = snc.Length;

        if (strOndalik.Substring(0, 1) != "0")
        {
            snc = snc + onlar[Convert.ToInt32(strOndalik.Substring(0, 1))];
        }
        if (strOndalik.Substring(1, 1) != "0")
        {
            snc = snc + birler[Convert.ToInt32(strOndalik.Substring(1, 1))];
        }

        // The kuruş words count only if they lengthened the text; 12.00 gives
        // "onikilirasıfırkuruş".
        kr = snc.Length > eskiUzunluk;
        if (kr)
        {
            snc = snc + "kuruş";
        }
        else
        {
            snc = snc + "sıfırkuruş";
        }
        tutar = snc;
        return tutar;
    }

    public void DataTableAlanEkle(DataTable dt, string alanadi, string typeCode)
    {
        DataColumn dz;
        bool alan_var;
        bool fs, fn;

        // This is true when no column of that name exists; an existing column leaves the table
        // unchanged.
        alan_var = dt.Columns[alanadi] == null;
        if (!alan_var)
        {
            return;
        }

        dz = null;
        // Only "S" (string) and "N" (double) create a column.
        fs = typeCode == "S";
        if (fs)
        {
            dz = new DataColumn(alanadi, typeof(string));
        }
        else
        {
            fn = typeCode == "N";
            if (fn)
            {
                dz = new DataColumn(alanadi, typeof(double));
            }
        }
        dz.ColumnName = alanadi;
        dz.Caption = "Ek Alan";
        dt.Columns.Add(dz);
    }

    public DataTable DATATableTurkceKaldir(DataTable dt)
    {
        int a = 0, b = 0;
        bool sn, bos2;
        bool tbl_alan_karakter_kontrol;

        // Rewrites every string-typed cell in place through TurkceWinToWin and returns the same
        // table instance. A DBNull cell becomes an empty string because its ToString is used.
        if (TurkceKarakterKaldir)
        {
            a = 0;
            sn = (a < dt.Rows.Count);
            while (sn)
            {
                b = 0;
                bos2 = (b < dt.Columns.Count);
                while (bos2)
                {
                    tbl_alan_karakter_kontrol = dt.Columns[b].DataType == Type.GetType("System.String");
                    if (tbl_alan_karakter_kontrol)
                    {
                        dt.Rows[a][dt.Columns[b].ColumnName] = TurkceWinToWin(dt.Rows[a][dt.Columns[b].ColumnName].ToString());
                    }
                    b++;
                    bos2 = (b < dt.Columns.Count);
                }
                a++;
                sn = (a < dt.Rows.Count);
            }
        }
        return dt;
    }

    public bool FastYazdir(DataTable Baslik, DataTable Detay, DataTable Cari, string Dosya, bool Dizayn, bool Onizle, string Yazici, bool YaziciSec, bool Status, bool textExport = false)
    {
        try
        {
            // The USB drawer is opened before any report work; a failure is only logged and
            // printing continues.
            if (FisUsbCekmeceVar == true)
            {
                try
                {
                    OpenCashDrawerWinPrint();
                }
                catch (Exception exc)
                {
                    WriteLog("USB Çekmece Çalıştırılamadı. Hata: " + exc);
                }
            }

            if (Xl5qRL3cg == null) Xl5qRL3cg = new Report();
            Xl5qRL3cg.Clear();

            // Design mode always starts from a new Report instead of reusing the cleared shared
            // one.
            if (Dizayn) Xl5qRL3cg = new Report();

            // Report files live in the rp folder. A missing file returns false before any table is
            // changed or registered.
            var exists = File.Exists(ProgramPath + @"\rp\" + Dosya);
            if (exists)
            {
                Xl5qRL3cg.Load(ProgramPath + @"\rp\" + Dosya);
            }
            else
            {
                return false;
            }

            Xl5qRL3cg.SetParameterValue("Conn", SqlConnectionString);

            //Amount To Text
            if (Baslik != null && Baslik.Rows.Count > 0)
            {
                // nettutaryazi is computed once, from the first header row only. If the column
                // already exists, its value is left as it is.
                if (Baslik.Columns.IndexOf("nettutar") != -1)
                {
                    if (Baslik.Columns.IndexOf("nettutaryazi") == -1)
                    {
                        Baslik.Columns.Add("nettutaryazi", typeof(string));
                        double snn = StrToFloat(Baslik.Rows[0]["nettutar"].ToString());
                        Baslik.Rows[0]["nettutaryazi"] = TutarYaziyaCevir(snn);
                    }
                }
            }

            //DataRow Delete
            if (Detay != null)
            {
                // The loop walks backwards so RemoveAt does not shift rows that have not yet been
                // visited.
                for (int i = Detay.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = (DataRow)Detay.Rows[i];
                    if (Detay.Columns.IndexOf("iskontotutar") > -1)
                        if (Convert.ToDecimal(dr["iskontotutar"]) == 0)
                            Detay.Rows.RemoveAt(i);
                }
                tblAcceptChanges(Detay);
            }

            if (Baslik != null) Xl5qRL3cg.RegisterData(DATATableTurkceKaldir(Baslik), "Baslik");
            if (Detay != null) Xl5qRL3cg.RegisterData(DATATableTurkceKaldir(Detay), "Detay");
            if (Cari != null) Xl5qRL3cg.RegisterData(DATATableTurkceKaldir(Cari), "Cari");
            // Registers the tbl_projecttables rows for report IR and the current Companyid whose
            // fieldlist contains ",nettutaryazi,".
            Xl5qRL3cg.RegisterData(CeGetDataTable("select " +
                                                 "* from tbl_projecttables " +
                                                 "where reportname = 'IR' and companyid=" + Companyid.ToString() + " " +
                                                 "and fieldlist like '%,nettutaryazi,%'"), "extraBaslik");

            if (!Dizayn)
            {
                Xl5qRL3cg.PrintSettings.Printer = Yazici;
                Xl5qRL3cg.PrintSettings.ShowDialog = YaziciSec;
                // ShowProgress is a global FastReport setting, so it also applies to later
                // reports.
                FastReport.Utils.Config.ReportSettings.ShowProgress = Status;
            }

            if (Dizayn)
            {
                // After the designer closes, the report is disposed and the field set to null, so
                // the next call builds a fresh Report.
                Xl5qRL3cg.Design();
                Xl5qRL3cg.Dispose();
                Xl5qRL3cg = null;
                return false;
            }
            else if (Onizle)
            {
                Xl5qRL3cg.Show();
                return false;
            }
            else if (!Onizle && !Dizayn)
            {
                // Text export prepares the report and writes net.txt in the program folder using
                // Encoding.Default. It returns true without calling Print.
                if (textExport)
                {
                    Xl5qRL3cg.Prepare();
                    FastReport.Export.Text.TextExport pdf = new FastReport.Export.Text.TextExport();
                    pdf.ShowProgress = true;
                    pdf.Encoding = Encoding.Default;
                    pdf.PrinterName = Yazici;
                    Xl5qRL3cg.Export(pdf, ProgramPath + @"\net.txt");
                    return true;
                }
                else
                {
                    Xl5qRL3cg.Print();
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            ExceptionLog(ex, false, "<<Hata>>");
            WriteLog("FastYazdır / Hata :" + ex);
            return false;
        }
    }

    /// <summary>
    /// e is the paper width in hundredths of an inch and g is the printer name. The reader and font
    /// are stored in shared fields so the WrBV6q3kN page handler can use them while printing.
    /// </summary>
    void MektupYazdir(int e, string g)
    {
        PrintDocument belge = new PrintDocument();
        QSlJyCsjd = new StreamReader(ProgramPath + @"\letter.txt");
        UGXP1UkfU = new Font("Courier New", 12, FontStyle.Bold);
        belge.DefaultPageSettings.Landscape = false;
        belge.PrinterSettings.PrinterName = g;
        PaperSize p = new PaperSize("Mektup", e, 620);
        p.RawKind = 9;
        belge.PrinterSettings.DefaultPageSettings.PaperSize = p;
        belge.DefaultPageSettings.PaperSize = p;
        belge.PrintPage += new PrintPageEventHandler(WrBV6q3kN);
        belge.Print();
        // The letter file stays open until Print returns, because the page handler reads from it.
        QSlJyCsjd.Close();
        QSlJyCsjd.Dispose();
    }
}
