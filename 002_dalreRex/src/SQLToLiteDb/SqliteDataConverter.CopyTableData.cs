/*
 * Copies the tables named by a configured SQL Server query, using CopyTableWithRetry for each
 * table, and returns one TableResult per table. Names are read from the TableName column of the
 * query in Properties.Settings.Default.SqlLiteInitTables. Each copy runs in its own task, and a
 * semaphore caps how many run at once. Every task adds its result to a shared bag, records the
 * table in the shared ProcessedTables under a lock, and reports progress through the
 * BackgroundWorker. GetSqliteTables runs the same query but fills the shared FilteredTables
 * instead.
 */
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Appends each TableName from the configured query to FilteredTables and does not clear
        /// that collection first.
        /// </summary>
        private static void GetSqliteTables(string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();

                // Query to get all user tables
                string query = Properties.Settings.Default.SqlLiteInitTables;
                using (SqlCommand command = new SqlCommand(query, connection))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var value = reader["TableName"].ToString();
                        FilteredTables.Add(value);
                    }
                }
            }
        }

        /// <summary>
        /// Table names are read and the connection is closed before any copy starts. A failed table
        /// still yields a result with Success false, so the returned list has one entry per started
        /// table.
        /// </summary>
        private static async Task<List<TableResult>> CopyTableData(string mssqlConnectionString, string sqliteConnectionString, BackgroundWorker worker)
        {
            var tableNames = new List<string>();

            using (var connection = new SqlConnection(mssqlConnectionString))
            {
                connection.Open();
                // Query to get all user tables
                string query = Properties.Settings.Default.SqlLiteInitTables;

                using (var command = new SqlCommand(query, connection))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var value = reader["TableName"].ToString();
                        tableNames.Add(value);
                    }
                }
            }

            // A ConcurrentBag is used because many tasks add results at the same time.
            var tableResults = new ConcurrentBag<TableResult>();

            //Group tables into batches for better parallelization
            var tableBatches = tableNames
                .Select((name, index) => new { name, index })
                .GroupBy(x => x.index % (tableNames.Count / MaxDegreeOfParallelism + 1))
                .Select(g => g.Select(x => x.name).ToList())
                .ToList();



            // The batches only change the order in which tables start, not how many run at once.
            // For example, 10 tables with MaxDegreeOfParallelism 4 give a modulus of 10 / 4 + 1 =
            // 3, so tables start in index order 0,3,6,9,1,4,7,2,5,8. The + 1 keeps the modulus at
            // least 1 when there are fewer tables than the limit.
            using (var throttler = new SemaphoreSlim(MaxDegreeOfParallelism))
            {
                var parallelTasks = new List<Task>();

                foreach (var batch in tableBatches)
                {
                    // Create a task for each table within this batch
                    worker.ReportProgress(0);
                    foreach (var tableName in batch)
                    {
                        // Taking a slot before Task.Run means this loop pauses once
                        // MaxDegreeOfParallelism copies are running, and resumes as each one
                        // releases its slot.
                        await throttler.WaitAsync();

                        worker.ReportProgress(0);

                        parallelTasks.Add(Task.Run(async () =>
                        {
                            try
                            {
                                // This runs synchronously inside the task, and its return value is
                                // stored as the table's row count.
                                var result = CopyTableWithRetry(
                                    tableName, mssqlConnectionString, sqliteConnectionString);

                                var tableResult = new TableResult();
                                tableResult.TableName = tableName;
                                tableResult.SetRowCount(result);
                                tableResult.Success = true;
                                tableResult.SetErrorMessage("");
                                tableResults.Add(tableResult);

                                // The lock keeps the add and its ReportProgress call together, so
                                // tasks do not interleave updates to ProcessedTables.
                                lock (ProcessedTables)
                                {
                                    ProcessedTables.Add(tableName);
                                    ReportProgress(tableName, result, true);
                                }


                                if (worker != null && worker.WorkerReportsProgress)
                                {
                                    var progressWorker = worker;
                                    // The percentage is always 0; the ProgressInfo object carries
                                    // the completed and total table counts.
                                    int progressPercentage = 0;
                                    var progress = new ProgressInfo
                                    {

                                        CompletedTables = ProcessedTables.Count,
                                        TableCount = tableNames.Count,
                                        TableName = tableName,
                                        Success = true
                                    };
                                    progressWorker.ReportProgress(progressPercentage, progress);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failing table is recorded with zero rows and its message, and
                                // the other tasks keep running.
                                var tableResult = new TableResult();
                                tableResult.TableName = tableName;
                                tableResult.SetRowCount(0);
                                tableResult.Success = false;
                                tableResult.SetErrorMessage("Error: " + ex.Message);
                                tableResults.Add(tableResult);

                                lock (ProcessedTables)
                                {
                                    ProcessedTables.Add(tableName);
                                    ReportProgress(tableName, 0, false, ex.Message);
                                }

                                if (worker != null && worker.WorkerReportsProgress)
                                {
                                    var progressWorker = worker;
                                    int progressPercentage = 0;
                                    var progress = new ProgressInfo
                                    {

                                        CompletedTables = ProcessedTables.Count,
                                        TableCount = tableNames.Count,
                                        TableName = tableName,
                                        Success = false,
                                        ErrorMessage = ex.Message
                                    };

                                    progressWorker.ReportProgress(progressPercentage, progress);
                                }
                            }
                            finally
                            {
                                // The slot is released in finally so that a failed copy cannot
                                // shrink the pool.
                                throttler.Release();
                            }
                        }));
                    }
                }

                // Wait for all table conversions to complete
                try
                {
                    // With no tables, the task list is empty and this completes at once.
                    await Task.WhenAll(parallelTasks);
                }
                catch (Exception ex)
                {
                    // The error is shown only when a form is open; otherwise it is dropped, and
                    // the results gathered so far are still returned.
                    if (Application.OpenForms.Count > 0)
                    {
                        ShowMessage(Application.OpenForms[0],
                            $"Error during migration: {ex.Message}",
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }

            var finalResults = new List<TableResult>();

            // The bag's enumeration order need not match tableNames or completion order.
            foreach (var result in tableResults)
            {
                finalResults.Add(result);
            }

            return finalResults;
        }
    }
}
