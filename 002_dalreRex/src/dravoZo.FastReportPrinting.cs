/*
 * Opens FastReport templates from the FastReports folder under ProgramPath, feeds them data, and
 * then designs, previews or prints them. One entry point takes a whole DataSet and the other takes
 * separate named DataTables. Both share the PrintReport2 field, which is cleared and reloaded on
 * every call. In the text-export path, the prepared report is written to CitroHeader.dat.
 * SetupPrinter then prints that file through the shared SettingsReader and DisplayFont fields, and
 * PrintPageHandler draws each page.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;

public partial class dravoZo
{
    /// <summary>
    /// Works in place: each cell of each column whose type name is "String" is replaced with
    /// TurkceWinToWin's result, and the same instance is returned. The caller's table is therefore
    /// changed too, and nothing is touched when TurkceKarakterKaldir is false.
    /// </summary>
    public DataTable DATATableTurkceKaldir(DataTable dt)
    {
        int Sayac2;
        int Sayac1;
        DataTable DATATableTurkceKaldir;
        if (TurkceKarakterKaldir)
        {
            for (Sayac1 = 0; Sayac1 < dt.Rows.Count; Sayac1 += 1)
            {
                for (Sayac2 = 0; Sayac2 < dt.Columns.Count; Sayac2 += 1)
                {
                    if (Operators.CompareString(dt.Columns[Sayac2].DataType.Name, "String", false) == 0)
                        dt.Rows[Sayac1][dt.Columns[Sayac2].ColumnName] = TurkceWinToWin(dt.Rows[Sayac1][dt.Columns[Sayac2].ColumnName].ToString());
                }
            }
        }
        DATATableTurkceKaldir = dt;
        return DATATableTurkceKaldir;
    }

    /// <summary>
    /// Returns true only after a direct print. Design, preview, a missing template or a logged
    /// exception all give false.
    /// </summary>
    public bool FastYazdirDs(DataSet Data, string Dosya, bool Dizayn, bool Onizle, string Yazici, bool YaziciSec, bool Status, bool textExport = false, int copies = 1)
    {
        try
        {
            if ((PrintReport2 == null))
                PrintReport2 = new FastReport.Report();
            PrintReport2.Clear();
            // In design mode, an empty template is saved first when none exists, so the load below
            // succeeds and the designer opens a new report.
            if (Dizayn)
            {
                PrintReport2 = new FastReport.Report();
                if (!File.Exists(Path.Combine(Path.Combine(ProgramPath, "FastReports"), Dosya)))
                    PrintReport2.Save(Path.Combine(Path.Combine(ProgramPath, "FastReports"), Dosya));
            }
            if (File.Exists(Path.Combine(Path.Combine(ProgramPath, "FastReports"), Dosya)))
            {
                PrintReport2.Load(Path.Combine(Path.Combine(ProgramPath, "FastReports"), Dosya));
            }
            else
            {
                return false;
            }
            // Each MS SQL connection in the template is pointed at SqlConnectionString. "Sqlconn"
            // is added only when no connection of that name exists, so repeated calls do not
            // duplicate it.
            FastReport.Data.MsSqlDataConnection Sqlconn = new FastReport.Data.MsSqlDataConnection();
            Sqlconn.Name = "Sqlconn";
            Sqlconn.ConnectionString = SqlConnectionString;
            bool Bol1 = false;
            foreach (object Nesne in PrintReport2.Dictionary.Connections)
            {
                FastReport.Data.MsSqlDataConnection Baglanti = Nesne as FastReport.Data.MsSqlDataConnection;
                if (Baglanti == null)
                    continue;
                if (Operators.CompareString(Baglanti.Name, Sqlconn.Name, false) == 0)
                    Bol1 = true;
                Baglanti.ConnectionString = SqlConnectionString;
            }
            if (!Bol1)
                PrintReport2.Dictionary.Connections.Add(Sqlconn);

            // The whole DataSet is registered under the single name "DS", and templates reach its
            // tables through that name.
            PrintReport2.RegisterData(Data, "DS");

            if (!Dizayn)
            {
                PrintReport2.PrintSettings.Printer = Yazici;
                // ShowProgress is a global FastReport setting, so the value stays in effect for
                // later reports.
                FastReport.Utils.Config.ReportSettings.ShowProgress = Status;
                PrintReport2.PrintSettings.ShowDialog = YaziciSec;
            }
            if (Dizayn)
            {
                // After the designer closes, the shared report is disposed and nulled; the null
                // check at the top builds a new one on the next call.
                PrintReport2.Design();
                PrintReport2.Dispose();
                PrintReport2 = null;
                return false;
            }
            else if (Onizle)
            {
                PrintReport2.Show(true);
                return false;
            }
            else if (!Onizle & !Dizayn)
            {
                PrintReport2.PrintSettings.Copies = copies;
                PrintReport2.Print();
            }
            return true;
        }
        catch (Exception ex)
        {
            ExceptionLog(ex, false, "FastReport Print");
            WriteLog("Bir Hata Oluştu. Log Dosyasını Kontrol ediniz. " + ex.Message, ex);
            return false;
        }
    }

    /// <summary>
    /// Unlike FastYazdirDs, a missing template is not created even in design mode; the method
    /// simply returns false. The caller's tables are modified in place.
    /// </summary>
    public bool FastYazdir(DataTable Baslik, DataTable Detay, DataTable Cari, string Dosya, bool Dizayn, bool Onizle, string Yazici, bool YaziciSec, bool Status, bool textExport = false, int copies = 1, DataTable KDVDokum = null)
    {
        bool FastYazdir = false;
        try
        {
            if ((PrintReport2 == null))
                PrintReport2 = new FastReport.Report();
            PrintReport2.Clear();
            if (Dizayn)
            {
                PrintReport2 = new FastReport.Report();
            }
            if (File.Exists(Path.Combine(Path.Combine(ProgramPath, "FastReports"), Dosya)))
            {
                PrintReport2.Load(Path.Combine(Path.Combine(ProgramPath, "FastReports"), Dosya));
            }
            else
            {
                return false;
            }
            if (!Dizayn)
            {
                PrintReport2.PrintSettings.Printer = Yazici;
                PrintReport2.PrintSettings.ShowDialog = YaziciSec;
                FastReport.Utils.Config.ReportSettings.ShowProgress = Status;
            }

            // The connection string reaches the template as a report parameter rather than by
            // editing its connections.
            PrintReport2.SetParameterValue("ConnectionString", SqlConnectionString);
            // Adds "Yazi" only when the column is absent and only fills the first row. For
            // example, a tutar of "150" goes through StrToFloat to 150, and yaziyaCevir(150) fills
            // Yazi.
            if (Baslik != null && Baslik.Rows.Count > 0 && Baslik.Columns.IndexOf("tutar") != -1)
            {
                if (Baslik.Columns.IndexOf("Yazi") == -1)
                {
                    Baslik.Columns.Add("Yazi", typeof(string));
                    double Tutar = StrToFloat(Baslik.Rows[0]["tutar"].ToString());
                    Baslik.Rows[0]["Yazi"] = yaziyaCevir(Tutar);
                }
            }
            if (Detay != null)
            {
                if (Detay.Columns.IndexOf("outInskU") > -1)
                {
                    // Walks backwards so RemoveAt does not shift rows that are still to be
                    // visited. A DBNull outInskU makes Convert.ToDecimal throw, which ends in the
                    // catch and a false result.
                    for (int Sayac2 = (Detay.Rows.Count - 1); (Sayac2 >= 0); Sayac2 += -1)
                    {
                        DataRow ROW = Detay.Rows[Sayac2];

                        if (Convert.ToDecimal(ROW["outInskU"]) == Convert.ToDecimal(0))
                        {
                            Detay.Rows.RemoveAt(Sayac2);
                        }
                    }
                }
                tblAcceptChanges(Detay);
            }
            // Each table passes through DATATableTurkceKaldir just before registration under the
            // name the template expects.
            if (Baslik != null) PrintReport2.RegisterData(DATATableTurkceKaldir(Baslik), "FISBASLIK");
            if (Detay != null) PrintReport2.RegisterData(DATATableTurkceKaldir(Detay), "FISDETAY");
            if (Cari != null) PrintReport2.RegisterData(DATATableTurkceKaldir(Cari), "CARI");
            if (KDVDokum != null) PrintReport2.RegisterData(DATATableTurkceKaldir(KDVDokum), "KDVDokum");

            // The FIRMA rows for the current Companyid are registered on every call, whatever
            // tables were passed.
            PrintReport2.RegisterData(CeGetDataTable("SELECT * FROM FIRMA WHERE COMPANYID=" + Companyid.ToString()), "FIRMA");

            if (Dizayn)
            {
                PrintReport2.Design(true);
                PrintReport2.Dispose();
                PrintReport2 = null;
                return false;
            }
            else if (Onizle)
            {
                PrintReport2.Show(true);
                return false;
            }
            else if (!Onizle & !Dizayn)
            {
                if (textExport)
                {
                    // The report must be prepared before export. The Unicode text, with empty
                    // lines kept, is written to CitroHeader.dat, and SetupPrinter then prints that
                    // file directly.
                    PrintReport2.Prepare();
                    FastReport.Export.Text.TextExport Text1 = new FastReport.Export.Text.TextExport();
                    Text1.EmptyLines = true;
                    Text1.Encoding = Encoding.Unicode;
                    Text1.PrinterName = Yazici;

                    PrintReport2.Export(Text1, Path.Combine(ProgramPath, "CitroHeader.dat"));
                    SetupPrinter(210, Yazici);
                }
                else
                {
                    PrintReport2.PrintSettings.Copies = copies;
                    PrintReport2.Print();
                }
            }
            return true;
        }
        catch (Exception ex)
        {
            ExceptionLog(ex, false, "FastReport Print");
            WriteLog("Bir Hata Oluştu. Log Dosyasını Kontrol ediniz. " + ex.Message, ex);

            FastYazdir = false;
        }
        return FastYazdir;
    }

    /// <summary>
    /// The paper is a wide by 620 tall in hundredths of an inch, so 210 gives 2.10 by 6.20 inches.
    /// SettingsReader must stay open while Print runs because PrintPageHandler reads from it; it is
    /// closed only after Print returns.
    /// </summary>
    private void SetupPrinter(int a, string b)
    {
        PrintDocument Belge;
        PaperSize KagitBoyutu;

        Belge = new PrintDocument();
        SettingsReader = new StreamReader(Path.Combine(ProgramPath, "CitroHeader.dat"));
        DisplayFont = new Font("Hotel4", 12f, FontStyle.Bold);
        Belge.DefaultPageSettings.Landscape = false;
        Belge.PrinterSettings.PrinterName = b;
        KagitBoyutu = new PaperSize("CustomSize", a, 620);
        KagitBoyutu.RawKind = 9;
        Belge.PrinterSettings.DefaultPageSettings.PaperSize = KagitBoyutu;
        Belge.DefaultPageSettings.PaperSize = KagitBoyutu;
        Belge.PrintPage += new PrintPageEventHandler(this.PrintPageHandler);
        Belge.Print();

        SettingsReader.Close();
        SettingsReader.Dispose();
    }

    /// <summary>
    /// Called once per page. Each call continues from the current position of SettingsReader, so
    /// successive pages pick up where the previous one stopped.
    /// </summary>
    private void PrintPageHandler(object a, PrintPageEventArgs b)
    {
        float Dikey = 0f;
        int Sayac = 0;
        float SolKenar = 1f;
        float UstKenar = 5f;
        string Satir = null;

        Rectangle Alan = b.MarginBounds;
        // Alan.Height is divided by a float, so the limit can be fractional. For example, 810 / 20
        // = 40.5 lets Sayac run from 0 to 40, drawing 41 lines.
        float SayfaSatir = Alan.Height / DisplayFont.GetHeight(b.Graphics);
        while (Sayac < SayfaSatir)
        {
            Satir = SettingsReader.ReadLine();
            if (Satir == null)
                break;
            // Lines are stacked from a top offset of 5 at a left offset of 1, one font height
            // apart.
            Dikey = UstKenar + Sayac * DisplayFont.GetHeight(b.Graphics);
            b.Graphics.DrawString(Satir, DisplayFont, Brushes.Black, SolKenar, Dikey, new StringFormat());
            Sayac++;
        }
        // A non-null last line means the page filled before the file ended, so another page is
        // requested.
        if (Satir != null)
            b.HasMorePages = true;
    }
}
