/*
 * Copies one table from a SQL Server database into a SQLite database, either in full or only the
 * rows newer than the latest `_Verilestarihi` already stored locally. MigrateTable builds a SELECT
 * and a matching COUNT from the table name, the shared settings (FiscalYear, PeriodNumber,
 * FilteredTables) and the sync switches, then returns 0 early if the count is zero. Otherwise it
 * streams the reader into multi-row INSERT statements and commits the SQLite side in chunks,
 * reporting progress as it goes. On success it records a timestamp for the table and logs the row
 * count; on error it rolls back the open chunk, logs and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Globalization;

using System.Linq;
using System.Text;
using YazarKasaDll;

using static dravoZo;
using dalreRex;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        #region Donusumler
        private static int MigrateTable(string sTable, string sConnection, string sliteConnection)
        {
            int record = 0;
            string sSelectTable;
            HashSet<string> failedItems;

            // Customer sync being off skips the table entirely: nothing is opened or logged, and
            // the caller sees 0 rows.
            if (sTable == "dbo.CUST" && IsCustomerSyncDisabled())
                return 0;

            record = 0;
            sSelectTable = sTable;
            // The set is created for each call, so it only keeps an entry from being logged twice
            // within this call.
            failedItems = new HashSet<string>();

            using (SqlConnection myConnection = new SqlConnection(sConnection))
            // database is created if it does not exist
            using (SQLiteConnection myConnectionsLite = new SQLiteConnection(sliteConnection))
            {
                myConnection.Open();


                myConnectionsLite.Open();


                var Success = false;
                // Success means the source table has rows; "task/execute" never runs this count,
                // so Success stays false and the record filter below cannot apply to it.
                if (sTable != "task/execute")
                {
                    string sqlCommandExecuteTask = $"select count(*) from {sTable}";
                    using (var command = new SqlCommand(sqlCommandExecuteTask, myConnection))
                    {
                        int cnt = Convert.ToInt32(command
                        .ExecuteScalar());
                        Success = cnt > 0;
                    }
                }

                // dMax is the local watermark; it stays MinValue when the SQLite table is empty or
                // every `_Verilestarihi` is NULL, and MinValue switches the incremental filter
                // off.
                DateTime dMax = DateTime.MinValue;
                string sqlite = $@"SELECT max(_Verilestarihi) FROM {sTable};";
                using (var command = new SQLiteCommand(sqlite, myConnectionsLite))
                {
                    object cnt = command
                    .ExecuteScalar();
                    if (cnt != null && cnt != DBNull.Value)
                        dMax = DateTime.Parse(cnt.ToString());
                }


                // The stock and account tables select their columns through a "dbo."-prefixed
                // name, so `.*` is qualified with that name.
                if (sTable == dalreRex.SQLiteData.SQLiteTableUtilities.tblSTOCK[0])
                    sSelectTable = "dbo." + dalreRex.SQLiteData.SQLiteTableUtilities.tblSTOCK[0];
                if (sTable == dalreRex.SQLiteData.SQLiteTableUtilities.tblACT[0])
                    sSelectTable = "dbo." + dalreRex.SQLiteData.SQLiteTableUtilities.tblACT[0];

                string sqlCommand = $@"{"SELECT DISTINCT "} {sSelectTable}.*  from dbo.{sTable}";
                string sqlCommandCount = $@"SELECT COUNT(*) from dbo.{sTable}";
                string sqlWhere = "";

                if (sTable == "dbo.COMP")
                {
                    // For dbo.COMP the query is replaced by a TOP query whose row limit is
                    // FiscalYear.
                    sqlCommand = $"{"SELECT TOP "} {FiscalYear} {"COMP.* FROM COMP"}";
                }

                if (FilteredTables.Contains(sTable))
                {
                    // lorvilio_core_trans_stock and dbo.COMP are left out of the date-key filter.
                    if (sTable != "lorvilio_core_trans_stock")
                        if (sTable != "dbo.COMP")
                        {
                            // Every clause begins with a space and is joined with " AND" only when
                            // text already exists, so sqlWhere never starts with AND. For example,
                            // key filter plus record filter gives " [@DateKey] >=Y  AND ID IS NOT
                            // NULL", where Y is FiscalYear.
                            if (sqlWhere != "") sqlWhere = sqlWhere + " AND";
                            sqlWhere = sqlWhere + $@" { "[@DateKey]"} >={FiscalYear} ";
                            if (sTable == "lorvilio_core_trans_stock```FULLLOAD``")
                                sqlWhere = sqlWhere + $@" and { "[@DateKey]"} <={FiscalYear} ";
                            // For "task/execute" the key must also equal PeriodNumber.
                            if (sTable == "task/execute")
                                sqlWhere = sqlWhere + " AND [@DateKey] =" + PeriodNumber.ToString();
                        }
                }


                if (UseRecordFilter() & Success)
                {
                    if (sqlWhere != "") sqlWhere = sqlWhere + " AND";
                    sqlWhere = sqlWhere + " ID IS NOT NULL";
                }


                bool bDateRange = false;
                // This is the same source count as above, but it also runs for "task/execute", so
                // that table can still take the watermark filter.
                string sqlCommandDakie_Count = $"select count(*) from {sTable}";
                using (var command = new SqlCommand(sqlCommandDakie_Count, myConnection))
                {
                    int cnt = Convert.ToInt32(command
                    .ExecuteScalar());
                    bDateRange = cnt > 0;
                }

                // The incremental filter needs incremental sync on, a non-empty source and a local
                // watermark. dMax is written as quoted invariant ISO date text.
                if (IsIncrementalSync() & bDateRange && dMax != DateTime.MinValue)
                {
                    string watermark = $" _Verilestarihi > '{dMax.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)}'";
                    if (sqlWhere != "") sqlWhere = sqlWhere + " AND";
                    sqlWhere = sqlWhere + watermark;
                    // For dbo.COMP the watermark replaces all earlier clauses instead of being
                    // added to them.
                    if (sTable == "dbo.COMP")
                        sqlWhere = watermark;
                }

                if (sqlWhere != "")
                {
                    // dbo.COMP gets " WHERE" and sqlWhere after the TOP query text.
                    if (sTable == "dbo.COMP")
                    {
                        sqlCommand = sqlCommand + " WHERE" + sqlWhere;
                        sqlCommandCount = sqlCommandCount + " WHERE" + sqlWhere;
                    }
                    else if (sTable == "dbo.CUST")
                    {
                        // Customers get three extra conditions, on emailsent, a non-empty address
                        // and `_Durum`, but only when some other clause already produced a WHERE.
                        sqlCommand = sqlCommand + " WHERE" + sqlWhere + $@" AND lorvilio__emailsent=0 AND (Email <> '' OR EMailAccount <> '') AND _Durum={FiscalYear}";
                        sqlCommandCount = sqlCommandCount + " WHERE" + sqlWhere + $@" AND lorvilio__emailsent=0 AND (Email <> '' OR EMailAccount <> '') AND _Durum={FiscalYear}";
                    }
                    else
                    {
                        sqlCommand = sqlCommand + " WHERE" + sqlWhere;
                        sqlCommandCount = sqlCommandCount + " WHERE" + sqlWhere;
                    }
                }


                int insertedCount = 0;
                using (var command = new SqlCommand(sqlCommandCount, myConnection))
                {
                    // The count gets a 600-second limit, while the main read below uses 0, which
                    // SqlClient treats as no limit.
                    command.CommandTimeout = 600;
                    insertedCount = Convert.ToInt32(command
                                .ExecuteScalar());
                }

                // No matching rows: the table is logged as "<table>(Success True)" and 0 is
                // returned without writing a timestamp.
                if (insertedCount == 0)
                {
                    string emptyTableEntry = sTable + $"(Success {true})";

                    lock (failedItems)
                    {

                        if (!failedItems.Contains(emptyTableEntry))
                        {

                            UpdateLog(emptyTableEntry);

                            failedItems.Add(emptyTableEntry);
                        }
                    }
                    return 0;
                }

                SQLiteTransaction tran = null;
                // DISTINCT is dropped for the stock and account tables; this must happen before
                // the suffix is appended.
                if (sTable == dalreRex.SQLiteData.SQLiteTableUtilities.tblSTOCK[0] || sTable == dalreRex.SQLiteData.SQLiteTableUtilities.tblACT[0])
                    sqlCommand = sqlCommand.Replace("SELECT DISTINCT ", "SELECT ");
                sqlCommand = sqlCommand + GetTableSuffix(sTable);

                try
                {
                    try
                    {
                        using (var command = new SqlCommand(sqlCommand, myConnection))
                        {
                            command.CommandTimeout = 0;
                            // The first SQLite transaction opens before the reader runs, so every
                            // flushed INSERT has a transaction to join.
                            tran = myConnectionsLite.BeginTransaction();
                            using (var reader = command.ExecuteReader())
                            {
                                // The count and the read are separate queries, so the read can
                                // still return nothing. The empty transaction is committed and the
                                // table is logged the same way as a zero count.
                                if (reader.HasRows == false)
                                {
                                    tran.Commit();
                                    tran.Dispose();
                                    tran = null;
                                    string emptyTableEntry = sTable + $"(Success {true})";
                                    lock (failedItems)
                                    {

                                        if (!failedItems.Contains(emptyTableEntry))
                                        {

                                            UpdateLog(emptyTableEntry);

                                            failedItems.Add(emptyTableEntry);
                                        }
                                    }
                                    return 0;
                                }

                                // The source column names become the INSERT column list as they
                                // stand, so the SQLite table must have columns with the same
                                // names.
                                List<string> fieldNames = new List<string>();
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    fieldNames.Add(reader.GetName(i));
                                }


                                // batchSize is the number of rows packed into one INSERT
                                // statement, and TransBatchSize is the number of rows per SQLite
                                // transaction.
                                int batchSize = GetBulkSize();
                                int TransBatchSize = GetBatchSize();
                                int currentcount = 0;
                                int executecount = 0;

                                var sb = new StringBuilder(1000000);



                                while (reader.Read())
                                {
                                    executecount++;
                                    // A new INSERT header starts at each multiple of batchSize.
                                    // With batchSize 500, rows 0–499 form one statement, and at
                                    // row 500 that text is flushed and a new header is written.
                                    if (currentcount % batchSize == 0)
                                    {

                                        if (sb.Length > 0)
                                        {
                                            ForwardObjectArgs(myConnectionsLite, tran, sb.ToString());
                                            sb.Length = 0;
                                        }
                                        sb.Append("INSERT INTO ").Append(sTable).Append(" (").Append(string.Join(",", fieldNames.Select(fn => fn))).Append(") VALUES ");
                                    }
                                    else
                                        sb.Append(",");

                                    sb.Append("(");


                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        if (i > 0) sb.Append(",");

                                        // DB nulls are written as the literal NULL, and every
                                        // other value goes to ForwardObjectPair along with sb.
                                        if (reader.IsDBNull(i))
                                        {
                                            sb.Append("NULL");
                                        }
                                        else
                                        {
                                            object value = reader.GetValue(i);
                                            ForwardObjectPair(sb, value);
                                        }
                                    }


                                    sb.Append(")");
                                    currentcount++;
                                    record++;

                                    // The progress step is a twentieth of the total but never less
                                    // than 100 rows. For 5000 rows it is 250, so reports come at
                                    // 250, 500 and so on up to 5000; for 1000 rows the step is
                                    // 100.
                                    if (record % Math.Max(insertedCount / 20, 100) == 0 || record == insertedCount)
                                    {
                                        ForwardIntRange(sTable, record, insertedCount);
                                    }


                                    // The chunk is committed once TransBatchSize rows have been
                                    // read since the last commit, or when the last counted row
                                    // arrives. currentcount is then reset so the next row starts a
                                    // fresh INSERT header.
                                    if (executecount >= TransBatchSize || record == insertedCount)
                                    {
                                        if (sb.Length > 0)
                                        {
                                            ForwardObjectArgs(myConnectionsLite, tran, sb.ToString());
                                            sb.Length = 0;
                                        }
                                        currentcount = 0;

                                        if (tran != null)
                                        {
                                            tran.Commit();

                                            ForwardIntRangeAlt(sTable, record, insertedCount);

                                            tran.Dispose();
                                            tran = null;

                                            // A new transaction opens only if counted rows remain,
                                            // so after the final row tran stays null.
                                            if (record < insertedCount)
                                            {
                                                tran = myConnectionsLite
                                                    .BeginTransaction();
                                                executecount = 0;
                                            }
                                        }
                                    }
                                }
                                // Text is still left here when the reader ends before reaching
                                // either commit trigger, for example when fewer rows are read than
                                // were counted. It is flushed in its own transaction, which is
                                // opened if none is held.
                                if (sb.Length > 0)
                                {
                                    if (tran == null) tran = myConnectionsLite.BeginTransaction();
                                    ForwardObjectArgs(myConnectionsLite, tran, sb.ToString());
                                    tran.Commit();

                                    ForwardIntRange(sTable, record, insertedCount);

                                    tran.Dispose();
                                    tran = null;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from the rollback itself are swallowed, and tran is cleared so
                        // the finally block does not roll it back a second time. The original
                        // exception is then logged and rethrown.
                        if (tran != null)
                        {
                            try
                            {
                                try
                                {
                                    tran.Rollback();
                                    tran.Dispose();
                                }
                                catch
                                {
                                }
                            }
                            finally
                            {
                                tran = null;
                            }
                        }
                        UpdateLog(sTable + " : " + ex.Message);
                        throw;
                    }
                }
                finally
                {
                    // This releases any transaction still held on the way out. The rollback is
                    // attempted only when SQLite reports a pending transaction, that is, when
                    // AutoCommit is false.
                    if (tran != null)
                    {
                        try
                        {
                            try
                            {
                                if (!myConnectionsLite.AutoCommit)
                                {
                                    tran.Rollback();
                                }
                            }
                            catch
                            {
                            }
                        }
                        finally
                        {
                            tran.Dispose();
                            tran = null;
                        }
                    }
                }
            }

            // This runs only after rows were copied without error and after both connections have
            // been disposed. The call blocks until the async timestamp write finishes.
            ConvertWithTimestamp(sTable, DateTime.Now, sliteConnection).GetAwaiter().GetResult();
            UpdateLog(string.Format("{0} ({1})", sTable, record));
            return record;
        }
        #endregion
    }
}
