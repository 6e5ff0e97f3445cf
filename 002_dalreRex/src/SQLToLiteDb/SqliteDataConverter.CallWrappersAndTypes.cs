/*
 * Thin adapters that take loosely typed object arguments, cast each one to its concrete type and
 * make a single call. The calls reach ADO.NET, SQLite and SqlClient members, StringBuilder and
 * Regex helpers, and the converter's own write, progress and save methods. An argument of the
 * wrong type throws InvalidCastException, while a null reference passes the cast and fails only
 * when a member is used on it. The file also holds the sync option bag and the per-table result
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Starts a transaction on an open SQLite connection; the returned object is what
        /// CommitTransaction, RollbackTransaction and DisposeTransaction expect, since they cast it
        /// to DbTransaction.
        /// </summary>
        internal static object BeginConnectionTransaction(object connection) => ((SQLiteConnection)connection).BeginTransaction();

        internal static object ExecuteSqlReader(object command) => ((SqlCommand)command).ExecuteReader();

        internal static bool ReaderHasRows(object reader) => ((DbDataReader)reader).HasRows;

        internal static void CommitTransaction(object transaction) => ((DbTransaction)transaction).Commit();

        internal static void DisposeTransaction(object transaction) => ((DbTransaction)transaction).Dispose();

        internal static object GetColumnName(object reader, int ordinal) => ((DbDataReader)reader).GetName(ordinal);

        internal static int GetFieldCount(object reader) => ((DbDataReader)reader).FieldCount;

        internal static int GetBulkSize()
        {
            return BulkSize;
        }

        internal static int GetBatchSize()
        {
            return BatchSize;
        }

        internal static int GetBuilderLength(object builder) => ((StringBuilder)builder).Length;

        /// <summary>
        /// Casts its arguments to a SQLite connection, a SQLite transaction and the SQL text, in
        /// that order, and hands them to ExecuteCommandWithTimeout; swapping the first two throws
        /// InvalidCastException.
        /// </summary>
        internal static void ForwardObjectArgs(object first, object second, object third)
        {
            ExecuteCommandWithTimeout((SQLiteConnection)first, (SQLiteTransaction)second, (string)third);
        }

        /// <summary>
        /// A smaller length truncates, so length 3 turns "a,b," into "a,b"; a larger length pads
        /// with '\0' characters and a negative one throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetBuilderLength(object builder, int length) => ((StringBuilder)builder).Length = length;

        /// <summary>
        /// Check this before GetValueAt, because for a NULL column GetValue returns DBNull.Value
        /// rather than null.
        /// </summary>
        internal static bool IsDbNull(object reader, int ordinal) => ((DbDataReader)reader).IsDBNull(ordinal);

        internal static object GetValueAt(object reader, int ordinal) => ((DbDataReader)reader).GetValue(ordinal);

        internal static void ForwardObjectPair(object first, object second)
        {
            WriteTypedValue((StringBuilder)first, second);
        }

        internal static int MaxOf(int first, int second)
        {
            return Math.Max(first, second);
        }

        /// <summary>
        /// The three ForwardIntRange variants share one shape, a name plus current and total
        /// counts, and differ only in the progress method they reach.
        /// </summary>
        internal static void ForwardIntRange(object target, int current, int total)
        {
            ProcessRowProgress((string)target, current, total);
        }

        internal static void ForwardIntRangeAlt(object target, int current, int total)
        {
            ReportProgressMilestones((string)target, current, total);
        }

        internal static bool ReadNext(object reader) => ((DbDataReader)reader).Read();

        internal static void RollbackTransaction(object transaction) => ((DbTransaction)transaction).Rollback();

        internal static bool IsAutoCommit(object connection) => ((SQLiteConnection)connection).AutoCommit;

        internal static DateTime CurrentTime()
        {
            return DateTime.Now;
        }

        internal static Task ConvertWithTimestamp(object first, DateTime timestamp, object third)
        {
            return SaveRefreshDateAsync((string)first, timestamp, (string)third);
        }

        internal static TaskAwaiter GetTaskAwaiter(object task) => ((Task)task).GetAwaiter();

        internal static void ForwardIntRangeThird(object target, int current, int total)
        {
            ReportTableProgress((string)target, current, total);
        }

        /// <summary>
        /// The args object must be an object[]; "{0} of {1}" with { 3, 10 } gives "3 of 10", and a
        /// placeholder index past the array throws FormatException.
        /// </summary>
        internal static object FormatString(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        internal static object AppendFormatted(object builder, object format, object arg) => ((StringBuilder)builder).AppendFormat((string)format, arg);

        internal static object InvariantCulture()
        {
            return CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// With the provider from InvariantCulture, 1.5 becomes "1.5" even where the current
        /// culture uses a comma; a null value yields an empty string.
        /// </summary>
        internal static object ConvertToString(object value, object provider)
        {
            return Convert.ToString(value, (IFormatProvider)provider);
        }

        internal static object MatchPattern(object input, object pattern, RegexOptions options)
        {
            return Regex.Match((string)input, (string)pattern, options);
        }

        internal static bool GroupSucceeded(object group) => ((Group)group).Success;

        internal static object GetGroups(object match) => ((Match)match).Groups;

        /// <summary>
        /// Index 0 is the whole match; an index with no group returns an unsuccessful group with an
        /// empty value, which GroupSucceeded detects, instead of throwing.
        /// </summary>
        internal static object GetGroupAt(object groups, int index) => ((GroupCollection)groups)[index];

        internal static object GetCaptureValue(object capture) => ((Capture)capture).Value;

        /// <summary>
        /// A start of 10:00:00 and an end of 10:02:30 give 2 minutes 30 seconds; a start later than
        /// the end yields a negative span.
        /// </summary>
        internal static TimeSpan DateDifference(DateTime end, DateTime start)
        {
            return end - start;
        }

        /// <summary>
        /// Each Raise method casts the handler to its delegate type and invokes it directly, so the
        /// handler must be non-null.
        /// </summary>
        internal static void RaiseStatusUpdate(object handler, object message) => ((StatusUpdateHandler)handler).Invoke((string)message);

        internal static void RaiseProgressUpdate(object handler, object message, int current, int total) => ((ProgressUpdateHandler)handler).Invoke((string)message, current, total);

        internal static void RaiseTableComplete(object handler, object tableName, int rowCount, bool success, object errorMessage) => ((TableCompleteHandler)handler).Invoke((string)tableName, rowCount, success, (string)errorMessage);

        internal static void RaiseOperationComplete(object handler, int totalTableCount, int successCount, int errorCount, TimeSpan elapsedTime) => ((OperationCompleteHandler)handler).Invoke(totalTableCount, successCount, errorCount, elapsedTime);

        internal static int GetProcessorCount()
        {
            return Environment.ProcessorCount;
        }

        // Incremental configuration that allows syncing only recent changes
        public class IncrementalSyncConfig
        {
            public List<string> IncludeTables { get; set; } = new List<string>();
            public int CompanyId { get; set; } = 1;
            public int SubeId { get; set; } = 1;
            public bool IncrementalSync { get; set; } = true;
            public bool ApplyStatusFilter { get; set; } = true;
            public bool UseOptimizations { get; set; } = true;
            public bool CreateIndexes { get; set; } = true;
            public bool VacuumAfterCompletion { get; set; } = true;
            public bool RecreateDatabase { get; set; } = false;
            public bool StockPictureNoTrans { get; set; } = false;
            /// <summary>
            /// Read when the config is constructed, so it reflects the machine running the code.
            /// </summary>
            public int MaxDegreeOfParallelism { get; set; } = Environment.ProcessorCount;
            public int BulkSize { get; set; } = 1000;
            public int BatchSize { get; set; } = 20000;
            /// <summary>
            /// Zero keeps the converter's own thread count.
            /// </summary>
            public int MaxThreadCount { get; set; }
            public bool StockPictureConvertHex { get; set; }
            public string StockPictureExportFolder { get; set; }
            public int StockPictureExportWH { get; set; }
            public string StockPictureNoTransCnnString { get; set; }
            public int StockPictureNoTransMaxSize { get; set; }

            /// <summary>
            /// Returns a fresh instance on every access, so changes made to one Default result do
            /// not affect later reads.
            /// </summary>
            public static IncrementalSyncConfig Default => new IncrementalSyncConfig();
        }

        /// <summary>
        /// Row count and error message live in private fields reached through Get and Set methods;
        /// TableName starts empty and Success starts false.
        /// </summary>
        private class TableResult
        {
            private int rowCount;
            private string errorMessage;

            public string TableName { get; set; } = string.Empty;
            public bool Success { get; set; }

            public int GetRowCount() => rowCount;

            public void SetRowCount(int value) => rowCount = value;

            public string GetErrorMessage() => errorMessage;

            public void SetErrorMessage(string value) => errorMessage = value;
        }
    }
}
