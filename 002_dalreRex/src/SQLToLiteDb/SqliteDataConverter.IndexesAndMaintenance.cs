using System;
using System.Linq;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        public static void CreateIndexesFromMssql(string sqliteConnectionString, string mssqlConnectionString)
        {
            // Table names that already have a log line, shared by every parallel worker and
            // touched only under its own lock, so each table is reported at most once, as either
            // success or error.
            var reportedTables = new HashSet<string>();

            using (SqlConnection mssqlCn = new SqlConnection(mssqlConnectionString))
            {
                mssqlCn.Open();

                // Returns one row per index, with key columns joined by commas in key order. For
                // example, an index on (LastName, FirstName) yields Columns "LastName,FirstName".
                // idx.type > 0 drops heaps, is_hypothetical = 0 drops hypothetical indexes, and
                // included columns are left out, so only key columns reach SQLite.
                string query = @"
                    SELECT
                        idx.name AS IndexName,
                        t.name AS TableName,
                        idx.is_unique AS IsUnique,
                        STRING_AGG(col.name, ',') WITHIN GROUP (ORDER BY ic.key_ordinal) AS Columns
                    FROM sys.indexes idx
                        JOIN sys.tables t ON idx.object_id = t.object_id
                        JOIN sys.index_columns ic ON idx.object_id = ic.object_id AND idx.index_id = ic.index_id
                        JOIN sys.columns col ON ic.object_id = col.object_id AND ic.column_id = col.column_id
                    WHERE idx.type > 0 AND idx.is_hypothetical = 0 AND ic.is_included_column = 0";

                // With two pending names this appends "AND t.name IN (@table0,@table1)"; with an
                // empty list no filter is added and the indexes of every user table are read.
                // GROUP BY is appended afterwards because it must follow the whole WHERE clause.
                if (SqliteDataConverter.pendingTables.Count > 0)
                {
                    query += " AND t.name IN (" + string.Join(",", pendingTables.Select((name, i) => "@table" + i)) + ")";
                }

                query += " GROUP BY idx.name, t.name, idx.is_unique";

                using (SqlCommand mssqlCmd = new SqlCommand(query, mssqlCn))
                {
                    // Binds the parameters with the same numbering and order as the placeholders
                    // built above; an empty list adds none, matching the unfiltered query.
                    for (int i = 0; i < pendingTables.Count; i++)
                        mssqlCmd.Parameters.AddWithValue("@table" + i, (object)pendingTables[i] ?? DBNull.Value);

                    // The catalog query may take up to 600 seconds before the command times out.
                    mssqlCmd.CommandTimeout = 600;
                    using (SqlDataReader reader = mssqlCmd.ExecuteReader())
                    {
                        var indexes = new List<(string IndexName, string TableName, bool IsUnique, string Columns)>();

                        while (reader.Read())
                        {
                            var indexName = reader["IndexName"].ToString();
                            var tableName = reader["TableName"].ToString();
                            // is_unique comes back as a bit column and decides whether UNIQUE is
                            // emitted in the SQLite statement.
                            var isUnique = Convert.ToBoolean(reader["IsUnique"]);
                            var columns = reader["Columns"].ToString();

                            // Skip if the table name is not in the list
                            if (SqliteDataConverter.pendingTables.Count > 0 && !SqliteDataConverter.pendingTables.Contains(tableName, StringComparer.OrdinalIgnoreCase))
                                continue;

                            indexes.Add((indexName, tableName, isUnique, columns));
                        }

                        // The count is taken after the table-name filter, so it matches what the
                        // parallel loop will try to create.
                        Reporter.Invoke($"Found {indexes.Count} indexes to create");

                        // Crear un diccionario agrupado para acceder a los índices por tabla
                        var indexGroups = indexes.GroupBy(idx => idx.TableName)
                                               .ToDictionary(g => g.Key, g => g.ToList());

                        // Procesar por tabla individual para paralelizar
                        var tables = indexGroups.Keys;
                        // Caps how many tables are indexed at once. Workers only read indexGroups,
                        // which is fully built before the loop starts, so it needs no lock.
                        var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = SqliteDataConverter.MaxDegreeOfParallelism };

                        Parallel.ForEach(tables, parallelOptions, (tableName) =>
                        {
                            // Each table opens its own connection and transaction, so all of one
                            // table's indexes are committed or rolled back together, independently
                            // of the other tables.
                            using (SQLiteConnection sqliteCnParallel = new SQLiteConnection(sqliteConnectionString))
                            {
                                sqliteCnParallel.Open();

                                using (var transaction = sqliteCnParallel.BeginTransaction())
                                {
                                    try
                                    {
                                        foreach (var idx in indexGroups[tableName])
                                        {
                                            // The index name, table name and column list come
                                            // straight from the SQL Server catalog, quoted as
                                            // identifiers, and are spliced into the statement text; IF NOT EXISTS
                                            // makes a rerun skip indexes that already exist
                                            // instead of failing. SQLite keeps one index namespace
                                            // per file, so the name carries the table name in front.
                                            string createIndexQueryParallel = $"CREATE {(idx.IsUnique ? "UNIQUE" : "")} INDEX IF NOT EXISTS {QuoteIdentifier(idx.TableName + "_" + idx.IndexName)} ON {QuoteIdentifier(idx.TableName)} ({string.Join(",", idx.Columns.Split(',').Select(c => QuoteIdentifier(c)))})";
                                            // Each command is enlisted in the table's transaction,
                                            // so nothing becomes visible until the Commit that
                                            // follows the loop.
                                            using (SQLiteCommand sqliteCommandParallel = new SQLiteCommand(createIndexQueryParallel, sqliteCnParallel, transaction))
                                            {
                                                sqliteCommandParallel.CommandTimeout = 600;
                                                sqliteCommandParallel.ExecuteNonQuery();
                                            }
                                        }
                                        transaction.Commit();

                                        // Loguear solo una vez por tabla en lugar de por índice
                                        lock (reportedTables)
                                        {
                                            if (!reportedTables.Contains(tableName))
                                            {
                                                reportedTables.Add(tableName);
                                                Reporter.Invoke($"  [✓] Created {indexGroups[tableName].Count} indexes for table '{tableName}'");
                                            }
                                        }
                                    }
                                    catch (Exception exp)
                                    {
                                        // A failure on any single index also undoes that table's
                                        // earlier indexes. The exception is reported and
                                        // swallowed, so the other tables carry on and the method
                                        // does not throw for it.
                                        transaction.Rollback();

                                        // Loguear solo una vez por tabla
                                        lock (reportedTables)
                                        {
                                            if (!reportedTables.Contains(tableName))
                                            {
                                                Reporter.Invoke($"  [✕] Error creating indexes for table '{tableName}': {exp.Message}");
                                                reportedTables.Add(tableName);
                                            }
                                        }
                                    }
                                }
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Runs each statement in the array in order on one connection. A failing statement is
        /// reported and the loop moves on, so this method does not throw for a statement error.
        /// </summary>
        public static void ExecuteAnalyze(string connectionString)
        {
            using (SQLiteConnection sqliteCn = new SQLiteConnection(connectionString))
            {
                sqliteCn.Open();
                string[] analyzeQueries = new[]
                {
                    "PRAGMA optimize;",
                };

                foreach (var analyzeQuery in analyzeQueries)
                {
                    using (SQLiteCommand sqliteCommand = new SQLiteCommand(analyzeQuery, sqliteCn))
                    {
                        try
                        {
                            // The value logged as Affected Rows is whatever ExecuteScalar returns
                            // from the first column of the first result row, not a count of
                            // changed rows.
                            var rowCount = sqliteCommand.ExecuteScalar();
                            Reporter.Invoke($"Executed analyze query '{analyzeQuery}' | Affected Rows: {rowCount}");
                        }
                        catch (Exception exp)
                        {
                            Reporter.Invoke($"Error executing analyze query '{analyzeQuery}': {exp.Message}");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the SQLite file with VACUUM, with a timeout of up to 1800 seconds. VACUUM
        /// cannot run inside a transaction, so it uses its own connection without one. Unlike
        /// ExecuteAnalyze, errors here are not caught and propagate to the caller.
        /// </summary>
        public static void RunMaintenance(string connectionString)
        {
            using (SQLiteConnection sqliteCn = new SQLiteConnection(connectionString))
            {
                sqliteCn.Open();

                using (SQLiteCommand sqliteCommand = new SQLiteCommand("VACUUM;", sqliteCn))
                {
                    sqliteCommand.CommandTimeout = 1800;
                    sqliteCommand.ExecuteNonQuery();
                }
            }
        }
    }
}
