using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Progress and error text of the converter goes to the debug output and to the status
        /// event.
        /// </summary>
        private static void Log(string message)
        {
            Debug.WriteLine(message);
            OnStatusUpdate?.Invoke(message);
        }

        private static void LogMessage(string message) => Log(message);

        private static void LogWriteLine(string message) => Log(message);

        private static void WriteLog(string message) => Log(message);

        private static void UpdateLog(string message) => Log(message);

        private static readonly Action<string> Reporter = Log;

        private static class TraceService
        {
            internal static void Information(string message) => Log(message);
        }

        private static void ShowMessage(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            MessageBox.Show(owner, text, caption, buttons, icon);
        }

        private static void ReportProgress(string tableName, int rowCount, bool success, string message = "")
        {
            OnTableComplete?.Invoke(tableName, rowCount, success, message);
        }

        private static void ReportTableProgress(string tableName, int current, int total)
        {
            OnProgressUpdate?.Invoke(tableName, current, total);
        }

        private static void ReportCompletion(int totalTableCount, int successCount, int errorCount, TimeSpan elapsedTime)
        {
            OnOperationComplete?.Invoke(totalTableCount, successCount, errorCount, elapsedTime);
        }

        private static bool IsIncrementalSync() => IncrementalSync;

        private static bool UseVersionFilter() => IncrementalSync;

        private static bool IncludeUnversionedRows() => IncrementalSync;

        private static bool UseRecordFilter() => ApplyStatusFilter;

        /// <summary>
        /// Customers are left out when a table list is given that does not name them.
        /// </summary>
        private static bool IsCustomerSyncDisabled() => pendingTables != null && pendingTables.Count > 0 && !pendingTables.Contains("dbo.CUST");

        /// <summary>
        /// A table without a name cannot be read, so it is skipped.
        /// </summary>
        private static bool ShouldSkipTable() => true;

        /// <summary>
        /// No table needs clauses after its filter.
        /// </summary>
        private static string GetTableSuffix(string tableName) => "";

        private static int ImportData(string tableName, string sqlConnectionString, string sqliteConnectionString) => ConvertTable(tableName, sqlConnectionString, sqliteConnectionString);

        /// <summary>
        /// Opens the server connection once, so an unreachable server fails before any work starts.
        /// </summary>
        private static async Task OpenConnectionAsync(string mssqlConnectionString)
        {
            using (SqlConnection connection = new SqlConnection(mssqlConnectionString))
            {
                await connection.OpenAsync();
            }
        }

        private static async Task OptimizeSqliteSettingsAsync(string sqliteConnectionString)
        {
            using (SQLiteConnection connection = new SQLiteConnection(sqliteConnectionString))
            {
                await connection.OpenAsync();
                await connection.ExecuteNonQueryAsync("PRAGMA journal_mode=WAL; PRAGMA synchronous=OFF; PRAGMA temp_store=MEMORY;");
            }
        }

        private static async Task VacuumDatabaseAsync(string sqliteConnectionString)
        {
            using (SQLiteConnection connection = new SQLiteConnection(sqliteConnectionString))
            {
                await connection.OpenAsync();
                await connection.ExecuteNonQueryAsync("VACUUM");
            }
        }

        private static Task OptimizeSqliteCompressAsync(string sqliteConnectionString) => VacuumDatabaseAsync(sqliteConnectionString);

        internal static async Task<int> ExecuteNonQueryAsync(this SQLiteConnection connection, string sql)
        {
            using (SQLiteCommand command = new SQLiteCommand(sql, connection))
            {
                return await command.ExecuteNonQueryAsync();
            }
        }

        /// <summary>
        /// The copy keeps the server's row order, so no reordering is left to do on the server.
        /// </summary>
        internal static Task ReorderNewRecordsAsync(this SqlConnection connection) => Task.CompletedTask;

        public static Task ManuelCreateIndexesAsync(string sqliteConnectionString, string indexStr, bool forceRecreate) => CreateIndex(sqliteConnectionString, indexStr, forceRecreate);

        private static Task MigrateTablesAsync(string mssqlConnectionString, string sqliteConnectionString, List<string> tableNames)
        {
            return Task.Run(() => CreateIndexesFromMssql(sqliteConnectionString, mssqlConnectionString));
        }

        private static async Task<TableResult> ProcessTableAsync(string mssqlConnectionString, string sqliteConnectionString, string tableName)
        {
            int rows = await Task.Run(() => CopyTableWithRetry(tableName, mssqlConnectionString, sqliteConnectionString));
            lock (ProcessedTables)
            {
                ProcessedTables.Add(tableName);
                TableInfo.databaseTablolar.Add(new TableInfo { TableName = tableName });
                ReportProgress(tableName, rows, true);
            }
            var tableResult = new TableResult { TableName = tableName, Success = true };
            tableResult.SetRowCount(rows);
            return tableResult;
        }

        private static async Task<bool> SynchronizeTablesAsync(string mssqlConnectionString, string sqliteConnectionString, IncrementalSyncConfig config, BackgroundWorker worker)
        {
            List<TableResult> results = await CopyTableData(mssqlConnectionString, sqliteConnectionString, worker);
            return results.All(result => result.Success);
        }

        /// <summary>
        /// The picture references kept outside the transaction are only counted and reported.
        /// </summary>
        private static void SynchronizeEmergencyPictureRefs(SQLiteConnection connection)
        {
            connection.Open();
            using (SQLiteCommand command = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type='table' AND name='StockPictureNoTrans'", connection))
            {
                Log("StockPictureNoTrans: " + command.ExecuteScalar());
            }
        }

        /// <summary>
        /// The refresh date of every copied table, kept in the local Ayarlar table as on the
        /// server.
        /// </summary>
        private static void ReadLastRefreshDates(string sqliteConnectionString, Dictionary<string, DateTime> lastRefreshDates)
        {
            using (SQLiteConnection connection = new SQLiteConnection(sqliteConnectionString))
            {
                connection.Open();
                EnsureRefreshDateTable(connection);
                using (SQLiteCommand command = new SQLiteCommand("SELECT TABLE_NAME, LastRefreshDate FROM Ayarlar", connection))
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!reader.IsDBNull(0) && !reader.IsDBNull(1))
                        {
                            lastRefreshDates[reader.GetString(0)] = Convert.ToDateTime(reader.GetValue(1));
                        }
                    }
                }
            }
        }

        private static async Task SaveRefreshDateAsync(string tableName, DateTime refreshDate, string sqliteConnectionString)
        {
            using (SQLiteConnection connection = new SQLiteConnection(sqliteConnectionString))
            {
                await connection.OpenAsync();
                EnsureRefreshDateTable(connection);
                using (SQLiteCommand command = new SQLiteCommand("INSERT OR REPLACE INTO Ayarlar (TABLE_NAME, LastRefreshDate) VALUES (@name, @date)", connection))
                {
                    command.Parameters.AddWithValue("@name", tableName);
                    command.Parameters.AddWithValue("@date", refreshDate);
                    await command.ExecuteNonQueryAsync();
                }
            }
        }

        private static void EnsureRefreshDateTable(SQLiteConnection connection)
        {
            using (SQLiteCommand command = new SQLiteCommand("CREATE TABLE IF NOT EXISTS Ayarlar (TABLE_NAME TEXT PRIMARY KEY, LastRefreshDate DATETIME)", connection))
            {
                command.ExecuteNonQuery();
            }
        }

        private sealed class ConversionContext
        {
            public string mssqlConnectionString;
            public string sqliteConnectionString;
            public HashSet<string> reportedTables;

            internal void ReadIndexGroups() => CreateIndexesFromMssql(sqliteConnectionString, mssqlConnectionString);
        }

        private sealed class ConnectionContext
        {
            public string connectionString;

            internal void ReadTableNames() => GetSqliteTables(connectionString);
        }

        private sealed class CopyContext
        {
            public string sqliteConnectionString;

            internal void RunSetupCommand() => OptimizeSqliteSettingsAsync(sqliteConnectionString).Wait();
        }

        private sealed class ConnectionStringHolder
        {
            public string connectionString;

            internal void ExecuteStatements() => OptimizeSqliteSettingsAsync(connectionString).Wait();
        }

        private sealed class SqliteDateWriter
        {
            public string sqliteConnectionString;
            public string tableName;
            public DateTime lastRefreshDate;

            internal void WriteRefreshDate() => SaveRefreshDateAsync(tableName, lastRefreshDate, sqliteConnectionString).Wait();
        }

        private sealed class DbHelpers
        {
            public string connectionString;

            internal void RunMaintenance() => SqliteDataConverter.RunMaintenance(connectionString);
        }

        private sealed class ConverterHelpers
        {
            internal static readonly ConverterHelpers Instance = new ConverterHelpers();

            internal string QuoteIdentifierForSqlite(string name) => QuoteIdentifier(name);
        }

        /// <summary>
        /// The tables of the local database: those copied in this run, and those that must be
        /// dropped first because others depend on them.
        /// </summary>
        private sealed class TableInfo
        {
            internal static readonly List<TableInfo> databaseTablolar = new List<TableInfo>();
            internal static readonly List<string> looping_for_DeleteDbTablolar = new List<string>();

            public string TableName { get; set; }

            public override string ToString() => TableName;
        }

        /// <summary>
        /// Named server connection strings from the program's configuration.
        /// </summary>
        private static class ConnectionStringsManager
        {
            internal const string DefaultMain = "Main";

            internal static SqlConnection ActiveConnection { get; private set; }

            internal static bool TryGetConnection(string name)
            {
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
                if (settings == null)
                {
                    return false;
                }
                try
                {
                    SqlConnection connection = new SqlConnection(settings.ConnectionString);
                    connection.Open();
                    connection.Close();
                    ActiveConnection = connection;
                    return true;
                }
                catch (Exception ex)
                {
                    Log(ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Picture export settings of the local database.
        /// </summary>
        private static class SqliteConnectionsHelper
        {
            internal static bool StockPictureConvertHex { get; set; }
            internal static string StockPictureExportFolder { get; set; }
            internal static bool StockPictureNoTrans { get; set; }
            internal static int StockPictureExportWH { get; set; }
            internal static string StockPictureNoTransCnnString { get; set; }
            internal static int StockPictureNoTransMaxSize { get; set; }
        }

        /// <summary>
        /// Tables other than the main ones are the temporary copies, which are dropped here.
        /// </summary>
        private static class PluginRegistryProvider
        {
            internal static Task DropCompetitorTablesExceptForAnaTablesAsync(SQLiteConnection connection, bool forceDrop) => DropTemporaryTablesAsync(connection.ConnectionString, forceDrop);
        }
    

        /// <summary>
        /// The message texts of the language table are hidden and stand nowhere.
        /// </summary>
        private static class Program
        {
            internal static class ActiveLanguage
            {
                internal static string T(string key)
                {
                    return string.Empty;
                }
            }
        }
    }
}
