/*
 * Collects static forwarding helpers that take loosely typed object arguments, cast them to a
 * concrete type and make a single call, returning any result boxed as object. They cover ADO.NET
 * and SQL Server Compact members (connections, commands, parameters, data adapters, DataTable rows
 * and columns, remote data access pulls, bulk copy, engine verification), string and ArrayList
 * operations, file system checks, image saving, timing, task waiting and WinForms calls. Many take
 * a dravoZo instance as the first argument, lib, and forward to one of its members. No fields are
 * held, so any call order comes from the callers or from the wrapped API, such as setting a bulk
 * copy's destination before writing. An argument of the wrong runtime type throws
 * InvalidCastException at the cast, before the wrapped member runs.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Data;
using System.Data.SqlServerCe;
using System.Threading.Tasks;
using ErikEJ.SqlCe;

namespace mJRwogmGxMYaoTs3ra
{
    internal partial class DataIntegration
    {
        /// <summary>
        /// Casts list to ArrayList and returns the zero-based slot of the appended item, so a list
        /// already holding two items returns 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToList(object list, object item) => ((ArrayList)list).Add(item);
        /// <summary>
        /// Passes index unchanged to ResourceProvider.Strings.Gn8I73uOt4 and returns its result; no
        /// range check is done here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LookupObject(int index) => ResourceProvider.Strings.Gn8I73uOt4(index);
        /// <summary>
        /// Returns the constant true, so a caller branching on it always takes the true path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;
        /// <summary>
        /// Returns the constant false, so a caller branching on it never takes the true path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => false;
        /// <summary>
        /// Reads State through the DbConnection base, so it works for any provider's connection,
        /// for example to compare against ConnectionState.Open before reusing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ConnectionState GetConnectionState(object connection) => ((System.Data.Common.DbConnection)connection).State;
        /// <summary>
        /// Joins a string array with no separator, and null elements count as empty, so {"a", null,
        /// "b"} gives "ab".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object parts) => string.Concat((string[])parts);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCeDataTable(object lib, object sql) => ((dravoZo)lib).CeGetDataTable((string)sql);
        /// <summary>
        /// Returns the table's live DataRowCollection rather than a copy, so rows added later are
        /// visible through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table) => ((DataTable)table).Rows;
        /// <summary>
        /// Casts to InternalDataCollectionBase, the common base of row, column and table
        /// collections, so one helper counts any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection) => ((InternalDataCollectionBase)collection).Count;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object lib, object message) => ((dravoZo)lib).MsgUyar((string)message);
        /// <summary>
        /// Disposes through IDisposable, so connections, commands, streams and enumerators all go
        /// through the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable) => ((IDisposable)disposable).Dispose();
        /// <summary>
        /// Returns only the outer exception's Message; inner exceptions are not included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception) => ((System.Exception)exception).Message;
        /// <summary>
        /// Null arguments count as empty strings, so ("x", null) gives "x".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwoStrings(object first, object second) => string.Concat((string)first, (string)second);
        /// <summary>
        /// A null exception passes the cast unchanged and reaches WriteLog as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteErrorLog(object lib, object message, object exception) => ((dravoZo)lib).WriteLog((string)message, (System.Exception)exception);
        /// <summary>
        /// Directory.Exists returns false instead of throwing for null, empty or invalid paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object path) => Directory.Exists((string)path);
        /// <summary>
        /// Joins four strings in argument order; as with the two-string version, nulls become
        /// empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFourStrings(object first, object second, object third, object fourth) => string.Concat((string)first, (string)second, (string)third, (string)fourth);
        /// <summary>
        /// File.Exists returns false for a directory path and for null or invalid paths, without
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path) => File.Exists((string)path);
        /// <summary>
        /// Reads from the reader's current position to the end, so a reader already at its end
        /// yields an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadAllText(object reader) => ((TextReader)reader).ReadToEnd();
        /// <summary>
        /// Counts UTF-16 code units; a null text throws NullReferenceException when Length is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text) => ((string)text).Length;
        /// <summary>
        /// Sets the target table on the SqlCeBulkCopy, which must happen before BulkCopyTable so
        /// the rows reach that table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDestinationTableName(object bulkCopy, object tableName) => ((SqlCeBulkCopy)bulkCopy).DestinationTableName = (string)tableName;
        /// <summary>
        /// Writes every row of the DataTable to the destination table set earlier through
        /// SetDestinationTableName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BulkCopyTable(object bulkCopy, object table) => ((SqlCeBulkCopy)bulkCopy).WriteToServer((DataTable)table);
        /// <summary>
        /// Empties the ArrayList, so Count drops to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearList(object list) => ((ArrayList)list).Clear();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetServerDate(object lib) => ((dravoZo)lib).GetDate();
        /// <summary>
        /// Joins three strings in order; for example ("a", "/", "b") gives "a/b".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object first, object second, object third) => string.Concat((string)first, (string)second, (string)third);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearCache(object lib) => ((dravoZo)lib).HafizaTemizle();
        /// <summary>
        /// Closes through the DbConnection base, so it works for SqlCe and other connections alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseConnection(object connection) => ((System.Data.Common.DbConnection)connection).Close();
        /// <summary>
        /// Passes the three string arguments to XmlDegerAl in the same order they are received.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReadXmlValue(object lib, object arg1, object arg2, object arg3) => ((dravoZo)lib).XmlDegerAl((string)arg1, (string)arg2, (string)arg3);
        /// <summary>
        /// Sets the server URL used by the remote access object, which PullData later relies on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInternetUrl(object remoteAccess, object url) => ((SqlCeRemoteDataAccess)remoteAccess).InternetUrl = (string)url;
        /// <summary>
        /// Returns the connection string boxed as object, which can be handed to
        /// SetLocalConnectionString to target the same local database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConnectionString(object connection) => ((System.Data.Common.DbConnection)connection).ConnectionString;
        /// <summary>
        /// Sets the local database that Pull writes into.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalConnectionString(object remoteAccess, object connectionString) => ((SqlCeRemoteDataAccess)remoteAccess).LocalConnectionString = (string)connectionString;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNamedDataTable(object lib, object sql) => ((dravoZo)lib).GetDataTable_((string)sql);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RunCeCommand(object lib, object sql, object parameters) => ((dravoZo)lib).CeRunCommand((string)sql, (ArrayList)parameters);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object table) => ((System.Data.DataTable)table).Columns;
        /// <summary>
        /// Returns -1 when no column has that name, so a caller must test for a non-negative index
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object columns, object columnName) => ((DataColumnCollection)columns).IndexOf((string)columnName);
        /// <summary>
        /// Uses string inequality, which compares characters ordinally and treats two nulls as
        /// equal, while null and "" are unequal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object first, object second) => (string)first != (string)second;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCompanyFilter(object lib) => ((dravoZo)lib).CompanyWhere();
        /// <summary>
        /// Ordinal string equality: "a" and "A" are unequal, and two nulls are equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object first, object second) => (string)first == (string)second;
        /// <summary>
        /// Runs sql on the server named by connectionString and copies the result into a new local
        /// table, with trackOption deciding change tracking; InternetUrl and LocalConnectionString
        /// must be set first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PullData(object remoteAccess, object localTableName, object sql, object connectionString, RdaTrackOption trackOption) => ((SqlCeRemoteDataAccess)remoteAccess).Pull((string)localTableName, (string)sql, (string)connectionString, trackOption);
        /// <summary>
        /// Reads a row by position; an index outside 0..Count-1 throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index) => ((DataRowCollection)rows)[index];
        /// <summary>
        /// Reads a field by column name; a database null comes back as DBNull.Value rather than
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowField(object row, object columnName) => ((DataRow)row)[(string)columnName];
        /// <summary>
        /// Passes the raw field value, which may be DBNull.Value, on to FieldToInt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ConvertFieldToInt(object lib, object field) => ((dravoZo)lib).FieldToInt(field);
        /// <summary>
        /// The value is handed to AddParams_ as an object without any conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddParameter(object lib, object parameters, object name, object value) => ((dravoZo)lib).AddParams_((ArrayList)parameters, (string)name, value);
        /// <summary>
        /// Returns Environment.NewLine, which is "\r\n" on Windows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNewLine() => Environment.NewLine;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertParameters(object lib, object parameters) => ((dravoZo)lib).ConvertSqlCeParamToSqlParam((ArrayList)parameters);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RunSqlCommand(object lib, object sql, object parameters) => ((dravoZo)lib).RunCommand_((string)sql, (ArrayList)parameters);
        /// <summary>
        /// Returns the affected row count from ExecuteNonQuery, for example 3 after an UPDATE that
        /// touches three rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int RunNonQuery(object command) => ((System.Data.Common.DbCommand)command).ExecuteNonQuery();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSqlByParams(object lib, object sql, object parameters) => ((dravoZo)lib).GetSqlAcikHaldeCe((string)sql, (ArrayList)parameters);
        /// <summary>
        /// The exception must be a SqlCeException, otherwise the cast throws, so callers should
        /// pass only an exception caught as that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSqlErrors(object lib, object exception) => ((dravoZo)lib).GetErrors((SqlCeException)exception);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object lib, object text) => ((dravoZo)lib).StrToDateTime((string)text);
        /// <summary>
        /// ToUpper uses the current culture, so letters such as i can map differently depending on
        /// the culture setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpperCase(object text) => ((string)text).ToUpper();
        /// <summary>
        /// Replaces every occurrence of oldValue; an empty oldValue throws ArgumentException, and a
        /// null newValue removes the matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue) => ((string)text).Replace((string)oldValue, (string)newValue);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataTableWithParams(object lib, object sql, object parameters) => ((dravoZo)lib).GetDataTableForParams_((string)sql, (ArrayList)parameters);
        /// <summary>
        /// The adapter's SelectCommand must be set this way before FillDataSet, because Fill runs
        /// that command.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectCommand(object adapter, object command) => ((SqlCeDataAdapter)adapter).SelectCommand = (SqlCeCommand)command;
        /// <summary>
        /// Fill returns the number of rows added and opens and closes the command's connection
        /// itself when it starts closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int FillDataSet(object adapter, object dataSet) => ((System.Data.Common.DataAdapter)adapter).Fill((DataSet)dataSet);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object dataSet) => ((DataSet)dataSet).Tables;
        /// <summary>
        /// Reads a table by position; Fill places the first result set at index 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index) => ((DataTableCollection)tables)[index];
        /// <summary>
        /// Culture-sensitive search returning -1 when value is absent and 0 when value is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfText(object text, object value) => ((string)text).IndexOf((string)value);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeComponent(object component) => ((System.ComponentModel.Component)component).Dispose();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectCommand(object adapter) => ((SqlCeDataAdapter)adapter).SelectCommand;
        /// <summary>
        /// Throws IndexOutOfRangeException when index is outside 0..Length-1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char GetCharAt(object text, int index) => ((string)text)[index];
        /// <summary>
        /// Throws ArgumentOutOfRangeException when startIndex plus length passes the end, for
        /// example "abc" with (1, 3).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSubstring(object text, int startIndex, int length) => ((string)text).Substring(startIndex, length);
        /// <summary>
        /// Contains is ordinal and case-sensitive, so "Abc" does not contain "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsText(object text, object value) => ((string)text).Contains((string)value);
        /// <summary>
        /// Returns a fresh enumerator positioned before the first item; MoveNextItem must be called
        /// before GetCurrentItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListEnumerator(object list) => ((ArrayList)list).GetEnumerator();
        /// <summary>
        /// Reads the item at the enumerator's current position, which is only valid after
        /// MoveNextItem returned true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentItem(object enumerator) => ((IEnumerator)enumerator).Current;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParameterName(object parameter) => ((System.Data.Common.DbParameter)parameter).ParameterName;
        /// <summary>
        /// Returns false once the items are exhausted; changing the ArrayList during enumeration
        /// makes it throw InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextItem(object enumerator) => ((IEnumerator)enumerator).MoveNext();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParameterName(object parameter, object name) => ((System.Data.Common.DbParameter)parameter).ParameterName = (string)name;
        /// <summary>
        /// Sets the SQL type on a SqlCeParameter, so the cast fails for parameters from other
        /// providers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParameterSqlType(object parameter, SqlDbType type) => ((SqlCeParameter)parameter).SqlDbType = type;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double ParseFloat(object lib, object text) => ((dravoZo)lib).StrToFloat((string)text);
        /// <summary>
        /// Sets Value through the DbParameter base, which can hold any object, including
        /// DBNull.Value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParameterValue(object parameter, object value) => ((System.Data.Common.DbParameter)parameter).Value = value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGifFormat() => ImageFormat.Gif;
        /// <summary>
        /// Writes the image in the given format at the stream's current position and leaves the
        /// stream open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveImage(object image, object stream, object format) => ((System.Drawing.Image)image).Save((Stream)stream, (ImageFormat)format);
        /// <summary>
        /// ToArray copies the whole MemoryStream buffer regardless of Position, so no rewind is
        /// needed after SaveImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStreamBytes(object stream) => ((MemoryStream)stream).ToArray();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRecords(object lib, object table) => ((dravoZo)lib).KayitVarmi((DataTable)table);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index) => ((DataColumnCollection)columns)[index];
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column) => ((DataColumn)column).ColumnName;
        /// <summary>
        /// Reads an ArrayList item by position; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemAt(object list, int index) => ((ArrayList)list)[index];
        /// <summary>
        /// Returns the ArrayList's Count, for use as a loop bound with GetItemAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list) => ((ArrayList)list).Count;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCeDataTableWithParams(object lib, object sql, object parameters) => ((dravoZo)lib).CeGetDataTableForParams((string)sql, (ArrayList)parameters);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressRange(object lib, int MinValue, int MaxValue) => ((dravoZo)lib).SetProgresBar(MinValue, MaxValue);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CeTableExists(object lib, object tableName) => ((dravoZo)lib).CeTabloVarmi((string)tableName);
        /// <summary>
        /// Disposes through MarshalByValueComponent, the base of DataTable and DataSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeDataComponent(object component) => ((System.ComponentModel.MarshalByValueComponent)component).Dispose();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResizeImage2(object lib, object image, int width, int height) => ((dravoZo)lib).ResizeImage((Image)image, width, height);
        /// <summary>
        /// Writes a field by column name; a name with no matching column throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowField(object row, object columnName, object value) => ((DataRow)row)[(string)columnName] = value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetColumnType(object column) => ((DataColumn)column).DataType;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double ConvertFieldToFloat(object lib, object field) => ((dravoZo)lib).FieldToFloat(field);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object lib, object text) => ((dravoZo)lib).StrToInt((string)text);
        /// <summary>
        /// DateTime inequality compares only ticks, so two values with equal ticks but different
        /// Kind count as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateTimeNotEquals(DateTime first, DateTime second) => first != second;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParameterValue(object parameter) => ((System.Data.Common.DbParameter)parameter).Value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SqlDbType GetSqlColumnType(object lib, object column) => ((dravoZo)lib).GetSqlType((DataColumn)column);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AdvanceProgressRecord(object lib, object message, int KayitSayisi) => ((dravoZo)lib).ProgresBarStepRecord((string)message, KayitSayisi);
        /// <summary>
        /// Processes the queued window messages so the UI can repaint and respond during long
        /// loops, which also allows event handlers to run re-entrantly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ProcessPendingEvents()
        {
            System.Windows.Forms.Application.DoEvents();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InsertTableRows(object lib, object tableName, object parameters) => ((dravoZo)lib).InsertTable_((string)tableName, (ArrayList)parameters);
        /// <summary>
        /// Returns local time, not UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentTime() => DateTime.Now;
        /// <summary>
        /// Start resumes timing without resetting, so elapsed time keeps adding across start and
        /// stop pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartTimer(object stopwatch) => ((Stopwatch)stopwatch).Start();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AdvanceProgressBar(object lib, object message) => ((dravoZo)lib).ProgresBarStep((string)message);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetServerSerialNumber(object lib) => ((dravoZo)lib).SetServerSnFarki();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPeriodFilter(object lib) => ((dravoZo)lib).CompPeriodWhere();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopTimer(object stopwatch) => ((Stopwatch)stopwatch).Stop();
        /// <summary>
        /// Elapsed totals every measured interval and can be read while the stopwatch is still
        /// running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TimeSpan GetElapsedTime(object stopwatch) => ((Stopwatch)stopwatch).Elapsed;
        /// <summary>
        /// Fills placeholders {0} and {1}; a placeholder index of 2 or above throws
        /// FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object arg0, object arg1) => string.Format((string)format, arg0, arg1);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUiElementsInstance() => dalreRex.UIElements.Instance;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogTitle(object progressForm, object title) => ((dalreRex.frmTaskProgress)progressForm).DataDialogTitle((string)title);
        /// <summary>
        /// Queues the action on the thread pool and returns its Task at once; the action runs off
        /// the UI thread, so it must not touch controls directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RunTask(object action) => Task.Run((Action)action);
        /// <summary>
        /// Copies the List&lt;Task&gt; into a new array, so later additions to the list do not
        /// affect that array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTaskArray(object tasks) => ((List<Task>)tasks).ToArray();
        /// <summary>
        /// Blocks the caller until every task finishes; if any task faulted or was canceled,
        /// WaitAll throws AggregateException after all have ended, and on the UI thread the window
        /// stays frozen until then.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WaitForTasks(object tasks)
        {
            Task.WaitAll((Task[])tasks);
        }
        /// <summary>
        /// Hide only sets the control invisible and does not dispose it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void HideControl(object control) => ((Control)control).Hide();
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUpdatedRowSource(object command, UpdateRowSource source) => ((System.Data.Common.DbCommand)command).UpdatedRowSource = source;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCommandType(object command, CommandType type) => ((System.Data.Common.DbCommand)command).CommandType = type;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConnectCe(object lib) => ((dravoZo)lib).CeConnectdb();
        /// <summary>
        /// Assigns the command's SqlCeConnection; the cast fails for connections from other
        /// providers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCommandConnection(object command, object connection) => ((SqlCeCommand)command).Connection = (SqlCeConnection)connection;
        /// <summary>
        /// The transaction must belong to the same connection as the command, otherwise executing
        /// the command throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCommandTransaction(object command, object transaction) => ((SqlCeCommand)command).Transaction = (SqlCeTransaction)transaction;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCommandText(object command, object text) => ((System.Data.Common.DbCommand)command).CommandText = (string)text;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandParameters(object command) => ((SqlCeCommand)command).Parameters;
        /// <summary>
        /// Creates a SqlCeParameter from the name and value, infers its type from the value, and
        /// returns the new parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddSqlParameter(object parameters, object name, object value) => ((SqlCeParameterCollection)parameters).Add((string)name, value);
        /// <summary>
        /// Checks the database file for corruption and returns false when the file is damaged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VerifyDatabase(object engine) => ((SqlCeEngine)engine).Verify();
        /// <summary>
        /// Blocks until the user closes the box, then returns the button pressed, which is OK for
        /// the default single-button box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object message) => MessageBox.Show((string)message);
    }
}
