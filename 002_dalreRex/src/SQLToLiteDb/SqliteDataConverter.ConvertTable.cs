/*
 * Copies one SQL Server table into a SQLite database, either in full or only the rows whose
 * version is newer than the newest version already stored in SQLite. It first builds a select and
 * a matching count query from per-table rules, fiscal-year and period filters and version checks,
 * then reads the source in pages of pageSize rows with OFFSET/FETCH. Each page is written as
 * multi-row statements built in a StringBuilder, with a commit every batchSize rows and progress
 * reports along the way. After both connections close, it runs ConvertWithTimestamp for the table,
 * logs the table name with its row count and returns the number of rows copied.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SQLite;
using dalreRex;
using System.Text;
using System.Linq;
using System.Runtime.CompilerServices;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Returns the number of rows copied, or 0 when the table is skipped or the source has no
        /// matching rows. The attribute keeps the JIT from inlining this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int ConvertTable(object tblName, object connString, object sqlitePath)
        {
            // ShouldSkipTable() is only evaluated for an empty table name, because &&
            // short-circuits.
            if ((string)tblName == "" && ShouldSkipTable()) return 0;

            int copiedRows = 0;
            string startDate = "";
            HashSet<string> tablesWithoutRows = new HashSet<string>();
            int pageSize = 10000;

            using (SqlConnection sqlConn = new SqlConnection((string)connString))
            {
                using (SQLiteConnection s = new SQLiteConnection((string)sqlitePath))
                {
                    sqlConn.Open();
                    s.Open();

                    bool hasVersionColumn = false;
                    // tblSTOCK skips this query, so its hasVersionColumn stays false; for other
                    // tables it is true only when some source rows have a null version.
                    if ((string)tblName != "tblSTOCK")
                    {
                        string nullVersionSql = string.Concat("select count(*) from ", tblName, " where version is null");
                        using (SqlCommand cmd = new SqlCommand(nullVersionSql, sqlConn))
                        {
                            int count = System.Convert.ToInt32(cmd.ExecuteScalar());
                            hasVersionColumn = count > 0;
                        }
                    }

                    // The newest version already in the SQLite copy. It stays MinValue when the
                    // target table is empty or MAX returns null, which turns off the version
                    // filter below and copies everything.
                    DateTime lastVersion = DateTime.MinValue;
                    string datatextMaxVers = string.Concat("SELECT MAX(version) as max_date FROM ", tblName, "");
                    using (SQLiteCommand sqlitecmd = new SQLiteCommand(datatextMaxVers, s))
                    {
                        object o = sqlitecmd.ExecuteScalar();
                        if (o != null && o != DBNull.Value)
                        {
                            lastVersion = System.Convert.ToDateTime(o.ToString());
                        }
                    }

                    // For these two tables the select gets a prefix from SQLiteTableUtilities,
                    // placed before the table name.
                    if ((string)tblName == "tblSTOCKMOVE") startDate = string.Concat("", dalreRex.SQLiteData.SQLiteTableUtilities.tblSTOCK);
                    if ((string)tblName == "tblStockPayment") startDate = string.Concat("", dalreRex.SQLiteData.SQLiteTableUtilities.tblACT);

                    string actSelectCmd = string.Concat(new string[] { "select * from ", startDate, "", (string)tblName, "" });
                    // The count query gets the same extra conditions as the select, except for
                    // tblStockPayment, so tableRows can match the rows the paged select returns.
                    string actSelectCmd1 = string.Concat("select count(*) from ", tblName);

                    string actCheckSql = "";

                    if ((string)tblName == "tblStockPayment")
                    {
                        // tblStockPayment gets its WHERE clause here, which is why later
                        // conditions are joined to it with "and" instead of "where".
                        actSelectCmd = string.Concat(actSelectCmd, " where rev_id > ", FiscalYear);
                    }

                    // Filtered tables other than the two special ones keep only rows with rev_id
                    // above FiscalYear; tblSTOCK also keeps rev_id below PeriodNumber.
                    if (FilteredTables.Contains((string)tblName))
                    {
                        if ((string)tblName != "tblSTOCKMOVE")
                            if ((string)tblName != "tblStockPayment")
                            {
                                if (actCheckSql != "") actCheckSql = string.Concat(actCheckSql, " and ");
                                actCheckSql = string.Concat(actCheckSql, string.Concat("rev_id > ", FiscalYear));
                                if ((string)tblName == "")
                                    actCheckSql = string.Concat(actCheckSql, string.Concat("", FiscalYear));
                                if ((string)tblName == "tblSTOCK")
                                    actCheckSql = string.Concat(actCheckSql, " and rev_id < ", PeriodNumber.ToString());
                            }
                    }

                    // The single & evaluates IncludeUnversionedRows() even when hasVersionColumn
                    // is false.
                    if (IncludeUnversionedRows() & hasVersionColumn)
                    {
                        if (actCheckSql != "") actCheckSql = string.Concat(actCheckSql, " and ");
                        actCheckSql = string.Concat(actCheckSql, " (1=1 or version is null) ");
                    }

                    bool hasVersionPast = false;

                    // hasVersionPast is true when at least one source row carries a version, which
                    // the incremental filter needs before it compares against lastVersion.
                    string versionSql = string.Concat("select count(*) from ", tblName, " where version is not null");
                    using (SqlCommand cmd = new SqlCommand(versionSql, sqlConn))
                    {
                        int count = System.Convert.ToInt32(cmd.ExecuteScalar());
                        hasVersionPast = count > 0;
                    }

                    // UseVersionFilter() is always called because of the single &. The version is
                    // written with invariant culture and millisecond precision, so the literal
                    // does not depend on the machine's locale.
                    if (UseVersionFilter() & hasVersionPast && DateTime.Compare(lastVersion, DateTime.MinValue) > 0)
                    {
                        if (actCheckSql != "") actCheckSql = string.Concat(actCheckSql, " and ");
                        actCheckSql = string.Concat(actCheckSql, string.Concat(" (version > '", lastVersion.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture), "') "));
                        if ((string)tblName == "tblStockPayment")
                            actCheckSql = string.Concat(actCheckSql, " and (cast(dt as int) >= 2147483648)");
                    }

                    if (actCheckSql != "")
                    {
                        // For tblStockPayment only the select gets these conditions; its count
                        // query stays the plain table count.
                        if ((string)tblName == "tblStockPayment")
                        {
                            actSelectCmd = string.Concat(actSelectCmd, " and ", actCheckSql);
                        }
                        else
                        {
                            actSelectCmd = string.Concat(actSelectCmd, " where ", actCheckSql);
                            actSelectCmd1 = string.Concat(actSelectCmd1, " where ", actCheckSql);
                        }
                    }

                    int tableRows = 0;
                    using (SqlCommand cmd = new SqlCommand(actSelectCmd1, sqlConn))
                    {
                        // The count may scan a large table, so it gets 600 seconds instead of the
                        // default timeout.
                        cmd.CommandTimeout = 600;
                        tableRows = System.Convert.ToInt32(cmd.ExecuteScalar());
                    }

                    // With nothing to copy, the method returns before opening a SQLite transaction
                    // and before ConvertWithTimestamp runs.
                    if (tableRows == 0)
                    {
                        string noRowsMessage = string.Concat(tblName, " no rows found.");
                        lock (tablesWithoutRows)
                        {
                            if (tablesWithoutRows.Contains(noRowsMessage) == false)
                            {
                                WriteLog(noRowsMessage);
                                tablesWithoutRows.Add(noRowsMessage);
                            }
                        }

                        return 0;
                    }

                    // OFFSET/FETCH paging depends on a stable row order. Here that order is rev_id
                    // ascending, or the first column for other tables.
                    if ((string)tblName == "tblSTOCKMOVE") actSelectCmd = string.Concat(actSelectCmd, " ORDER BY rev_id ", " ASC ");

                    if ((string)tblName != "tblSTOCKMOVE" && (string)tblName != "tblStockPayment") actSelectCmd = string.Concat(actSelectCmd, " ORDER BY 1 ", " ASC ");

                    if ((string)tblName == "tblStockPayment") actSelectCmd = string.Concat(actSelectCmd, " ORDER BY rev_id ", " ASC ");

                    // Declared outside the try blocks so the catch and finally blocks can roll
                    // back or dispose whatever transaction is still open.
                    SQLiteTransaction trans = null;
                    try
                    {
                        try
                        {
                            trans = (SQLiteTransaction)BeginConnectionTransaction(s);
                            List<string> columns = new List<string>();
                            bool columnsRead = false;
                            int slimit = 0;
                            bool dorun = true;
                            // Paging ends when a page comes back empty or the offset reaches
                            // tableRows. With 25000 rows and pageSize 10000, pages start at 0,
                            // 10000 and 20000, after which slimit is 30000 and the loop stops.
                            while (dorun)
                            {
                                string actSelectCmdLimit = string.Format("{0} OFFSET {1} ROWS FETCH NEXT {2} ROWS ONLY", actSelectCmd, slimit, pageSize);
                                using (SqlCommand cmd = new SqlCommand(actSelectCmdLimit, sqlConn))
                                {
                                    // A timeout of 0 lets each page query run without a time
                                    // limit.
                                    cmd.CommandTimeout = 0;
                                    using (SqlDataReader reader = (SqlDataReader)ExecuteSqlReader(cmd))
                                    {
                                        if (!ReaderHasRows(reader))
                                        {
                                            dorun = false;
                                            continue;
                                        }

                                        // Column names are read from the first page only and
                                        // reused for every statement header of later pages.
                                        if (!columnsRead)
                                        {
                                            for (int col = 0; col < GetFieldCount(reader); col++)
                                            {
                                                columns.Add((string)GetColumnName(reader, col));
                                            }
                                            columnsRead = true;
                                        }

                                        // bulkSize caps rows per multi-row statement; batchSize
                                        // caps rows per transaction. These counters and the
                                        // builder are created anew for each page, so each page
                                        // starts a new statement, while the transaction carries
                                        // over between pages.
                                        int bulkSize = GetBulkSize();
                                        int batchSize = GetBatchSize();
                                        int rowsInStatement = 0;
                                        int rowsInTransaction = 0;
                                        StringBuilder sb = new StringBuilder(1000000);

                                        while (ReadNext(reader))
                                        {
                                            rowsInTransaction++;

                                            // A new statement starts at every multiple of
                                            // bulkSize. With bulkSize 500, rows 0, 500 and 1000 of
                                            // a page flush the pending text and write a new
                                            // header, and every other row only adds a comma before
                                            // its values.
                                            if (rowsInStatement % bulkSize == 0)
                                            {
                                                if (GetBuilderLength(sb) > 0)
                                                {
                                                    ForwardObjectArgs(s, trans, sb.ToString());
                                                    SetBuilderLength(sb, 0);
                                                }
                                                sb.Append(string.Concat("", tblName, ""));
                                                sb.Append(string.Join(",", columns.Select(ConverterHelpers.Instance.QuoteIdentifierForSqlite)));
                                                sb.Append("");
                                            }
                                            else
                                            {
                                                sb.Append(",");
                                            }

                                            sb.Append("(");
                                            for (int col = 0; col < GetFieldCount(reader); col++)
                                            {
                                                if (col > 0) sb.Append(",");
                                                // Database nulls become the literal null; every
                                                // other value is appended by ForwardObjectPair.
                                                if (IsDbNull(reader, col))
                                                {
                                                    sb.Append("null");
                                                }
                                                else
                                                {
                                                    ForwardObjectPair(sb, GetValueAt(reader, col));
                                                }
                                            }
                                            sb.Append(")");

                                            rowsInStatement++;
                                            copiedRows++;

                                            // Progress is reported every MaxOf(tableRows / 20,
                                            // 100) rows and once more at the last expected row;
                                            // with 25000 rows, tableRows / 20 is 1250.
                                            if (copiedRows % MaxOf(tableRows / 20, 100) == 0 || copiedRows == tableRows)
                                            {
                                                ForwardIntRange(tblName, copiedRows, tableRows);
                                            }

                                            // The pending statement is flushed first so its rows
                                            // belong to the transaction being committed. Resetting
                                            // rowsInStatement makes the next row begin a fresh
                                            // statement header.
                                            if (rowsInTransaction >= batchSize || copiedRows == tableRows)
                                            {
                                                if (GetBuilderLength(sb) > 0)
                                                {
                                                    ForwardObjectArgs(s, trans, sb.ToString());
                                                    SetBuilderLength(sb, 0);
                                                }
                                                rowsInStatement = 0;
                                                CommitTransaction(trans);
                                                ForwardIntRangeAlt(tblName, copiedRows, tableRows);
                                                DisposeTransaction(trans);
                                                trans = null;
                                                // A new transaction is opened only while more rows
                                                // are expected; after the last row trans stays null.
                                                if (copiedRows < tableRows)
                                                {
                                                    trans = (SQLiteTransaction)BeginConnectionTransaction(s);
                                                    rowsInTransaction = 0;
                                                }
                                            }
                                        }

                                        // Writes the rows left in the builder when the page runs
                                        // out before the bulkSize or batchSize limits are reached.
                                        if (GetBuilderLength(sb) > 0)
                                        {
                                            ForwardObjectArgs(s, trans, sb.ToString());
                                            SetBuilderLength(sb, 0);
                                        }
                                    }
                                }
                                slimit += pageSize;
                                if (!(slimit < tableRows)) dorun = false;
                            }

                            // Commits a transaction that is still open, which happens when the
                            // pages hold fewer rows than tableRows counted.
                            if (trans != null)
                            {
                                CommitTransaction(trans);
                                ForwardIntRange(tblName, copiedRows, tableRows);
                                DisposeTransaction(trans);
                                trans = null;
                            }
                        }
                        catch (Exception e)
                        {
                            // Errors from rollback or dispose are swallowed so the original
                            // exception is logged and rethrown unchanged.
                            if (trans != null)
                            {
                                try
                                {
                                    RollbackTransaction(trans);
                                    DisposeTransaction(trans);
                                }
                                catch { }
                                finally
                                {
                                    trans = null;
                                }
                            }
                            WriteLog(string.Concat(tblName, " errors:", e.Message));
                            throw;
                        }
                    }
                    finally
                    {
                        // Handles any path that leaves trans set; rollback is skipped when the
                        // connection reports autocommit, but the transaction is always disposed.
                        if (trans != null)
                        {
                            try
                            {
                                if (!IsAutoCommit(s)) RollbackTransaction(trans);
                            }
                            catch { }
                            finally
                            {
                                DisposeTransaction(trans);
                                trans = null;
                            }
                        }
                    }
                }
            }

            // Runs only after both connections are closed and rows were copied; GetResult blocks
            // until ConvertWithTimestamp finishes and rethrows its exception.
            TaskAwaiter cssh = GetTaskAwaiter(ConvertWithTimestamp(tblName, CurrentTime(), sqlitePath));
            cssh.GetResult();
            WriteLog(string.Concat("", tblName, copiedRows));

            return copiedRows;
        }
    }
}
