/*
 * Turns an ArrayList of SqlCeParameter objects into parameterized UPDATE and INSERT statements and
 * runs them through ExecuteScalarCommand, logging any failure with WriteErrorLog before rethrowing
 * it as a plain Exception that keeps only the message. The insert path first checks the Context's
 * OnlineCalis flag and, when it is set, hands the table and a converted parameter list to
 * ExecuteOnlineCommand instead of building SQL. Two date readers follow: one finds a keyed date in
 * the dbo.UzakSaatGetir result cached in ReferenceList, the other reads the server clock and falls
 * back to the local clock.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;

namespace mJRwogmGxMYaoTs3ra
{
    internal partial class L4ddtlordHrUIDJWI4
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExecuteWrappedCommand(string tableName, ArrayList parameters, string condition)
        {
            // columns becomes the SQL set list, while commandValues holds name = value text used
            // only in the error log.
            string columns, commandValues;

            columns = "";
            commandValues = "";

            try
            {
                // Each parameter yields a "name = @name" pair from its ParameterName minus "@";
                // for @Ad and @Tutar this gives "Ad = @Ad,Tutar = @Tutar" as the set list, with
                // condition appended after "where".
                for (int i = 0; i < parameters.Count; i++)
                {
                    // A null Value, or an item that is not a SqlCeParameter, throws
                    // NullReferenceException here; the general catch then logs it and rethrows it.
                    commandValues += " " + (parameters[i] as SqlCeParameter).ParameterName.Replace("@", "")
                        + " = " + (parameters[i] as SqlCeParameter).Value.ToString();
                    columns += (parameters[i] as SqlCeParameter).ParameterName.Replace("@", "") + " = " + (parameters[i] as SqlCeParameter).ParameterName;
                    if (i < parameters.Count - 1)
                        columns += ",";
                }

                // Only the set values are bound as parameters; tableName and condition go into the
                // text exactly as passed.
                string commandText = "update " + tableName + " set " + columns + " where " + condition;
                return ExecuteScalarCommand(commandText, parameters);
            }
            catch (SqlCeException sqlCeException)
            {
                WriteErrorLog(Context, "SqlCeException insertCmdVals = " + commandValues + "; ex = " + GetSqlCeErrorMessage(Context, sqlCeException), sqlCeException);
                // The new Exception carries just the message, so the original exception type and
                // stack trace reach callers only through the log.
                throw new Exception(sqlCeException.Message);
            }
            catch (Exception ex)
            {
                WriteErrorLog(Context, "Exception insertCmdVals = " + commandValues + "; ex = " + ex.Message, ex);
                throw new Exception(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExecuteWithOnlineCheck(string tableName, ArrayList parameters)
        {
            string columns, values, commandValues;
            string commandText;

            // When OnlineCalis is true, no local SQL is built and the online result is returned
            // directly.
            if (((dravoZo)Context).OnlineCalis)
            {
                string result;
                result = ExecuteOnlineCommand(Context, tableName, BuildParameterList(Context, parameters));
                return result;
            }

            columns = "";
            values = "";
            commandValues = "";

            try
            {
                for (int x = 0; x < parameters.Count; x++)
                {
                    commandValues += " " + (parameters[x] as SqlCeParameter).ParameterName.Replace("@", "") + " = " + (parameters[x] as SqlCeParameter).Value.ToString();
                    columns += (parameters[x] as SqlCeParameter).ParameterName.Replace("@", "");
                    values += (parameters[x] as SqlCeParameter).ParameterName;
                    if (x < parameters.Count - 1)
                    {
                        columns += ",";
                        values += ",";
                    }
                }

                columns = "(" + columns + ")";
                values = "(" + values + ")";

                // For @Ad and @Tutar on table T this gives "insert into T (Ad,Tutar)
                // values(@Ad,@Tutar)".
                commandText = "insert into " + tableName + " " + columns + " values" + values;

                return ExecuteScalarCommand(commandText, parameters);
            }
            catch (SqlException ex)
            {
                WriteErrorLog(Context, "SqlCeException insertCmdVals = " + commandValues + "; ex = " + ex.Message, ex);
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                WriteErrorLog(Context, "Exception insertCmdVals = " + commandValues + "; ex = " + ex.Message, ex);
                throw new Exception(ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime ReadDateValue(string key)
        {
            DateTime result = new DateTime();

            // This parsed value is what gets returned when no row's Anahtar matches key.
            result = ParseDateText(Context, "exec dbo.UzakSaatGetir");

            // The query runs only while ReferenceList is null, so every later call searches the
            // same cached rows.
            if (ReferenceList == null)
            {
                ReferenceList = ExecuteQuery("exec dbo.UzakSaatGetir", null);
            }

            DataTable table = (DataTable)ReferenceList;

            // Rows are compared in order, and the break means the first row whose Anahtar equals
            // key decides the result.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (key == table.Rows[i]["Anahtar"].ToString())
                {
                    result = ParseDateText(Context, table.Rows[i]["Tarih"].ToString());
                    break;
                }
            }

            return result;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTime ReadFirstRowDate()
        {
            try
            {
                // Style 120 formats the server's GETDATE as yyyy-mm-dd hh:mi:ss, and that text is
                // then parsed by ParseDateText.
                DataTable tbl = (DataTable)GetDataTable(Context, "SELECT CONVERT(NVARCHAR(30), GETDATE(), 120) AS Tarih");
                DateTime _date = ParseDateText(Context, tbl.Rows[0]["Tarih"].ToString());
                return _date;
            }
            catch
            {
                // Any failure, including an empty result, returns the local machine time instead
                // of the server time.
                return DateTime.Now;
            }
        }
    }
}
