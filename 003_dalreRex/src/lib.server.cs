/*
 * Looks up a stock's department and keeps offline account text files in OflinePath, whose names
 * carry '&'-separated fields and end with the device id. It also builds grid column styles and
 * shows a reusable yes/no dialog. The file helpers use getFiles with a name pattern plus the
 * Deviceid suffix. The totals read field 1 of each name as the account id and field 3 as an amount
 * in hundredths. Most helpers catch exceptions and either log them or return zero.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using System.Drawing;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using OpenNETCF.Net;
using OpenNETCF.Net.NetworkInformation;
using System.ServiceModel;
using Ionic.Zip;
using System.Web.Services;
using AxInterop.cidv5callerid;
using PrireRio;

public partial class dravoZo
{
    /// <summary>
    /// Reads the first PLU_DEPARTMANAGER row for this company and stock and returns 0 when there is
    /// no row. The ids are concatenated straight into the query text.
    /// </summary>
    public int GetStokDepartMan(int StockId, bool Toptan = false)
    {
        int k = 0;
        DataTable d = CeGetDataTable("SELECT * FROM PLU_DEPARTMANAGER WHERE COMPANYID = " + Companyid.ToString() + " AND STOCKID = " + StockId.ToString());
        try
        {
            if (d.Rows.Count > 0)
            {
                bool utopan = Toptan;
                k = FieldToInt(d.Rows[0]["DEPARTMANID"]);
                // The wholesale department replaces the normal one only when Toptan is set and it
                // is nonzero. For example, DEPARTMANID 5 with TOPTANDEPARTMANID 0 and Toptan true
                // still returns 5.
                if (utopan && FieldToInt(d.Rows[0]["TOPTANDEPARTMANID"]) != 0)
                    k = FieldToInt(d.Rows[0]["TOPTANDEPARTMANID"]);
                return k;
            }
            k = 0;
        }
        finally
        {
            // The finally block also runs on the early return inside the if, so the table is
            // disposed on both return paths.
            if (d != null) ((IDisposable)d).Dispose();
        }
        return k;
    }

    /// <summary>
    /// A missing folder is a no-op. The first delete that throws stops the loop, leaving the
    /// remaining files in place, and the error is logged.
    /// </summary>
    public void CariDosyaSil()
    {
        string[] files;
        int i;
        try
        {
            bool havefile = Directory.Exists(OflinePath);
            if (!havefile)
                return;
            files = getFiles(OflinePath + "*.txt", "*" + Deviceid, SearchOption.TopDirectoryOnly);
            for (i = 0; i < files.Length; i++)
                File.Delete(files[i]);
        }
        catch (Exception e)
        {
            WriteLog("CariDosyaSil: " + e.Message);
        }
    }

    /// <summary>
    /// Sums the amounts of a_close_ files that belong to one account.
    /// </summary>
    public double CariDosyadanToplamGonderilmeyen(string VActId)
    {
        string[] files, dta;
        int i;
        bool bt;
        double r;
        try
        {
            double result = 0;
            bool havefile = Directory.Exists(OflinePath);
            if (!havefile)
                return 0.0;
            files = getFiles(OflinePath + "*.txt", "a_close_*" + Deviceid, SearchOption.TopDirectoryOnly);
            if (files.Length == 0)
                return 0.0;
            for (i = 0; i < files.Length; i++)
            {
                // The whole path is split, so index 0 holds the folder and prefix. An amount field
                // of "12550" adds 125.5. Any name with fewer than four fields throws, and the
                // catch then returns 0 for the whole total rather than a partial sum.
                dta = files[i].Split('&');
                bt = dta[1] == VActId;
                if (bt == false)
                    continue;
                result += StrToFloat(dta[3]) / 100;
            }

            r = result;
        }
        catch
        {
            r = 0.0;
        }
        return r;
    }

    /// <summary>
    /// Works the same way as CariDosyadanToplamGonderilmeyen but over a_tahsilat_ files.
    /// </summary>
    public double CariDosyadanToplamAlTumu(string VActId)
    {
        string[] files, dta;
        int i;
        bool bt;
        double r;
        try
        {
            double result = 0;
            bool havefile = Directory.Exists(OflinePath);
            if (!havefile)
                return 0.0;

            files = getFiles(OflinePath + "*.txt", "a_tahsilat_*" + Deviceid, SearchOption.TopDirectoryOnly);
            if (files.Length == 0)
                return 0.0;
            for (i = 0; i < files.Length; i++)
            {
                dta = files[i].Split('&');
                bt = dta[1] == VActId;
                if (bt == false)
                    continue;
                result += StrToFloat(dta[3]) / 100;
            }

            r = result;
        }
        catch
        {
            r = 0.0;
        }
        return r;
    }
    #region "---------------- Cari dosya koruma ------------------"

    /// <summary>
    /// Renaming a_close_ files to a_ctahsilat_ takes them out of the pattern that
    /// CariDosyadanToplamGonderilmeyen sums. Replace acts on the full path, so every occurrence of
    /// "a_close_" in the path changes.
    /// </summary>
    public void CariDosyaDegistir()
    {
        string[] files;
        int i;
        try
        {
            bool havecari = Directory.Exists(OflinePath);
            if (!havecari)
                return;
            files = getFiles(OflinePath + "*.txt", "a_close_*" + Deviceid, SearchOption.TopDirectoryOnly);
            for (i = 0; i < files.Length; i++)
                File.Move(files[i], files[i].Replace("a_close_", "a_ctahsilat_"));
        }
        catch (Exception e)
        {
            WriteLog("CariDosyaSil: " + e.Message);
        }
    }


    #endregion

    /// <summary>
    /// Makes one XmlDegerYaz_ call for each comma-separated TerminalRef, so "7,8" produces two
    /// writes. Errors are both logged and shown to the user.
    /// </summary>
    public void CariDosyaOlustur(string ActID, string Zaman, string status, string TerminalRef, string Tutar)
    {
        bool havefile;
        int i;
        try
        {
            string[] _TerminalRef = TerminalRef.Split(',');
            havefile = Directory.Exists(OflinePath);
            if (!havefile)
                return;
            // The name joins device id, account, time, amount, status, the literal "1" and the
            // terminal reference.
            for (i = 0; i < _TerminalRef.Length; i++)
                XmlDegerYaz_(OflinePath + "*.txt" + Deviceid + "&" + ActID + "&" + Zaman + "&" + Tutar + "&" + status + "1" + _TerminalRef[i], "CASH", Tutar);
        }
        catch (Exception e)
        {
            WriteLog("CariDosyaOlustur: " + e.Message);
            MsgUyar("CariDosyaOlustur: " + e.Message);
        }
    }
    #region ---- functions ------
    /// <summary>
    /// Adds a centered check-box column bound to KolonAdi; null cells are painted in the given
    /// color.
    /// </summary>
    public void CheckBoxKolonOlustur(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        trxDataGridCheckBoxColumn dataGridTextBoxColumn1;
        try
        {
            Color color_ = Color.FromArgb(181, 186, 211);

            dataGridTextBoxColumn1 = new trxDataGridCheckBoxColumn();
            dataGridTextBoxColumn1.Grid = grid;
            dataGridTextBoxColumn1.MappingName = KolonAdi;
            dataGridTextBoxColumn1.Width = Genislik;
            dataGridTextBoxColumn1.NullText = "";
            dataGridTextBoxColumn1.HeaderText = Baslik;
            dataGridTextBoxColumn1.nullBackColor = color_;
            dataGridTextBoxColumn1.Align = HorizontalAlignment.Center;
            dataGridTextBoxColumn1.AllowNull = false;
            ts1.GridColumnStyles.Add(dataGridTextBoxColumn1);
        }
        catch (Exception e)
        {
            WriteLog("KolonOlustur " + e.Message);
        }
    }

    public void KolonOlustur(DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        // Uses left alignment by default.
        KolonOlustur(ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Left);
    }
    /// <summary>
    /// Every column is read-only, and its display format is chosen by substrings in the column
    /// name.
    /// </summary>
    public void KolonOlustur(DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik, HorizontalAlignment Align)
    {
        bool perc, money, tpe, time, tpc, tpd;
        try
        {
            DataGridTextBoxColumn dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            dataGridTextBoxColumn1.Alignment = Align;
            dataGridTextBoxColumn1.ReadOnly = true;
            dataGridTextBoxColumn1.MappingName = KolonAdi;
            dataGridTextBoxColumn1.Width = Genislik;
            dataGridTextBoxColumn1.NullText = "";
            dataGridTextBoxColumn1.HeaderText = Baslik;
            // The checks run in order, so a later match overrides an earlier one. For example, a
            // name containing both "%" and "TUTAR" ends up formatted as "0.00 ₺".
            perc = KolonAdi.IndexOf("%") > -1;
            if (perc)
                dataGridTextBoxColumn1.Format = "%##";
            money = KolonAdi.IndexOf("TUTAR") > -1;
            if (money)
                dataGridTextBoxColumn1.Format = "0.00 ₺";
            tpe = KolonAdi.IndexOf("TPE") > -1;
            if (tpe)
                dataGridTextBoxColumn1.Format = "0.00 €";
            time = KolonAdi.IndexOf("TIME") > -1;
            if (time)
                dataGridTextBoxColumn1.Format = "0.00 ₺";
            tpc = KolonAdi.IndexOf("TPC") > -1;
            if (tpc)
                dataGridTextBoxColumn1.Format = "0.00 ₺";
            tpd = KolonAdi.IndexOf("TPD") > -1;
            if (tpd)
                dataGridTextBoxColumn1.Format = "0.00 €";
            ts1.GridColumnStyles.Add(dataGridTextBoxColumn1);
        }
        catch (Exception e)
        {
            WriteLog("KolonOlustur " + e.Message);
        }
    }


    public bool MsgSor(string Msj)
    {
        return MsgSor(Msj, false);
    }

    /// <summary>
    /// FRMUyari is cached and reused between calls, so every label, button and check-box setting is
    /// reset here before showing. The method returns true only when the dialog result is OK.
    /// </summary>
    public bool MsgSor(string Msj, bool guvenlicikis)
    {
        bool result;
        bool hideSplash;
        if (FRMUyari == null)
            FRMUyari = new bralaFen.frmUyari();
        ScaleControl(FRMUyari);
        FRMUyari.lblgucenlicik.Visible = false;
        FRMUyari.cbguvenlicik.Visible = false;
        FRMUyari.TekTus = false;
        FRMUyari.SrvLib = this;
        FRMUyari.lblSorUyar.Text = Msj;
        FRMUyari.lblSorUyar.Dock = DockStyle.Top;
        // The label is narrowed by the width of the Evet button so the two do not overlap.
        FRMUyari.lblSorUyar.Width = FRMUyari.Width - FRMUyari.btnEvet.Width;
        FRMUyari.btnEvet.Text = "Evet";
        FRMUyari.btnEvet.Visible = true;
        FRMUyari.btnEvet.Show();
        FRMUyari.lblgucenlicik.Visible = guvenlicikis;
        FRMUyari.cbguvenlicik.Visible = guvenlicikis;
        FRMUyari.btnHayir.Text = "Hayır";
        FRMUyari.btnHayir.Visible = true;
        if (FRMSplash != null)
            hideSplash = !FRMSplash.Visible;
        else
            hideSplash = false;
        if (hideSplash)
            FRMSplash.Hide();
        result = FRMUyari.ShowDialog() == DialogResult.OK;
        // The form is hidden rather than disposed so the next call can reuse it.
        FRMUyari.Hide();
        return result;
    }

    #endregion
}
