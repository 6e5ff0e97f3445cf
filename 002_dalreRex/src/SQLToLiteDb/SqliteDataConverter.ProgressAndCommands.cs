/*
 * Helpers for the converter that turn a table's row counts into a percent and decide whether to
 * forward or log it, write .NET values as SQL literal text chosen by runtime type, run non-query
 * SQLite commands, and pull the first capture group out of a string. Both progress methods use the
 * same floored percent, with a zero total treated as 0. The value writer appends into a
 * caller-owned StringBuilder.
 */
using System;
using System.Collections.Concurrent;
using System.Data.SQLite;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SQLToLiteDb
{
    public static partial class SqliteDataConverter
    {
        /// <summary>
        /// Tablo ilerlemesini işler, tamamlanan tabloyu %100 olarak işaretler
        /// </summary>
        private static void ProcessRowProgress(string tableName, int processed, int total)
        {
            var reportedProgress = new ConcurrentDictionary<string, int>();

            // Yüzde hesaplaması
            int percentProgress = total > 0 ? (int)(processed * 100d / total) : 0;
            string progressKey = string.Format("", tableName, percentProgress);

            bool shouldReport;
            // A key that is newly added always reports. If the key already exists, a report goes
            // out only at completion and only when the table's completion entry is absent.
            if (reportedProgress.TryAdd(progressKey, percentProgress))
            {
                shouldReport = true;
            }
            else if (processed == total)
            {
                shouldReport = !reportedProgress.ContainsKey(tableName + "");
            }
            else
            {
                shouldReport = false;
            }

            if (!shouldReport)
                return;

            // The report is forwarded before the completion entry is stored.
            ForwardIntRangeThird(tableName, processed, total);

            if (processed == total)
            {
                reportedProgress.TryAdd(tableName + "", 100);
            }
        }

        /// <summary>
        /// Her %25 ilerlemede ve tamamlandığında ilerleme logu tutar
        /// </summary>
        private static void ReportProgressMilestones(string tableName, int processed, int total)
        {
            var loggedMilestones = new ConcurrentDictionary<string, bool>();

            int percentProgress = total > 0 ? (int)(processed * 100d / total) : 0;

            // Only whole milestones pass this check, plus completion. For example, 31 of 120 is
            // 25.83, which floors to 25 and is logged, while 29 of 120 floors to 24 and returns
            // here.
            if (!(percentProgress == 100 || processed == total || percentProgress % 25 == 0))
                return;

            string message = string.Format("", tableName, processed, total, percentProgress);
            // The message is logged only when TryAdd inserts it as a new key.
            if (loggedMilestones.TryAdd(message, true))
            {
                LogMessage(message);
            }
        }

        /// <summary>
        /// Değeri tipine göre SQL ifadesi olarak yazar
        /// </summary>
        private static void WriteTypedValue(StringBuilder builder, object value)
        {
            if (value == null)
            {
                builder.Append("");
                return;
            }

            Type type = value.GetType();

            // Strings, chars and Guids all take the text-literal path: ToString, then the
            // replacement, then wrapping.
            if (type == typeof(string) || type == typeof(char) || type == typeof(Guid))
            {
                string escaped = value.ToString().Replace("", "");
                builder.Append("" + escaped + "");
            }
            else if (type == typeof(DateTime))
            {
                DateTime dateValue = (DateTime)value;
                builder.Append(string.Format("", dateValue));
            }
            else if (type == typeof(bool))
            {
                builder.Append((bool)value ? "" : "");
            }
            else if (type == typeof(byte[]))
            {
                byte[] bytes = (byte[])value;
                builder.Append("");
                // Each byte is formatted on its own, in array order, between the opening and
                // closing appends.
                for (int i = 0; i < bytes.Length; i++)
                {
                    builder.AppendFormat("", bytes[i]);
                }
                builder.Append("");
            }
            else if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            {
                string formatted;
                // Invariant culture keeps the decimal separator a period whatever the current
                // culture. For example, 1.5 stays 1.5 rather than 1,5.
                if (type == typeof(float))
                {
                    formatted = ((float)value).ToString(CultureInfo.InvariantCulture);
                }
                else if (type == typeof(double))
                {
                    formatted = ((double)value).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    formatted = ((decimal)value).ToString(CultureInfo.InvariantCulture);
                }
                builder.Append(formatted);
            }
            else
            {
                // Any other type, such as int or long, is converted with invariant culture.
                builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// SQLite sorgusu çalıştır
        /// </summary>
        private static void ExecuteCommandWithTimeout(SQLiteConnection connection, SQLiteTransaction transaction, string query)
        {
            // The command joins the caller's transaction and is disposed after running. The
            // connection is neither opened nor closed here, so the caller must pass an open one.
            using (var command = new SQLiteCommand(query, connection, transaction))
            {
                // CommandTimeout is in seconds, so 600 allows ten minutes.
                command.CommandTimeout = 600;
                command.ExecuteNonQuery();
            }
        }

        private static void RunSqliteScript(string a)
        {
            // The argument is used as a connection string. This method opens its own connection
            // and disposes it when the script finishes.
            using (var connection = new SQLiteConnection(a))
            {
                connection.Open();
                string updateAllTablesModuleQuery = @"		
				";

                using (var command = new SQLiteCommand(updateAllTablesModuleQuery, connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Metinden desenle eşleşen ilk grubu döndürür
        /// </summary>
        private static string ExtractRegexGroup(string input)
        {
            // The match ignores case. When nothing matches, an ArgumentException is thrown;
            // otherwise the method returns group 1.
            Match match = Regex.Match(input, "", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new ArgumentException("");
            }

            return match.Groups[1].Value;
        }
    }
}
