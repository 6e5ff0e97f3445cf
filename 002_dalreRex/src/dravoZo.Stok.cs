/*
 * Helpers for one partial class: an exchange-rate lookup, a branch filter returned as an SQL
 * fragment, a shift lookup by server time, and check-digit tests for 11-digit identity and
 * 10-digit tax numbers. It also has grid row selection, a modal label screen, a database
 * reachability test and thin wrappers. Queries go through CeGetDataTable or
 * CeGetDataTableForParams, and DovizKur reuses the shared dsTemp field. The shift lookup reads the
 * dtShift table, and the reachability test keeps its connection in dbConnectCont. Several methods
 * catch every exception and return a neutral value (false, "" or nothing) instead of throwing.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;
using System.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Security.Policy;
using Ionic.Zlib;
using Clipboard = System.Windows.Forms.Clipboard;

public partial class dravoZo
{
    //<<<<<<<<<<<<<<<<<<<<<<<<<<   DÖVİZ BUL
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

    public double DovizKur(DateTime VKurDate, string VCurrCode)
    {
        String cField;
        ArrayList parameters;
        bool errgo, errg, errs, curropen, currclose;
        double CurKur;
        cField = "";

        // The first matching CONFIG row picks which price column holds the rate.
        dsTemp = CeGetDataTable("Select * from CONFIG (nolock) where " + CompPeriodWhere());

        if (dsTemp.Rows.Count == 0)
            cField = "PERC";
        else
        {
            // With no underscore, or an underscore only at index 0, the column is PERC. Otherwise
            // exact values map KUR_PERC, KUR_PERC2, KUR_PERC3 and KUR_PERC4 to PERC, PERC2, PERC3
            // and PERC4.
            errgo = dsTemp.Rows[0]["CONFIG_VALUE"].ToString().IndexOf("_") <= 0;

            if (errgo)
                cField = "PERC";
            else
            {
                errg = dsTemp.Rows[0]["CONFIG_VALUE"].ToString() == "KUR_PERC";

                if (errg)
                    cField = "PERC";

                errs = dsTemp.Rows[0]["CONFIG_VALUE"].ToString() == "KUR_PERC2";

                if (errs)
                    cField = "PERC2";

                curropen = dsTemp.Rows[0]["CONFIG_VALUE"].ToString() == "KUR_PERC3";

                if (curropen)
                    cField = "PERC3";

                currclose = dsTemp.Rows[0]["CONFIG_VALUE"].ToString() == "KUR_PERC4";

                if (currclose)
                    cField = "PERC4";
            }
        }

        //Dövizin son kuru
        parameters = new ArrayList();
        // The rate is found through the currency code that CURRACC links to this PCODE with
        // KurTipi 106.
        CeAddParams(parameters, "@pcode", VCurrCode);
        // The date bound is inclusive, so a rate document dated on VKurDate itself still counts.
        CeAddParams(parameters, "@tdate", VKurDate);
        // The latest FIS_DATE wins, with the highest FISNO only breaking ties on the same date.
        // Only the first row is read.
        dsTemp = CeGetDataTableForParams("Select " + cField + " from (Select * from DOC_IP_PRICES where CURRENCY in (Select KurKod from CURRACC (nolock) where PCODE=@pcode and KurTipi=106) and CARD_TYPE<>1 and FIS_DATE<=@tdate and DOCTYPE=106) as Rates order by FIS_DATE desc, FISNO desc", parameters);

        // When no rate document exists up to that date the rate is 1, so callers multiply by 1 and
        // amounts stay unchanged.
        if (dsTemp.Rows.Count > 0)
            CurKur = StrToFloat(dsTemp.Rows[0][cField].ToString());
        else
            CurKur = 1;

        return CurKur;
    }
    //<<<<<<<<<<<<<<<<<<<<<<<<<<   DÖVİZ BUL

    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string GetSubeVarmiSQLEkle(int ROOT, string ROOTFIELD, string ALIAS)
    {

        string sRetValue;

        System.Data.DataTable dsTemp1;
        bool retValue;
        // A non-empty alias is prefixed to the field: ALIAS "S" and ROOTFIELD "KOD" give "S.KOD".
        if (ALIAS == "")

            retValue = false;
        else

            retValue = true;

        if (retValue)

            ROOTFIELD = ALIAS + "." + ROOTFIELD;

        // The existence check ignores CONFIG_DURUM. If rows exist for this branch and level but
        // none has CONFIG_DURUM=1, the filter is still added and matches nothing.
        dsTemp1 = CeGetDataTable("select * from CONFIG (nolock) where" + CompanyWhere() + " And  CONFIG_SUBE_NO = " + SubeId + " COLLATE SQL_Latin1_General_CP1_CI_AS And  CONFIG_CODE_LEV=" + ROOT);
        try
        {
            retValue = dsTemp1.Rows.Count > 0;

            // The returned text begins with "And ", so it is meant to be appended after an
            // existing WHERE condition. An empty string leaves the query unfiltered.
            if (retValue)
                sRetValue = "And " + ROOTFIELD + " IN (Select CONFIG_CODE_NO from CONFIG (nolock) where" + CompanyWhere() + " And  CONFIG_SUBE_NO = " + SubeId + " COLLATE SQL_Latin1_General_CP1_CI_AS And  CONFIG_CODE_LEV=" + ROOT + " And CONFIG_DURUM=1)";
            else
                sRetValue = "";
        }
        finally
        {

            // The table is disposed whether or not building the fragment threw.
            if (dsTemp1 != null)
                dsTemp1.Dispose();
        }

        return sRetValue;
    }
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string GetSimdikiVardiya()
    {
        DateTime V_SERVER_TIME;
        int vi;
        string sRetValue = "";
        try
        {
            vi = 0;

            // Rows are tested in table order and the first match wins, so overlapping shifts
            // resolve to the earlier row.
            while (vi < dtShift.Rows.Count)
            {
                // Server time is read again on every pass, which costs one call per row.
                V_SERVER_TIME = GetDateTime();

                // The start is exclusive and the end inclusive: at exactly a start time, the shift
                // that ends then matches instead. The non-short-circuit & converts both bounds on
                // every row.
                if ((V_SERVER_TIME > StrToDateTime(dtShift.Rows[vi]["VARDIYA_START_TIME"].ToString())) & (V_SERVER_TIME <= StrToDateTime(dtShift.Rows[vi]["VARDIYA_END_TIME"].ToString())))
                {

                    sRetValue = dtShift.Rows[vi]["VARDIYA_KOD"].ToString();
                    break;
                }

                vi++;
            }
        }
        catch
        {
            // Any failure, such as dtShift being null or a time that won't parse, gives "", the
            // same as when no shift matches.
            sRetValue = "";
        }
        return sRetValue;
    }

    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool TcDogrula(string tcKimlikNo)
    {
        bool retValue;
        try
        {
            // This all-ones value is accepted without a checksum.
            if (tcKimlikNo == "11111111111")
                retValue = true;
            else if (tcKimlikNo.Length != 11)
                retValue = false;
            else
            {
                Int64 dgt1;
                Int64 dgt2;
                Int64 dgt3;
                Int64 dgt4;
                Int64 dgt5;
                Int64 dgt6;
                Int64 dgt7;
                Int64 dgt8;
                Int64 dgt9;

                Int64 tcKimlikNoLong = 0;
                Int64 hane2 = 0;
                Int64 kalan = 0;

                // Non-digit text makes Convert throw, and the catch returns false.
                tcKimlikNoLong = Convert.ToInt64(tcKimlikNo);
                // Dropping the last two digits leaves the nine leading digits, which are split out
                // below from the last to the first.
                hane2 = tcKimlikNoLong / 100;
                kalan = hane2;

                dgt9 = kalan % 10; kalan = kalan / 10;
                dgt8 = kalan % 10; kalan = kalan / 10;
                dgt7 = kalan % 10; kalan = kalan / 10;
                dgt6 = kalan % 10; kalan = kalan / 10;
                dgt5 = kalan % 10; kalan = kalan / 10;
                dgt4 = kalan % 10; kalan = kalan / 10;
                dgt3 = kalan % 10; kalan = kalan / 10;
                dgt2 = kalan % 10; kalan = kalan / 10;
                dgt1 = kalan % 10;

                // The tenth digit weights odd-position digits by 3. For leading digits 123456789:
                // odd sum 25, even sum 20, and (10-(75+20)%10)%10 = 5.
                var Toplam9999 = (10 - ((dgt1 + dgt3 + dgt5 + dgt7 + dgt9) * 3 + (dgt2 + dgt4 + dgt6 + dgt8)) % 10) % 10;
                // Continuing the example: (10-((20+5)*3+25)%10)%10 = 0, so 12345678950 passes.
                var Toplam9998 = (10 - ((dgt2 + dgt4 + dgt6 + dgt8 + Toplam9999) * 3 + (dgt1 + dgt3 + dgt5 + dgt7 + dgt9)) % 10) % 10;

                retValue = (hane2 * 100 + Toplam9999 * 10 + Toplam9998) == tcKimlikNoLong;
            }
        }
        catch (Exception)
        {
            retValue = false;
        }

        return retValue;
    }

    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool VNoDogrula(string vkn)
    {
        int[] numbers1 = new int[9];
        int[] numbers = new int[9];
        int i;
        bool retValue;
        try
        {
            // A null string throws here and the catch returns false; non-digit characters also end
            // as false.
            retValue = vkn.Length == 10;

            if (retValue)
            {
                i = 0;
                while (i < 9)
                {
                    // Each digit is shifted by 9-i and then weighted by 2^(9-i) mod 9. For the
                    // first digit 2: (2+9)%10 = 1, and 512%9 = 8.
                    numbers1[i] = (Convert.ToInt32(vkn[i].ToString()) + 9 - i) % 10;
                    numbers[i] = (numbers1[i] * (int)Math.Pow(2, 9 - i)) % 9;

                    // A nonzero shifted digit whose weighted value is 0 mod 9 counts as 9, not 0.
                    if (numbers1[i] != 0 && numbers[i] == 0)
                        numbers[i] = 9;

                    i++;
                }

                int cSum = 0;
                // The check digit makes the total a multiple of 10. A sum of 37 gives (10-7)%10 =
                // 3, which must equal the tenth character.
                cSum = (10 - numbers.Sum() % 10) % 10;

                string TUMGIDENRAKAM = vkn[9].ToString();
                retValue = (cSum == Convert.ToInt32(TUMGIDENRAKAM));
            }
        }
        catch (Exception)
        {
            retValue = false;
        }
        return retValue;
    }

    //GRİD SATIR SEÇİMİNİ SAĞLA
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void GridRowSelect(DataGrid dg, int rowno)
    {
        int i;
        bool bFlag;
        bool bFlag2;
        try
        {
            bool bFlag3 = dg.DataSource == null;

            if (bFlag3)
                return;

            // DataSource must be a DataView; any other type makes the cast throw, and the empty
            // catch ignores it.
            bFlag2 = ((DataView)dg.DataSource).Count == 0;

            if (bFlag2)
                return;

            bFlag = rowno < 0;

            if (bFlag)
                return;

            // Every row is unselected first, so only one row stays highlighted.
            for (i = 0; i < ((DataView)dg.DataSource).Count; i++)
                dg.UnSelect(i);

            // A row number equal to the count, one past the end, is moved to the last row. Larger
            // values are not clamped, and any error they raise is swallowed.
            if (rowno == ((DataView)dg.DataSource).Count)
                rowno--;

            dg.CurrentRowIndex = rowno;
            dg.Select(rowno);
        }
        catch
        {
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void EtiketEkRanıAc(dravoZo Lib)
    {
        dalreRex.frmEtiket ss = new dalreRex.frmEtiket();
        ScaleControl(ss);
        ss.SrvLib = Lib;
        // The query runs through Lib, while the company filter comes from this instance.
        System.Data.DataTable dsTemp1 = Lib.CeGetDataTable("Select * from CONFIG WITH (NOLOCK) where " + CompanyWhere());
        ss.cbFiyat.DisplayMember = "CONFIG_NAME";
        ss.cbFiyat.ValueMember = "CONFIG_CODE_NO";
        ss.cbFiyat.DataSource = dsTemp1;
        ss.OnlyPrint = true;
        // The form is modal. When it closes, the next line ends the whole application.
        ss.ShowDialog();
        Application.Exit();
    }

    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool ServerBaglantisiVar()
    {
        bool retValue = false;
        bool bAC;
        String sConStr;
        bool yatCon;
        bool yat;

        // If Connectdb reports failure, no second connection is tried.
        bAC = !Connectdb();

        if (bAC)
            return false;

        try
        {
            SqlConnectionStringBuilder sqb = new SqlConnectionStringBuilder();

            sqb.InitialCatalog = DatabaseName;
            sqb.DataSource = ServerName;
            sqb.UserID = Sqluser;
            sqb.Password = Sqlpass;
            sqb.ApplicationName = AppName;
            sqb.WorkstationID = CihazAciklama;
            // The string is built from the current server, database and login fields. It is only
            // used when dbConnectCont is first created, so later calls keep the first string.
            sqb.PacketSize = 4096;
            sqb.Pooling = true;
            sqb.MinPoolSize = 3;
            sqb.MaxPoolSize = 100;
            sqb.ConnectTimeout = 15;


            sConStr = sqb.ToString();

            yatCon = dbConnectCont == null;

            if (yatCon)
                dbConnectCont = new SqlConnection(sConStr);

            // Closing first forces a fresh Open, so success shows the server answers now and not
            // just that an old handle exists. The connection is left open afterwards.
            dbConnectCont.Close();

            yat = !(dbConnectCont.State == ConnectionState.Open);

            if (yat)
                dbConnectCont.Open();

            retValue = true;
        }
        catch
        {
            retValue = false;
        }
        return retValue;
    }

    public bool IsValidTaxNumber(string vkn) => VNoDogrula(vkn);

    public bool IsValidIdentityNumber(string tcKimlikNo) => TcDogrula(tcKimlikNo);

    public string GetComputerName() => Environment.MachineName;

    public string GetUserId() => UserId.ToString();

    /// <summary>
    /// Convert.ToString turns a null code into "".
    /// </summary>
    public double GetCustomerPoints(object CustCode) => CariDosyadanToplamAlTumu(Convert.ToString(CustCode));

    public System.Drawing.Image Base64ToImage(string base64)
    {
        if (string.IsNullOrEmpty(base64))
        {
            return null;
        }
        // The stream is not disposed here because the image reads from it for as long as the image
        // lives. Invalid base64 throws FormatException to the caller.
        return System.Drawing.Image.FromStream(new System.IO.MemoryStream(Convert.FromBase64String(base64)));
    }

    /// <summary>
    /// Runs the command line through the command interpreter.
    /// </summary>
    public void Calistir(string Komut) => System.Diagnostics.Process.Start("cmd.exe", "/c " + Komut);

    /// <summary>
    /// Starts the program again, so a saved start-up setting takes effect.
    /// </summary>
    public void RasyonelApp() => Application.Restart();

    /// <summary>
    /// Only forwards to HafizaTemizle.
    /// </summary>
    public void Sma() => HafizaTemizle();

    /// <summary>
    /// Writes the fixed method name to the log and does nothing else.
    /// </summary>
    public void ActKeyStokRequired() => WriteLog("ActKeyStokRequired");

    /// <summary>
    /// The canteen devices take the balance key through their own service, which is not part of
    /// this program; the request is logged.
    /// </summary>
    public void VeriAnahtarGonder(string ActId, string Tarih, string Anahtar, string Cihazlar, string Tutar)
    {
        // The values are joined with single spaces, so a value that contains spaces can't be told
        // apart from the next one in the log.
        WriteLog("VeriAnahtarGonder " + ActId + " " + Tarih + " " + Anahtar + " " + Cihazlar + " " + Tutar);
    }

    public string SellaraSerialNo;

    /// <summary>
    /// Returns Deviceid unchanged.
    /// </summary>
    public string GetLicenceKey() => Deviceid;
}
