/*
 * Loads lookup data for the conversion into memory and checks whether an index exists. The two
 * prefetch methods return case-insensitive dictionaries that map each table name to a date, one
 * from the SQLite database and one from the SQL Server Ayarlar table. LoadTableListAsync returns
 * the sorted names of dbo base tables. The SQL Server reads use blocking ADO.NET calls inside
 * Task.Run, while the index check runs asynchronously on a SQLite connection that the caller
 * supplies.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Asynchronously reads the LastRefreshDate of every table in the SQLite database into memory once.
        /// </summary>
        public static async Task<Dictionary<string, DateTime>> PreFetchLastRefreshDatesAsync(string sqliteConnectionString)
        {
            // The ignore-case comparer lets callers look up "Orders" or "orders" with the same
            // result. ReadLastRefreshDates fills this dictionary inside the task, and the method
            // returns it only after the await completes.
            var lastRefreshDates = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
            // Using Task.Run to ensure this heavy SQL work doesn't block the caller thread.
            await Task.Run(() => ReadLastRefreshDates(sqliteConnectionString, lastRefreshDates));

            return lastRefreshDates;
        }

        /// <summary>
        /// Asynchronously reads the LastRefreshDate for all tables into memory once.
        /// </summary>
        public static async Task<Dictionary<string, DateTime>> PreFetchTableModifyDatesAsync(string mssqlConnectionString)
        {
            var tableModifyDates = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
            // Using Task.Run to ensure this heavy SQL work doesn't block the caller thread.
            await Task.Run(() =>
            {
                using (SqlConnection mssqlConnection = new SqlConnection(mssqlConnectionString))
                {
                    mssqlConnection.Open();
                    var query = "SELECT TABLE_NAME, LastRefreshDate FROM Ayarlar";
                    using (var cmd = new SqlCommand(query, mssqlConnection))
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string tName    = reader["TABLE_NAME"] as string;
                            object dateObj = reader["LastRefreshDate"];

                            // Rows with an empty name or a NULL date are skipped. When a table
                            // name repeats, the later row overwrites the earlier one. If a value
                            // cannot be converted, Convert.ToDateTime throws and the returned task
                            // faults.
                            if (!string.IsNullOrEmpty(tName) && dateObj != null && dateObj != DBNull.Value)
                                tableModifyDates[tName] = Convert.ToDateTime(dateObj);
                        }
                    }
                }
            });

            return tableModifyDates;
        }

        private static async Task<List<string>> LoadTableListAsync(string connectionString)
        {
            List<string> tables = new List<string>();
            // Using Task.Run to ensure this heavy SQL work doesn't block the caller thread.
            await Task.Run(() =>
            {
                using (var mssql = new SqlConnection(connectionString))
                {
                    mssql.Open();
                    // Only dbo tables are kept. The subquery matches base-table names in any
                    // schema, and ORDER BY returns the names alphabetically under the server's
                    // collation.
                    var tableQuery = @"
                        SELECT 
                            t.name 
                        FROM 
                            sys.tables t
                        INNER JOIN 
                            sys.schemas s ON t.schema_id = s.schema_id
                        WHERE 
                            s.name = 'dbo' 
                            AND t.name IN (
                                SELECT 
                                    TABLE_NAME
                                FROM 
                                    INFORMATION_SCHEMA.TABLES 
                                WHERE 
                                    TABLE_TYPE = 'BASE TABLE'
                            )
                        ORDER BY 
                            t.name";

                    using (var cmd = new SqlCommand(tableQuery, mssql))
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The direct cast works because sys.tables.name is never NULL.
                            tables.Add((string)reader["name"]);
                        }
                    }
                }
            });

            return tables;
        }

        /// <summary>
        /// Uses the caller's SQLite connection, so it must already be open.
        /// </summary>
        private static async Task<bool> IndexExistsAsync(SQLiteConnection connection, string indexName)
        {
            string checkIndexQuery = "SELECT name FROM sqlite_master WHERE type='index' AND name=@indexName";

            using (var checkCommand = new SQLiteCommand(checkIndexQuery, connection))
            {
                // The index name is passed as a parameter, not spliced into the SQL text.
                checkCommand.Parameters.AddWithValue("@indexName", indexName);
                var result = await checkCommand.ExecuteScalarAsync();

                // ExecuteScalar yields null when sqlite_master has no matching row. A match
                // returns the index name, so any non-null result means the index exists.
                return result != null;
            }
        }
    }
}
