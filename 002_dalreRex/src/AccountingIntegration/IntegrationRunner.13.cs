/*
 * Gathers static pass-through helpers for IntegrationRunner. Most take their operands typed as
 * object, cast them to a concrete type such as ArrayList, DataTable, DbConnection, SqlCeCommand,
 * SqlCeRemoteDataAccess, string or dravoZo, and make one call, property access or comparison whose
 * result is returned unchanged. None of the helpers keeps state, so any state lives in the objects
 * passed in, and call order matters only where the wrapped types need it, such as setting a bulk
 * copy's destination before writing, or a remote-access object's URL and local connection string
 * before pulling. Every method is marked NoInlining, so the JIT keeps each as a separate call. A
 * wrong argument type fails as InvalidCastException at the cast, and a null receiver fails as
 * NullReferenceException at the member access.
 */
namespace AccountingIntegration
{
    using System;
    using ErikEJ.SqlCe;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Collections;
    using System.Drawing;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Threading.Tasks;
    using System.Collections.Generic;

    internal partial class IntegrationRunner
    {
        /// <summary>
        /// Returns the zero-based index at which the item landed, so the first add to an empty list
        /// returns 0 and the next returns 1. Duplicates and null items are accepted, and the list
        /// grows as needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ListAdd(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        /// <summary>
        /// Passes the integer straight to ResourceProvider.DefaultResources and returns whatever
        /// that call yields, with no cast or check of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResolveService(int index)
        {
            return ResourceProvider.DefaultResources.ayPrXgIdN1(index);
        }

        /// <summary>
        /// Constant result with no side effects; it exists only as a call that yields true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        /// <summary>
        /// Constant counterpart of ReturnTrue, always yielding false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Works for any DbConnection subclass, including SqlCeConnection, because it reads the
        /// base-class State property. A connection that was never opened, or was closed, reports
        /// ConnectionState.Closed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ConnectionState GetConnectionState(object connection)
        {
            return ((System.Data.Common.DbConnection)connection).State;
        }

        /// <summary>
        /// The argument must be a real string[]; an ArrayList or object[] fails the cast. Null
        /// elements count as empty, so {"a", null, "b"} gives "ab", and an empty array gives "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// lib must be a dravoZo instance; the SQL text is handed to its CeGetDataTable and the
        /// table it returns is passed back as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCeDataTable(object lib, object sql)
        {
            return ((dravoZo)lib).CeGetDataTable((string)sql);
        }

        /// <summary>
        /// Returns the live DataRowCollection of the table, not a copy, so rows added or removed
        /// later show up through the same reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Accepts any InternalDataCollectionBase, which covers DataRowCollection,
        /// DataColumnCollection and DataTableCollection, so it counts rows, columns or tables
        /// alike. An ArrayList is not such a collection and fails the cast; use GetListCount for
        /// lists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// Hands the message string to dravoZo.MsgUyar; a null message passes the string cast and
        /// reaches that method as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object lib, object message)
        {
            ((dravoZo)lib).MsgUyar((string)message);
        }

        /// <summary>
        /// Works on anything that implements IDisposable. It is the caller's job not to use the
        /// object afterwards, and a null argument throws before any dispose runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Returns only the top-level Message; inner exceptions and stack trace are not included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        /// <summary>
        /// A null part counts as empty, so ("abc", null) gives "abc".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatTwoStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Both the text and the exception are forwarded to dravoZo.WriteLog; the exception cast
        /// fails for anything that is not an Exception, but null passes through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteErrorLog(object lib, object message, object exception)
        {
            ((dravoZo)lib).WriteLog((string)message, (Exception)exception);
        }

        /// <summary>
        /// Returns false rather than throwing when the path is null, empty, malformed, points at a
        /// file, or cannot be accessed, so a false result does not prove the folder is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object path)
        {
            return Directory.Exists((string)path);
        }

        /// <summary>
        /// Joins four parts in order; for example ("C:\\data", "\\", "db", ".sdf") yields
        /// "C:\\data\\db.sdf". Null parts count as empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// Like DirectoryExists, it reports false instead of throwing for null, invalid or
        /// inaccessible paths, and also reports false when the path names a directory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        /// <summary>
        /// Reads from the reader's current position to the end; a second call on the same reader
        /// returns "" because nothing is left.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadAllText(object reader)
        {
            return ((TextReader)reader).ReadToEnd();
        }

        /// <summary>
        /// Counts UTF-16 code units, not visible characters; a null string throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// The destination must be set before BulkCopyWrite is called on the same SqlCeBulkCopy
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDestinationTableName(object bulkCopy, object tableName)
        {
            ((SqlCeBulkCopy)bulkCopy).DestinationTableName = (string)tableName;
        }

        /// <summary>
        /// Copies every row of the given DataTable into the table named by SetDestinationTableName,
        /// so that setter has to run first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BulkCopyWrite(object bulkCopy, object table)
        {
            ((SqlCeBulkCopy)bulkCopy).WriteToServer((DataTable)table);
        }

        /// <summary>
        /// Removes all items but keeps the list's capacity. Any enumerator obtained earlier from
        /// GetArrayListEnumerator becomes invalid and throws on its next MoveNext.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearList(object list)
        {
            ((ArrayList)list).Clear();
        }

        /// <summary>
        /// The DateTime comes from dravoZo.GetDate and is returned unchanged; this helper does no
        /// conversion of kind or time zone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetServerDate(object lib)
        {
            return ((dravoZo)lib).GetDate();
        }

        /// <summary>
        /// Three-part form of the concatenation helpers; for example ("a", "b", "c") gives "abc",
        /// and nulls count as empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Calls dravoZo.HafizaTemizle with no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearMemory(object lib)
        {
            ((dravoZo)lib).HafizaTemizle();
        }

        /// <summary>
        /// Closing an already closed connection is allowed by DbConnection and does not throw, so
        /// this may be called without first checking GetConnectionState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseConnection(object connection)
        {
            ((System.Data.Common.DbConnection)connection).Close();
        }

        /// <summary>
        /// All three strings go to dravoZo.XmlDegerAl in the order file name, node name, default
        /// value; swapping any two changes what is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetXmlValue(object lib, object fileName, object nodeName, object defaultValue)
        {
            return ((dravoZo)lib).XmlDegerAl((string)fileName, (string)nodeName, (string)defaultValue);
        }

        /// <summary>
        /// Sets the URL used by a SqlCeRemoteDataAccess; it has to be set before PullRemoteData
        /// runs on the same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInternetUrl(object remoteAccess, object url)
        {
            ((System.Data.SqlServerCe.SqlCeRemoteDataAccess)remoteAccess).InternetUrl = (string)url;
        }

        /// <summary>
        /// Returns the connection's ConnectionString property as a plain string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetConnectionString(object connection)
        {
            return ((System.Data.Common.DbConnection)connection).ConnectionString;
        }

        /// <summary>
        /// Sets the local connection string of a SqlCeRemoteDataAccess; like the internet URL, it
        /// must be set before PullRemoteData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocalConnectionString(object remoteAccess, object connectionString)
        {
            ((System.Data.SqlServerCe.SqlCeRemoteDataAccess)remoteAccess).LocalConnectionString = (string)connectionString;
        }

        /// <summary>
        /// Forwards to dravoZo.GetDataTable_, a different member from the one behind
        /// GetCeDataTable, so the two helpers are not interchangeable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataTableByCommand(object lib, object sql)
        {
            return ((dravoZo)lib).GetDataTable_((string)sql);
        }

        /// <summary>
        /// The parameter list must be an ArrayList; its contents pass to dravoZo.CeRunCommand as
        /// they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunCeCommand(object lib, object sql, object parameters)
        {
            return ((dravoZo)lib).CeRunCommand((string)sql, (ArrayList)parameters);
        }

        /// <summary>
        /// Returns the live DataColumnCollection of the table, so columns added later are visible
        /// through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// Returns -1 when no column has that name, so a result below 0 must be checked before it
        /// is used with GetColumnAt. For example, with columns Id and Name, "Name" gives 1 and
        /// "Code" gives -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object columns, object columnName)
        {
            return ((DataColumnCollection)columns).IndexOf((string)columnName);
        }

        /// <summary>
        /// Compares by ordinal string value, not by reference, and handles nulls: null vs null is
        /// false here, and null vs "" is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsStringNotEqual(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Returns the result of dravoZo.CompanyWhere as object; nothing is added or checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCompanyWhereClause(object lib)
        {
            return ((dravoZo)lib).CompanyWhere();
        }

        /// <summary>
        /// Ordinal value equality with null support: ("A", "A") is true, ("A", "a") is false,
        /// (null, null) is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsStringEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Runs a SqlCeRemoteDataAccess pull into a local table, so SetInternetUrl and
        /// SetLocalConnectionString must already have been called on this object. The trackOption
        /// value is passed through unchanged, and any failure surfaces as an exception from Pull.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PullRemoteData(object remoteAccess, object localTableName, object sqlSelect, object oleDbConnectionString, RdaTrackOption trackOption)
        {
            ((SqlCeRemoteDataAccess)remoteAccess).Pull((string)localTableName, (string)sqlSelect, (string)oleDbConnectionString, trackOption);
        }

        /// <summary>
        /// The index must be between 0 and Count - 1; anything else throws. Row order is the
        /// collection's current order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// Looks the column up by name and throws ArgumentException if it does not exist. A
        /// database null comes back as DBNull.Value, not as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        /// <summary>
        /// The raw value, which may be DBNull.Value, goes to dravoZo.FieldToInt without any check
        /// or cast here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetFieldAsInt(object lib, object value)
        {
            return ((dravoZo)lib).FieldToInt(value);
        }

        /// <summary>
        /// Forwards the list, the name and the untouched value to dravoZo.AddParams_, so the value
        /// keeps its runtime type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCommandParameters(object lib, object parameters, object name, object value)
        {
            ((dravoZo)lib).AddParams_((ArrayList)parameters, (string)name, value);
        }

        /// <summary>
        /// Returns Environment.NewLine, which is "\r\n" on Windows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNewLine()
        {
            return Environment.NewLine;
        }

        /// <summary>
        /// Passes the ArrayList to dravoZo.ConvertSqlCeParamToSqlParam and returns whatever object
        /// it produces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConvertParameters(object lib, object parameters)
        {
            return ((dravoZo)lib).ConvertSqlCeParamToSqlParam((ArrayList)parameters);
        }

        /// <summary>
        /// Forwards to dravoZo.RunCommand_, separate from the SqlCe path behind RunCeCommand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunCommandWithParams(object lib, object sql, object parameters)
        {
            return ((dravoZo)lib).RunCommand_((string)sql, (ArrayList)parameters);
        }

        /// <summary>
        /// Returns the count of rows affected by the command. The command's connection must be
        /// open, and a transaction assigned with SetCommandTransaction must belong to that same
        /// connection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ExecuteCommand(object command)
        {
            return ((System.Data.Common.DbCommand)command).ExecuteNonQuery();
        }

        /// <summary>
        /// SQL text and parameter list go to dravoZo.GetSqlAcikHaldeCe, whose result is returned as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSqlQuery(object lib, object sql, object parameters)
        {
            return ((dravoZo)lib).GetSqlAcikHaldeCe((string)sql, (ArrayList)parameters);
        }

        /// <summary>
        /// The exception must be a SqlCeException; other exception types fail the cast before
        /// dravoZo.GetErrors is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSqlErrors(object lib, object exception)
        {
            return ((dravoZo)lib).GetErrors((SqlCeException)exception);
        }

        /// <summary>
        /// The string goes to dravoZo.StrToDateTime; parsing rules and failure handling are decided
        /// there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object lib, object text)
        {
            return ((dravoZo)lib).StrToDateTime((string)text);
        }

        /// <summary>
        /// Uses the current culture, so under a Turkish culture "i" becomes "İ" rather than "I";
        /// results can therefore differ between machines with different culture settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToUpperCase(object text)
        {
            return ((string)text).ToUpper();
        }

        /// <summary>
        /// Replaces every occurrence; for example ("a-b-c", "-", "") yields "abc". An empty
        /// oldValue throws ArgumentException, and a null newValue removes the matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// Forwards to dravoZo.GetDataTableForParams_, separate from the SqlCe variant
        /// GetCeDataTableWithParams.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataTableWithParams(object lib, object sql, object parameters)
        {
            return ((dravoZo)lib).GetDataTableForParams_((string)sql, (ArrayList)parameters);
        }

        /// <summary>
        /// The command must be a SqlCeCommand; it becomes the query FillDataSet will run through
        /// this adapter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectCommand(object adapter, object command)
        {
            ((System.Data.SqlServerCe.SqlCeDataAdapter)adapter).SelectCommand = (SqlCeCommand)command;
        }

        /// <summary>
        /// Runs the adapter's select command and returns how many rows were added. The first result
        /// set usually lands in table 0, which GetTables and GetTableAt can then read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int FillDataSet(object adapter, object dataSet)
        {
            return ((System.Data.Common.DataAdapter)adapter).Fill((System.Data.DataSet)dataSet);
        }

        /// <summary>
        /// Returns the live DataTableCollection of the data set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Zero-based; an index outside 0 to Count - 1 throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Culture-sensitive search that returns the first zero-based position or -1 if absent; for
        /// example ("ABCD", "C") gives 2, and an empty search string gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfText(object text, object value)
        {
            return ((string)text).IndexOf((string)value);
        }

        /// <summary>
        /// For objects derived from Component, such as SqlCeDataAdapter; DataTable and DataSet
        /// derive from MarshalByValueComponent and need DisposeMarshalComponent instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeComponent(object component)
        {
            ((System.ComponentModel.Component)component).Dispose();
        }

        /// <summary>
        /// Returns null when no select command has been assigned to the adapter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectCommand(object adapter)
        {
            return ((System.Data.SqlServerCe.SqlCeDataAdapter)adapter).SelectCommand;
        }

        /// <summary>
        /// Zero-based character access; an index equal to or past the length throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static char GetCharAt(object text, int index)
        {
            return ((string)text)[index];
        }

        /// <summary>
        /// startIndex plus length must not exceed the string length; for example ("ABCDEF", 2, 3)
        /// gives "CDE", while ("ABC", 2, 3) throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSubstring(object text, int startIndex, int length)
        {
            return ((string)text).Substring(startIndex, length);
        }

        /// <summary>
        /// Ordinal, case-sensitive search; an empty value always matches, and a null value throws
        /// ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ContainsText(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        /// <summary>
        /// The enumerator starts before the first item, so MoveNextItem must return true before
        /// GetCurrentItem is called. Changing the list while enumerating makes the next MoveNext
        /// throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetArrayListEnumerator(object list)
        {
            return ((ArrayList)list).GetEnumerator();
        }

        /// <summary>
        /// Only valid after a MoveNextItem call that returned true; reading it before the first
        /// move or after the end throws InvalidOperationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentItem(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Reads the name through the DbParameter base type, so any provider's parameter works.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetParameterName(object parameter)
        {
            return ((System.Data.Common.DbParameter)parameter).ParameterName;
        }

        /// <summary>
        /// Returns false once the enumerator passes the last item, which ends a loop that pairs
        /// this call with GetCurrentItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextItem(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Renames a parameter through the DbParameter base type; the same name must then be used
        /// in the command text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterName(object parameter, object name)
        {
            ((System.Data.Common.DbParameter)parameter).ParameterName = (string)name;
        }

        /// <summary>
        /// Requires a SqlCeParameter specifically; a parameter of another provider fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSqlDbType(object parameter, SqlDbType type)
        {
            ((SqlCeParameter)parameter).SqlDbType = type;
        }

        /// <summary>
        /// The string goes to dravoZo.StrToFloat, which returns the double; culture and error
        /// handling are decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ParseFloat(object lib, object text)
        {
            return ((dravoZo)lib).StrToFloat((string)text);
        }

        /// <summary>
        /// Stores the value unchanged; DBNull.Value, not null, is the usual way to send a database
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterValue(object parameter, object value)
        {
            ((System.Data.Common.DbParameter)parameter).Value = value;
        }

        /// <summary>
        /// Returns the shared ImageFormat.Gif instance, meant to be passed to SaveImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGifFormat()
        {
            return ImageFormat.Gif;
        }

        /// <summary>
        /// Writes the image in the given format at the stream's current position. The stream must
        /// be writable, and a MemoryStream used with ToByteArray works well here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveImage(object image, object stream, object format)
        {
            ((Image)image).Save((Stream)stream, (ImageFormat)format);
        }

        /// <summary>
        /// Copies the whole content of the MemoryStream regardless of its Position, so no rewind is
        /// needed after SaveImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToByteArray(object stream)
        {
            return ((MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// The DataTable goes to dravoZo.KayitVarmi, whose bool is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasRecords(object lib, object table)
        {
            return ((dravoZo)lib).KayitVarmi((DataTable)table);
        }

        /// <summary>
        /// Column access by zero-based position; for a name lookup, pair GetColumnIndex with this
        /// and check for -1 first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index)
        {
            return ((DataColumnCollection)columns)[index];
        }

        /// <summary>
        /// Returns the column's ColumnName, which is the key GetRowValue and SetRowValue expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataColumn)column).ColumnName;
        }

        /// <summary>
        /// Zero-based; an index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListItemAt(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        /// <summary>
        /// Counts items in an ArrayList; GetCount fails for lists because ArrayList is not an
        /// InternalDataCollectionBase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        /// <summary>
        /// SQL text and ArrayList go to dravoZo.CeGetDataTableForParams and the table comes back as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCeDataTableWithParams(object lib, object sql, object parameters)
        {
            return ((dravoZo)lib).CeGetDataTableForParams((string)sql, (ArrayList)parameters);
        }

        /// <summary>
        /// Both bounds go to dravoZo.SetProgresBar in min, max order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProgressRange(object lib, int MinValue, int MaxValue)
        {
            ((dravoZo)lib).SetProgresBar(MinValue, MaxValue);
        }

        /// <summary>
        /// The table name goes to dravoZo.CeTabloVarmi; the bool it returns is passed back
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CeTableExists(object lib, object tableName)
        {
            return ((dravoZo)lib).CeTabloVarmi((string)tableName);
        }

        /// <summary>
        /// For DataTable, DataSet and other MarshalByValueComponent objects, which DisposeComponent
        /// would reject at its cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeMarshalComponent(object component)
        {
            ((System.ComponentModel.MarshalByValueComponent)component).Dispose();
        }

        /// <summary>
        /// Image and target size go to dravoZo.ResizeImage, and its returned object is passed back;
        /// the source image is not disposed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResizeImage2(object lib, object image, int width, int height)
        {
            return ((dravoZo)lib).ResizeImage((Image)image, width, height);
        }

        /// <summary>
        /// Throws ArgumentException if the column name is unknown; the value must be convertible to
        /// the column's DataType, which GetColumnDataType can report.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object row, object columnName, object value)
        {
            ((DataRow)row)[(string)columnName] = value;
        }

        /// <summary>
        /// Returns the column's CLR type, such as typeof(int) or typeof(string).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetColumnDataType(object column)
        {
            return ((DataColumn)column).DataType;
        }

        /// <summary>
        /// Raw field value, possibly DBNull.Value, goes to dravoZo.FieldToFloat.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetFieldAsFloat(object lib, object value)
        {
            return ((dravoZo)lib).FieldToFloat(value);
        }

        /// <summary>
        /// The string goes to dravoZo.StrToInt; any fallback for bad text is decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseInt(object lib, object text)
        {
            return ((dravoZo)lib).StrToInt((string)text);
        }

        /// <summary>
        /// DateTime comparison looks only at ticks and ignores Kind, so a local and a UTC value
        /// with the same ticks count as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsDateNotEqual(DateTime left, DateTime right)
        {
            return left != right;
        }

        /// <summary>
        /// Returns the value as stored, which may be DBNull.Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetParameterValue(object parameter)
        {
            return ((System.Data.Common.DbParameter)parameter).Value;
        }

        /// <summary>
        /// The column must be a DataColumn; dravoZo.GetSqlType picks the SqlDbType, whose result
        /// can be fed to SetSqlDbType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SqlDbType GetSqlTypeForColumn(object lib, object column)
        {
            return ((dravoZo)lib).GetSqlType((DataColumn)column);
        }

        /// <summary>
        /// Message and record count go to dravoZo.ProgresBarStepRecord in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReportProgressStep(object lib, object message, int KayitSayisi)
        {
            ((dravoZo)lib).ProgresBarStepRecord((string)message, KayitSayisi);
        }

        /// <summary>
        /// Pumps pending Windows messages on the calling thread, which keeps the form responsive
        /// but lets click handlers run in the middle of the caller's work.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ProcessUiEvents()
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Table name and ArrayList go to dravoZo.InsertTable_, and whatever it returns is passed
        /// back as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertTableRows(object lib, object tableName, object parameters)
        {
            return ((dravoZo)lib).InsertTable_((string)tableName, (ArrayList)parameters);
        }

        /// <summary>
        /// Local time from the machine clock, not from GetServerDate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Start resumes timing without resetting, so calling it after StopTimer adds to the
        /// elapsed time already measured.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartTimer(object stopwatch)
        {
            ((Stopwatch)stopwatch).Start();
        }

        /// <summary>
        /// Only the message goes to dravoZo.ProgresBarStep; unlike ReportProgressStep, no record
        /// count is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StepProgressBar(object lib, object message)
        {
            ((dravoZo)lib).ProgresBarStep((string)message);
        }

        /// <summary>
        /// Calls dravoZo.SetServerSnFarki with no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetServerSerialNumber(object lib)
        {
            ((dravoZo)lib).SetServerSnFarki();
        }

        /// <summary>
        /// Returns dravoZo.CompPeriodWhere's result unchanged, separate from GetCompanyWhereClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCompPeriodWhereClause(object lib)
        {
            return ((dravoZo)lib).CompPeriodWhere();
        }

        /// <summary>
        /// Pauses the stopwatch; the elapsed time is kept and GetElapsedTime still reports it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StopTimer(object stopwatch)
        {
            ((Stopwatch)stopwatch).Stop();
        }

        /// <summary>
        /// Can be read while running or stopped; it holds the total of all Start to Stop spans
        /// since creation or reset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static TimeSpan GetElapsedTime(object stopwatch)
        {
            return ((Stopwatch)stopwatch).Elapsed;
        }

        /// <summary>
        /// Fills {0} and {1}; for example ("{0} of {1}", 3, 10) yields "3 of 10". A missing
        /// placeholder argument or bad format throws FormatException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        /// <summary>
        /// Returns the static dalreRex.UIElements.Instance as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUiElementsInstance()
        {
            return dalreRex.UIElements.Instance;
        }

        /// <summary>
        /// The first argument must be a dalreRex.frmTaskProgress; the title goes to its
        /// DataDialogTitle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogTitle(object progressForm, object title)
        {
            ((dalreRex.frmTaskProgress)progressForm).DataDialogTitle((string)title);
        }

        /// <summary>
        /// Queues the delegate on the thread pool and returns the Task at once without waiting; the
        /// delegate must not touch WinForms controls directly because it runs off the UI thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RunTask(object action)
        {
            return Task.Run((Action)action);
        }

        /// <summary>
        /// Copies the list into a new array, so tasks added to the list afterwards are not included
        /// in the array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToTaskArray(object tasks)
        {
            return ((List<Task>)tasks).ToArray();
        }

        /// <summary>
        /// Blocks the calling thread until every task finishes; if any task faulted or was
        /// cancelled, it throws an AggregateException after all have completed. On the UI thread
        /// this freezes the form for the whole wait.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WaitForTasks(object tasks)
        {
            Task.WaitAll((Task[])tasks);
        }

        /// <summary>
        /// Sets the control's Visible to false; it is not disposed and can be shown again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HideControl(object control)
        {
            ((Control)control).Hide();
        }

        /// <summary>
        /// Controls how a data adapter applies command output back to the updated row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUpdatedRowSource(object command, UpdateRowSource source)
        {
            ((System.Data.Common.DbCommand)command).UpdatedRowSource = source;
        }

        /// <summary>
        /// Sets how CommandText is read, for example as plain text or as a table name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommandType(object command, CommandType type)
        {
            ((System.Data.Common.DbCommand)command).CommandType = type;
        }

        /// <summary>
        /// Returns the bool from dravoZo.CeConnectdb; the connection attempt and its handling
        /// happen there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConnectCe(object lib)
        {
            return ((dravoZo)lib).CeConnectdb();
        }

        /// <summary>
        /// Both objects must be SqlCe types; an SqlConnection fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommandConnection(object command, object connection)
        {
            ((SqlCeCommand)command).Connection = (SqlCeConnection)connection;
        }

        /// <summary>
        /// The transaction has to come from the same SqlCeConnection as the command, or execution
        /// fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommandTransaction(object command, object transaction)
        {
            ((SqlCeCommand)command).Transaction = (SqlCeTransaction)transaction;
        }

        /// <summary>
        /// Setting new text does not clear parameters already added, so stale parameters stay on a
        /// reused command.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCommandText(object command, object text)
        {
            ((System.Data.Common.DbCommand)command).CommandText = (string)text;
        }

        /// <summary>
        /// Returns the live SqlCeParameterCollection, so AddParameter changes the command itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCommandParameters(object command)
        {
            return ((SqlCeCommand)command).Parameters;
        }

        /// <summary>
        /// Adds a parameter with the given name and value and returns the new parameter, whose type
        /// can then be pinned with SetSqlDbType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AddParameter(object parameters, object name, object value)
        {
            return ((System.Data.SqlServerCe.SqlCeParameterCollection)parameters).Add((string)name, value);
        }

        /// <summary>
        /// Checks the database file for corruption and returns false when damage is found; the
        /// engine's connection string must point at the file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool VerifyDatabase(object engine)
        {
            return ((SqlCeEngine)engine).Verify();
        }

        /// <summary>
        /// Shows a modal box with only an OK button and blocks until it is closed, so the result is
        /// normally DialogResult.OK.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text)
        {
            return MessageBox.Show((string)text);
        }
    }
}
