/*
 * Runs SQL either against an online backend or a local SQLite store, choosing by
 * Context.OnlineCalis, and builds every statement by joining text with fragments returned by
 * LookupByIndex. QueryTable and ExecuteNonQuery hold the online-or-local routing, and the
 * higher-level methods here go through them. SyncTable compares rows between a log table and a
 * server table, AppendRowUpdates adds a column to a table, and the existence checks query
 * invoice_master and sys_dbstrc. The methods share Context, plus the retryCount and extraArgs
 * fields.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;

namespace DataAccess
{
    internal partial class IntegrationReport
    {
        /// <summary>
        /// For each log row, scans the server rows in order for the first one with the same recid,
        /// compared as strings. If their ts values differ as integers, it runs a statement that
        /// carries the table name, the recid and the server's ts. For example, log recid 5 with ts
        /// 3 against server recid 5 with ts 4 passes 5 and 4. The work grows as log rows times
        /// server rows. Any exception ends the pass silently, so rows after a failure are not
        /// checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SyncTable(string tableName)
        {
            try
            {
                DataTable logTable = QueryTable("select * from " + tableName + "_log");
                // The server table is always read through the online call, even when
                // Context.OnlineCalis is false.
                DataTable serverTable = (DataTable)GetDataTableFromQuery(Context, "select * from " + tableName + LookupByIndex(74172));
                for (int logIndex = 0; logIndex <= logTable.Rows.Count - 1; logIndex += 1)
                {
                    for (int serverIndex = 0; serverIndex <= serverTable.Rows.Count - 1; serverIndex += 1)
                    {
                        if (AreStringsEqual(serverTable.Rows[serverIndex]["recid"].ToString(), logTable.Rows[logIndex]["recid"].ToString()))
                        {
                            if (ConvertFieldToInt(Context, serverTable.Rows[serverIndex]["ts"]) != ConvertFieldToInt(Context, logTable.Rows[logIndex]["ts"]))
                            {
                                ExecuteNonQuery(LookupByIndex(74308) + tableName + "', " + logTable.Rows[logIndex]["recid"].ToString() + ", " + serverTable.Rows[serverIndex]["ts"].ToString() + ")", null);
                            }
                            // Stops at the first recid match whether or not ts differed, so later
                            // server rows with the same recid are never compared.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Queues a select on the table named by extraArgs[0] for the cal_code and cs_code columns,
        /// with cal_code bound to the value from ReadLatestDate. If extraArgs is empty, the index
        /// error lands in the catch and is shown to the user like any other failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RunImport()
        {
            try
            {
                ArrayList parameters = new ArrayList();
                string[] columns = new string[] { "cal_code", "cs_code" };
                ClearList(parameters);
                AddParameters(Context, parameters, "cal_code", ReadLatestDate());
                BuildSelectQuery(extraArgs[0], columns, extraArgs, false, "add_extra_recid", parameters);
            }
            catch (Exception ex)
            {
                ShowMessage(Context, ConcatFourStrings(LookupByIndex(74450), GetNewLine(), LookupByIndex(8446), ex.Message));
            }

        }

        /// <summary>
        /// In online mode the parameters are converted and the result is whatever
        /// RunCommandWithParams returns, and exceptions are not caught here. In local mode the SQL
        /// first passes through ForwardCall and is run as a SQLite command, and the method returns
        /// "Successfuly run, " followed by the affected row count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ExecuteNonQuery(string sql, ArrayList parameters)
        {
            bool onlineCalis = Context.OnlineCalis;
            string result;
            if (onlineCalis)
            {
                parameters = (ArrayList)ConvertSqlCeParams(Context, parameters);
                result = (string)RunCommandWithParams(Context, sql, parameters);
            }
            else
            {
                sql = (string)ForwardCall(sql);
                SQLiteCommand command = CreateCommand(sql, parameters);
                try
                {
                    int affectedRows = ExecuteNonQueryCommand(command);
                    // Clears the shared retryCount only after a local statement succeeds.
                    retryCount = 0;
                    result = "Successfuly run, " + affectedRows.ToString();
                }
                catch (SQLiteException ex)
                {
                    WriteErrorLog(Context, "AR003-0 - " + GetSqlWithParams(Context, sql, parameters) + " " + GetSqliteErrors(Context, ex), ex);
                    // Logs with code AR003-0 for SQLite errors and AR002-0 for any other error,
                    // then rethrows a plain Exception holding only the message. Callers lose the
                    // original exception type.
                    throw new Exception(ex.Message);
                }
                catch (Exception ex)
                {
                    WriteErrorLog(Context, "AR002-0 - " + GetSqlWithParams(Context, sql, parameters) + ex.Message, ex);
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Disposes the command on success and on failure alike.
                    if (command != null)
                        DisposeObject(command);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false without querying when Archive.zip is missing from Context.ProgramPath.
        /// Otherwise tableName opens the where clause of an invoice_master query, and the result is
        /// true only when RecordExists accepts the rows and at least one row came back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TableExists(string tableName)
        {
            bool noArchive = !FileExists(ConcatTwoStrings(Context.ProgramPath, "Archive.zip"));
            bool result;
            if (noArchive)
            {
                result = false;
            }
            else
            {
                DataTable rows = ExecuteQuery("select cal_code from invoice_master where " + tableName + LookupByIndex(2794), null);
                if (!RecordExists(Context, rows))
                {
                    result = false;
                }
                else
                {
                    result = rows.Rows.Count > 0;
                }
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RowExists(string column, string value)
        {
            // Single quotes in value are doubled, so O'Brien becomes O''Brien. A null value adds
            // nothing to the text. Returns false when the query returns null or no rows.
            DataTable rows = ExecuteQuery("select cal_code from invoice_master where " + column + " = '" + value?.Replace("'", "''") + LookupByIndex(2794), null);
            return rows != null && rows.Rows.Count > 0;
        }

        /// <summary>
        /// Always calls UpdateRecord first, even when the column later turns out to exist. It then
        /// normalises columnType, adds the mode-1 suffix when mode is 1, and runs one statement
        /// that adds the column. A null table uses a different prefix and ends the statement with a
        /// closing parenthesis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AppendRowUpdates(DataTable table, string tableName, string columnName, string columnType, int mode)
        {
            ArrayList parameters = new ArrayList();
            ClearList(parameters);
            SaveXmlWithValue(parameters, (string)LookupByIndex(74894), tableName);
            SaveXmlWithValue(parameters, (string)LookupByIndex(74906), ParseDateTime(Context, LookupByIndex(20940)));
            UpdateRecord((string)LookupByIndex(73484), parameters, LookupByIndex(74944) + tableName + LookupByIndex(2794));
            // The type is upper-cased and one text replacement is applied before the three
            // mappings below. Those mappings run in order, so a value produced at 140 or 145 is
            // still checked at 167.
            columnType = (string)ReplaceText(ToUpperCase(columnType), LookupByIndex(15168), LookupByIndex(15174));
            if (AreStringsEqual(columnType, LookupByIndex(74964)))
            {
                columnType = (string)LookupByIndex(74982);
            }

            if (AreStringsEqual(columnType, LookupByIndex(22576)))
            {
                columnType = (string)LookupByIndex(74996);
            }
            bool hasTable = table != null;
            bool columnExists = false;
            string sql = "";
            string modeSuffix = "";
            if (mode == 1)
            {
                modeSuffix = (string)LookupByIndex(75016);
            }
            if (hasTable)
            {
                // Each pass repeats the same IndexOf lookup, so only whether columnName exists
                // matters. A table with zero columns leaves columnExists false.
                for (int columnIndex = 0; columnIndex < table.Columns.Count; columnIndex++)
                {
                    columnExists = table.Columns.IndexOf(columnName) != -1;
                    if (columnExists)
                    {
                        break;
                    }
                }
            }

            if (AreStringsEqual(columnType, LookupByIndex(75052)))
            {
                columnType = (string)LookupByIndex(75080);
            }
            if (hasTable)
            {
                sql = LookupByIndex(74308) + tableName;
            }
            else
            {
                sql = LookupByIndex(75110) + tableName;
            }
            if (columnExists)
            {
                // Returns with no schema statement once the column is found. The work done at 136
                // is not undone.
                return;
            }
            if (hasTable)
            {
                sql = sql + LookupByIndex(75140) + columnName + LookupByIndex(4324) + columnType + modeSuffix;
            }
            else
            {
                sql = sql + LookupByIndex(75154) + columnName + LookupByIndex(4324) + columnType + modeSuffix + ")";
            }
            ExecuteNonQuery(sql, null);
        }

        /// <summary>
        /// Routes the read to the online backend or to local SQLite, depending on
        /// Context.OnlineCalis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable QueryTable(string sql)
        {
            bool onlineCalis = Context.OnlineCalis;
            DataTable table;
            if (onlineCalis)
            {
                table = (DataTable)GetDataTableFromQuery(Context, sql);
            }
            else
            {
                table = ExecuteQuery(sql, null);
            }
            return table;
        }

        /// <summary>
        /// Always runs against local SQLite, whatever OnlineCalis says. It returns "" when there is
        /// no result, the text "NULL" for a database null, and the value otherwise. On a failure it
        /// logs AR004-0 or AR005-0 and returns null, so null alone signals an error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object ExecuteScalar(string sql)
        {
            try
            {
                SQLiteCommand command = CreateCommand(sql, null);
                object value = ExecuteScalarCommand(command);
                if (value == null)
                {
                    return "";
                }
                else if (value.GetType() != typeof(DBNull))
                {
                    return value;
                }
                else
                {
                    return "NULL";
                }
            }
            catch (SQLiteException ex)
            {
                WriteErrorLog(Context, "AR004-0-" + ex.Message, ex);
                return null;
            }
            catch (Exception ex)
            {
                WriteErrorLog(Context, "AR005-0-" + ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Rewrites SQL text through a fixed series of regex replacements whose order matters. A
        /// number is then taken from capture group 1 of a pattern, and the whole match is cut out
        /// of the text. The number is appended back in a formatted clause only when the result does
        /// not already match another pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SanitizeValue(object sql)
        {
            int? limit = null;
            sql = RegexReplace(sql, LookupByIndex(75252), LookupByIndex(75276));
            sql = RegexReplace(sql, LookupByIndex(75288), "");
            sql = RegexReplace(sql, LookupByIndex(75350), "");
            sql = RegexReplace(sql, LookupByIndex(75394), "");
            if (StartsWithText(sql, LookupByIndex(23140), StringComparison.OrdinalIgnoreCase))
            {
                if (!StartsWithText(sql, LookupByIndex(75426), StringComparison.OrdinalIgnoreCase))
                {
                    // Keeps everything from character 7 onward and puts the looked-up prefix in
                    // front of it.
                    sql = ConcatTwoStrings(LookupByIndex(75426), SubstringFrom(sql, 7));
                }
            }

            sql = RegexReplace(sql, LookupByIndex(75454), LookupByIndex(75504));
            sql = RegexReplace(sql, LookupByIndex(75542), LookupByIndex(75734));
            sql = RegexReplace(sql, LookupByIndex(75776), LookupByIndex(75868));
            Match match = (Match)RegexMatch(sql, LookupByIndex(75904));
            if (match.Success)
            {
                limit = ParseInt(match.Groups[1].Value);
                // Removes exactly the matched span. For example, a match at index 20 of length 8
                // deletes characters 20 to 27.
                sql = RemoveText(sql, match.Index, match.Length);
            }

            if (limit.HasValue)
            {
                if (!RegexIsMatch(sql, LookupByIndex(75966)))
                {
                    sql = ConcatTwoStrings(sql, FormatText(LookupByIndex(76004), limit.Value));
                }
            }
            return (string)sql;
        }

        /// <summary>
        /// Uses tableName as a column of sys_dbstrc and keeps rows where it equals 1, then asks
        /// ColumnFilter.RowMatches, configured with columnName, whether any of those rows qualify.
        /// A null result table gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ColumnValueExists(string tableName, string columnName)
        {
            ColumnFilter filter = new ColumnFilter();
            filter.columnName = columnName;
            DataTable table = QueryTable("select * from sys_dbstrc where " + tableName + " = 1");
            return table != null && table.AsEnumerable().Where(filter.RowMatches).Any<DataRow>();
        }
    }
}
