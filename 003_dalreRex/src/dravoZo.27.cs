/*
 * Computes next key values and next document numbers for tables, either from the local compact
 * database via CeGetDataTable or, when OnlineCalis is set, through stored procedure SP3057 via
 * GetDataTable_. Clock helpers return the current time truncated to whole seconds or its date
 * part, and SetServerSnFarki stores the server-to-local clock offset in shared fields
 * (ServerSnFarki, ServerZaman, ServerZamanAldi). AktarilmamisDataVarmi counts a table's rows not
 * yet marked in SunucuyaAktarildi for the current company. Most failures are logged through
 * WriteLog and end in a sentinel value (-1 or "") rather than an exception.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Data;
using PopCalc.Library.Popcalc;
using System.Management;
using System.Web.Services.Protocols;


public partial class dravoZo
    {
        /// <summary>
        /// Returns one more than the largest value of fieldname in tblname, e.g. MAX 41 gives 42;
        /// an empty table gives isNULL 0 + 1 = 1, and any exception gives -1 after logging. When
        /// OnlineCalis is true, the result of GetTableMaxValue_ is returned unchanged, without
        /// adding 1 here.
        /// </summary>
        public int CeGetTableMaxValue(string tblname, string fieldname)
        {
            int Result = 1;
            if (OnlineCalis)
            {
                Result = GetTableMaxValue_(tblname, fieldname);
                return Result;
            }
            try
            {
                int i = 0;
                DataTable dt = CeGetDataTable("Select isNULL(MAX(" + fieldname + "),0)as xMAX from " + tblname);
                // MAX without GROUP BY yields one row even for an empty table, so this branch only
                // covers an unexpected empty result.
                if (dt.Rows.Count == 0) i = 1;
                else i = StrToInt(dt.Rows[0]["xMAX"].ToString()) + 1;

                Result = i;
            }
            catch (SqlException ex)
            {
                WriteLog("MAX ALMA OK Ex:" + ex.Message);
                Result = -1;
            }
            catch (Exception e)
            {
                WriteLog("MAX ALMA NOT OK Ex:" + e.Message);
                Result = -1;
            }
            return Result;
        }

        /// <summary>
        /// Passes the table and field names as N'' literals to SP3057 and returns the xMAX column
        /// of its first row as is. A failed call or a result with no rows throws, is logged, and
        /// yields -1.
        /// </summary>
        public int GetTableMaxValue_(string tblname, string fieldname)
        {
            int Result;
            try
            {
                string sql = "EXEC SP3057 N'" + tblname + "',N'" + fieldname + "'";
                using (DataTable dt2 = GetDataTable_(sql))
                {
                    Result = (StrToInt(dt2.Rows[0]["xMAX"].ToString()));
                    return Result;
                }
            }
            catch (SqlException ex)
            {
                WriteLog("MAX ALMA OK Ex:" + ex.Message);
            }
            catch (Exception e)
            {
                WriteLog("MAX ALMA NOT OK Ex:" + e.Message);
            }
            Result = -1;
            return Result;
        }

        /// <summary>
        /// Splits tmpNo into a non-numeric prefix and its trailing digits and returns the prefix
        /// plus the digits incremented. "AB009" becomes "AB10" because leading zeros are lost. A
        /// value with no trailing digits, such as "ABC", comes back unchanged, and "" gives "".
        /// </summary>
        public string GetNextNo(string tmpNo)
        {
            string Part1;
            string Result, Part2 = "", NewPart2 = "";
            char vv;
            int i;

            i = tmpNo.Length;
            while (i > 0)
            {
                vv = tmpNo[i - 1];
                // Digits are accepted anywhere in the trailing run, but a '-' is accepted only as
                // the very last character. In "A-99", the scan stops at the '-' before the digits.
                if (!(vv == '0' || vv == '1' || vv == '2' || vv == '3' || vv == '4' || vv == '5' || vv == '6' || vv == '7' || vv == '8' || vv == '9' || (i == tmpNo.Length && vv == '-')))
                {
                    break;
                }
                Part2 = vv + Part2;
                i--;
            }
            Part1 = tmpNo.Substring(0, i);
            if (Part2 != "")
            {
                NewPart2 = (StrToInt(Part2) + 1).ToString();
            }
            // When the increment gains a digit, a '-' just before the number is dropped. "A-99"
            // gives Part2 "99" and NewPart2 "100", so the result is "A100", keeping the original
            // length of 4.
            if (Part1 != "" && NewPart2.Length > Part2.Length)
            {
                bool ArkasiBoslukMu = Part1[Part1.Length - 1] == '-';
                if (ArkasiBoslukMu)
                {
                    Part1 = Part1.Substring(0, Part1.Length - 1);
                }
            }
            Result = Part1 + NewPart2;
            return Result;
        }

        /// <summary>
        /// Reads the highest fieldname value in tblname, optionally filtered, and passes it through
        /// GetNextNo. The outer TOP 1 with descending order picks the largest value from the
        /// intersection of the top 10 and top 1000 distinct values. Returns "1" when no row matches
        /// and "" after a logged exception.
        /// </summary>
        public string GetTableMaxNo(string tblname, string fieldname, string WhereString)
        {
            DataTable dt;
            string sql, ID;
            try
            {
                ID = "";

                // An empty WhereString means no filter. Any other text is inserted verbatim into
                // the outer query and both subqueries, so the same filter applies throughout.
                if (WhereString == "")
                {
                    sql = "select top 1 " + fieldname + " from " + tblname;
                    sql = sql + " Where " + fieldname + " in ";
                    sql = sql + "(Select distinct top 10 " + fieldname + " from " + tblname + " Order by " + fieldname + " desc)";
                    sql = sql + " and " + fieldname + " in ";
                    sql = sql + "(Select distinct top 1000  " + fieldname + " from " + tblname + " Order by " + fieldname + " desc)";
                    sql = sql + " Order by " + fieldname + " desc";
                }
                else
                {
                    sql = "select top 1 " + fieldname + " from " + tblname;
                    sql = sql + " Where " + WhereString;
                    sql = sql + " and " + fieldname + " in ";
                    sql = sql + "(Select distinct top 10 " + fieldname + " from " + tblname + " Where " + WhereString + " Order by " + fieldname + " desc)";
                    sql = sql + " and " + fieldname + " in ";
                    sql = sql + "(Select distinct top 1000  " + fieldname + " from " + tblname + " Where " + WhereString + " Order by " + fieldname + " desc)";
                    sql = sql + " Order by " + fieldname + " desc";
                }

                dt = CeGetDataTable(sql);
                if (dt.Rows.Count > 0) ID = GetNextNo(dt.Rows[0][fieldname].ToString());
                else ID = "";
                // Also covers a stored value for which GetNextNo returns "", such as an empty
                // string.
                if (ID == "")
                {
                    ID = "1";
                }
                return ID;
            }
            catch (SqlException ex)
            {
                WriteLog("OZEL MAX ALMA NOT OK Ex:" + ex.Message);
            }
            catch (Exception e)
            {
                WriteLog("OZEL MAX ALMA NOT OK Ex:" + e.Message);
            }
            return "";
        }
        /// <summary>
        /// Drops the time of day by round-tripping the short date string through StrToDateTime. If
        /// parsing throws, the full value with hours and seconds is returned.
        /// </summary>
        public DateTime GetDate()
        {
            DateTime dt;
            dt = GetDateTime();
            try
            {
                dt = StrToDateTime(dt.ToShortDateString());
            }
            catch
            {
            }
            return dt;
        }

        public DateTime GetDateTime()
        {
            DateTime now = DateTime.Now;
            // Subtracting the millisecond component truncates to the second, e.g. 10:15:30.472
            // becomes 10:15:30.000. Sub-millisecond ticks are not removed.
            return now.AddMilliseconds(-1 * now.Millisecond);
        }

        /// <summary>
        /// Does nothing when ServerBaglantisiVar is false, which leaves earlier values in place.
        /// With a server clock of 12:00:10 and a local clock of 12:00:04.5, ServerSnFarki becomes
        /// 5.5, which is positive when the server is ahead.
        /// </summary>
        public void SetServerSnFarki()
        {
            bool bag = ServerBaglantisiVar();
            if (!bag)
            {
                return;
            }
            try
            {
                DataTable dt = GetDataTable_("Select convert (datetime, GetDate(), 21) as Now");
                DateTime serverNow = Convert.ToDateTime(dt.Rows[0]["Now"]);
                DateTime serverBaglantisi = new DateTime(serverNow.Year, serverNow.Month, serverNow.Day, serverNow.Hour, serverNow.Minute, serverNow.Second);
                {
                    // A year of 2009 or earlier only clears ServerZamanAldi and keeps the previous
                    // ServerSnFarki and ServerZaman.
                    bool Zamanama = serverBaglantisi.Year > 2009;
                    if (Zamanama)
                    {
                        ServerSnFarki = (serverBaglantisi - DateTime.Now).TotalSeconds;
                        ServerZaman = serverBaglantisi;
                        ServerZamanAldi = true;
                        return;
                    }
                }
                ServerZamanAldi = false;
                return;
            }
            catch
            {
                ServerZamanAldi = false;
                ServerSnFarki = 0;
                ServerZaman = DateTime.Now;
            }
        }

        /// <summary>
        /// Treats NULL, '', '0' and 'False' in SunucuyaAktarildi as not yet sent, counting only
        /// rows whose CompanyWhere() column equals Companyid. Adet and toplam are reset first, so a
        /// false result leaves them at 0 and "".
        /// </summary>
        public bool AktarilmamisDataVarmi(string TabloAdi, ref int Adet, ref string toplam)
        {
            bool Result;
            Adet = 0;
            toplam = "";
            Result = false;
            // This query runs outside the try, so an exception from it reaches the caller. The
            // finally block covers only reading and disposing the result.
            DataTable dt = CeGetDataTable("Select COUNT(ID) as xAdet from " + TabloAdi + " Where (SunucuyaAktarildi is NULL or SunucuyaAktarildi='' or SunucuyaAktarildi='0' or SunucuyaAktarildi='False') and " + CompanyWhere() + "=" + Companyid.ToString());
            try
            {
                if (StrToInt(dt.Rows[0]["xAdet"].ToString()) > 0)
                {
                    Result = true;
                    Adet = StrToInt(dt.Rows[0]["xAdet"].ToString());
                    toplam = dt.Columns.Contains("toplam") ? dt.Rows[0]["toplam"].ToString() : "";
                }
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
            // For StokHareket a second count is run, and when it finds rows it overwrites Adet and
            // toplam.
            if (TabloAdi == "StokHareket")
            {
                DataTable dt2 = CeGetDataTable("Select COUNT(ID) as xAdet from StokHareket Where (SunucuyaAktarildi is NULL or SunucuyaAktarildi='' or SunucuyaAktarildi='0' or SunucuyaAktarildi='False') and " + CompanyWhere() + "=" + Companyid.ToString());
                try
                {
                    if (StrToInt(dt2.Rows[0]["xAdet"].ToString()) > 0)
                    {
                        Result = true;
                        Adet = StrToInt(dt2.Rows[0]["xAdet"].ToString());
                        toplam = dt2.Columns.Contains("toplam") ? dt2.Rows[0]["toplam"].ToString() : "";
                    }
                }
                finally
                {
                    if (dt2 != null) dt2.Dispose();
                }
            }
            bool Result2;
            Result2 = Result;
            return Result2;
        }

        /// <summary>
        /// Compares the column's full type name with this list. Any other type, such as Byte,
        /// UInt32 or String, returns false.
        /// </summary>
        public bool IsNumberField(DataColumn dc)
        {
            switch (dc.DataType.ToString())
            {
                case "System.Decimal":
                case "System.Double":
                case "System.Int":
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                case "System.Single":
                    return true;
            }
            return false;
        }
    }
