/*
 * Exposes static forwarders that each take untyped object arguments, cast them to one concrete
 * type, and make a single call into ADO.NET, SQL Server Compact, Windows Forms, task, drawing or
 * string APIs, or into a dravoZo instance. Callers hold values as object and route each operation
 * through one of these methods. A wrong runtime type therefore fails here with an
 * InvalidCastException, and a null object whose member is then called fails with a
 * NullReferenceException. Every method is marked NoInlining, so the JIT keeps each one as its own
 * call. The methods share no state, so any order between calls, such as configuring an object
 * before using it, is up to the callers.
 */
using ErikEJ.SqlCe;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalreRex;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
namespace Integration
{
	internal partial class CeDatabaseLoader
	{
/// <summary>
/// Returns the index at which the item was placed, which equals the count before the call; adding
/// to a list of 3 items returns 3.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ListAdd(object list, object item) => ((ArrayList)list).Add(item);

/// <summary>
/// The index goes to StringResolver.IndexedItemSource unchanged, with no range check here.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetByIndex(int index) => StringResolver.IndexedItemSource.uOAOkGVLZo(index);

/// <summary>
/// Returns a constant, but NoInlining keeps it as a real call rather than a literal at the call
/// site.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ReturnTrue() => true;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ReturnFalse() => false;

/// <summary>
/// Reads State without opening or closing anything, so a caller can tell Closed from Open before
/// acting.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static ConnectionState GetConnectionState(object connection) => ((DbConnection)connection).State;

/// <summary>
/// The argument must be a string array; null elements count as empty, so {"a", null, "b"} gives
/// "ab", while a null array throws ArgumentNullException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatStrings(object values) => string.Concat((string[])values);

/// <summary>
/// The SQL text goes to the dravoZo instance as is, and the result comes back typed as object for
/// the caller to cast.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object QueryCeDataTable(object lib, object sql) => ((dravoZo)lib).CeGetDataTable((string)sql);

/// <summary>
/// Returns the table's live row collection, not a copy, so rows added to the table later show up
/// through it.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRows(object table) => ((DataTable)table).Rows;

/// <summary>
/// Accepts any InternalDataCollectionBase, so the same method counts rows from GetRows, columns
/// from GetColumns and tables from GetTables.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetCollectionCount(object collection) => ((InternalDataCollectionBase)collection).Count;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowMessage(object lib, object message) => ((dravoZo)lib).MsgUyar((string)message);

/// <summary>
/// Goes through IDisposable, so it fits any disposable object, unlike DisposeComponent and
/// DisposeMarshalComponent, which require specific base classes.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void DisposeObject(object disposable) => ((IDisposable)disposable).Dispose();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetExceptionMessage(object exception) => ((Exception)exception).Message;

/// <summary>
/// Null arguments are treated as empty strings: ("a", null) gives "a".
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatTwo(object first, object second) => string.Concat((string)first, (string)second);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void WriteErrorLog(object lib, object message, object exception) => ((dravoZo)lib).WriteLog((string)message, (Exception)exception);

/// <summary>
/// Directory.Exists returns false instead of throwing for null, empty, invalid or inaccessible
/// paths.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DirectoryExists(object path) => Directory.Exists((string)path);

/// <summary>
/// Null parts become empty strings, as in the two- and three-part versions.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatFour(object first, object second, object third, object fourth) => string.Concat((string)first, (string)second, (string)third, (string)fourth);

/// <summary>
/// Returns false for a directory path and for null or invalid input rather than throwing.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool FileExists(object path) => File.Exists((string)path);

/// <summary>
/// Reads from the reader's current position to its end and leaves the reader open.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ReadAllText(object reader) => ((TextReader)reader).ReadToEnd();

/// <summary>
/// A null text fails here with a NullReferenceException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetStringLength(object text) => ((string)text).Length;

/// <summary>
/// The bulk copy sends rows to the table assigned here, so this must run on the same object before
/// BulkCopyWriteToServer.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBulkCopyTableName(object bulkCopy, object tableName) => ((SqlCeBulkCopy)bulkCopy).DestinationTableName = (string)tableName;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void BulkCopyWriteToServer(object bulkCopy, object table) => ((SqlCeBulkCopy)bulkCopy).WriteToServer((DataTable)table);

/// <summary>
/// Count drops to 0 but the capacity is kept, so the list can be refilled without growing again.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void ClearList(object list) => ((ArrayList)list).Clear();

/// <summary>
/// The date comes from the dravoZo instance, unlike GetCurrentTime, which reads the local clock.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static DateTime GetServerDate(object lib) => ((dravoZo)lib).GetDate();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatThree(object first, object second, object third) => string.Concat((string)first, (string)second, (string)third);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void ClearCache(object lib) => ((dravoZo)lib).HafizaTemizle();

/// <summary>
/// DbConnection.Close can be called on an already closed connection without an error.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void CloseConnection(object connection) => ((DbConnection)connection).Close();

/// <summary>
/// The three strings are passed in the order file, node, default value.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetXmlValue(object lib, object file, object node, object defaultValue) => ((dravoZo)lib).XmlDegerAl((string)file, (string)node, (string)defaultValue);

/// <summary>
/// This and SetLocalConnectionString configure the SqlCeRemoteDataAccess object that PullData later
/// uses.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetInternetUrl(object rda, object url) => ((SqlCeRemoteDataAccess)rda).InternetUrl = (string)url;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetConnectionString(object connection) => ((DbConnection)connection).ConnectionString;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetLocalConnectionString(object rda, object connectionString) => ((SqlCeRemoteDataAccess)rda).LocalConnectionString = (string)connectionString;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object FetchDataTable(object lib, object sql) => ((dravoZo)lib).GetDataTable_((string)sql);

/// <summary>
/// The parameter list is an ArrayList, the same kind that AddParameters fills.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object RunCeCommand(object lib, object sql, object parameters) => ((dravoZo)lib).CeRunCommand((string)sql, (ArrayList)parameters);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetColumns(object table) => ((DataTable)table).Columns;

/// <summary>
/// Returns -1 for a missing column, which lets a caller test first, because GetRowValue and
/// SetRowValue throw ArgumentException for an unknown name.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetColumnIndex(object columns, object columnName) => ((DataColumnCollection)columns).IndexOf((string)columnName);

/// <summary>
/// Compares by value with ordinal rules and handles null: null equals null, but null does not equal
/// "".
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsStringNotEqual(object left, object right) => (string)left != (string)right;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCompanyWhereClause(object lib) => ((dravoZo)lib).CompanyWhere();

/// <summary>
/// Same null handling as IsStringNotEqual: two nulls compare equal.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsStringEqual(object left, object right) => (string)left == (string)right;

/// <summary>
/// The track option is passed through as a typed enum, with no cast from object.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void PullData(object rda, object localTableName, object sql, object connectionString, RdaTrackOption trackOption) => ((SqlCeRemoteDataAccess)rda).Pull((string)localTableName, (string)sql, (string)connectionString, trackOption);

/// <summary>
/// An index outside 0 to Count-1 throws IndexOutOfRangeException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowAt(object rows, int index) => ((DataRowCollection)rows)[index];

/// <summary>
/// A database null comes back as DBNull.Value, not null, so callers must test for that.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowValue(object row, object columnName) => ((DataRow)row)[(string)columnName];

/// <summary>
/// The raw field value is passed through, so it may be DBNull.Value.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetFieldAsInt(object lib, object value) => ((dravoZo)lib).FieldToInt(value);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddParameters(object lib, object parameters, object name, object value) => ((dravoZo)lib).AddParams_((ArrayList)parameters, (string)name, value);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetNewLine() => Environment.NewLine;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConvertParameters(object lib, object parameters) => ((dravoZo)lib).ConvertSqlCeParamToSqlParam((ArrayList)parameters);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object RunCommandWithParams(object lib, object sql, object parameters) => ((dravoZo)lib).RunCommand_((string)sql, (ArrayList)parameters);

/// <summary>
/// Returns the number of affected rows; for statements that change no rows, such as a SELECT,
/// ADO.NET providers usually return -1.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ExecuteCommand(object command) => ((DbCommand)command).ExecuteNonQuery();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSqlForCommand(object lib, object sql, object parameters) => ((dravoZo)lib).GetSqlAcikHaldeCe((string)sql, (ArrayList)parameters);

/// <summary>
/// Only a SqlCeException passes the cast; any other exception type throws InvalidCastException
/// here, so callers must check the type first.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSqlErrors(object lib, object exception) => ((dravoZo)lib).GetErrors((SqlCeException)exception);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static DateTime ParseDateTime(object lib, object text) => ((dravoZo)lib).StrToDateTime((string)text);

/// <summary>
/// ToUpper uses the current culture; under a Turkish culture "i" becomes "İ", so the result can
/// differ between machines.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ToUpperCase(object text) => ((string)text).ToUpper();

/// <summary>
/// Matching is ordinal; an empty oldValue throws ArgumentException, and a null newValue deletes the
/// matches: ("a-b", "-", null) gives "ab".
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ReplaceText(object text, object oldValue, object newValue) => ((string)text).Replace((string)oldValue, (string)newValue);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDataTableWithParams(object lib, object sql, object parameters) => ((dravoZo)lib).GetDataTableForParams_((string)sql, (ArrayList)parameters);

/// <summary>
/// The adapter must have its select command set before FillDataSet runs.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetSelectCommand(object adapter, object command) => ((SqlCeDataAdapter)adapter).SelectCommand = (SqlCeCommand)command;

/// <summary>
/// Returns the number of rows added; the filled tables are then read through GetTables and
/// GetTableAt, with the first result at index 0.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int FillDataSet(object adapter, object dataSet) => ((DataAdapter)adapter).Fill((DataSet)dataSet);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetTables(object dataSet) => ((DataSet)dataSet).Tables;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetTableAt(object tables, int index) => ((DataTableCollection)tables)[index];

/// <summary>
/// The search uses the current culture; it returns -1 when nothing is found and 0 for an empty
/// value.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static int IndexOfText(object text, object value) => ((string)text).IndexOf((string)value);

/// <summary>
/// Only Component-derived objects such as adapters and commands fit here; DataTable and DataSet
/// derive from MarshalByValueComponent and go through DisposeMarshalComponent.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void DisposeComponent(object component) => ((Component)component).Dispose();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSelectCommand(object adapter) => ((SqlCeDataAdapter)adapter).SelectCommand;

/// <summary>
/// An index outside the string throws IndexOutOfRangeException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static char GetCharAt(object text, int index) => ((string)text)[(int)index];

/// <summary>
/// ("abcdef", 2, 3) gives "cde"; a start plus length beyond the string's length throws
/// ArgumentOutOfRangeException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSubstring(object text, int startIndex, int length) => ((string)text).Substring((int)startIndex, (int)length);

/// <summary>
/// The check is ordinal and case-sensitive, and an empty value always counts as found.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ContainsText(object text, object value) => ((string)text).Contains((string)value);

/// <summary>
/// The calls go in order GetListEnumerator, then MoveNextItem, and only while that returns true,
/// GetCurrentItem.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetListEnumerator(object list) => ((ArrayList)list).GetEnumerator();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCurrentItem(object enumerator) => ((IEnumerator)enumerator).Current;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetParameterName(object parameter) => ((DbParameter)parameter).ParameterName;

/// <summary>
/// Throws InvalidOperationException if the list changed after the enumerator was created.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool MoveNextItem(object enumerator) => ((IEnumerator)enumerator).MoveNext();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetParameterName(object parameter, object name) => ((DbParameter)parameter).ParameterName = (string)name;

/// <summary>
/// Needs a SqlCeParameter, unlike the name and value setters, which accept any DbParameter.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetSqlDbType(object parameter, SqlDbType type) => ((SqlCeParameter)parameter).SqlDbType = (SqlDbType)type;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static double ParseFloat(object lib, object text) => ((dravoZo)lib).StrToFloat((string)text);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetParameterValue(object parameter, object value) => ((DbParameter)parameter).Value = (object)value;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGifFormat() => ImageFormat.Gif;

/// <summary>
/// Pairs with GetGifFormat and GetStreamBytes to encode an image into a stream.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SaveImage(object image, object stream, object format) => ((Image)image).Save((Stream)stream, (ImageFormat)format);

/// <summary>
/// ToArray copies the whole buffer no matter where the stream's position is, so no rewind is needed
/// after SaveImage.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetStreamBytes(object stream) => ((MemoryStream)stream).ToArray();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool RecordExists(object lib, object table) => ((dravoZo)lib).KayitVarmi((DataTable)table);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetColumnAt(object columns, int index) => ((DataColumnCollection)columns)[(int)index];

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetColumnName(object column) => ((DataColumn)column).ColumnName;

/// <summary>
/// An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetListItem(object list, int index) => ((ArrayList)list)[(int)index];

[MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetListCount(object list) => ((ArrayList)list).Count;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCeDataTableWithParams(object lib, object sql, object parameters) => ((dravoZo)lib).CeGetDataTableForParams((string)sql, (ArrayList)parameters);

/// <summary>
/// Minimum and maximum are passed in that order.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetProgressRange(object lib, int MinValue, int MaxValue) => ((dravoZo)lib).SetProgresBar(MinValue, MaxValue);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool CeTableExists(object lib, object tableName) => ((dravoZo)lib).CeTabloVarmi((string)tableName);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void DisposeMarshalComponent(object component) => ((MarshalByValueComponent)component).Dispose();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object ResizeImage2(object lib, object image, int width, int height) => ((dravoZo)lib).ResizeImage((Image)image, (int)width, (int)height);

/// <summary>
/// The value must convert to the column's DataType, otherwise the assignment throws.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetRowValue(object row, object columnName, object value) => ((DataRow)row)[(string)columnName] = value;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static Type GetColumnDataType(object column) => ((DataColumn)column).DataType;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetFieldAsFloat(object lib, object value) => ((dravoZo)lib).FieldToFloat(value);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static int ParseInt(object lib, object text) => ((dravoZo)lib).StrToInt((string)text);

/// <summary>
/// DateTime comparison looks only at ticks, so a local and a UTC value with the same ticks compare
/// equal.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsDateTimeNotEqual(DateTime left, DateTime right) => left != right;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetParameterValue(object parameter) => ((DbParameter)parameter).Value;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static SqlDbType GetSqlDbType(object lib, object column) => ((dravoZo)lib).GetSqlType((DataColumn)column);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void AdvanceProgressByRecords(object lib, object caption, int KayitSayisi) => ((dravoZo)lib).ProgresBarStepRecord((string)caption, (int)KayitSayisi);

/// <summary>
/// Processes queued window messages on the calling thread, so event handlers can run re-entrantly
/// during this call.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void ProcessPendingEvents() => Application.DoEvents();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object InsertTableRows(object lib, object tableName, object parameters) => ((dravoZo)lib).InsertTable_((string)tableName, (ArrayList)parameters);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static DateTime GetCurrentTime() => DateTime.Now;

/// <summary>
/// Elapsed adds up across Start and Stop pairs and can be read while the stopwatch runs.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void StartTimer(object stopwatch) => ((Stopwatch)stopwatch).Start();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void AdvanceProgress(object lib, object caption) => ((dravoZo)lib).ProgresBarStep((string)caption);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetServerSerialNumber(object lib) => ((dravoZo)lib).SetServerSnFarki();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCompPeriodWhereClause(object lib) => ((dravoZo)lib).CompPeriodWhere();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void StopTimer(object stopwatch) => ((Stopwatch)stopwatch).Stop();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static TimeSpan GetElapsedTime(object stopwatch) => ((Stopwatch)stopwatch).Elapsed;

/// <summary>
/// "{0}/{1}" with 3 and 10 gives "3/10"; a placeholder above {1} throws FormatException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object FormatString(object format, object arg0, object arg1) => string.Format((string)format, (object)arg0, (object)arg1);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetUIElementsInstance() => UIElements.Instance;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetDialogTitle(object progressForm, object title) => ((frmTaskProgress)progressForm).DataDialogTitle((string)title);

/// <summary>
/// Queues the action on the thread pool and returns its Task at once, without waiting.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object RunTask(object action) => Task.Run((Action)action);

/// <summary>
/// Takes a copy of the list, so tasks added afterwards are not part of the array.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetTaskArray(object tasks) => ((List<Task>)tasks).ToArray();

/// <summary>
/// Blocks the calling thread until all tasks finish; if any task faulted or was canceled, it then
/// throws AggregateException.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void WaitForTasks(object tasks) => Task.WaitAll((Task[])tasks);

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void HideControl(object control) => ((Control)control).Hide();

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetUpdatedRowSource(object command, UpdateRowSource rowSource) => ((DbCommand)command).UpdatedRowSource = (UpdateRowSource)rowSource;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCommandType(object command, CommandType commandType) => ((DbCommand)command).CommandType = (CommandType)commandType;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ConnectCe(object lib) => ((dravoZo)lib).CeConnectdb();

/// <summary>
/// Needs the SqlCe command and connection types; the transaction set by SetCommandTransaction has
/// to belong to this same connection.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCommandConnection(object command, object connection) => ((SqlCeCommand)command).Connection = (SqlCeConnection)connection;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCommandTransaction(object command, object transaction) => ((SqlCeCommand)command).Transaction = (SqlCeTransaction)transaction;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCommandText(object command, object text) => ((DbCommand)command).CommandText = (string)text;

[MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCommandParameters(object command) => ((SqlCeCommand)command).Parameters;

/// <summary>
/// Returns the new parameter that was added to the collection.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static object AddParameter(object parameters, object name, object value) => ((SqlCeParameterCollection)parameters).Add((string)name, value);

/// <summary>
/// Returns the engine's verification result as a bool.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static bool VerifyDatabase(object engine) => ((SqlCeEngine)engine).Verify();

/// <summary>
/// The message box is modal and blocks until the user closes it.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
internal static DialogResult ShowMessageBox(object text) => MessageBox.Show((string)text);
	}
}
