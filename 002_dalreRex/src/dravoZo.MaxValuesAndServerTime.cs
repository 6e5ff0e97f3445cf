/*
 * Computes next identifiers and numbers from table maxima, reads server time and its offset from
 * the local clock, and counts rows still awaiting transfer, all through the shared query helpers
 * CeGetDataTable and GetDataTable_. CeGetTableMaxValue picks the local query when OnlineCalis is
 * false, otherwise it delegates to GetTableMaxValue_. GetTableMaxNo feeds a column maximum into
 * GetNextNo to step an alphanumeric code. SetServerSnFarki stores ServerSnFarki, ServerZaman and
 * ServerZamanAldi for other members, and refreshSendStokCounter keeps SendStokCounter in step with
 * unsent STOCK_LINE rows.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int CeGetTableMaxValue(string tblname, string fieldname)
    {
        // Offline path yields the column maximum plus one (ISNULL makes an empty table give 1), or
        // -1 after logging any error; online path returns whatever GetTableMaxValue_ returns.
        int result;

        if (!OnlineCalis)
        {
            try
            {
                int id = 0;
                DataTable dt = CeGetDataTable(
                    "SELECT ISNULL(MAX(" + fieldname + "),0) AS MAXIS FROM " + tblname
                );

                if (dt.Rows.Count == 0)
                    id = 1;
                else
                    id = StrToInt(
                            dt.Rows[0]["MAXIS"].ToString()
                        ) + 1;

                result = id;
            }
            catch (System.Data.SqlClient.SqlException mSqlex)
            {
                WriteLog(
                    "SQL Hata. TableMaxİd->" + mSqlex.Message,
                    mSqlex
                );
                result = -1;
            }
            catch (Exception ex)
            {
                WriteLog(
                    "Hata. TableMaxİd->" + ex.Message,
                    ex
                );
                result = -1;
            }
        }
        else
        {
            result = GetTableMaxValue_(
                tblname, fieldname
            );
        }

        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetTableMaxValue_(string tblname, string fieldname)
    {
        // The whole query runs under Lockx, so concurrent callers on this instance are serialised.
        lock (Lockx)
        {
            try
            {
                string sql = "SELECT ISNULL(MAX(" + fieldname + "),0) AS MAXIS FROM " + tblname;

                using (DataTable dt = GetDataTable_(sql))
                {
                    // Unlike the offline branch, no one is added here: an empty table yields 0 and
                    // a maximum of 7 yields 7.
                    return StrToInt(
                        dt.Rows[0]["MAXIS"].ToString()
                    );
                }
            }
            catch (System.Data.SqlClient.SqlException mSqlex)
            {
                WriteLog(
                    "SQL Hata. TableMaxİd->" + mSqlex.Message,
                    mSqlex
                );
            }
            catch (Exception ex)
            {
                WriteLog(
                    "Hata. TableMaxİd->" + ex.Message,
                    ex
                );
            }

            // Reached only when an exception was logged.
            return -1;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetNextNo(string tmpNo)
    {
        string zRest = "";
        string zAlfa = "";
        string sNo;

        // Splits tmpNo into a prefix s1 and a trailing digit run zAlfa, increments the run and
        // rejoins them; a string with no trailing digits comes back unchanged, and an empty string
        // gives "".
        int L = tmpNo.Length;

        // sondaki rakamları topla; "0" yalnızca son karakterse sayılır
        while (L > 0)
        {
            string ch = tmpNo[L - 1].ToString();

            bool rakam =
                ch == "1" ||
                ch == "2" ||
                ch == "3" ||
                ch == "4" ||
                ch == "5" ||
                ch == "6" ||
                ch == "7" ||
                ch == "8" ||
                ch == "9" ||
                (tmpNo.Length == L && ch == "0");

            if (!rakam)
                break;

            zAlfa = ch + zAlfa;
            L--;
        }

        string s1 = tmpNo.Substring(0, L);

        // Example "A09": zAlfa is "9" because the inner '0' is not the last character, so s1 is
        // "A0" and zRest is "10".
        if (zAlfa != "")
            zRest = (StrToInt(zAlfa) + 1).ToString();

        if (s1 != "")
        {
            // Continuing "A09": zRest "10" is longer than "9" and s1 ends in '0', so s1 becomes
            // "A" and the result is "A10", keeping the width. "120" is all digits (its final '0'
            // counts) and becomes "121".
            bool karakterlersayi = zRest.Length > zAlfa.Length;

            // hane sayısı arttıysa öndeki "0" kaldırılır
            if (karakterlersayi && s1[s1.Length - 1] == '0')
                s1 = s1.Substring(0, s1.Length - 1);
        }

        sNo = s1 + zRest;

        return sNo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetTableMaxNo(string tblname, string fieldname, string WhereString)
    {
        string sql;
        string newNo;

        try
        {
            newNo = "";

            // With no filter, only numeric values shorter than two characters are considered, so
            // the maximum is a single digit.
            if (WhereString == "")
            {
                sql = "SELECT MAX(" + fieldname + ") AS MAXIS FROM " + tblname;
                sql = sql + " WHERE ISNUMERIC(" + fieldname + ")<>0 AND LEN(" + fieldname + ")<2";
            }
            else
            {
                // With a filter, only the shortest matching values are compared, so "9" is chosen
                // over "10" instead of comparing strings of mixed length.
                sql =
                    "SELECT MAX(" + fieldname + ") AS MAXIS FROM " + tblname +
                    " WHERE " + WhereString +
                    " AND LEN(" + fieldname + ") = (" +
                        "SELECT MIN(LEN(" + fieldname + ")) FROM " + tblname +
                        " WHERE " + WhereString + " " +
                    ")";
            }

            DataTable dt = CeGetDataTable(sql);

            // A NULL maximum turns into an empty string, GetNextNo returns "", and the check below
            // falls back to "1".
            if (dt.Rows.Count > 0)
                newNo = GetNextNo(dt.Rows[0]["MAXIS"].ToString());
            else
                newNo = "";

            if (newNo == "")
            {
                newNo = "1";
            }
        }
        catch (System.Data.SqlClient.SqlException mSqlex)
        {
            WriteLog(
                "SQL Hata. TableMaxİd->" + mSqlex.Message,
                mSqlex
            );
            // Callers get "" rather than "1" when the query fails.
            newNo = "";
        }
        catch (Exception ex)
        {
            WriteLog(
                "Hata. TableMaxİd->" + ex.Message,
                ex
            );
            newNo = "";
        }

        return newNo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DateTime GetDate()
    {
        DateTime GetDate;

        GetDate = GetDateTime();

        try
        {
            // Round-trips through the short date string to drop the time of day; if parsing fails,
            // the value keeps its time.
            GetDate = StrToDateTime(GetDate.ToShortDateString());
        }
        catch
        {
        }

        return GetDate;
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public DateTime GetDateTime()
    {
        DateTime now = DateTime.Now;
        // ms otomatik SQLye yazılmasý engellendi...
        return now.AddMilliseconds(-1 * now.Millisecond);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetServerSnFarki()
    {
        if (!ServerBaglantisiVar())
            return;

        try
        {
            DataTable dt = GetDataTable_(
                "SELECT CONVERT(VARCHAR(20),GETDATE(),20) as DATETIME"
            );

            // Style 20 gives "yyyy-mm-dd hh:mi:ss", so the fixed offsets 0, 5, 8, 11, 14 and 17
            // pick year, month, day, hour, minute and second.
            DateTime ddt = new DateTime(
                StrToInt(dt.Rows[0]["DATETIME"].ToString().Substring(0, 4)),
                StrToInt(dt.Rows[0]["DATETIME"].ToString().Substring(5, 2)),
                StrToInt(dt.Rows[0]["DATETIME"].ToString().Substring(8, 2)),
                StrToInt(dt.Rows[0]["DATETIME"].ToString().Substring(11, 2)),
                StrToInt(dt.Rows[0]["DATETIME"].ToString().Substring(14, 2)),
                StrToInt(dt.Rows[0]["DATETIME"].ToString().Substring(17, 2))
            );

            // A server year of 2009 or earlier is treated as an unusable clock and leaves
            // ServerSnFarki and ServerZaman untouched.
            bool zgunu = ddt.Year > 2009;

            if (zgunu)
            {
                DateTime SonIslemTarihi = ddt;

                // Positive when the server is ahead: server 12:00:10 against local 12:00:00 gives
                // 10.
                ServerSnFarki = (SonIslemTarihi - DateTime.Now).TotalSeconds;

                ServerZaman = ddt;
                ServerZamanAldi = true;
            }
            else
            {
                ServerZamanAldi = false;
            }
        }
        catch
        {
            // Any failure resets the offset to zero and uses local time as the server time.
            ServerZamanAldi = false;
            ServerSnFarki = 0;
            ServerZaman = DateTime.Now;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool AktarilmamisDataVarmi(string TabloAdi, ref int Adet, ref string toplam)
    {
        bool result;

        // Outputs start at zero so callers read 0 and "0" when nothing is pending.
        Adet = 0;
        toplam = "0";
        result = false;

        // A row is pending when DURUM is NULL or 0, limited by the clause CompanyWhere appends.
        using (DataTable dt = CeGetDataTable(
            "SELECT COUNT(*) AS count FROM " + TabloAdi +
            " WHERE ISNULL(DURUM,0)=0" + CompanyWhere()
        ))
        {
            bool aktarilmamisVar = StrToInt(dt.Rows[0]["count"].ToString()) > 0;

            if (aktarilmamisVar)
            {
                result = true;
                Adet = StrToInt(dt.Rows[0]["count"].ToString());
                toplam = dt.Rows[0]["count"].ToString();
            }
        }

        // For PERSONEL the same count is queried again and, if positive, replaces the first
        // result.
        bool TekSirket = TabloAdi == "PERSONEL";

        if (TekSirket)
        {
            using (DataTable dt2 = CeGetDataTable(
                "SELECT COUNT(*) AS count FROM PERSONEL" +
                " WHERE ISNULL(DURUM,0)=0" + CompanyWhere()
            ))
            {
                bool aktarilmamisVar2 = StrToInt(dt2.Rows[0]["count"].ToString()) > 0;

                if (aktarilmamisVar2)
                {
                    result = true;
                    Adet = StrToInt(dt2.Rows[0]["count"].ToString());
                    toplam = dt2.Rows[0]["count"].ToString();
                }
            }
        }

        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsNumberField(DataColumn dc)
    {
        // Matches the type's full name; unsigned types such as UInt16, UInt32 and UInt64 return
        // false.
        if (dc.DataType.ToString() == "System.Byte") return true;
        if (dc.DataType.ToString() == "System.Decimal") return true;
        if (dc.DataType.ToString() == "System.Double") return true;
        if (dc.DataType.ToString() == "System.Single") return true;
        if (dc.DataType.ToString() == "System.SByte") return true;
        if (dc.DataType.ToString() == "System.Int16") return true;
        if (dc.DataType.ToString() == "System.Int32") return true;
        if (dc.DataType.ToString() == "System.Int64") return true;

        return false;
    }

    /// <summary>
    /// Both aliases return today's date without its time, not the current instant.
    /// </summary>
    public DateTime getSystemNow() => GetDate();

    public DateTime SrvDateTime() => GetDate();

    /// <summary>
    /// Local stock movement rows not yet sent to the server.
    /// </summary>
    public int SendStokCounter;

    public void refreshSendStokCounter()
    {
        // Adet stays 0 when STOCK_LINE has no pending rows, so the counter resets.
        int adet = 0;
        string toplam = "";
        AktarilmamisDataVarmi("STOCK_LINE", ref adet, ref toplam);
        SendStokCounter = adet;
    }
}
