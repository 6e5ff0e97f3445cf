/*
 * Static forwarding helpers that take untyped object arguments, cast each one to a concrete type
 * and make a single call. They reach ADO.NET, SQL Server Compact, remote data access, bulk copy,
 * string, file, image and Windows Forms members, plus many instance methods of a dravoZo object
 * passed in as lib. None of these helpers has fields of its own, and every one is marked
 * NoInlining so the JIT keeps it as a separate call. Callers must keep any required order, such as
 * setting a command's connection and text before executing it. A wrong argument type fails with
 * InvalidCastException at the cast, and a null receiver with NullReferenceException at the member
 * access.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ErikEJ.SqlCe;

namespace qiUgJgXsceFS3nMuSr
{
	internal partial class NAjRrfyOJpJnPUZO9f
	{
		/// <summary>
		/// ArrayList.Add appends at the end and returns the new item's index, so the first add to
		/// an empty list returns 0 and the next returns 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ArrayListAdd(object list, object item)
		{
			return ((ArrayList)list).Add(item);
		}

		/// <summary>
		/// Passes the index unchanged to lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND and
		/// returns its result as an uncast object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DecodeString(int index)
		{
			return lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(index);
		}

		/// <summary>
		/// Returns a constant; ReturnFalse below is its counterpart, so a bool can be obtained
		/// through a call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnFalse()
		{
			return false;
		}

		/// <summary>
		/// Open throws InvalidOperationException on a connection that is already open, so callers
		/// can check State before OpenConnection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ConnectionState GetConnectionState(object connection)
		{
			return ((DbConnection)connection).State;
		}

		/// <summary>
		/// Joins the array elements in order, with null elements counting as empty: {"a", null,
		/// "b"} gives "ab". A null array throws ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatArray(object values)
		{
			return string.Concat((string[])values);
		}

		/// <summary>
		/// Hands the SQL text to CeGetDataTable on the dravoZo instance and returns its result as
		/// an object, so the caller casts it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CeGetDataTable(object lib, object sql)
		{
			return ((dravoZo)lib).CeGetDataTable((string)sql);
		}

		/// <summary>
		/// Rows is the table's own collection, so rows added or removed later show up through it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		/// <summary>
		/// Casting to InternalDataCollectionBase lets one helper count the row, column and table
		/// collections returned by GetTableRows, GetTableColumns and GetDataSetTables.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCollectionCount(object collection)
		{
			return ((InternalDataCollectionBase)collection).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowWarning(object lib, object message)
		{
			((dravoZo)lib).MsgUyar((string)message);
		}

		/// <summary>
		/// Message holds only the outermost exception's text; inner exceptions are not included.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionMessage(object exception)
		{
			return ((Exception)exception).Message;
		}

		/// <summary>
		/// Null arguments count as empty, so Concat2("abc", null) returns "abc". Concat3 and
		/// Concat4 behave the same way for more parts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat2(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteLog(object lib, object message)
		{
			((dravoZo)lib).WriteLog((string)message);
		}

		/// <summary>
		/// Directory.Exists returns false instead of throwing for null, empty or malformed paths,
		/// and also when the directory cannot be accessed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DirectoryExists(object path)
		{
			return Directory.Exists((string)path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat4(object first, object second, object third, object fourth)
		{
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}

		/// <summary>
		/// File.Exists also returns false for a null path or for a path that names a directory.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FileExists(object path)
		{
			return File.Exists((string)path);
		}

		/// <summary>
		/// Reads from the reader's current position to the end, so a second call returns an empty
		/// string; the reader is not disposed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadToEnd(object reader)
		{
			return ((TextReader)reader).ReadToEnd();
		}

		/// <summary>
		/// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
		/// counts as 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object text)
		{
			return ((string)text).Length;
		}

		/// <summary>
		/// Accepts any IDisposable. DisposeComponent, DisposeAdapter and DisposeDataComponent below
		/// accept narrower base types.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		/// <summary>
		/// DestinationTableName must be set before BulkCopyWriteToServer is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBulkCopyDestination(object bulkCopy, object tableName)
		{
			((SqlCeBulkCopy)bulkCopy).DestinationTableName = (string)tableName;
		}

		/// <summary>
		/// Copies the DataTable's rows into the destination table set through
		/// SetBulkCopyDestination.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BulkCopyWriteToServer(object bulkCopy, object table)
		{
			((SqlCeBulkCopy)bulkCopy).WriteToServer((DataTable)table);
		}

		/// <summary>
		/// Clear empties the list but keeps its capacity, so the same parameter list can be
		/// refilled for another command.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ArrayListClear(object list)
		{
			((ArrayList)list).Clear();
		}

		/// <summary>
		/// The date comes from the dravoZo instance, while GetNow reads the local clock through
		/// DateTime.Now; the two values need not agree.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetDate(object lib)
		{
			return ((dravoZo)lib).GetDate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat3(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearMemory(object lib)
		{
			((dravoZo)lib).HafizaTemizle();
		}

		/// <summary>
		/// Calling Close on a connection that is already closed does nothing, so repeated calls do
		/// not throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseConnection(object connection)
		{
			((DbConnection)connection).Close();
		}

		/// <summary>
		/// The three strings are passed to XmlDegerAl in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object XmlGetValue(object lib, object first, object second, object third)
		{
			return ((dravoZo)lib).XmlDegerAl((string)first, (string)second, (string)third);
		}

		/// <summary>
		/// InternetUrl and LocalConnectionString must both be set on the same SqlCeRemoteDataAccess
		/// object before RdaPull is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRdaInternetUrl(object rda, object url)
		{
			((SqlCeRemoteDataAccess)rda).InternetUrl = (string)url;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetConnectionString(object connection)
		{
			return ((DbConnection)connection).ConnectionString;
		}

		/// <summary>
		/// The local connection string names the SQL Server Compact database that receives the
		/// pulled tables.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRdaLocalConnectionString(object rda, object connectionString)
		{
			((SqlCeRemoteDataAccess)rda).LocalConnectionString = (string)connectionString;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataTable(object lib, object sql)
		{
			return ((dravoZo)lib).GetDataTable_((string)sql);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CeRunCommand(object lib, object sql, object parameters)
		{
			return ((dravoZo)lib).CeRunCommand((string)sql, (ArrayList)parameters);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableColumns(object table)
		{
			return ((DataTable)table).Columns;
		}

		/// <summary>
		/// IndexOf returns -1 when no column has the name, so a caller can test for a column
		/// without catching an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ColumnIndexOf(object columns, object columnName)
		{
			return ((DataColumnCollection)columns).IndexOf((string)columnName);
		}

		/// <summary>
		/// Compares string values ordinally, not references. Null equals only null, so
		/// StringNotEquals(null, "") is true and StringEquals(null, "") is false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object left, object right)
		{
			return (string)left != (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CompanyWhere(object lib)
		{
			return ((dravoZo)lib).CompanyWhere();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left, object right)
		{
			return (string)left == (string)right;
		}

		/// <summary>
		/// Pull creates the named local table from the rows that the select string returns on the
		/// remote side, so that table must not already exist locally. trackOption decides whether
		/// local changes are tracked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RdaPull(object rda, object localTableName, object sqlSelectString, object oleDbConnectionString, RdaTrackOption trackOption)
		{
			((SqlCeRemoteDataAccess)rda).Pull((string)localTableName, (string)sqlSelectString, (string)oleDbConnectionString, trackOption);
		}

		/// <summary>
		/// Valid indexes run from 0 to the count from GetCollectionCount minus 1; any other index
		/// throws IndexOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRow(object rows, int index)
		{
			return ((DataRowCollection)rows)[index];
		}

		/// <summary>
		/// A lookup by an unknown column name throws ArgumentException, and an empty field comes
		/// back as DBNull.Value, not null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowValue(object row, object columnName)
		{
			return ((DataRow)row)[(string)columnName];
		}

		/// <summary>
		/// The raw field value, which may be DBNull, goes to FieldToInt on the dravoZo instance
		/// without being converted first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FieldToInt(object lib, object value)
		{
			return ((dravoZo)lib).FieldToInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddParams(object lib, object parameters, object name, object value)
		{
			((dravoZo)lib).AddParams_((ArrayList)parameters, (string)name, value);
		}

		/// <summary>
		/// On Windows this is "\r\n".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewLine()
		{
			return Environment.NewLine;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConvertSqlCeParamToSqlParam(object lib, object parameters)
		{
			return ((dravoZo)lib).ConvertSqlCeParamToSqlParam((ArrayList)parameters);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RunCommand(object lib, object sql, object parameters)
		{
			return ((dravoZo)lib).RunCommand_((string)sql, (ArrayList)parameters);
		}

		/// <summary>
		/// Returns the number of rows changed by INSERT, UPDATE or DELETE, and -1 for other
		/// statements. The command's connection and text must already be set through
		/// SetCommandConnection and SetCommandText.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ExecuteNonQuery(object command)
		{
			return ((DbCommand)command).ExecuteNonQuery();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSqlAcikHaldeCe(object lib, object sql, object parameters)
		{
			return ((dravoZo)lib).GetSqlAcikHaldeCe((string)sql, (ArrayList)parameters);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetErrors(object lib, object exception)
		{
			return ((dravoZo)lib).GetErrors((SqlCeException)exception);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime StrToDateTime(object lib, object text)
		{
			return ((dravoZo)lib).StrToDateTime((string)text);
		}

		/// <summary>
		/// ToUpper uses the current culture, so under a Turkish culture "i" becomes "İ" rather than
		/// "I".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToUpper(object text)
		{
			return ((string)text).ToUpper();
		}

		/// <summary>
		/// Replaces every occurrence. An empty oldValue throws ArgumentException, and a null
		/// newValue removes the matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StringReplace(object text, object oldValue, object newValue)
		{
			return ((string)text).Replace((string)oldValue, (string)newValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataTableForParams(object lib, object sql, object parameters)
		{
			return ((dravoZo)lib).GetDataTableForParams_((string)sql, (ArrayList)parameters);
		}

		/// <summary>
		/// The select command must be set here before FillDataSet, which runs it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAdapterSelectCommand(object adapter, object command)
		{
			((SqlCeDataAdapter)adapter).SelectCommand = (SqlCeCommand)command;
		}

		/// <summary>
		/// Fill returns the number of rows added and puts the first result set in table 0, which
		/// GetDataSetTables followed by GetTable(…, 0) returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FillDataSet(object adapter, object dataSet)
		{
			return ((DataAdapter)adapter).Fill((DataSet)dataSet);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataSetTables(object dataSet)
		{
			return ((DataSet)dataSet).Tables;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTable(object tables, int index)
		{
			return ((DataTableCollection)tables)[index];
		}

		/// <summary>
		/// Uses culture-sensitive search. It returns -1 when the value is absent and 0 when the
		/// value is empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int StringIndexOf(object text, object value)
		{
			return ((string)text).IndexOf((string)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeComponent(object component)
		{
			((Component)component).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAdapterSelectCommand(object adapter)
		{
			return ((SqlCeDataAdapter)adapter).SelectCommand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeAdapter(object adapter)
		{
			((SqlCeDataAdapter)adapter).Dispose();
		}

		/// <summary>
		/// Throws IndexOutOfRangeException outside 0 to Length minus 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char GetChar(object text, int index)
		{
			return ((string)text)[index];
		}

		/// <summary>
		/// Substring("abcdef", 2, 3) gives "cde". A start plus length past the end throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Substring(object text, int startIndex, int length)
		{
			return ((string)text).Substring(startIndex, length);
		}

		/// <summary>
		/// Contains is ordinal and case-sensitive, and a null value throws ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringContains(object text, object value)
		{
			return ((string)text).Contains((string)value);
		}

		/// <summary>
		/// The enumerator is used in order: EnumeratorMoveNext first, then EnumeratorCurrent only
		/// while it returns true. Changing the list meanwhile makes MoveNext throw
		/// InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ArrayListGetEnumerator(object list)
		{
			return ((ArrayList)list).GetEnumerator();
		}

		/// <summary>
		/// Current is not valid before the first successful MoveNext or after MoveNext has returned
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object EnumeratorCurrent(object enumerator)
		{
			return ((IEnumerator)enumerator).Current;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetParameterName(object parameter)
		{
			return ((DbParameter)parameter).ParameterName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool EnumeratorMoveNext(object enumerator)
		{
			return ((IEnumerator)enumerator).MoveNext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetParameterName(object parameter, object name)
		{
			((DbParameter)parameter).ParameterName = (string)name;
		}

		/// <summary>
		/// Setting SqlDbType fixes the parameter's type instead of leaving it inferred from the
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetParameterSqlDbType(object parameter, SqlDbType type)
		{
			((SqlCeParameter)parameter).SqlDbType = type;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double StrToFloat(object lib, object text)
		{
			return ((dravoZo)lib).StrToFloat((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetParameterValue(object parameter, object value)
		{
			((DbParameter)parameter).Value = value;
		}

		/// <summary>
		/// Paired with SaveImage and a MemoryStream, the GIF format gives the bytes that
		/// MemoryStreamToArray returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGifFormat()
		{
			return ImageFormat.Gif;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveImage(object image, object stream, object format)
		{
			((Image)image).Save((Stream)stream, (ImageFormat)format);
		}

		/// <summary>
		/// ToArray copies the whole stream content whatever the current Position is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object MemoryStreamToArray(object stream)
		{
			return ((MemoryStream)stream).ToArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ProgressBarStepRecord(object lib, object text)
		{
			((dravoZo)lib).ProgresBarStepRecord((string)text);
		}

		/// <summary>
		/// Processes pending window messages so the UI can repaint during long loops. It can also
		/// run other event handlers in the middle of the caller's work.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DoEvents()
		{
			Application.DoEvents();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasRecords(object lib, object table)
		{
			return ((dravoZo)lib).KayıtVarmi((DataTable)table);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumn(object columns, int index)
		{
			return ((DataColumnCollection)columns)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumnName(object column)
		{
			return ((DataColumn)column).ColumnName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ArrayListGetItem(object list, int index)
		{
			return ((ArrayList)list)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ArrayListCount(object list)
		{
			return ((ArrayList)list).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CeGetDataTableForParams(object lib, object sql, object parameters)
		{
			return ((dravoZo)lib).CeGetDataTableForParams((string)sql, (ArrayList)parameters);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProgressBar(object lib, int MinValue, int MaxValue)
		{
			((dravoZo)lib).SetProgresBar(MinValue, MaxValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ResizeImage(object lib, object image, int width, int height)
		{
			return ((dravoZo)lib).ResizeImage((Image)image, width, height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowValue(object row, object columnName, object value)
		{
			((DataRow)row)[(string)columnName] = value;
		}

		/// <summary>
		/// DataType is the .NET type of the column, for example typeof(string), not a SQL type;
		/// GetSqlType takes the column itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetColumnDataType(object column)
		{
			return ((DataColumn)column).DataType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double FieldToFloat(object lib, object value)
		{
			return ((dravoZo)lib).FieldToFloat(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int StrToInt(object lib, object text)
		{
			return ((dravoZo)lib).StrToInt((string)text);
		}

		/// <summary>
		/// Compares Ticks only and ignores Kind, so a UTC value and a local value with equal ticks
		/// count as equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DateTimeNotEquals(DateTime left, DateTime right)
		{
			return left != right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetParameterValue(object parameter)
		{
			return ((DbParameter)parameter).Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static SqlDbType GetSqlType(object lib, object column)
		{
			return ((dravoZo)lib).GetSqlType((DataColumn)column);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ProgressBarStepRecord(object lib, object text, int KayitSayisi)
		{
			((dravoZo)lib).ProgresBarStepRecord((string)text, KayitSayisi);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeDataComponent(object component)
		{
			((MarshalByValueComponent)component).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InsertTable(object lib, object tableName, object parameters)
		{
			return ((dravoZo)lib).InsertTable_((string)tableName, (ArrayList)parameters);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ProgressBarStep(object lib, object text)
		{
			((dravoZo)lib).ProgresBarStep((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetServerTimeDifference(object lib)
		{
			((dravoZo)lib).SetServerSnFarki();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CompPeriodWhere(object lib)
		{
			return ((dravoZo)lib).CompPeriodWhere();
		}

		/// <summary>
		/// UpdatedRowSource decides whether output parameters or a returned row are copied back
		/// into the DataRow when an adapter runs this command.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUpdatedRowSource(object command, UpdateRowSource source)
		{
			((DbCommand)command).UpdatedRowSource = source;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCommandType(object command, CommandType type)
		{
			((DbCommand)command).CommandType = type;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CeConnect(object lib)
		{
			return ((dravoZo)lib).CeConnectdb();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCommandConnection(object command, object connection)
		{
			((SqlCeCommand)command).Connection = (SqlCeConnection)connection;
		}

		/// <summary>
		/// The transaction must belong to the connection set through SetCommandConnection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCommandTransaction(object command, object transaction)
		{
			((SqlCeCommand)command).Transaction = (SqlCeTransaction)transaction;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCommandText(object command, object text)
		{
			((DbCommand)command).CommandText = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCommandParameters(object command)
		{
			return ((SqlCeCommand)command).Parameters;
		}

		/// <summary>
		/// Add creates the parameter, infers its type from value, appends it and returns it, so
		/// SetParameterSqlDbType can adjust it afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddParameter(object parameters, object name, object value)
		{
			return ((SqlCeParameterCollection)parameters).Add((string)name, value);
		}

		/// <summary>
		/// Verify checks the database file and returns false if it finds damage; RepairDatabase and
		/// ShrinkDatabase act on the same engine.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool VerifyDatabase(object engine)
		{
			return ((SqlCeEngine)engine).Verify();
		}

		/// <summary>
		/// Blocks until the user closes the box and returns the button that was pressed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text)
		{
			return MessageBox.Show((string)text);
		}

		/// <summary>
		/// The connection string names the repaired database, and RepairOption chooses how
		/// corrupted rows are handled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RepairDatabase(object engine, object connectionString, RepairOption option)
		{
			((SqlCeEngine)engine).Repair((string)connectionString, option);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShrinkDatabase(object engine)
		{
			((SqlCeEngine)engine).Shrink();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool Connect(object lib)
		{
			return ((dravoZo)lib).Connectdb();
		}

		/// <summary>
		/// A connection string can only be changed while the connection is closed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetConnectionString(object connection, object connectionString)
		{
			((DbConnection)connection).ConnectionString = (string)connectionString;
		}

		/// <summary>
		/// Also creates any missing parent folders, and returns the existing directory's info when
		/// the path already exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateDirectory(object path)
		{
			return Directory.CreateDirectory((string)path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDatabaseName(object connection)
		{
			return ((DbConnection)connection).Database;
		}

		/// <summary>
		/// Creates a new database file from the engine's connection string and throws if the file
		/// already exists, which FileExists can check beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CreateDatabase(object engine)
		{
			((SqlCeEngine)engine).CreateDatabase();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OpenConnection(object connection)
		{
			((DbConnection)connection).Open();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCePeriodId(object lib)
		{
			((dravoZo)lib).SetCePeriodID();
		}

		/// <summary>
		/// Only calls kLpspXZACn.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunInitialization()
		{
			kLpspXZACn();
		}
	}
}
