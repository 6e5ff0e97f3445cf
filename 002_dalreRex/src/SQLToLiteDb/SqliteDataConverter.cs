/*
 * Copies data from an MSSQL database into a SQLite file and keeps that file in step.
 * SynchronizeDatabaseAsync is the entry point. It rejects a second call while IsRunning is set,
 * copies settings from an IncrementalSyncConfig into the shared static properties, builds the
 * SQLite connection string with CreateOptimizedConnectionString, and hands the table copy to
 * SynchronizeTablesAsync. After that it can recover picture references, reorders new records on
 * the MSSQL side, and runs VACUUM. ConvertDatabaseAsync wraps it with a config built from
 * SqliteConnectionsHelper, and DropAllTablesAsync empties the SQLite file; all state and progress
 * events are static, so every call shares them.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
#pragma warning disable CS1998
#pragma warning disable CS1591
#pragma warning disable IDE1006
#pragma warning disable IDE0060
#pragma warning disable IDE0059
#pragma warning disable IDE0060
#pragma warning disable IDE0130
namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        // Events
        public static event StatusUpdateHandler OnStatusUpdate;
        public static event ProgressUpdateHandler OnProgressUpdate;
        public static event TableCompleteHandler OnTableComplete;
        public static event OperationCompleteHandler OnOperationComplete;

        // Durum kontrolleri
        public static bool IsRunning { get; private set; } = false;
        /// <summary>
        /// Cleared at the start of each SynchronizeDatabaseAsync run, so the count passed to
        /// OnOperationComplete covers only the latest run.
        /// </summary>
        public static List<string> ProcessedTables { get; private set; } = new List<string>();

        // Ayarlar
        public static int MaxDegreeOfParallelism { get; set; } = 4;
        /// <summary>
        /// Same rule as MaxDegreeOfParallelism: config.BulkSize replaces it only when positive.
        /// </summary>
        public static int BulkSize { get; set; } = 50000;
        public static int BatchSize { get; set; } = 10000;
        public static bool UseOptimizations { get; set; } = true;
        public static bool CreateIndexes { get; set; } = true;
        public static bool VacuumAfterCompletion { get; set; } = true;
        /// <summary>
        /// SynchronizeDatabaseAsync sets this to true on every call that gets past the IsRunning
        /// check, and nothing here sets it back.
        /// </summary>
        public static bool IncrementalSync { get; set; } = false;
        public static bool ApplyStatusFilter { get; set; } = false;
        /// <summary>
        /// Read after the table copy to decide whether SynchronizeEmergencyPictureRefs runs on a
        /// separate SQLite connection.
        /// </summary>
        public static bool StockPictureNoTrans { get; set; } = false;
        /// <summary>
        /// Must name an existing directory before a sync starts; otherwise the sync throws with
        /// MSG_220 and returns false.
        /// </summary>
        public static string ProgramPath;
        private static HashSet<string> FilteredTables = new HashSet<string>
        {
            "CUSTOMER", "STOCK", "TRANSACTION", "ACCOUNTLEDGER", "ADDRESS",
            "SALE", "VOUCHER", "VOUCHERROW", "PRODUCT", "STOREDWEBSERVICELOG"
        };
        private static int FiscalYear;
        private static int PeriodNumber;
        private static List<string> pendingTables;

        /// <summary>
        /// MSSQL veritabanındaki verileri SQLite'a senkronize eder
        /// </summary>
        public static async Task<bool> SynchronizeDatabaseAsync(
            string mssqlConnectionString,
            string sqliteFilePath,
            IncrementalSyncConfig config = null,
            BackgroundWorker worker = null)
        {
            // This early return happens before the try block, so the finally is skipped: IsRunning
            // stays set for the running sync and OnOperationComplete is not raised for the
            // rejected call.
            if (IsRunning)
            {
                Debug.WriteLine("Senkronizasyon zaten çalışıyor.");
                return false;
            }

            // Senkronizasyon modunu aktif et
            IncrementalSync = true;

            IsRunning = true;
            ProcessedTables.Clear();

            try
            {
                // If the default main connection cannot be reached, the localized MSG_219
                // exception falls to the outer catch, which reports it through OnStatusUpdate and
                // returns false.
                if (!ConnectionStringsManager.TryGetConnection(ConnectionStringsManager.DefaultMain))
                {
                    throw new Exception(Program.ActiveLanguage.T("MSG_219"));
                }
                if (!Directory.Exists(ProgramPath))
                {
                    Debug.WriteLine($"Klasör bulunamadı: {ProgramPath}");
                    throw new Exception(Program.ActiveLanguage.T("MSG_220"));
                }
                // Config yoksa varsayılan config kullan
                if (config == null)
                    config = IncrementalSyncConfig.Default;

                // Thread count ayarla
                if (config.MaxThreadCount > 0)
                    MaxDegreeOfParallelism = config.MaxThreadCount;

                // Bulk size ayarla
                if (config.BulkSize > 0)
                    BulkSize = config.BulkSize;

                // Unlike thread count and bulk size, these two flags are taken from the config
                // unconditionally, so a default config resets them.
                CreateIndexes = config.CreateIndexes;
                VacuumAfterCompletion = config.VacuumAfterCompletion;
                // SQLite bağlantı string'i
                string sqliteConnectionString = CreateOptimizedConnectionString(sqliteFilePath);

                // İlerlemeyi izlemek için
                bool operationSuccessful = false;

                // Adım 1: MSSQL bağlantısını test et ve tüm tabloları senkronize et
                try
                {
                    Debug.WriteLine("Senkronizasyon işlemi başlatılıyor...");
                    // Any exception from the table copy is caught here and returns false at once.
                    // That skips picture recovery, reordering and VACUUM, and sends no
                    // OnStatusUpdate message, though the finally still clears IsRunning.
                    operationSuccessful = await SynchronizeTablesAsync(mssqlConnectionString, sqliteConnectionString, config, worker);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine($"MSSQL'den senkronizasyon sırasında hata: {ex.Message}");
                    return false;
                }

                // Acil kapatılmış off-transaction ref'leri text alanlardan kurtar
                if (StockPictureNoTrans)
                    using (var pConn = new SQLiteConnection(sqliteConnectionString))
                        SynchronizeEmergencyPictureRefs(pConn);

                // Adım 2: Yeni eklenen kayıtları en sona gönder (rowid sırasını korumak için)
                using (var msSqlConn = new System.Data.SqlClient.SqlConnection(mssqlConnectionString))
                {
                    // Reordering runs before operationSuccessful is checked, so it also happens
                    // when SynchronizeTablesAsync returned false. An exception here goes to the
                    // outer catch.
                    await msSqlConn.OpenAsync();
                    await msSqlConn.ReorderNewRecordsAsync();
                }

                if (!operationSuccessful)
                {
                    Debug.WriteLine("Senkronizasyon işlemi başarısız oldu.");
                    return false;
                }

                // VACUUM işlemi
                if (VacuumAfterCompletion)
                {
                    Debug.WriteLine("VACUUM işlemi başlatılıyor...");
                    // A VACUUM failure is only logged; the sync still reports success and returns
                    // true.
                    try
                    {
                        OnStatusUpdate?.Invoke("Son optimizasyonlar yapılıyor (VACUUM)...");
                        await VacuumDatabaseAsync(sqliteConnectionString);
                        Debug.WriteLine("VACUUM işlemi tamamlandı.");
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine($"VACUUM hatası: {ex.Message}");
                    }
                }

                OnStatusUpdate?.Invoke("Senkronizasyon tamamlandı.");
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine($"Senkronizasyon hatası: {ex.Message}");
                OnStatusUpdate?.Invoke($"Hata: {ex.Message}");
                return false;
            }
            finally
            {
                // Cleared here so a later call can start even after a failure.
                IsRunning = false;
                // Raised on every exit path, including early failures, with the tables copied so
                // far.
                OnOperationComplete?.Invoke(ProcessedTables.Count, ProcessedTables.Count, 0, TimeSpan.Zero);
            }
        }

        /// <summary>
        /// Veritabanındaki tüm tabloları temizler (DROP).
        /// </summary>
        public static async Task DropAllTablesAsync(string sqliteConnectionString, bool forceDrop = false)
        {
            using (var conn = new SQLiteConnection(sqliteConnectionString))
            {
                await conn.OpenAsync();

                // Plugin-related tables are handled first, with forceDrop passed through, before
                // the dependency-ordered drops below.
                await PluginRegistryProvider.DropCompetitorTablesExceptForAnaTablesAsync(conn, forceDrop);

                // Bagimlilik siralamasi geregi once parent tablolari sil
                if (TableInfo.looping_for_DeleteDbTablolar.Count > 0)
                {
                    // Tables in this list are dropped first, in list order, so parents go before
                    // the rest. Each name is bracket-quoted with any closing bracket doubled, e.g.
                    // a]b becomes [a]]b].
                    foreach (var item in TableInfo.looping_for_DeleteDbTablolar)
                    {
                        string table_name = item;
                        // A failed drop is swallowed so one bad table does not stop the remaining
                        // drops.
                        try
                        {
                            await conn.ExecuteNonQueryAsync($"DROP TABLE IF EXISTS [{table_name.Replace("]", "]]")}]");
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                }
                // Drops every other known table. Names already dropped above are skipped by
                // comparing TableName, while the DROP statement itself uses ToString().
                foreach (TableInfo table in TableInfo.databaseTablolar)
                {
                    if (!TableInfo.looping_for_DeleteDbTablolar.Contains(table.TableName))
                    {
                        try
                        {
                            await conn.ExecuteNonQueryAsync($"DROP TABLE IF EXISTS [{table.ToString().Replace("]", "]]")}]");
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                // Veritabanını küçült
                await conn.ExecuteNonQueryAsync("VACUUM");
            }
        }

        /// <summary>
        /// MSSQL'den SQLite'a veri aktarımı yapar
        /// </summary>
        public static async Task<bool> ConvertDatabaseAsync(
            string mssqlConnectionString,
            string sqliteFilePath,
            List<string> includeTableList = null, int companyId = 1, int subeId = 1,
            BackgroundWorker worker = null)
        {
            // The boolean result is ignored; the call is used for its effect before
            // ActiveConnection is read on the next line.
            ConnectionStringsManager.TryGetConnection(ConnectionStringsManager.DefaultMain);

            // Passes the active connection's string and a config with only the stock picture
            // settings filled in. Every other config field keeps its constructor value, e.g. a
            // zero MaxThreadCount leaves MaxDegreeOfParallelism unchanged.
            return await SynchronizeDatabaseAsync(ConnectionStringsManager.ActiveConnection.ConnectionString, sqliteFilePath, new IncrementalSyncConfig()
            {
               StockPictureConvertHex = SqliteConnectionsHelper.StockPictureConvertHex,
               StockPictureExportFolder = SqliteConnectionsHelper.StockPictureExportFolder,
               StockPictureNoTrans = SqliteConnectionsHelper.StockPictureNoTrans,
               StockPictureExportWH = SqliteConnectionsHelper.StockPictureExportWH,
               StockPictureNoTransCnnString = SqliteConnectionsHelper.StockPictureNoTransCnnString,
               StockPictureNoTransMaxSize = SqliteConnectionsHelper.StockPictureNoTransMaxSize
            }, worker);

        }

        /// <summary>
        /// SQLite için optimize edilmiş bağlantı dizesi oluşturur
        /// </summary>
        public static string CreateOptimizedConnectionString(string sqliteFilePath)
        {
            // Checked before any connection opens, because opening with FailIfMissing set to false
            // creates the file.
            bool newDatabase = !File.Exists(sqliteFilePath);

            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder
            {
                DataSource = sqliteFilePath,
                Version = 3,
                JournalMode = SQLiteJournalModeEnum.Wal, // WAL modeı daha hızlı yazma sağlar
                SyncMode = SynchronizationModes.Off, // En hızlı seçenek, risk taşır ama bu kullanım için uygun
                BusyTimeout = 30000, // 30 saniye timeout
                FailIfMissing = false,
                CacheSize = -64000 // 64MB cache
            };

            // Connection string'e optimize edilmiş PRAGMA ayarları ekle
            string connectionString = builder.ConnectionString;

            // Extra options are appended only for a file that did not exist: pooling off, a
            // 120-second default timeout and 32 KB pages. SQLite fixes the page size when the
            // database is created, so an existing file keeps its old page size and pooling
            // default.
            if (newDatabase)
            {
                // Yeni oluşturulan veritabanı için ek ayarlar
                connectionString += ";Pooling=False;Default Timeout=120;Page Size=32768";
            }

            // The returned string is reused for every SQLite connection in a run, including the
            // VACUUM and picture-recovery steps.
            return connectionString;
        }

    }
}
