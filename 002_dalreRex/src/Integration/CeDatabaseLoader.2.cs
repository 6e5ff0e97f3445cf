/*
 * Copies table data between a remote SQL Server and the local SQL Server Compact database held in
 * Connection, and routes SQL writes either to that database or to an online executor. SyncTable
 * closes the local connection and builds a server connection string from Context. It then creates
 * the remote data access object in StateSlot02 on first use, composes a per-table filter, pulls
 * the table, calls ReconcileRows and finally BuildScript. ExecuteScript is the shared write path
 * used by BulkCopyTable and ReconcileRows. BulkCopyTable, SyncTable and ExportArchive report
 * failures through Context, ReconcileRows swallows them, and ExecuteScript logs and rethrows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;
using ErikEJ.SqlCe;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        /// <summary>
        /// Cast to SqlCeConnection for bulk copies, and also supplies the local connection string
        /// for the remote data access object.
        /// </summary>
        public object Connection;
        /// <summary>
        /// Holds the SqlCeRemoteDataAccess built on the first SyncTable call. Its URL and local
        /// connection string are set only then, so later setting changes are not applied to it.
        /// </summary>
        private object StateSlot02;
        public object Context;
        /// <summary>
        /// Read as a string array by ExportArchive. It must be assigned before that call, or the
        /// resulting exception is only reported.
        /// </summary>
        private object StateSlot64;
        /// <summary>
        /// Reset to zero after each successful local command in ExecuteScript.
        /// </summary>
        private int StateCounter;


        /// <summary>
        /// Bulk-inserts the rows of table into tableName, then runs a follow-up script on that
        /// table with one parameter taken from Context, then updates Context state. It returns true
        /// only if the copy and the script both succeed. Any exception is logged with the table
        /// name and yields false, even if the rows were already written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool BulkCopyTable(bool keepIdentity, DataTable table, string tableName, string[] columns)
        {
            ArrayList parameters = default;
            try
            {
                // Without keepIdentity the options stay at their default zero value.
                SqlCeBulkCopyOptions options = default(SqlCeBulkCopyOptions);
                if (keepIdentity)
                {
                    options |= SqlCeBulkCopyOptions.KeepIdentity | SqlCeBulkCopyOptions.KeepNulls;
                }
                // Uses the shared local connection. The bulk copy object is disposed in the
                // finally block even when writing fails.
                SqlCeBulkCopy bulkCopy = new SqlCeBulkCopy((SqlCeConnection)Connection, options);
                try
                {
                    SetDestinationTableName(bulkCopy, tableName);
                    WriteToServer(bulkCopy, table);
                    parameters = new ArrayList();
                    ClearList(parameters);
                    AddParametersWithValue(parameters, (string)GetString(68806), GetContextValue(Context));
                    // Goes through ExecuteScript, so in online mode the script runs remotely. A
                    // failure there is rethrown, caught below, and turned into a false result.
                    ExecuteScript((string)Concat3(GetString(68844), tableName, GetString(134)), parameters);
                    // Runs only after the script succeeded.
                    UpdateContextState(Context);
                    return true;
                }
                finally
                {
                    if (bulkCopy != null)
                        DisposeObject(bulkCopy);
                }
            }
            catch (Exception x)
            {
                LogError(Context, Concat3(tableName, GetString(69000), GetMessage(x)), x);
                return false;
            }
        }

        /// <summary>
        /// Pulls one remote table into the local database. It first composes a WHERE-style filter
        /// appended to selectSql, then reconciles rows and builds the script for the table. All
        /// exceptions are reported rather than thrown, and BuildScript runs on every path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SyncTable(string tableName, string selectSql, string sourceTable, string condition)
        {
            try
            {
                // The local connection is closed before the pull and is not reopened in this
                // method.
                CloseConnection(Connection);
                // Joins fixed fragments with the server name, database name, user and password
                // taken from Context, in that order.
                string connectionString = (string)ConcatAll(new[]
        {
            (string)GetString(69038),
            ((dravoZo)Context).ServerName,
            (string)GetString(69102),
            ((dravoZo)Context).DatabaseName,
            (string)GetString(69140),
            ((dravoZo)Context).Sqluser,
            (string)GetString(69162),
            ((dravoZo)Context).Sqlpass
        });
                if (StateSlot02 == null)
                {
                    StateSlot02 = new SqlCeRemoteDataAccess();
                    SetInternetUrl(StateSlot02, ReadSetting(Context, GetString(13100), GetString(69186), ""));
                    SetLocalConnectionString(StateSlot02, GetConnectionString(Connection));
                }
                // This schema is used only to test whether one particular column exists.
                var schema = (DataTable)GetDataTable(Context, Concat3(GetString(6282), tableName, GetString(25766)));
                string filter = "";
                // When NeedsRefresh is true, a Context script is run on the table before the new
                // data is pulled.
                if (NeedsRefresh(tableName))
                    ExecuteContextScript(Context, Concat2(GetString(69202), tableName), null);
                // Filtering and the selectSql rewrites below happen only when the column exists.
                // Otherwise selectSql is pulled unchanged.
                if (IndexOfColumn(GetColumns(schema), GetString(4192)) > -1)
                {
                    // Sets the base filter that every table-specific branch below appends to.
                    if (CompareTableName(tableName, GetString(18532)))
                        filter = (string)Concat2(GetString(6314), GetFilterValue(Context));
                    else
                        filter = (string)GetString(69228);
                    // Each comparison below is independent and appends to filter. Several of them
                    // combine Companyid with contents read from program files through
                    // ReadProgramFile.
                    if (TextEquals(tableName, GetString(6176)))
                        filter = (string)Concat3(filter, GetString(69256), ReadProgramFile((string)GetString(6176)));
                    if (TextEquals(tableName, GetString(24976)))
                        filter = (string)ConcatAll(new[]
            {
                filter,
                (string)GetString(69320),
                ((dravoZo)Context).Companyid.ToString(),
                ReadProgramFile((string)GetString(6176)),
                (string)GetString(69446),
                ReadProgramFile((string)GetString(24976))
            });
                    if (TextEquals(tableName, GetString(25006)))
                        filter = (string)ConcatAll(new[]
            {
                filter,
                (string)GetString(69320),
                ((dravoZo)Context).Companyid.ToString(),
                ReadProgramFile((string)GetString(6176)),
                (string)GetString(69478),
                ReadProgramFile((string)GetString(69512))
            });
                    if (TextEquals(tableName, GetString(69534)))
                        filter = (string)ConcatAll(new[]
            {
                filter,
                (string)GetString(69320),
                ((dravoZo)Context).Companyid.ToString(),
                ReadProgramFile((string)GetString(6176)),
                (string)GetString(69446),
                ReadProgramFile((string)GetString(69534))
            });
                    if (TextEquals(tableName, GetString(69562)))
                        filter = (string)Concat3(filter, GetString(69584), ReadProgramFile((string)GetString(6870)));
                    if (TextEquals(tableName, GetString(6870)))
                        filter = (string)Concat3(filter, GetString(69624), ReadProgramFile((string)GetString(6870)));
                    if (TextEquals(tableName, GetString(35866)))
                        filter = (string)Concat2(filter, GetString(69666));
                    if (TextEquals(tableName, GetString(69700)))
                        filter = (string)Concat4(filter, GetString(69738), ((dravoZo)Context).Companyid.ToString(), GetString(69902));
                    if (TextEquals(tableName, GetString(6100)))
                        filter = (string)Concat3(filter, GetString(69942), ReadProgramFile((string)GetString(6100)));
                    if (TextEquals(tableName, GetString(69974)))
                        filter = (string)ConcatAll(new[]
            {
                filter,
                (string)GetString(69998),
                ((dravoZo)Context).Companyid.ToString(),
                ReadProgramFile((string)GetString(6100)),
                (string)GetString(15864)
            });
                    if (TextEquals(tableName, GetString(70140)))
                        filter = (string)ConcatAll(new[]
            {
                filter,
                (string)GetString(70160),
                ((dravoZo)Context).Companyid.ToString(),
                ReadProgramFile((string)GetString(6100)),
                (string)GetString(15864)
            });
                    if (TextEquals(tableName, GetString(70300)))
                        filter = (string)ConcatAll(new[]
            {
                filter,
                (string)GetString(70328),
                ((dravoZo)Context).Companyid.ToString(),
                ReadProgramFile((string)GetString(6100)),
                (string)GetString(15864)
            });

                    // For this table and the next, the caller's selectSql is discarded and rebuilt
                    // from sourceTable. Filter is cleared so that the pulled query is exactly the
                    // rebuilt selectSql.
                    if (TextEquals(tableName, GetString(12026)))
                    {
                        selectSql = (string)Concat2(GetString(6282), sourceTable);
                        selectSql = (string)ConcatAll(new[]
            {
                selectSql,
                (string)GetString(70472),
                ((dravoZo)Context).Companyid.ToString(),
                ReadProgramFile((string)GetString(6176)),
                (string)GetString(15864)
            });
                        filter = "";
                    }

                    if (TextEquals(tableName, GetString(11954)))
                    {
                        selectSql = (string)Concat2(GetString(6282), sourceTable);
                        selectSql = (string)ConcatAll(new[]
            {
                selectSql,
                (string)GetString(70660),
                ((dravoZo)Context).Companyid.ToString(),
                ReadProgramFile((string)GetString(6100)),
                (string)GetString(69446)
            });
                        filter = "";
                    }
                }

                // This inner try attaches the table name to pull and reconcile errors. The outer
                // handlers cover failures while building the connection string, schema or filter.
                try
                {
                    // TrackingOff pulls the table without change tracking. The query sent is
                    // selectSql followed directly by filter.
                    PullTable(StateSlot02, tableName, Concat2(selectSql, filter), connectionString, RdaTrackOption.TrackingOff);
                    ReconcileRows(tableName);
                }
                catch (SqlException ei)
                {
                    ReportError(Context, Concat3(GetMessage(ei), GetString(70782), tableName));
                }
                catch (Exception ej)
                {
                    ReportError(Context, Concat3(GetMessage(ej), GetString(70782), tableName));
                }
            }
            catch (SqlCeException ek)
            {
                ReportError(Context, GetMessage(ek));
            }
            catch (Exception el)
            {
                ReportError(Context, GetMessage(el));
            }

            // Reached after both success and reported failures, because every exception above is
            // caught.
            BuildScript(tableName);
        }

        /// <summary>
        /// Matches each row of the table read through GetTable against rows of the table read
        /// through Context, comparing the string forms of a key field. On the first match, it
        /// compares a value field after ConvertValue. If the values differ, it issues an update
        /// carrying the local key and the remote value, then stops scanning for that row. Each row
        /// is therefore updated at most once. Any exception ends the method silently and leaves
        /// earlier updates in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReconcileRows(string tableName)
        {
            try
            {
                DataTable localTable = GetTable((string)Concat3(GetString(70812), tableName, GetString(71010)));
                DataTable remoteTable = (DataTable)GetDataTable(Context, Concat3(GetString(71070), tableName, GetString(71250)));
                // Row counts are re-read on every iteration. The cost grows with the product of
                // the two row counts, for example 100 by 200 rows gives up to 20,000 comparisons.
                for (int localIndex = 0; localIndex < RowCount(GetRows(localTable)); localIndex++)
                {
                    for (int remoteIndex = 0; remoteIndex < RowCount(GetRows(remoteTable)); remoteIndex++)
                    {
                        if (!TextEquals(GetField(GetRow(GetRows(remoteTable), remoteIndex), GetString(71292)).ToString(), GetField(GetRow(GetRows(localTable), localIndex), GetString(71304)).ToString()))
                        {
                            continue;
                        }

                        if (ConvertValue(Context, GetField(GetRow(GetRows(remoteTable), remoteIndex), GetString(71330))) != ConvertValue(Context, GetField(GetRow(GetRows(localTable), localIndex), GetString(71346))))
                        {
                            // Key and value are concatenated into the SQL text, and the statement
                            // runs through ExecuteScript, which honours online mode.
                            ExecuteScript((string)ConcatAll(new[]
                            {
                                (string)GetString(71398),
                                tableName,
                                (string)GetString(71426),
                                GetField(GetRow(GetRows(localTable), localIndex), GetString(71304)).ToString(),
                                (string)GetString(71458),
                                GetField(GetRow(GetRows(remoteTable), remoteIndex), GetString(71330)).ToString(),
                                (string)GetString(15864)
                            }), null);
                        }

                        break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a report over all periods. It passes the first entry of StateSlot64 as the first
        /// argument, the whole array as the third, a two-field list, and one parameter holding the
        /// server time. Failures are reported with the caller's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExportArchive()
        {
            string[] fields = default;
            try
            {
                var parameters = new ArrayList();
                fields = new string[2];
                fields[0] = (string)GetString(1796);
                fields[1] = (string)GetString(5036);
                ClearList(parameters);
                AddContextParameter(Context, parameters, GetString(1796), GetServerTime());
                BuildAllPeriodsReport(((string[])StateSlot64)[0], fields, (string[])StateSlot64, false, (string)GetString(71482), parameters);
            }
            catch (Exception e)
            {
                ReportError(Context, Concat4(GetString(71540), GetCallerName(), GetString(6264), GetMessage(e)));
            }
        }

        /// <summary>
        /// In online mode, the parameters are converted and the online executor's result is
        /// returned without touching the local database. Otherwise the method runs a local command
        /// and returns a fixed prefix followed by the affected row count; with 3 rows affected, the
        /// prefix is followed by "3". Failures are logged with the formatted command and rethrown
        /// as a plain Exception carrying only the message, so callers cannot catch SqlCeException
        /// from here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExecuteScript(string sql, ArrayList parameters)
        {
            string result = default;
            if (((dravoZo)Context).OnlineCalis)
            {
                parameters = (ArrayList)ConvertParameters(Context, parameters);
                result = (string)ExecuteOnline(Context, sql, parameters);
                return result;
            }

            SqlCeCommand command = CreateCommand(sql, parameters);
            try
            {
                int affected = ExecuteNonQuery(command);
                // Reached only when the command succeeded.
                StateCounter = 0;
                result = (string)Concat2(GetString(19658), affected.ToString());
            }
            catch (SqlCeException p)
            {
                LogError(Context, Concat4(GetString(71582), FormatCommand(Context, sql, parameters), GetString(71622), FormatSqlCeErrors(Context, p)), p);
                throw new Exception((string)GetMessage(p));
            }
            catch (Exception s)
            {
                LogError(Context, Concat3(GetString(71632), FormatCommand(Context, sql, parameters), GetMessage(s)), s);
                throw new Exception((string)GetMessage(s));
            }
            finally
            {
                // The command is disposed on success and on both failure paths.
                if (command != null)
                    DisposeObject(command);
            }

            return result;
        }

        /// <summary>
        /// Returns false when the marker file under ProgramPath is missing or when the query yields
        /// no table. Otherwise the result is whether the query returned rows. For example, with the
        /// marker present and 2 rows returned, the result is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool NeedsRefresh(string tableName)
        {
            bool markerMissing = !FileExists(Concat2(((dravoZo)Context).ProgramPath, GetString(4692)));
            if (markerMissing)
            {
                return false;
            }

            DataTable table = QueryTable((string)Concat3(GetString(68290), tableName, GetString(134)), null);
            if (table == null)
            {
                return false;
            }

            return RowCount(GetRows(table)) > 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasRows(string tableName, string condition)
        {
            // The condition is placed verbatim between fixed fragments of the query text.
            var table = QueryTable((string)ConcatAll(new[]
            {
                (string)GetString(71666),
                tableName,
                (string)GetString(71814),
                condition,
                (string)GetString(134)
            }), null);
            // A null result is treated the same as an empty one.
            return table != null && RowCount(GetRows(table)) > 0;
        }

    }
}
