/*
 * Collects unrelated helpers on the partial class that share its state, such as SubeId, dtShift
 * and the connection fields. Some helpers build SQL filters scoped to the current company and
 * SubeId. Two helpers check the trailing check digits of 11- and 10-digit numbers. Others find the
 * current shift, move a DataGrid selection, open the label dialog, and test server, local and ping
 * reachability. The local database helpers all go through the static TaZX04pow, and CeConnectdb
 * sets its Lib to this instance before connecting.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using System.Net.NetworkInformation;

using INI;
using System.Runtime.InteropServices;
using System.Data.SqlServerCe;
using ErikEJ.SqlCe;

public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public String GetSubeVarmiSQLEkle(int ROOT, String ROOTFIELD, String ALIAS)
    {
        String tmp_str;
        DataTable tmp_DT;

        // With an empty ALIAS the field is used unqualified; otherwise "A" and "ROOTID" become
        // "A.ROOTID".
        if ((ALIAS != ""))
        {
            ROOTFIELD = ALIAS + "." + ROOTFIELD;
        }

        tmp_DT = CeGetDataTable("SELECT * FROM ROOT WHERE " + CompanyWhere() + " AND SUBEID=" + Convert.ToString(
            SubeId) + " AND ID=" + Convert.ToString(ROOT));
        try
        {
            // The filter is only emitted when the ROOT row exists for this company and SubeId, so
            // an unknown ROOT adds no restriction at all.
            if (tmp_DT.Rows.Count > 0)
            {
                tmp_str = " AND " + ROOTFIELD + " IN (SELECT ID FROM ROOT WHERE " + CompanyWhere() + " AND SUBEID=" + Convert.ToString(
                    SubeId) + " AND ID=" + Convert.ToString(ROOT) + ")";
            }
            else
            {
                tmp_str = "";
            }
        }
        finally
        {
            if (tmp_DT != null)
                tmp_DT.Dispose();
        }
        return tmp_str;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public String GetSimdikiVardiya()
    {
        bool basit;
        String tmp_return;
        try
        {
            int cnt;
            cnt = 0;
            // Returns the ID of the first dtShift row whose range holds the current time, checking
            // rows in table order; overlapping shifts resolve to the earlier row.
            while (cnt < dtShift.Rows.Count)
            {
                // Both ends are inclusive, and the non-short-circuit & evaluates both comparisons
                // every time.
                basit = (GetDateTime() >= StrToDateTime(dtShift.Rows[cnt]["BASLANGIC"].ToString()) & GetDateTime() <= StrToDateTime(dtShift.Rows[cnt]["BITIS"].ToString()));
                if (basit)
                {
                    tmp_return = dtShift.Rows[cnt]["ID"].ToString();
                    return tmp_return;
                }
                cnt++;
            }
        }
        catch
        {
        }

        // An empty string means no shift matched, or a row failed to parse, because the catch
        // above swallows it.
        tmp_return = "";
        return tmp_return;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool TcDogrula(String tcKimlikNo)
    {
        bool tmp_sonuc;
        bool chk_;
        long tcknum;
        long tmp_bas;
        long tmp_kalan;
        long tmp_on;
        long tmp_onbir;
        long c1;
        long c2;
        long c3;
        long c4;
        long c5;
        long c6;
        long c7;
        long c8;
        long c9;

        // This exact value is accepted without the checksum.
        if (tcKimlikNo == "11111111111")
        {
            return true;
        }

        chk_ = tcKimlikNo != null && tcKimlikNo.Length == 11;
        if (!chk_)
        {
            tmp_sonuc = false;
        }
        else
        {
            tcknum = Convert.ToInt64(tcKimlikNo);
            // The first division drops the two check digits, so tmp_bas holds the first nine
            // digits and c1..c9 are those digits from the ninth back to the first.
            tmp_kalan = tcknum / 100;
            tmp_bas = tcknum / 100;
            c1 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            c2 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            c3 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            c4 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            c5 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            c6 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            c7 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            c8 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            c9 = (tmp_kalan % 10);
            tmp_kalan /= 10;
            // Worked example for the nine digits 123456789: odd-position sum 25 times 3 is 75,
            // plus even sum 20 gives 95, so tmp_on is (10-5)%10=5. Then (20+5)*3+25 is 100, so
            // tmp_onbir is 0, and 12345678950 passes.
            tmp_on = (10 - ((c1 + c3 + c5 + c7 + c9) * 3 + (c2 + c4 + c6 + c8)) % 10) % 10;
            tmp_onbir = (10 - ((c2 + c4 + c6 + c8 + tmp_on) * 3 + (c1 + c3 + c5 + c7 + c9)) % 10) % 10;
            // The check digits are rebuilt onto the first nine digits and compared with the whole
            // number, so both trailing digits must match.
            tmp_sonuc = tmp_bas * 100 + tmp_on * 10 + tmp_onbir == tcknum;
        }

        return tmp_sonuc;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool VNoDogrula(string vkn)
    {
        bool result;
        int[] t = null;
        int[] v = null;
        int counter = 0;

        try
        {
            var is10 = vkn.Length == 10;
            if (is10)
            {
                t = new int[9];
                v = new int[9];
                counter = 0;
                while (counter < 9)
                {
                    // Each digit is shifted by 9-counter mod 10; for "1234567890" every t becomes
                    // 0, the sum is 0, and the check digit 0 matches.
                    t[counter] = (Convert.ToInt32(vkn[counter].ToString()) + 9 - counter) % 10;
                    // * and % share precedence, so this is (t*2^(9-counter))%9; digit 5 at counter
                    // 0 gives t=4 and 2048%9=5.
                    v[counter] = t[counter] * Convert.ToInt32((Math.Pow(2, 9 - counter))) % 9;

                    // A nonzero t whose product is divisible by 9, such as t=9, counts as 9
                    // instead of 0.
                    if (t[counter] != 0 && v[counter] == 0)
                    {
                        v[counter] = 9;
                    }
                    counter++;
                }

                int checkValue = (10 - v.Sum() % 10) % 10;
                char lastDigit = vkn[9];
                result = checkValue == Convert.ToInt32(lastDigit.ToString());
            }
            else
            {
                result = false;
            }
        }
        catch (Exception ex)
        {
            result = false;
        }

        return result;


    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GridRowSelect(DataGrid dg, int rowno)
    {
        int i = default;
        try
        {
            bool bosmu = dg.DataSource == null;
            if (bosmu)
            {
                return;
            }

            bosmu = ((DataView)dg.DataSource).Count == 0;
            if (bosmu)
            {
                return;
            }

            // Returns quietly when there is no DataView, it is empty, or rowno is negative.
            bosmu = rowno < 0;
            if (bosmu)
            {
                return;
            }

            // Every row is unselected first, so at most the target row ends up selected.
            for (i = 0; i < ((DataView)dg.DataSource).Count; i++)
            {
                dg.UnSelect(i);
            }

            // rowno equal to Count, one past the end, is pulled back to the last row; larger
            // values throw and are swallowed below.
            if (rowno == ((DataView)dg.DataSource).Count)
            {
                rowno--;
            }

            dg.CurrentRowIndex = rowno;
            dg.Select(rowno);
        }
        catch
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EtiketEkRanıAc(dravoZo Lib)
    {
        dalreRex.frmEtiket frm = new dalreRex.frmEtiket();
        ScaleControl(frm);
        frm.SrvLib = Lib;
        // The price-type list is read through Lib, while the company filter comes from this
        // instance.
        var dtFiyatTipi = (DataTable)Lib.GetDataTable("SELECT * FROM TBLFIYATTIP WHERE " + CompanyWhere());
        frm.cbFiyat.ValueMember = "ID";
        frm.cbFiyat.DisplayMember = "ADI";
        frm.cbFiyat.DataSource = dtFiyatTipi;
        frm.OnlyPrint = true;
        frm.ShowDialog();
        GC.Collect();

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ServerBaglantisiVar()
    {
        bool tmp_return;
        // The server is only tested after Connectdb succeeds.
        if (!Connectdb())
        {
            return false;
        }

        try
        {
            SqlConnectionString = String.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Application Name={4}_{5}_YerelLocal", ServerName, DatabaseName, Sqluser, Sqlpass, CihazAciklama, AppName);
            if (dbConnectCont == null)
            {
                dbConnectCont = new SqlConnection(SqlConnectionString);
            }

            // Closing before opening forces a real Open on each call, so a stale open connection
            // cannot report success.
            dbConnectCont.Close();
            if (dbConnectCont.State != ConnectionState.Open)
            {
                dbConnectCont.Open();
            }

            //baglanti var
            tmp_return = true;
        }
        catch
        {
            tmp_return = false;
        }
        return tmp_return;

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCeLib()
    {
        // TaZX04pow is static, so this binds it to whichever instance called last.
        TaZX04pow.Lib = this;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CeConnectdb()
    {
        bool ceConnectdb;
        SetCeLib();
        // In online mode the local database is not opened, and success is reported.
        if ((OnlineCalis == true))
        {
            ceConnectdb = true;
        }
        else
        {
            ceConnectdb = TaZX04pow.Connectdb();
        }

        return ceConnectdb;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string CeConnectString()
    {
        return TaZX04pow.Connection.ConnectionString;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CeClosedb()
    {
        // Closes repeatedly until the state reads Closed; TaZX04pow.Connection must be non-null
        // here and in CeConnectString.
        while (TaZX04pow.Connection.State != ConnectionState.Closed)
        {
            TaZX04pow.Connection.Close();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Ping(string IpAdres)
    {
        bool tmp_Cevap;
        // Pinging is only done when PingKullan is "E"; otherwise every address counts as
        // reachable.
        if (PingKullan == "E")
        {
            try
            {
                System.Net.NetworkInformation.Ping tmp_Pingble = new System.Net.NetworkInformation.Ping();
                long tmp_TimeOut = 3000L;
                //3 Saniye
                System.Net.NetworkInformation.PingReply tmp_Pingreply = tmp_Pingble.Send(IpAdres, Convert.ToInt32(
                    tmp_TimeOut));
                System.Net.NetworkInformation.IPStatus tmp_IPStatue = tmp_Pingreply.Status;
                // Only a Success status counts; a timeout after 3000 ms or any other status gives
                // false.
                tmp_Cevap = tmp_IPStatue.ToString() == "Success";
            }
            catch (Exception ex)
            {

                WriteLog("Ping Hatası: " + ex.Message);
                tmp_Cevap = false;
            }
        }
        else
        {
            tmp_Cevap = true;
        }

        return tmp_Cevap;
    }
}
