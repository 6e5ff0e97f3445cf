/*
 * Manages the SQLite side of a conversion's temporary tables. One method hands the connection
 * strings to a ConversionContext and runs its ReadIndexGroups on a thread-pool task. The other
 * lists tables whose names start with Temp_ and drops each one on a single open connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Threading.Tasks;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        private static async Task CopyAllDataToTempTablesAsync(string mssqlConnectionString, string sqliteConnectionString, List<string> tableNames)
        {
            var context = new ConversionContext();
            context.mssqlConnectionString = mssqlConnectionString;
            context.sqliteConnectionString = sqliteConnectionString;
            // Case-insensitive, so table names that differ only in letter case count as one
            // reported table.
            context.reportedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // ReadIndexGroups is synchronous, so Task.Run moves it off the caller's thread, and
            // the await passes on any exception it throws.
            await Task.Run(new Action(context.ReadIndexGroups));
        }

        /// <summary>
        /// Drop temporary tables if not needed anymore
        /// </summary>
        public static async Task DropTemporaryTablesAsync(string sqliteConnectionString, bool forceDrop = true)
        {
            try
            {
                using var connection = new SQLiteConnection(sqliteConnectionString);
                await connection.OpenAsync();
                Console.WriteLine("Connected to SQLite database");

                // Find all temporary tables
                using var command = new SQLiteCommand(
                    "SELECT name FROM sqlite_master WHERE type='table' AND name LIKE 'Temp\\_%' ESCAPE '\\'",
                    connection);

                // The escaped underscore makes LIKE match a literal _, so Temp_Orders matches but
                // TempOrders does not. The reader is disposed before any DROP runs.
                var tempTables = new List<string>();
                using (var reader = await command.ExecuteReaderAsync())
                {
                    while (await reader.ReadAsync())
                    {
                        tempTables.Add(reader.GetString(0));
                    }
                }

                Console.WriteLine(string.Format("Found {0} temporary tables: {1}", tempTables.Count, string.Join(", ", tempTables)));

                // With no matches the method returns here, so neither closing message is printed.
                if (tempTables.Count == 0)
                {
                    Console.WriteLine("No temporary tables found to drop");
                    return;
                }

                // Drop each temporary table
                foreach (var tableName in tempTables)
                {
                    // Temp_StockPictureNoTrans is kept whenever StockPictureNoTrans is true,
                    // whatever forceDrop is.
                    if (string.Equals(tableName, "Temp_StockPictureNoTrans", StringComparison.OrdinalIgnoreCase) && StockPictureNoTrans) continue;
                    if (forceDrop)
                    {
                        using var dropCommand = new SQLiteCommand($"DROP TABLE IF EXISTS [{tableName}]", connection);
                        await dropCommand.ExecuteNonQueryAsync();
                        Console.WriteLine($"  Dropped temporary table: {tableName}");
                    }
                    else
                    {
                        Console.WriteLine($"  Skipping temporary table: {tableName} (forceDrop=false)");
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown after logging, so callers still see the failure and the closing message
                // is skipped.
                Console.WriteLine($"Error dropping temporary tables: {ex.Message}"); throw;
            }

            if (forceDrop)
            {
                Console.WriteLine("Temporary tables removed to save storage space");
            }
            else
            {
                // Reached with forceDrop false, where the tables were only listed and none were
                // dropped.
                Console.WriteLine("Temporary tables kept for future incremental updates");
            }
        }

    }
}
