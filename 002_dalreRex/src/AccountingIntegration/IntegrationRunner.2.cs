/*
 * Moves data between a local SQL Server Compact database and a remote server. SyncTable pulls a
 * remote table through Remote Data Access with a table-specific filter, then calls SyncColumns to
 * compare local column types with remote ones, and finally runs GenerateScript. BulkCopyTable
 * loads a DataTable into a local table and then stamps it through ExecuteCommand. ExecuteCommand
 * sends each statement either to an online executor or to a local SqlCeCommand, depending on the
 * host's OnlineCalis flag. The remoteAccess field is created on the first SyncTable call and
 * shared by all later ones.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO;
using ErikEJ.SqlCe;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        /// <summary>
        /// Writes every row of table into tableName through SqlCeBulkCopy on the shared Connection,
        /// then runs a stamp command with an update-stamp parameter and calls FinishTransfer;
        /// returns true on success, or false after logging any exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool BulkCopyTable(bool keepValues, DataTable table, string tableName, string[] columns)
        {
            ArrayList parameters;
            try
            {
                // Zero selects the default behaviour; with keepValues the source identity values
                // and nulls are written as they are, instead of being generated or replaced by
                // defaults.
                SqlCeBulkCopyOptions options = 0;
                if (keepValues)
                {
                    options = options | SqlCeBulkCopyOptions.KeepIdentity | SqlCeBulkCopyOptions.KeepNulls;
                }
                using (SqlCeBulkCopy bulkCopy = new SqlCeBulkCopy((SqlCeConnection)Connection, options))
                {
                    bulkCopy.DestinationTableName = tableName;
                    bulkCopy.WriteToServer(table);
                    // The stamp command and FinishTransfer run only after WriteToServer returns,
                    // so a failed copy skips both and ends in the catch.
                    parameters = new ArrayList();
                    InitParameters(parameters);
                    AddXmlParameterValue(parameters, GetText(69000), GetUpdateStamp(Host));
                    ExecuteCommand(GetText(69038) + tableName + GetText(134), parameters);
                    FinishTransfer(Host);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the table name in front and not rethrown; callers
                // learn of the failure only from the false result.
                WriteErrorLog(Host, tableName + GetText(69194) + ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Pulls tableName from the remote server into the local database, using a remote
        /// connection string built from the host's ServerName, DatabaseName, Sqluser and Sqlpass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SyncTable(string tableName, string selectSql, string sourceTable, string unused)
        {
            try
            {
                PrepareConnection(Connection);
                string text = GetText(69232) + ((dravoZo)Host).ServerName + GetText(69296) + ((dravoZo)Host).DatabaseName + GetText(69334) + ((dravoZo)Host).Sqluser + GetText(69356) + ((dravoZo)Host).Sqlpass;
                // On later calls the existing object keeps the InternetUrl and
                // LocalConnectionString it was first given, so changes to that setting made
                // afterwards are not seen.
                if (remoteAccess == null)
                {
                    remoteAccess = new SqlCeRemoteDataAccess();
                    ((SqlCeRemoteDataAccess)remoteAccess).InternetUrl = ReadSetting(Host, GetText(13082), GetText(69380), "");
                    ((SqlCeRemoteDataAccess)remoteAccess).LocalConnectionString = ((SqlCeConnection)Connection).ConnectionString;
                }
                // The remote table is fetched here so its columns can be inspected; a filter is
                // added to selectSql only when one particular column is present.
                DataTable dataTable = (DataTable)GetRemoteTable(Host, GetText(6264) + tableName + GetText(26092));
                string text2 = "";
                if (TableExists(tableName)) WriteStatus(Host, "->" + tableName, null);
                // When that column is missing, text2 stays empty and selectSql is pulled without a
                // filter.
                if (dataTable.Columns.IndexOf(GetText(4174)) > -1)
                {
                    // One table starts from a filter on the active period and all others from a
                    // fixed filter; the name checks below then append table-specific clauses,
                    // several built from Companyid and values returned by ReadProgramFile.
                    if (string.Equals(tableName, GetText(18462))) text2 = GetText(6296) + GetActivePeriod(Host);
                    else text2 = GetText(69422);
                    if (tableName == GetText(6158)) text2 = text2 + GetText(69450) + ReadProgramFile(GetText(6158));
                    if (tableName == GetText(25302)) text2 = text2 + GetText(69514) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile(GetText(6158)) + GetText(69640) + ReadProgramFile(GetText(25302));
                    if (tableName == GetText(25332)) text2 = text2 + GetText(69514) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile(GetText(6158)) + GetText(69672) + ReadProgramFile(GetText(69706));
                    if (tableName == GetText(69728)) text2 = text2 + GetText(69514) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile(GetText(6158)) + GetText(69640) + ReadProgramFile(GetText(69728));
                    if (tableName == GetText(69756)) text2 = text2 + GetText(69778) + ReadProgramFile(GetText(6852));
                    if (tableName == GetText(6852)) text2 = text2 + GetText(69818) + ReadProgramFile(GetText(6852));
                    if (tableName == GetText(36172)) text2 = text2 + GetText(69860);
                    if (tableName == GetText(69894)) text2 = text2 + GetText(69932) + ((dravoZo)Host).Companyid.ToString() + GetText(70096);
                    if (tableName == GetText(6082)) text2 = text2 + GetText(70136) + ReadProgramFile(GetText(6082));
                    if (tableName == GetText(70168)) text2 = text2 + GetText(70192) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile(GetText(6082)) + GetText(15794);
                    if (tableName == GetText(70334)) text2 = text2 + GetText(70354) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile(GetText(6082)) + GetText(15794);
                    if (tableName == GetText(70494)) text2 = text2 + GetText(70522) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile(GetText(6082)) + GetText(15794);
                    // For this table and the next one, selectSql is rebuilt from sourceTable and
                    // text2 is cleared, so the generic filter is not appended to the new query.
                    if (tableName == GetText(12008))
                    {
                        selectSql = GetText(6264) + sourceTable;
                        selectSql = selectSql + GetText(70666) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile(GetText(6158)) + GetText(15794);
                        text2 = "";
                    }
                    if (tableName == GetText(11936))
                    {
                        selectSql = GetText(6264) + sourceTable;
                        selectSql = selectSql + GetText(70854) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile(GetText(6082)) + GetText(69640);
                        text2 = "";
                    }
                }
                // Pull errors are logged with the table name and do not stop the method;
                // SyncColumns runs only after Pull succeeds.
                try
                {
                    ((SqlCeRemoteDataAccess)remoteAccess).Pull(tableName, selectSql + text2, text, RdaTrackOption.TrackingOff);
                    SyncColumns(tableName);
                }
                catch (SqlException ex)
                {
                    WriteLog(Host, ex.Message + GetText(70976) + tableName);
                }
                catch (Exception ex2)
                {
                    WriteLog(Host, ex2.Message + GetText(70976) + tableName);
                }
            }
            catch (SqlCeException ex3)
            {
                WriteLog(Host, ex3.Message);
            }
            catch (Exception ex4)
            {
                WriteLog(Host, ex4.Message);
            }
            // GenerateScript is outside both try blocks, so it runs whether or not the pull
            // succeeded.
            GenerateScript(tableName);
        }

        /// <summary>
        /// For each local column, searches the remote column list for the same name; when
        /// NormalizeType gives different results for the two types, it runs a command through
        /// ExecuteCommand that carries the table, the column name and the remote type. Any
        /// exception stops the loop, and the remaining columns are not checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SyncColumns(string tableName)
        {
            try
            {
                DataTable localColumns = GetTable(GetText(71006) + tableName + GetText(71204));
                DataTable remoteColumns = (DataTable)GetRemoteTable(Host, GetText(71264) + tableName + GetText(71444));
                for (int i = 0; i < localColumns.Rows.Count; i++)
                {
                    for (int j = 0; j < remoteColumns.Rows.Count; j++)
                    {
                        if (remoteColumns.Rows[j][GetText(71486)].ToString() == localColumns.Rows[i][GetText(71498)].ToString())
                        {
                            if (NormalizeType(Host, remoteColumns.Rows[j][GetText(71524)]) != NormalizeType(Host, localColumns.Rows[i][GetText(71540)]))
                            {
                                ExecuteCommand(GetText(71592) + tableName + GetText(71620) + localColumns.Rows[i][GetText(71498)].ToString() + GetText(71652) + remoteColumns.Rows[j][GetText(71524)].ToString() + GetText(15794), null);
                            }
                            // The first name match ends the inner search; local columns with no
                            // remote match are left unchanged.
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
        /// Calls Search with the first element of Arguments, a list of two names, the whole
        /// Arguments array and a parameter that holds the last update time; a failure is logged
        /// together with Information.Erl() and the exception message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ExportSchemaScripts()
        {
            string[] array = null;
            try
            {
                ArrayList parameters = new ArrayList();
                array = new string[2];
                array[0] = GetText(1796);
                array[1] = GetText(5018);
                InitParameters(parameters);
                AddParameter(Host, parameters, GetText(1796), GetLastUpdateTime());
                Search((string)((object[])Arguments)[0], array, (string[])Arguments, false, GetText(71676), parameters);
            }
            catch (Exception ex)
            {
                WriteLog(Host, GetText(71734) + Microsoft.VisualBasic.Information.Erl() + GetText(6246) + ex.Message);
            }
        }

        /// <summary>
        /// With OnlineCalis set, the parameters are converted and the result of ExecuteOnline is
        /// returned as it is. Otherwise the command runs locally and returns a text with the
        /// affected row count; for example, 3 rows give "Executed Command Row Number... Result:3".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ExecuteCommand(string commandText, ArrayList parameters)
        {
            string text = null;
            bool online = ((dravoZo)Host).OnlineCalis;
            if (online)
            {
                parameters = (ArrayList)PrepareOnlineParameters(Host, parameters);
                text = (string)ExecuteOnline(Host, commandText, parameters);
                return text;
            }
            SqlCeCommand sqlCeCommand = CreateCommand(commandText, parameters);
            try
            {
                int rowCount = sqlCeCommand.ExecuteNonQuery();
                // pendingRows is reset only after a local command succeeds; the online path leaves
                // it unchanged.
                pendingRows = 0;
                text = "Executed Command Row Number... Result:" + rowCount.ToString();
            }
            catch (SqlCeException ex2)
            {
                WriteErrorLog(Host, "Executes [" + FormatCommand(Host, commandText, parameters) + "]\n\nException......:" + FormatSqlCeError(Host, ex2), ex2);
                // Each failure is logged with the formatted command text and then rethrown as a
                // plain Exception that carries only the message, so callers lose the original
                // exception type.
                throw new Exception(ex2.Message);
            }
            catch (Exception ex)
            {
                WriteErrorLog(Host, GetText(71826) + FormatCommand(Host, commandText, parameters) + ex.Message, ex);
                throw new Exception(ex.Message);
            }
            finally
            {
                // The finally block disposes the command both after success and when an exception
                // is rethrown.
                if (sqlCeCommand != null) sqlCeCommand.Dispose();
            }
            return text;
        }

        /// <summary>
        /// Returns false without querying when the file under ProgramPath is missing; otherwise
        /// returns true only when the query on tableName returns at least one row. A null result
        /// also gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TableExists(string tableName)
        {
            if (!File.Exists(((dravoZo)Host).ProgramPath + GetText(4674)))
            {
                return false;
            }
            DataTable dataTable = ExecuteQuery(GetText(68484) + tableName + GetText(134), null);
            if (dataTable == null)
            {
                return false;
            }
            return dataTable.Rows.Count > 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RecordExists(string tableName, string condition)
        {
            // condition is placed into the statement text as it is, so it must already be a valid
            // query fragment; a null result or zero rows gives false.
            DataTable dataTable = ExecuteQuery(GetText(71860) + tableName + GetText(72008) + condition + GetText(134), null);
            return dataTable != null && dataTable.Rows.Count > 0;
        }
    }
}
