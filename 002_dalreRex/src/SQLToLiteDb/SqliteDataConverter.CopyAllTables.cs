/*
 * Copies a set of tables from a SQL Server database into a SQLite file, running the per-table
 * copies concurrently and then running a fixed series of index scripts. The run first refuses to
 * start if another copy is marked running, then prepares the SQLite file and reads the source
 * table names, filtered by the include list when one is given. Each table goes through
 * ProcessTableAsync under a semaphore, and the results are collected in a concurrent bag. An
 * optional vacuum step follows. The run reports completion, and the shared IsRunning flag is
 * cleared when it ends.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using System.Data.SqlClient;

using PopCalc.Library;




namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Copies all tables from a SQL Server database to a SQLite database with parallel processing
        /// </summary>
        public static async Task<bool> CopyAllTablesToSqliteAsync(string mssqlConnectionString, string sqliteFilePath, List<string> includeTableList, int companyId, int subeId, BackgroundWorker worker)
        {
            FiscalYear = companyId;
            PeriodNumber = subeId;



            await OpenConnectionAsync(mssqlConnectionString);





            // This check sits outside the try block, so returning here leaves IsRunning set, which
            // keeps it owned by the run already in progress.
            if (IsRunning)
            {
                Log(Resources2.StringResources.GetString(336026));
                return false;
            }


            IsRunning = true;

            // Clear previous results
            ProcessedTables.Clear();

            var startTime = DateTime.Now;

            // A null or empty include list means no filter is applied, so every table found on the
            // server is copied.
            pendingTables = includeTableList;
            if (pendingTables == null)
            {
                pendingTables = new List<string>();
            }

            try
            {
                Log(Resources2.StringResources.GetString(336132));




                // The same optimized connection string is used by the settings step, each table
                // copy, the index scripts and the vacuum, so they all open the file the same way.
                var optimizedSqliteConnectionString = CreateOptimizedConnectionString(sqliteFilePath);


                // Create the database file if it doesn't exist
                if (!File.Exists(sqliteFilePath))
                {
                    SQLiteConnection.CreateFile(sqliteFilePath);
                }



                if (UseOptimizations)
                {
                    await OptimizeSqliteSettingsAsync(optimizedSqliteConnectionString);
                }

                // This caps the shared static setting at the core count, and the cap persists for
                // later runs; for example, a setting of 16 on an 8-core machine becomes 8.
                MaxDegreeOfParallelism = Math.Min(MaxDegreeOfParallelism, Environment.ProcessorCount);



                Log(Resources2.StringResources.GetString(336224));


                // Get all table names from SQL Server
                var tableNames = await GetTableNamesAsync(mssqlConnectionString);


                // List.Contains uses exact, case-sensitive string matching, so included names must
                // match the server's spelling; names not present on the server are silently
                // dropped.
                if (pendingTables.Count > 0)
                {
                    tableNames = tableNames.Where(name => pendingTables.Contains(name)).ToList();
                }

                Log(string.Format(Resources2.StringResources.GetString(336278), tableNames.Count));




                // Progress is reported once at 0 percent, carrying only the table count, before
                // any copying starts.
                if (worker != null && worker.WorkerReportsProgress)
                {
                    var pInfo = new ProgressInfo
                    {
                        TableCount = tableNames.Count
                    };
                    worker.ReportProgress(0, pInfo);
                }



                // Prepare result collection
                var tableResults = new ConcurrentBag<TableResult>();

                // Create a semaphore to limit concurrent database connections
                using (var throttler = new SemaphoreSlim(MaxDegreeOfParallelism))
                {
                    // Process tables in parallel with better control
                    var copyTasks = new List<Task>();

                    // Groups are made of MaxDegreeOfParallelism * 2 consecutive names; for
                    // example, with 4 and 10 tables the groups hold 8 and 2 names. The groups are
                    // walked in order, and only the semaphore limits how many copies run at once.
                    var tableBatches = tableNames
                        .Select((name, i) => new { TableName = name, Index = i })
                        .GroupBy(x => x.Index / (MaxDegreeOfParallelism * 2))
                        .Select(g => g.Select(x => x.TableName).ToList())
                        .ToList();

                    foreach (var currentBatch in tableBatches)
                    {
                        foreach (var tableName in currentBatch)
                        {
                            // Waiting here, before the task is started, pauses the loop itself
                            // once all slots are busy, so no more tasks are queued than the limit
                            // allows.
                            await throttler.WaitAsync();

                            var copyTask = Task.Run(async () =>
                            {
                                try
                                {
                                    var tableResult = await ProcessTableAsync(mssqlConnectionString, optimizedSqliteConnectionString, tableName);
                                    tableResults.Add(tableResult);
                                }
                                finally
                                {
                                    // The slot is released in finally so that a failing table copy
                                    // doesn't permanently shrink the pool and stall the remaining
                                    // tables.
                                    throttler.Release();
                                }
                            });

                            copyTasks.Add(copyTask);
                        }
                    }

                    // If any copy threw, this rethrows, which skips indexing and vacuum and ends
                    // in the catch with a false result.
                    await Task.WhenAll(copyTasks);
                    copyTasks = null;
                    tableBatches = null;
                }






                if (CreateIndexes)
                {
                    Log(Resources2.StringResources.GetString(336358));
                    // Migration and the index scripts below run only after every copy has
                    // finished. They run one at a time, in this fixed order, against the filtered
                    // table list.
                    await MigrateTablesAsync(mssqlConnectionString, optimizedSqliteConnectionString, tableNames);




                    string currentTableName = Resources2.StringResources.GetString(336414);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, currentTableName, false);




                    string createSql = Resources2.StringResources.GetString(336592);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, createSql, false);




                    string indexScript3 = Resources2.StringResources.GetString(336720);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, indexScript3, false);




                    string indexScript4 = Resources2.StringResources.GetString(336818);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, indexScript4, false);




                    string columnSql = Resources2.StringResources.GetString(336908);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, columnSql, false);




                    string indexScript6 = Resources2.StringResources.GetString(337048);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, indexScript6, false);




                    string defaultSql = Resources2.StringResources.GetString(337154);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, defaultSql, false);




                    string indexScript8 = Resources2.StringResources.GetString(337282);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, indexScript8, false);




                    string indexScript9 = Resources2.StringResources.GetString(337456);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, indexScript9, false);




                    string indexScript10 = Resources2.StringResources.GetString(337590);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, indexScript10, false);




                    string dropSql = Resources2.StringResources.GetString(337764);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, dropSql, false);




                    string indexScript12 = Resources2.StringResources.GetString(337944);
                    await SqliteDataConverter.ManuelCreateIndexesAsync(optimizedSqliteConnectionString, indexScript12, false);
                }




                // Check if we should compress the database (requires additional setup)
                if (VacuumAfterCompletion)
                {
                    await OptimizeSqliteCompressAsync(optimizedSqliteConnectionString);
                }

                // Success counts come from the per-table results, so a table that failed without
                // throwing counts as a failure rather than aborting the run.
                int processedCount = tableResults.Count(r => r.Success);
                int failureCount = tableResults.Count(r => !r.Success);




                TimeSpan duration = DateTime.Now - startTime;


                Log(string.Format(Resources2.StringResources.GetString(338108), tableNames.Count, processedCount, failureCount, duration.Hours, duration.Minutes, duration.Seconds));


                ReportCompletion(tableNames.Count, processedCount, failureCount, duration);



                // True only when every selected table succeeded; with no tables selected this is 0
                // == 0, so it returns true.
                return processedCount == tableNames.Count;
            }
            catch (Exception caughtException)
            {
                Log(Resources2.StringResources.GetString(338288) + caughtException.Message);


                // On failure the completion report carries zero counts but still gives the elapsed
                // time.
                ReportCompletion(0, 0, 0, DateTime.Now - startTime);

                return false;
            }
            finally
            {
                // Resetting the flag here covers both a normal return and an exception, so a later
                // call can start.
                IsRunning = false;
            }
        }
    }
}
