/*
 * Prepares a SQLite conversion by loading table names into the shared FilteredTables list, running
 * the setup command and creating indexes. The first two methods wrap synchronous context methods
 * in Task.Run so callers can await them. CreateIndex opens its own connection and uses an
 * existence check to skip the index, drop and rebuild it, or simply create it.
 */
using System;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        private static async Task LoadTableNamesAsync(string connectionString)
        {
            ConnectionContext context = new ConnectionContext();
            context.connectionString = connectionString;
            // Emptied first, so the count logged below excludes entries left from an earlier load.
            FilteredTables.Clear();
            // The await holds the log line back until the read on the thread pool has finished.
            await Task.Run(new Action(context.ReadTableNames));
            LogMessage(string.Format("Found {0} tables for fiscal year {1}.", FilteredTables.Count, FiscalYear));
        }

        private static async Task RunSetupAsync(string sqliteConnectionString)
        {
            CopyContext context = new CopyContext();
            context.sqliteConnectionString = sqliteConnectionString;
            await Task.Run(new Action(context.RunSetupCommand));
            LogMessage("SQLite setup completed.");
        }

        private static async Task CreateIndex(string sqliteConnectionString, string indexStr, bool forceRecreate = false)
        {
            bool indexExists = false;
            System.Exception exceptionCaught = null;
            try
            {
                // The name is taken from the statement text itself, so indexStr must hold a name
                // ExtractRegexGroup can match; that name drives both the existence check and the
                // DROP.
                string indexName = ExtractRegexGroup(indexStr);
                using (SQLiteConnection connection = new SQLiteConnection(sqliteConnectionString))
                {
                    await connection.OpenAsync();
                    indexExists = await IndexExistsAsync(connection, indexName);

                    if (indexExists)
                    {
                        // With forceRecreate the index is dropped and control falls through to the
                        // create below; otherwise the method returns early.
                        if (forceRecreate)
                        {
                            SQLiteCommand dropCommand = new SQLiteCommand("DROP INDEX IF EXISTS " + indexName + "; ", connection);
                            try
                            {
                                await dropCommand.ExecuteNonQueryAsync();
                                Console.WriteLine("Dropped existing index " + indexName + ".");
                            }
                            finally
                            {
                                dropCommand.Dispose();
                            }
                        }
                        else
                        {
                            Console.WriteLine("Index " + indexName + " already exists.");
                            return; // Don't recreate, just skip
                        }
                    }

                    // Create new index
                    SQLiteCommand command = new SQLiteCommand(indexStr, connection);
                    try
                    {
                        await command.ExecuteNonQueryAsync();
                    }
                    finally
                    {
                        command.Dispose();
                    }

                    Console.WriteLine("Index " + indexName + " created successfully.");
                }
            }
            catch (System.Exception e)
            {
                exceptionCaught = e;
                Console.WriteLine("Encountered unexpected error running Index query: " + e.Message);
                // Rethrowing after logging lets the awaiting caller see the failure.
                throw;
            }
        }
    }
}
