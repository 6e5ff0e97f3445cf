/*
 * Prepares a SQL Server to SQLite conversion and refreshes per-table dates in SQLite.
 * ConvertDatabaseAsync copies a config into the class's static settings and optionally drops
 * existing tables. It then runs ExecuteStatements against the SQLite file and hands the actual
 * conversion to another ConvertDatabaseAsync overload. Both helpers run their synchronous work on
 * a thread-pool thread through Task.Run.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text;
using log4net;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Wraps the connection string in a holder so ExecuteStatements runs off the caller's
        /// thread; the caller awaits instead of blocking.
        /// </summary>
        private static async Task ExecuteSqliteAsync(string connectionString)
        {
            ConnectionStringHolder connectionHolder = new ConnectionStringHolder();
            connectionHolder.connectionString = connectionString;
            await Task.Run(new Action(connectionHolder.ExecuteStatements));
        }

        public static async Task<bool> ConvertDatabaseAsync(string mssqlConnectionString, string sqliteFilePath, SqliteDataConverter.IncrementalSyncConfig config = null, BackgroundWorker worker = null)
        {
            // A null config falls back to a default-constructed IncrementalSyncConfig.
            if (config == null)
            {
                config = new SqliteDataConverter.IncrementalSyncConfig();
            }

            // These values go into static fields shared by the whole class, so they stay in effect
            // until the next call replaces them.
            MaxDegreeOfParallelism = config.MaxDegreeOfParallelism;
            BulkSize = config.BulkSize;
            BatchSize = config.BatchSize;
            UseOptimizations = config.UseOptimizations;
            CreateIndexes = config.CreateIndexes;
            VacuumAfterCompletion = config.VacuumAfterCompletion;
            IncrementalSync = config.IncrementalSync;
            ApplyStatusFilter = config.ApplyStatusFilter;
            pendingTables = config.IncludeTables;
            StockPictureNoTrans = config.StockPictureNoTrans;

            string optimizedConnectionString = CreateOptimizedConnectionString(sqliteFilePath);

            // Tables are dropped only when RecreateDatabase is set and the file already exists; a
            // missing file skips this step.
            if (config.RecreateDatabase && File.Exists(sqliteFilePath))
            {
                LogMessage(Resources2.StringResources.GetString(339806));
                await DropAllTablesAsync(optimizedConnectionString, true);
            }

            await ExecuteSqliteAsync(optimizedConnectionString);

            // Returns whatever result the overload reports.
            return await ConvertDatabaseAsync(mssqlConnectionString, sqliteFilePath, config.IncludeTables, config.CompanyId, config.SubeId, worker);
        }

        public static async Task RefreshSingleTableAsync(string tableName, DateTime lastRefreshDate, string sqliteConnectionString)
        {
            // Packs the refresh arguments into one object so WriteRefreshDate can run as a
            // parameterless Action on the thread pool.
            SqliteDateWriter context = new SqliteDateWriter();
            context.sqliteConnectionString = sqliteConnectionString;
            context.tableName = tableName;
            context.lastRefreshDate = lastRefreshDate;
            await Task.Run(new Action(context.WriteRefreshDate));
        }
    }
}
