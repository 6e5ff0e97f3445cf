using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Collections;

namespace Integration
{
    partial class CeDatabaseLoader
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ExecuteBatchInsert(string tableName, ArrayList parameters, string whereClause)
        {
            string setClause = "", logText = "";
            try
            {
                for (int i = 0; i < parameters.Count; i++)
                {
                    // logText gathers name=value pairs only for the error log entries below; a
                    // parameter with a null Value throws here and ends in the general catch.
                    logText = logText + " " + ((SqlCeParameter)parameters[i]).ParameterName.Replace("@", "") + "=" + ((SqlCeParameter)parameters[i]).Value.ToString();
                    setClause = setClause + ((SqlCeParameter)parameters[i]).ParameterName.Replace("@", "") + "=" + ((SqlCeParameter)parameters[i]).ParameterName;
                    // The comma goes only between items, so the last pair has none.
                    if (i < parameters.Count - 1) setClause = setClause + ",";
                }
                setClause = "UPDATE " + tableName + " SET " + setClause + " WHERE " + whereClause;
                return ExecuteScript(setClause, parameters);
            }
            catch (SqlCeException Ex)
            {
                // SqlCe errors are logged with the text from GetSqlCeErrorMessage, then rethrown
                // as a plain Exception carrying only the message, so callers cannot catch
                // SqlCeException from this method.
                HataKayaBL.Kaydet(Context, "GUNCELLE SQL HATA (x)" + logText + " : " + GetSqlCeErrorMessage(Context, Ex), Ex);
                throw new Exception(Ex.Message);
            }
            catch (Exception Ex)
            {
                HataKayaBL.Kaydet(Context, "GUNCELLE HATA (x)" + logText + " - " + Ex.Message, Ex);
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// In online mode the parameters go through Select to base1profnet and its result is
        /// returned; offline, an INSERT is built from the parameter names and run through
        /// ExecuteScript.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ExecuteFilteredQuery(string tableName, ArrayList parameters)
        {
            string columns = "", values = "", logText = "";
            // The cast requires Context to be a dravoZo; any other context throws before either
            // branch runs.
            bool online = ((dravoZo)Context).OnlineCalis;
            string result = null;
            if (online)
            {
                result = base1profnet(Context, tableName, Select(Context, parameters));
            }
            else
            {
                try
                {
                    for (int i = 0; i < parameters.Count; i++)
                    {

                        logText = logText + " " + ((SqlCeParameter)parameters[i]).ParameterName.Replace("@", "") + "=" + ((SqlCeParameter)parameters[i]).Value.ToString();
                        columns = columns + ((SqlCeParameter)parameters[i]).ParameterName.Replace("@", "");
                        values = values + ((SqlCeParameter)parameters[i]).ParameterName;

                        if (i < parameters.Count - 1)
                        {
                            columns = columns + ",";
                            values = values + ",";
                        }

                    }
                    // Example: parameters @A and @B on table T give "INSERT INTO T (A,B) VALUES
                    // (@A,@B)".
                    columns = "(" + columns + ")";
                    values = "(" + values + ")";
                    string statement = "INSERT INTO " + tableName + " " + columns + " VALUES " + values;
                    result = ExecuteScript(statement, parameters);
                }
            catch (SqlException Ex)
            {
                HataKayaBL.Kaydet(Context, "EKELE SQL HATA (x)" + logText + " - " + Ex.Message, Ex);
                throw new Exception(Ex.Message);
                }
            catch (Exception Ex)
            {
                HataKayaBL.Kaydet(Context, "EKELE HATA (x)" + logText + " - " + Ex.Message, Ex);
                throw new Exception(Ex.Message);
                }

            }
            return result;
        }

        /// <summary>
        /// Returns the Tarih of the first TarihAyarlari row whose Kod equals key, or 01.01.1900
        /// parsed by GetOrtakDate when no row matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTime GetDateFromRows(string key)
        {
            DateTime result = GetOrtakDate(Context, "01.01.1900");

            // The table is cached in StateSlot06 on the first call; later calls reuse it and do
            // not see rows changed since.
            if (StateSlot06 == null)
            {
                StateSlot06 = QueryTable("SELECT * FROM TarihAyarlari", null);
            }

            DataRowCollection rows = ((DataTable)StateSlot06).Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                if (key == rows[i]["Kod"].ToString())
                {
                    result = GetOrtakDate(Context, rows[i]["Tarih"].ToString());
                    break;
                }
            }

            return result;
        }
        /// <summary>
        /// Asks the server for getdate() through getServerTime; any failure, including an empty
        /// result, falls back to the local clock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTime GetServerTime()
        {
            try
            {
                System.Data.DataTable time = (System.Data.DataTable)getServerTime(Context, "Select getdate()");
                // The value is read from the first row's "Column1" and parsed with GetOrtakDate
                // like the other dates here.
                return GetOrtakDate(Context, time.Rows[0]["Column1"].ToString());
            }
            catch { return DateTime.Now; }
        }
    }
}
