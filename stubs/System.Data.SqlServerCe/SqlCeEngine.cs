// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe.SqlCeEngine): maintenance of the local database file, handed on to System.Data.SQLite.
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace System.Data.SqlServerCe
{
    public enum RepairOption
    {
        RecoverCorruptedRows = 1
    }

    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string localConnectionString;

        public SqlCeEngine(string connectionString)
        {
            localConnectionString = connectionString;
        }

        /// <summary>
        /// Rebuilds the indexes and the file (REINDEX, VACUUM), then checks it. A file that is
        /// still damaged afterwards, or that SQLite cannot open, raises SqlCeException.
        /// </summary>
        public void Repair(string connectionString, RepairOption options)
        {
            string path = DataSource(connectionString ?? localConnectionString);
            try
            {
                using (var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = path, FailIfMissing = true }.ConnectionString))
                {
                    connection.Open();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "REINDEX";
                        command.ExecuteNonQuery();
                        command.CommandText = "VACUUM";
                        command.ExecuteNonQuery();
                        command.CommandText = "PRAGMA integrity_check";
                        string result = Convert.ToString(command.ExecuteScalar());
                        if (!string.Equals(result, "ok", StringComparison.OrdinalIgnoreCase))
                            throw new SqlCeException(result, null);
                    }
                }
            }
            catch (SQLiteException ex)
            {
                throw new SqlCeException(ex.Message, ex);
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Only the file name is taken from a SQL Server Compact connection string; password,
        /// size and mode options have no meaning to SQLite.
        /// </summary>
        internal static string DataSource(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? string.Empty };
            object value;
            if (!builder.TryGetValue("Data Source", out value) || string.IsNullOrEmpty(Convert.ToString(value)))
                throw new SqlCeException("The connection string names no Data Source.", null);
            string path = Convert.ToString(value);
            if (Path.DirectorySeparatorChar == '/')
                path = path.Replace('\\', '/');
            return path;
        }
    }
}
