/*
 * Collects static one-line wrappers that take most arguments as object, cast them to a concrete
 * type and make a single call or property access. The targets are dravoZo, ADO.NET and SQL Server
 * Compact objects, ErikEJ.SqlCe bulk copy, strings, files, images, tasks and Windows Forms. None
 * of them keeps state, so they can be called in any order, and each result comes straight from the
 * wrapped member. Every method carries NoInlining, so the JIT keeps each one a real call with its
 * own stack frame. A wrong argument type fails at the cast with InvalidCastException before the
 * wrapped member runs. A null passes the cast unchanged, so what happens next depends on the
 * wrapped member.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;
using System.Windows.Forms;
using ErikEJ.SqlCe;
using Application = System.Windows.Forms.Application;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Management;
using System.ServiceModel.Description;
using System.Data.Common;
using System.Data;
using System.Threading.Tasks;

namespace App.Reporting
{
    internal partial class ReportBuilder
           
    {
        /// <summary>
        /// Returns the index the item received: adding to an empty list returns 0, and adding to a
        /// list of three returns 3. A null list throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddToList(object list, object item) => ((System.Collections.ArrayList) list).Add(item);
        /// <summary>
        /// Hands the index to ResourceStrings.ResourceLookup.NPgQxPZeSk and returns its result
        /// unchanged as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FetchByIndex(int index) { return ResourceStrings.ResourceLookup.NPgQxPZeSk(index); }
        /// <summary>
        /// Returns a constant true; because NoInlining keeps it a real call, the JIT cannot fold
        /// the value into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;
        /// <summary>
        /// Returns a constant false, kept as a real call in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => false;
        /// <summary>
        /// Works for any DbConnection, including SqlCeConnection, and yields values such as Open,
        /// Closed or Broken. Reading State neither opens nor tests the connection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Data.ConnectionState GetConnectionState(object connection) => ((System.Data.Common.DbConnection) connection).State;
        /// <summary>
        /// Joins the array in order, treating null elements as empty strings, so {"A", null, "B"}
        /// gives "AB". A null array throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object values) { return System.String.Concat((System.String[])values); }
        /// <summary>
        /// Casts the SQL to string and passes it to dravoZo.CeGetDataTable; the result comes back
        /// as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCeDataTable(object lib, object sql) => ((dravoZo) lib).CeGetDataTable((System.String) sql);
        /// <summary>
        /// Returns the table's live DataRowCollection, not a copy, so rows added later show up
        /// through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRows(object table) => ((System.Data.DataTable) table).Rows;
        /// <summary>
        /// Accepts any InternalDataCollectionBase, so it counts rows, columns or tables alike; an
        /// empty table's Rows gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection) => ((System.Data.InternalDataCollectionBase) collection).Count;
        /// <summary>
        /// Passes the message text to dravoZo.MsgUyar; a non-string message throws
        /// InvalidCastException first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object lib, object message) => ((dravoZo) lib).MsgUyar((System.String) message);
        /// <summary>
        /// Works on any IDisposable; a second call depends on that type tolerating repeated
        /// Dispose.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable) => ((System.IDisposable) disposable).Dispose();
        /// <summary>
        /// Returns only the outer exception's Message; inner exceptions are not included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception) => ((System.Exception) exception).Message;
        /// <summary>
        /// Treats a null half as empty, so ("Err: ", null) gives "Err: ".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second) { return System.String.Concat((System.String)first,(System.String)second); }
        /// <summary>
        /// Passes the text and the exception to dravoZo.WriteLog; the exception argument must be an
        /// Exception or null, or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogException(object lib, object message, object exception) => ((dravoZo) lib).WriteLog((System.String) message, (System.Exception) exception);
        /// <summary>
        /// Never throws for a bad path: null, empty or malformed paths, and folders the process
        /// cannot read, all give false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object path) { return System.IO.Directory.Exists((System.String)path); }
        /// <summary>
        /// Joins four parts, treating nulls as empty: ("dir", "/", "name", ".txt") gives
        /// "dir/name.txt".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object first,object second,object third,object fourth) { return System.String.Concat((System.String)first,(System.String)second,(System.String)third,(System.String)fourth); }
        /// <summary>
        /// Gives false rather than throwing for null or invalid paths, and also gives false when
        /// the path names a directory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path) { return System.IO.File.Exists((System.String)path); }
        /// <summary>
        /// Reads from the reader's current position to its end, so text already read is left out;
        /// an exhausted reader returns an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadAllText(object reader) => ((System.IO.TextReader) reader).ReadToEnd();
        /// <summary>
        /// A null string throws NullReferenceException here rather than giving 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text) => ((System.String) text).Length;
        /// <summary>
        /// Stores the table name on the SqlCeBulkCopy object, where it stays for later
        /// WriteToServer calls made through BulkCopyToTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDestinationTableName(object bulkCopy, object tableName) => ((ErikEJ.SqlCe.SqlCeBulkCopy) bulkCopy).DestinationTableName = (System.String) tableName;
        /// <summary>
        /// Copies every row of the DataTable into the destination table named on the same bulk-copy
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BulkCopyToTable(object bulkCopy, object table) => ((ErikEJ.SqlCe.SqlCeBulkCopy) bulkCopy).WriteToServer((System.Data.DataTable) table);
        /// <summary>
        /// Drops Count to 0 but keeps the allocated capacity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearList(object list) => ((System.Collections.ArrayList) list).Clear();
        /// <summary>
        /// Returns whatever dravoZo.GetDate yields, which is a separate source from GetNow and its
        /// local clock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetCurrentDate(object lib) => ((dravoZo) lib).GetDate();
        /// <summary>
        /// Joins three parts, treating nulls as empty: ("a", null, "c") gives "ac".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first,object second, object third) { return System.String.Concat((System.String)first,(System.String)second,(System.String)third); }
        /// <summary>
        /// Calls dravoZo.HafizaTemizle with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearCache(object lib) => ((dravoZo) lib).HafizaTemizle();
        /// <summary>
        /// Closing an already closed DbConnection does not throw, so this can run in cleanup after
        /// an earlier close.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseConnection(object connection) => ((System.Data.Common.DbConnection) connection).Close();
        /// <summary>
        /// Passes file, section and key, cast to strings in that order, to dravoZo.XmlDegerAl and
        /// returns its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadXmlValue(object lib,object file,object section,object key) => ((dravoZo) lib).XmlDegerAl((System.String) file, (System.String) section, (System.String) key);
        /// <summary>
        /// Sets the URL on a SqlCeRemoteDataAccess object; later Pull calls on the same object,
        /// such as PullReplica, use it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInternetUrl(object remoteAccess, object url) => ((System.Data.SqlServerCe.SqlCeRemoteDataAccess) remoteAccess).InternetUrl = (System.String) url;
        /// <summary>
        /// Reading the string neither opens the connection nor changes its state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetConnectionString(object connection) => ((System.Data.Common.DbConnection) connection).ConnectionString;
        /// <summary>
        /// Sets the local database connection string on the same remote-access object that
        /// PullReplica later uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocalConnectionString(object remoteAccess,object connectionString) => ((System.Data.SqlServerCe.SqlCeRemoteDataAccess) remoteAccess).LocalConnectionString = (System.String) connectionString;
        /// <summary>
        /// Passes the SQL to dravoZo.GetDataTable_ and returns its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNamedDataTable(object lib,object sql) => ((dravoZo) lib).GetDataTable_((System.String) sql);
        /// <summary>
        /// The parameters must be an ArrayList or null; any other list type throws
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunCeCommand(object lib,object sql,object parameters) => ((dravoZo) lib).CeRunCommand((System.String) sql, (System.Collections.ArrayList) parameters);
        /// <summary>
        /// Returns the table's live DataColumnCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumns(object table) => ((System.Data.DataTable) table).Columns;
        /// <summary>
        /// Returns -1 when no column has that name, so callers can test for a column without
        /// catching an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object columns,object columnName) => ((System.Data.DataColumnCollection) columns).IndexOf((System.String) columnName);
        /// <summary>
        /// Uses an ordinal, case-sensitive value comparison: "abc" and "ABC" differ, two nulls
        /// count as equal, and null and "" differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNotEqual(object first, object second) { return (System.String)first != (System.String)second; }
        /// <summary>
        /// Returns dravoZo.CompanyWhere's result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCompanyWhereClause(object lib) => ((dravoZo) lib).CompanyWhere();
        /// <summary>
        /// Uses the same comparison as IsNotEqual with the opposite result: ("x", "x") and (null,
        /// null) are both true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsEqual(object first, object second) { return (System.String)first == (System.String)second; }
        /// <summary>
        /// Copies the rows the select returns on the remote side into a new local table named
        /// localTableName. It uses the InternetUrl and LocalConnectionString set earlier on this
        /// object, and trackOption decides whether local changes are tracked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PullReplica(object remoteAccess, object localTableName, object selectSql, object remoteConnectionString, System.Data.SqlServerCe.RdaTrackOption trackOption) => ((System.Data.SqlServerCe.SqlCeRemoteDataAccess) remoteAccess).Pull((System.String) localTableName, (System.String) selectSql, (System.String) remoteConnectionString, trackOption);
        /// <summary>
        /// Throws IndexOutOfRangeException when the index is outside 0 to Count-1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows,int index) => ((System.Data.DataRowCollection) rows)[index];
        /// <summary>
        /// Throws ArgumentException when the row's table has no such column; database nulls come
        /// back as DBNull.Value, not null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFieldValue(object row,object columnName) => ((System.Data.DataRow) row)[(System.String) columnName];
        /// <summary>
        /// Hands the raw field value, which may be DBNull, to dravoZo.FieldToInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ConvertFieldToInt(object lib,object value) => ((dravoZo) lib).FieldToInt(value);
        /// <summary>
        /// Passes the list, the name and the value to dravoZo.AddParams_; the value is not cast, so
        /// any type goes through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddParameters(object lib,object parameters,object name,object value) => ((dravoZo) lib).AddParams_((System.Collections.ArrayList) parameters, (System.String) name, value);
        /// <summary>
        /// Returns "\r\n" on Windows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNewLine() { return System.Environment.NewLine; }
        /// <summary>
        /// Passes the ArrayList to dravoZo.ConvertSqlCeParamToSqlParam and returns its result as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConvertParameters(object lib,object parameters) => ((dravoZo) lib).ConvertSqlCeParamToSqlParam((System.Collections.ArrayList) parameters);
        /// <summary>
        /// Passes the SQL text and the parameter ArrayList to dravoZo.RunCommand_.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunCommandWithParams(object lib,object sql,object parameters) => ((dravoZo) lib).RunCommand_((System.String) sql, (System.Collections.ArrayList) parameters);
        /// <summary>
        /// Returns the number of rows changed for INSERT, UPDATE and DELETE, and -1 for other
        /// statements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ExecuteCommand(object command) => ((System.Data.Common.DbCommand) command).ExecuteNonQuery();
        /// <summary>
        /// Passes the SQL and the parameter list to dravoZo.GetSqlAcikHaldeCe and returns its
        /// result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSqlCommandText(object lib,object sql,object parameters) => ((dravoZo) lib).GetSqlAcikHaldeCe((System.String) sql, (System.Collections.ArrayList) parameters);
        /// <summary>
        /// The exception must be a SqlCeException; any other exception type throws
        /// InvalidCastException here, inside whatever catch block made the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSqlCeErrors(object lib,object exception) => ((dravoZo) lib).GetErrors((System.Data.SqlServerCe.SqlCeException) exception);
        /// <summary>
        /// Converts the text through dravoZo.StrToDateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime ParseDateTime(object lib,object text) => ((dravoZo) lib).StrToDateTime((System.String) text);
        /// <summary>
        /// Uses the current culture, so under a Turkish culture "i" becomes "İ" rather than "I",
        /// and comparisons with fixed upper-case text can then fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToUpperCase(object text) => ((System.String) text).ToUpper();
        /// <summary>
        /// Replaces every occurrence with an ordinal match. An empty oldValue throws
        /// ArgumentException, and a null newValue removes matches, so ("a-b-c", "-", null) gives
        /// "abc".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text,object oldValue, object newValue) => ((System.String) text).Replace((System.String) oldValue, (System.String) newValue);
        /// <summary>
        /// Passes the SQL and the parameter ArrayList to dravoZo.GetDataTableForParams_.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataTableWithParams(object lib,object sql,object parameters) => ((dravoZo) lib).GetDataTableForParams_((System.String) sql, (System.Collections.ArrayList) parameters);
        /// <summary>
        /// The command must be a SqlCeCommand; a later Fill on this adapter runs it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectCommand(object adapter,object command) => ((System.Data.SqlServerCe.SqlCeDataAdapter) adapter).SelectCommand = (System.Data.SqlServerCe.SqlCeCommand) command;
        /// <summary>
        /// Returns the number of rows added. With no table mapping, the rows go into a table named
        /// "Table", which is created if missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int FillDataSet(object adapter,object dataSet) => ((System.Data.Common.DataAdapter) adapter).Fill((System.Data.DataSet) dataSet);
        /// <summary>
        /// Returns the DataSet's live DataTableCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet) => ((System.Data.DataSet) dataSet).Tables;
        /// <summary>
        /// Index 0 is the first table Fill created; an out-of-range index throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables,int index) => ((System.Data.DataTableCollection) tables)[index];
        /// <summary>
        /// Searches with culture-sensitive matching, returning -1 when the value is absent and 0
        /// when it is empty: ("SELECT x", "x") gives 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfText(object text,object value) => ((System.String) text).IndexOf((System.String) value);
        /// <summary>
        /// Disposes a Component, which also removes it from its container if it has one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeComponent(object component) => ((System.ComponentModel.Component) component).Dispose();
        /// <summary>
        /// Returns the SqlCeCommand set on the adapter, or null if none was set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectCommand(object adapter) => ((System.Data.SqlServerCe.SqlCeDataAdapter) adapter).SelectCommand;
        /// <summary>
        /// Reads a zero-based position: ("ABC", 1) gives 'B'. An index at or beyond Length throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static char GetCharAt(object text,int index) => ((System.String) text)[index];
        /// <summary>
        /// ("ABCDE", 1, 3) gives "BCD"; a start plus length past the end throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSubstring(object text,int startIndex,int length) => ((System.String) text).Substring(startIndex, length);
        /// <summary>
        /// Matches ordinally and case-sensitively, so ("Select", "select") is false. Every string
        /// contains "", and a null value throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ContainsText(object text,object value) => ((System.String) text).Contains((System.String) value);
        /// <summary>
        /// The enumerator throws InvalidOperationException on its next MoveNext if the list changes
        /// after this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListEnumerator(object list) => ((System.Collections.ArrayList) list).GetEnumerator();
        /// <summary>
        /// Valid only after MoveNextItem has returned true; before that, or past the end, it throws
        /// InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentItem(object enumerator) => ((System.Collections.IEnumerator) enumerator).Current;
        /// <summary>
        /// Reads the name of any DbParameter, so it serves SqlCe and SqlClient parameters alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetParameterName(object parameter) => ((System.Data.Common.DbParameter) parameter).ParameterName;
        /// <summary>
        /// Returns false once the last item has been passed; an empty list gives false on the first
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextItem(object enumerator) => ((System.Collections.IEnumerator) enumerator).MoveNext();
        /// <summary>
        /// Renames any DbParameter in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterName(object parameter, object name) => ((System.Data.Common.DbParameter) parameter).ParameterName = (System.String) name;
        /// <summary>
        /// The parameter must be a SqlCeParameter; its type is set explicitly rather than inferred
        /// from the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSqlDbType(object parameter,System.Data.SqlDbType type) => ((System.Data.SqlServerCe.SqlCeParameter) parameter).SqlDbType = type;
        /// <summary>
        /// Converts the text through dravoZo.StrToFloat to a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ParseFloat(object lib, object text) => ((dravoZo) lib).StrToFloat((System.String) text);
        /// <summary>
        /// Stores the value without a cast, so its runtime type carries into the parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterValue(object parameter,object value) => ((System.Data.Common.DbParameter) parameter).Value = value;
        /// <summary>
        /// Returns the shared ImageFormat.Gif instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGifFormat() { return System.Drawing.Imaging.ImageFormat.Gif; }
        /// <summary>
        /// Writes the image to the stream at its current position, in the given format, such as the
        /// one from GetGifFormat.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveImage(object image,object stream,object format) => ((System.Drawing.Image) image).Save((System.IO.Stream) stream, (System.Drawing.Imaging.ImageFormat) format);
        /// <summary>
        /// Copies the whole stream regardless of Position, so no rewind is needed after SaveImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToByteArray(object stream) => ((System.IO.MemoryStream) stream).ToArray();
        /// <summary>
        /// Passes the DataTable to dravoZo.KayitVarmi and returns its bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasRecords(object lib,object table) => ((dravoZo) lib).KayitVarmi((System.Data.DataTable) table);
        /// <summary>
        /// Looks up a column by zero-based index; out of range throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns,int index) => ((System.Data.DataColumnCollection) columns)[index];
        /// <summary>
        /// Returns the column's name as stored, with its original casing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column) => ((System.Data.DataColumn) column).ColumnName;
        /// <summary>
        /// Reads a zero-based index; an index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListItem(object list,int index) => ((System.Collections.ArrayList) list)[index];
        /// <summary>
        /// Counts the items actually held, not the capacity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list) => ((System.Collections.ArrayList) list).Count;
        /// <summary>
        /// Passes the SQL and the parameter ArrayList to dravoZo.CeGetDataTableForParams.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCeDataTableWithParams(object lib, object sql, object parameters) => ((dravoZo) lib).CeGetDataTableForParams((System.String) sql, (System.Collections.ArrayList) parameters);
        /// <summary>
        /// Passes the two bounds to dravoZo.SetProgresBar in min, max order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProgressBarRange(object lib, int MinValue, int MaxValue) => ((dravoZo) lib).SetProgresBar(MinValue, MaxValue);
        /// <summary>
        /// Passes the table name to dravoZo.CeTabloVarmi and returns its bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasCeTable(object lib, object tableName) => ((dravoZo) lib).CeTabloVarmi((System.String) tableName);
        /// <summary>
        /// Disposes MarshalByValueComponent types such as DataTable, DataSet and DataColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeMarshalled(object component) => ((System.ComponentModel.MarshalByValueComponent) component).Dispose();
        /// <summary>
        /// Passes the image, width and height to dravoZo.ResizeImage and returns its result as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResizeImage2(object lib,object image,int width, int height) => ((dravoZo) lib).ResizeImage((System.Drawing.Image) image, width, height);
        /// <summary>
        /// Throws ArgumentException for an unknown column, and throws when the value cannot be
        /// converted to the column's DataType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFieldValue(object row,object columnName,object value) => ((System.Data.DataRow) row)[(System.String) columnName] = value;
        /// <summary>
        /// Returns the CLR type the column's values hold, for example typeof(int) for an integer
        /// column.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type GetDataType(object column) => ((System.Data.DataColumn) column).DataType;
        /// <summary>
        /// Hands the raw field value, which may be DBNull, to dravoZo.FieldToFloat.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ConvertFieldToFloat(object lib, object value) => ((dravoZo) lib).FieldToFloat(value);
        /// <summary>
        /// Converts the text through dravoZo.StrToInt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseInt(object lib, object text) => ((dravoZo) lib).StrToInt((System.String) text);
        /// <summary>
        /// Compares Ticks only and ignores Kind, so a UTC and a local DateTime with equal ticks
        /// count as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsDateNotEqual(System.DateTime first, System.DateTime second) { return first != second; }
        /// <summary>
        /// Returns the stored value as is, which may be DBNull.Value or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetParameterValue(object parameter) => ((System.Data.Common.DbParameter) parameter).Value;
        /// <summary>
        /// Maps the DataColumn to a SqlDbType through dravoZo.GetSqlType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Data.SqlDbType ResolveSqlType(object lib,object column) => ((dravoZo) lib).GetSqlType((System.Data.DataColumn) column);
        /// <summary>
        /// Passes the caption and the record count to dravoZo.ProgresBarStepRecord.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AdvanceProgressBy(object lib, object caption, int KayitSayisi) => ((dravoZo) lib).ProgresBarStepRecord((System.String) caption, KayitSayisi);
        /// <summary>
        /// Runs queued window messages on the calling thread, so click and paint handlers can run
        /// in the middle of the caller's work.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ProcessPendingEvents() { System.Windows.Forms.Application.DoEvents(); }
        /// <summary>
        /// Passes the table name and the parameter ArrayList to dravoZo.InsertTable_ and returns
        /// its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertTableRows(object lib,object tableName,object parameters) => ((dravoZo) lib).InsertTable_((System.String) tableName, (System.Collections.ArrayList) parameters);
        /// <summary>
        /// Reads local time, which can jump at daylight-saving changes; the Stopwatch wrappers
        /// measure durations without that effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow() { return System.DateTime.Now; }
        /// <summary>
        /// Starts or resumes the Stopwatch; time from earlier runs is kept because nothing here
        /// resets it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartTimer(object stopwatch) => ((System.Diagnostics.Stopwatch) stopwatch).Start();
        /// <summary>
        /// Passes only the caption to dravoZo.ProgresBarStep.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AdvanceProgressBar(object lib,object caption) => ((dravoZo) lib).ProgresBarStep((System.String) caption);
        /// <summary>
        /// Calls dravoZo.SetServerSnFarki with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetServerSerialNumber(object lib) => ((dravoZo) lib).SetServerSnFarki();
        /// <summary>
        /// Returns dravoZo.CompPeriodWhere's result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCompPeriodWhereClause(object lib) => ((dravoZo) lib).CompPeriodWhere();
        /// <summary>
        /// Stopping an already stopped Stopwatch does nothing; Elapsed then stays fixed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StopTimer(object stopwatch) => ((System.Diagnostics.Stopwatch) stopwatch).Stop();
        /// <summary>
        /// Sums all running intervals: running 2 s, stopping, then running 3 s gives 5 seconds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.TimeSpan GetElapsedTime(object stopwatch) => ((System.Diagnostics.Stopwatch) stopwatch).Elapsed;
        /// <summary>
        /// ("{0} of {1}", 3, 10) gives "3 of 10"; a {2} item in the format throws FormatException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object arg0, object arg1) { return System.String.Format((System.String)format, arg0, arg1); }
        /// <summary>
        /// Returns dalreRex.UIElements.Instance as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUiElementsInstance() { return dalreRex.UIElements.Instance; }
        /// <summary>
        /// Casts to dalreRex.frmTaskProgress and calls DataDialogTitle with the title string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogTitle(object progressForm, object title) => ((dalreRex.frmTaskProgress) progressForm).DataDialogTitle((System.String) title);
        /// <summary>
        /// Queues the Action on the thread pool and returns the started Task at once. The action
        /// runs off the calling thread, so it must not touch WinForms controls directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunTask(object action) { return System.Threading.Tasks.Task.Run((System.Action)action); }
        /// <summary>
        /// Makes a new array, so tasks added to the list afterwards are not in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToTaskArray(object tasks) => ((System.Collections.Generic.List<System.Threading.Tasks.Task>) tasks).ToArray();
        /// <summary>
        /// Blocks the calling thread until every task ends. If any task failed, it throws an
        /// AggregateException holding their exceptions after all have finished. On the UI thread
        /// the window cannot repaint while waiting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WaitForTasks(object tasks) { System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[])tasks); }
        /// <summary>
        /// Sets Visible to false; the control is hidden, not disposed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HideControl(object control) => ((System.Windows.Forms.Control) control).Hide();
        /// <summary>
        /// Sets how a command's results feed back into a DataRow when a DataAdapter runs it during
        /// an update.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUpdatedRowSource(object command,System.Data.UpdateRowSource source) => ((System.Data.Common.DbCommand) command).UpdatedRowSource = source;
        /// <summary>
        /// Decides whether CommandText is read as SQL text, a stored procedure name or a table
        /// name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommandType(object command,System.Data.CommandType type) => ((System.Data.Common.DbCommand) command).CommandType = type;
        /// <summary>
        /// Returns dravoZo.CeConnectdb's bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConnectCeDatabase(object lib) => ((dravoZo) lib).CeConnectdb();
        /// <summary>
        /// Both objects must be SQL Server Compact types; a SqlConnection throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommandConnection(object command,object connection) => ((System.Data.SqlServerCe.SqlCeCommand) command).Connection = (System.Data.SqlServerCe.SqlCeConnection) connection;
        /// <summary>
        /// The transaction must belong to the command's connection, or running the command fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommandTransaction(object command,object transaction) => ((System.Data.SqlServerCe.SqlCeCommand) command).Transaction = (System.Data.SqlServerCe.SqlCeTransaction) transaction;
        /// <summary>
        /// Works for any DbCommand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommandText(object command,object text) => ((System.Data.Common.DbCommand) command).CommandText = (System.String) text;
        /// <summary>
        /// Returns the command's live SqlCeParameterCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetParameters(object command) => ((System.Data.SqlServerCe.SqlCeCommand) command).Parameters;
        /// <summary>
        /// Creates a SqlCeParameter from the name and value, adds it to the collection and returns
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddParameter(object parameters,object name,object value) => ((System.Data.SqlServerCe.SqlCeParameterCollection) parameters).Add((System.String) name, value);
        /// <summary>
        /// Checks the database file for corruption and returns false when damage is found.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool VerifyDatabase(object engine) => ((System.Data.SqlServerCe.SqlCeEngine) engine).Verify();
        /// <summary>
        /// Shows a modal box with only an OK button, which returns DialogResult.OK when closed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessageBox(object text) { return System.Windows.Forms.MessageBox.Show((System.String)text); }
    }
}
