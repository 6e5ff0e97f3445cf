using System;
using System.Threading.Tasks;
using Resources2;

namespace SQLToLiteDb
{
    /// <summary>
    /// SQL Server veritabanındaki verileri SQLite'a kopyalayan yardımcı sınıf
    /// </summary>
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Veritabanı bakım işlemini arka planda çalıştırır
        /// </summary>
        /// <param name="connectionString">Bağlantı dizesi</param>
        public static async Task RunMaintenanceAsync(string connectionString)
        {
            // Each call builds its own helper carrying the given connection string.
            var helpers = new DbHelpers();
            helpers.connectionString = connectionString;
            bool started = false;

            try
            {
                Log(StringResources.GetString(339880));
                started = true;
                // Task.Run moves the blocking maintenance call off the calling thread, so a
                // Windows Forms UI stays responsive while it runs.
                await Task.Run(new Action(helpers.RunMaintenance));
                Log(StringResources.GetString(339978));
            }
            catch (Exception ex)
            {
                // The flag is set only after the start message is logged, so a failure in that
                // first Log call is rethrown without also logging a failure message.
                if (started)
                {
                    Log(StringResources.GetString(340054) + ex.Message);
                }
                // A bare throw rethrows the same exception with its stack trace, so callers still
                // see the failure after it is logged.
                throw;
            }
        }

        /// <summary>
        /// Durum bildirimlerini almak için delegate
        /// </summary>
        public delegate void StatusUpdateHandler(string message);

        /// <summary>
        /// İlerleme bildirimlerini almak için delegate
        /// </summary>
        public delegate void ProgressUpdateHandler(string tableName, int current, int total);

        public delegate void TableCompleteHandler(string tableName, int rowCount, bool success, string message);

        public delegate void OperationCompleteHandler(int totalTableCount, int successCount, int errorCount, TimeSpan elapsedTime);
    }
}
