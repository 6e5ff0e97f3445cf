/*
 * Moves table data into a local SQL Server Compact database, either by bulk-copying an in-memory
 * DataTable or by pulling rows from a remote server through Remote Data Access. BulkCopyTable
 * writes the rows, runs a follow-up statement naming the table through ExecuteScalarCommand and
 * then refreshes Context. SyncTable closes the local connection and builds a remote connection
 * string from Context. It assembles a per-table filter, pulls the table and reconciles its columns
 * with CompareColumns. It ends with GenerateStatements whatever happened before.
 * ExecuteScalarCommand sends work online when Context.OnlineCalis is set and otherwise runs it on
 * the local connection; TableExistsLocally and HasRowsMatching answer yes/no questions from local
 * queries.
 */
using ErikEJ.SqlCe;
using PrivaTo.Classes;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO;
using System.Runtime.CompilerServices;

namespace mJRwogmGxMYaoTs3ra
{
    internal partial class Manuel
    {
        /// <summary>
        /// Returns true only after the write, the follow-up statement and the refresh all succeed.
        /// Any exception is logged with the table name and gives false. With keepValues, KeepNulls
        /// keeps source nulls instead of destination defaults, and KeepIdentity keeps source
        /// identity values instead of generating new ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool BulkCopyTable(bool keepValues, DataTable table, string tableName, string[] columnNames)
        {
            try
            {
                SqlCeBulkCopyOptions options = SqlCeBulkCopyOptions.None;

                if (keepValues)
                {
                    options = options | SqlCeBulkCopyOptions.KeepNulls | SqlCeBulkCopyOptions.KeepIdentity;
                }

                // The bulk copy runs on the shared CeConnection, and the using block disposes the
                // copier on every path.
                using (SqlCeBulkCopy bulkCopy = new SqlCeBulkCopy((SqlCeConnection)CeConnection, options))
                {
                    bulkCopy.DestinationTableName = tableName;

                    bulkCopy.WriteToServer(table);

                    ArrayList parameters = new ArrayList();

                    parameters.Clear();

                    // The statement gets one XML parameter from GetSyncParameterValue. Because
                    // ExecuteScalarCommand rethrows, a failure here also ends in the catch below
                    // and returns false.
                    AddXmlParameter(parameters, DecryptString(69000), GetSyncParameterValue(Context));

                    ExecuteScalarCommand(string.Concat(DecryptString(69038), tableName, DecryptString(134)), parameters);

                    RefreshContext(Context);

                    return true;
                }
            }

            catch (Exception x)
            {
                LogError(Context, string.Concat(tableName, DecryptString(69194), x.Message), x);

                return false;
            }
        }

        /// <summary>
        /// selectText is the base query and gets the filter text p appended. Errors in any step are
        /// logged rather than thrown, so callers get no failure signal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SyncTable(string tableName, string selectText, string sourceTable, string condition)
        {
            try
            {
                ((SqlCeConnection)CeConnection).Close();

                // j is the remote connection string handed to Pull, built from the server,
                // database, user and password held on Context.
                string j = string.Concat(DecryptString(69232), ((dravoZo)Context).ServerName, DecryptString(69296), ((dravoZo)Context).DatabaseName, DecryptString(69334), ((dravoZo)Context).Sqluser, DecryptString(69356), ((dravoZo)Context).Sqlpass);

                // The RDA object is created once and reused. Its LocalConnectionString is copied
                // from CeConnection at that moment, and InternetUrl comes from a setting that
                // defaults to empty.
                if (RemoteDataAccess == null)
                {
                    RemoteDataAccess = new SqlCeRemoteDataAccess();

                    ((SqlCeRemoteDataAccess)RemoteDataAccess).InternetUrl = ReadSetting(Context, DecryptString(13082), DecryptString(69380), "");

                    ((SqlCeRemoteDataAccess)RemoteDataAccess).LocalConnectionString = ((SqlCeConnection)CeConnection).ConnectionString;
                }

                // o is used only to test whether the table has a particular column, which decides
                // whether any filter is built.
                DataTable o = (DataTable)GetDataTable(Context, string.Concat(DecryptString(6264), tableName, DecryptString(26092)));

                string p = "";

                // Pull creates the target table itself, so when the table is already present
                // locally a command naming it runs first.
                if (TableExistsLocally(tableName))
                    ExecuteContextCommand(Context, string.Concat(DecryptString(69396), tableName), null);

                // When the column is missing, p stays empty and selectText is pulled unchanged.
                if (o.Columns.IndexOf(DecryptString(4174)) > -1)
                {
                    // The base filter is either the context filter value or a fixed fragment,
                    // chosen by CheckTableName.
                    if (CheckTableName(tableName, DecryptString(18462)))
                        p = string.Concat(DecryptString(6296), GetContextFilterValue(Context));
                    else
                        p = DecryptString(69422);

                    // Each of these checks compares tableName exactly and appends more text to p
                    // for one table, often embedding Companyid and values read by ReadProgramFile.
                    if (tableName == DecryptString(6158))
                        p = string.Concat(p, DecryptString(69450), ReadProgramFile(DecryptString(6158)));

                    if (tableName == DecryptString(25302))
                        p = string.Concat(p, DecryptString(69514), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile(DecryptString(6158)), DecryptString(69640), ReadProgramFile(DecryptString(25302)));

                    if (tableName == DecryptString(25332))
                        p = string.Concat(p, DecryptString(69514), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile(DecryptString(6158)), DecryptString(69672), ReadProgramFile(DecryptString(69706)));

                    if (tableName == DecryptString(69728))
                        p = string.Concat(p, DecryptString(69514), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile(DecryptString(6158)), DecryptString(69640), ReadProgramFile(DecryptString(69728)));

                    if (tableName == DecryptString(69756))
                        p = string.Concat(p, DecryptString(69778), ReadProgramFile(DecryptString(6852)));

                    if (tableName == DecryptString(6852))
                        p = string.Concat(p, DecryptString(69818), ReadProgramFile(DecryptString(6852)));

                    if (tableName == DecryptString(36172))
                        p = string.Concat(p, DecryptString(69860));

                    if (tableName == DecryptString(69894))
                        p = string.Concat(p, DecryptString(69932), ((dravoZo)Context).Companyid.ToString(), DecryptString(70096));

                    if (tableName == DecryptString(6082))
                        p = string.Concat(p, DecryptString(70136), ReadProgramFile(DecryptString(6082)));

                    if (tableName == DecryptString(70168))
                        p = string.Concat(p, DecryptString(70192), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile(DecryptString(6082)), DecryptString(15794));

                    if (tableName == DecryptString(70334))
                        p = string.Concat(p, DecryptString(70354), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile(DecryptString(6082)), DecryptString(15794));

                    if (tableName == DecryptString(70494))
                        p = string.Concat(p, DecryptString(70522), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile(DecryptString(6082)), DecryptString(15794));

                    // For this table and the next, selectText is rebuilt from sourceTable with its
                    // own company filter, and p is cleared so the base filter is not appended as
                    // well.
                    if (tableName == DecryptString(12008))
                    {
                        selectText = string.Concat(DecryptString(6264), sourceTable);

                        selectText = string.Concat(selectText, DecryptString(70666), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile(DecryptString(6158)), DecryptString(15794));

                        p = "";
                    }

                    if (tableName == DecryptString(11936))
                    {
                        selectText = string.Concat(DecryptString(6264), sourceTable);

                        selectText = string.Concat(selectText, DecryptString(70854), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile(DecryptString(6082)), DecryptString(69640));

                        p = "";
                    }
                }

                // Pull failures are logged with the table name and swallowed. CompareColumns runs
                // only after a successful pull, and TrackingOff means no change tracking is set up
                // on the pulled table.
                try
                {
                    ((SqlCeRemoteDataAccess)RemoteDataAccess).Pull(tableName, string.Concat(selectText, p), j, RdaTrackOption.TrackingOff);

                    CompareColumns(tableName);
                }

                catch (SqlException ee)
                {
                    LogMessage(Context, string.Concat(ee.Message, DecryptString(70976), tableName));
                }

                catch (Exception ef)
                {
                    LogMessage(Context, string.Concat(ef.Message, DecryptString(70976), tableName));
                }
            }

            catch (SqlCeException eg)
            {
                LogMessage(Context, eg.Message);
            }

            catch (Exception eh)
            {
                LogMessage(Context, eh.Message);
            }

            // This runs even when the pull or anything before it failed.
            GenerateStatements(tableName);
        }

        /// <summary>
        /// For each row of c, the method looks for the first row of e whose name column matches.
        /// When the converted values differ, it runs a statement built from the table, the name and
        /// e's value. For example, 3 rows in c against 5 in e make at most 15 comparisons, and the
        /// loop breaks after the first match. Any exception is swallowed, and statements already
        /// run stay applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CompareColumns(string tableName)
        {
            try
            {
                DataTable c = LoadTable(string.Concat(DecryptString(71006), tableName, DecryptString(71204)));

                DataTable e = (DataTable)GetDataTable(Context, string.Concat(DecryptString(71264), tableName, DecryptString(71444)));

                for (int g = 0; g < c.Rows.Count; g++)
                {
                    for (int j = 0; j < e.Rows.Count; j++)
                    {
                        if (e.Rows[j][DecryptString(71486)].ToString() == c.Rows[g][DecryptString(71498)].ToString())
                        {
                            if (ConvertColumnValue(Context, e.Rows[j][DecryptString(71524)]) != ConvertColumnValue(Context, c.Rows[g][DecryptString(71540)]))
                            {
                                ExecuteScalarCommand(string.Concat(DecryptString(71592), tableName, DecryptString(71620), c.Rows[g][DecryptString(71498)].ToString(), DecryptString(71652), e.Rows[j][DecryptString(71524)].ToString(), DecryptString(15794)), null);
                            }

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
        /// CallArguments is cast both to object[] and to string[], so only a string[] passes both.
        /// Its first element and the whole array go to GetRecordsText along with a date parameter
        /// from ReadFirstRowDate. Failures are logged with the method name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InvokeSetupProcedure()
        {
            try
            {
                ArrayList a = new ArrayList();

                string[] c = new string[2];

                c[0] = DecryptString(1796);

                c[1] = DecryptString(5018);

                a.Clear();

                AddParameter(Context, a, DecryptString(1796), ReadFirstRowDate());

                GetRecordsText((string)((object[])CallArguments)[0], c, (string[])CallArguments, false, DecryptString(71676), a);
            }

            catch (Exception e)
            {
                LogMessage(Context, string.Concat(DecryptString(71734), GetCurrentMethodName(), DecryptString(6246), e.Message));
            }
        }

        /// <summary>
        /// Online, the parameters are converted and ExecuteOnline's result is returned without
        /// touching ResultCode. Locally, the affected-row count is appended to a prefix, so 3
        /// affected rows give prefix plus "3".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExecuteScalarCommand(string commandText, ArrayList parameters)
        {
            string g;

            if (((dravoZo)Context).OnlineCalis)
            {
                parameters = (ArrayList)ConvertParameters(Context, parameters);

                g = (string)ExecuteOnline(Context, commandText, parameters);

                return g;
            }

            using (SqlCeCommand j = CreateCommand(commandText, parameters))
            {
                try
                {
                    int o = j.ExecuteNonQuery();

                    ResultCode = 0;

                    g = string.Concat(DecryptString(19998), o.ToString());

                    return g;
                }

                catch (SqlCeException p)
                {
                    LogError(Context, string.Concat(DecryptString(71776), FormatCommandText(Context, commandText, parameters), DecryptString(71816), FormatCeErrors(Context, p)), p);

                    throw new Exception(p.Message);
                }

                catch (Exception s)
                {
                    LogError(Context, string.Concat(DecryptString(71826), FormatCommandText(Context, commandText, parameters), s.Message), s);

                    throw new Exception(s.Message);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TableExistsLocally(string tableName)
        {
            // A missing file under ProgramPath answers false without running any query.
            if (!File.Exists(string.Concat(((dravoZo)Context).ProgramPath, DecryptString(4674))))
                return false;

            DataTable c = ExecuteQuery(string.Concat(DecryptString(68484), tableName, DecryptString(134)), null);

            if (c == null)
                return false;

            return c.Rows.Count > 0;
        }

        /// <summary>
        /// Returns true when a query built from the table name and the condition returns at least
        /// one row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasRowsMatching(string tableName, string condition)
        {
            DataTable e = ExecuteQuery(string.Concat(DecryptString(71860), tableName, DecryptString(72008), condition, DecryptString(134)), null);

            // A failed query (null table) counts as no rows, as in TableExistsLocally. The
            // condition text is inserted as-is into the query.
            return e != null && e.Rows.Count > 0;
        }
    }
}
