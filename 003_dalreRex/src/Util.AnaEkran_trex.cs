/*
 * Static helpers that each take their arguments as object, cast them to one concrete type, and
 * make a single member call. The types are ADO.NET, SQL Server CE, file IO, WinForms, or
 * DataAccessService.IQueryRunner, and the helper returns the result as object or as a value type.
 * The class has no fields, so nothing is kept between calls. Callers hold the connections,
 * commands, transactions, readers, streams and controls, and must call these helpers in the order
 * the underlying APIs require. For example: begin a transaction, give a command its connection and
 * then that transaction, execute, then commit or roll back. Passing the wrong type throws
 * InvalidCastException at the cast, not a compile error.
 */
using System;
using System.Resources;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PrireRio;
using System.Data;
using System.IO;
using WinFormAnimation;
using FastReport;
public partial class dravoZo
{
    /// <summary>
    /// Both casts name SqlClient types, so a SqlCeCommand or other DbCommand fails here; the
    /// adapter runs this command for each added row when it updates its data source.
    /// </summary>
    internal static void SetInsertCommand(object adapter, object command)
    {
        ((System.Data.SqlClient.SqlDataAdapter)adapter).InsertCommand = (System.Data.SqlClient.SqlCommand)command;
    }
    /// <summary>
    /// The ArrayList cast matches the parameter-list type that every IQueryRunner query helper in
    /// this class accepts, so one list can be built here and then handed to those helpers.
    /// </summary>
    internal static void InvokeWithParameters(object runner, object parameters, object name, object value)
    {
        ((DataAccessService.IQueryRunner)runner).InvokeWithParameters((System.Collections.ArrayList)parameters, (string)name, value);
    }
    /// <summary>
    /// Returns a non-generic IEnumerator as object; the caller must call MoveNext before reading
    /// Current, and changing the list during enumeration makes the next MoveNext throw
    /// InvalidOperationException.
    /// </summary>
    internal static object GetArrayListEnumerator(object list)
    {
        return ((System.Collections.ArrayList)list).GetEnumerator();
    }
    /// <summary>
    /// This getter and the two setters after it cast to the DbParameter base, so they accept both
    /// SqlClient and SqlServerCe parameters.
    /// </summary>
    internal static object GetParameterName(object parameter)
    {
        return ((System.Data.Common.DbParameter)parameter).ParameterName;
    }
    internal static void SetParameterName(object parameter, object name)
    {
        ((System.Data.Common.DbParameter)parameter).ParameterName = (string)name;
    }
    internal static void SetParameterValue2(object parameter, object value)
    {
        ((System.Data.Common.DbParameter)parameter).Value = value;
    }
    /// <summary>
    /// Same list contract as InvokeWithParameters, with an explicit SqlDbType passed through
    /// instead of leaving the type to be inferred.
    /// </summary>
    internal static void AddTypedParameter(object runner, object parameters, object name, object value, System.Data.SqlDbType type)
    {
        ((DataAccessService.IQueryRunner)runner).AddTypedParameter((System.Collections.ArrayList)parameters, (string)name, value, type);
    }
    /// <summary>
    /// Unlike the DbParameter helpers, this cast needs a SqlParameter specifically; setting
    /// SqlDbType also updates the parameter's DbType to match.
    /// </summary>
    internal static void SetSqlDbType(object parameter, System.Data.SqlDbType type)
    {
        ((System.Data.SqlClient.SqlParameter)parameter).SqlDbType = type;
    }
    /// <summary>
    /// Size is the maximum length in bytes or characters sent for variable-length types; values
    /// longer than Size are truncated.
    /// </summary>
    internal static void SetParameterSize(object parameter, int size)
    {
        ((System.Data.Common.DbParameter)parameter).Size = size;
    }
    /// <summary>
    /// SqlConnection.BeginTransaction throws InvalidOperationException when the connection is not
    /// open, so the caller must open it first.
    /// </summary>
    internal static object BeginSqlTransaction(object connection)
    {
        return ((System.Data.SqlClient.SqlConnection)connection).BeginTransaction();
    }
    internal static bool IsReady(object runner)
    {
        return ((DataAccessService.IQueryRunner)runner).IsReady();
    }
    /// <summary>
    /// A separate method is needed for SQL Server CE because each cast names one concrete
    /// connection type; pair it with the CE command and result-set helpers, not with
    /// SetCommandTransaction.
    /// </summary>
    internal static object BeginCeTransaction(object connection)
    {
        return ((System.Data.SqlServerCe.SqlCeConnection)connection).BeginTransaction();
    }
    /// <summary>
    /// Commit and Rollback cast to the DbTransaction base, so they serve transactions from either
    /// Begin method; after either call the transaction object cannot be reused.
    /// </summary>
    internal static void CommitTransaction(object transaction)
    {
        ((System.Data.Common.DbTransaction)transaction).Commit();
    }
    internal static void RollbackTransaction(object transaction)
    {
        ((System.Data.Common.DbTransaction)transaction).Rollback();
    }
    /// <summary>
    /// Timeout is in seconds; for SqlCommand, 0 means wait indefinitely and a negative value throws
    /// ArgumentException.
    /// </summary>
    internal static void SetCommandTimeout(object command, int timeout)
    {
        ((System.Data.Common.DbCommand)command).CommandTimeout = timeout;
    }
    internal static void SetCommandType(object command, System.Data.CommandType type)
    {
        ((System.Data.Common.DbCommand)command).CommandType = type;
    }
    /// <summary>
    /// Set the connection before the transaction: SqlCommand throws on execute if its Transaction
    /// does not belong to its Connection, or if the connection has a pending transaction the
    /// command lacks.
    /// </summary>
    internal static void SetCommandConnection(object command, object connection)
    {
        ((System.Data.SqlClient.SqlCommand)command).Connection = (System.Data.SqlClient.SqlConnection)connection;
    }
    internal static void SetCommandTransaction(object command, object transaction)
    {
        ((System.Data.SqlClient.SqlCommand)command).Transaction = (System.Data.SqlClient.SqlTransaction)transaction;
    }
    /// <summary>
    /// The text is read according to CommandType, as SQL for Text or as a procedure name for
    /// StoredProcedure.
    /// </summary>
    internal static void SetCommandText(object command, object text)
    {
        ((System.Data.Common.DbCommand)command).CommandText = (string)text;
    }
    internal static System.Data.DbType GetParameterDbType(object parameter)
    {
        return ((System.Data.Common.DbParameter)parameter).DbType;
    }
    internal static object GetParameterValue(object parameter)
    {
        return ((System.Data.Common.DbParameter)parameter).Value;
    }
    /// <summary>
    /// Returns the live SqlParameterCollection, so parameters added through AddParameter become
    /// part of the command.
    /// </summary>
    internal static object GetCommandParameters(object command)
    {
        return ((System.Data.SqlClient.SqlCommand)command).Parameters;
    }
    /// <summary>
    /// Binds to Add(string, object), so the parameter type is inferred from the value's runtime
    /// type; the new SqlParameter comes back as object and can then be refined with SetSqlDbType or
    /// SetParameterSize.
    /// </summary>
    internal static object AddParameter(object collection, object name, object value)
    {
        return ((System.Data.SqlClient.SqlParameterCollection)collection).Add((string)name, value);
    }
    internal static object RunFilteredQuery(object runner, object sql, object parameters)
    {
        return ((DataAccessService.IQueryRunner)runner).RunFilteredQuery((string)sql, (System.Collections.ArrayList)parameters);
    }
    /// <summary>
    /// Returns rows affected for INSERT, UPDATE and DELETE, and -1 for other statements.
    /// </summary>
    internal static int ExecuteNonQueryCommand(object command)
    {
        return ((System.Data.Common.DbCommand)command).ExecuteNonQuery();
    }
    internal static object ExecuteNamedQuery(object runner, object sql, object parameters, object tableName)
    {
        return ((DataAccessService.IQueryRunner)runner).ExecuteNamedQuery((string)sql, (System.Collections.ArrayList)parameters, (string)tableName);
    }
    internal static object FetchRecords(object runner, object sql, object parameters)
    {
        return ((DataAccessService.IQueryRunner)runner).FetchRecords((string)sql, (System.Collections.ArrayList)parameters);
    }
    /// <summary>
    /// The stopwatch is already running when returned; the caller casts it back to read Elapsed.
    /// </summary>
    internal static object StartStopwatch()
    {
        return System.Diagnostics.Stopwatch.StartNew();
    }
    /// <summary>
    /// Set with SetCurrentCursor before slow work, and restore afterwards by passing
    /// GetDefaultCursor to SetCurrentCursor.
    /// </summary>
    internal static object GetWaitCursor()
    {
        return Cursors.WaitCursor;
    }
    internal static void SetCurrentCursor(object cursor)
    {
        Cursor.Current = (Cursor)cursor;
    }
    /// <summary>
    /// Begins the CE insert path: get a result set, for example with Updatable options. Call
    /// CreateCeRecord for a blank record shaped like its columns, fill it with SetRecordValue, then
    /// write it with InsertCeRecord.
    /// </summary>
    internal static object ExecuteCeResultSet(object command, System.Data.SqlServerCe.ResultSetOptions options)
    {
        return ((System.Data.SqlServerCe.SqlCeCommand)command).ExecuteResultSet(options);
    }
    internal static bool ReadNextRecord(object reader)
    {
        return ((System.Data.Common.DbDataReader)reader).Read();
    }
    internal static object CreateCeRecord(object resultSet)
    {
        return ((System.Data.SqlServerCe.SqlCeResultSet)resultSet).CreateRecord();
    }
    internal static object GetResultSetView(object resultSet)
    {
        // The view's Columns give the column names in ordinal order, which lets callers pick the
        // ordinal to pass to SetRecordValue.
        return ((System.Data.SqlServerCe.SqlCeResultSet)resultSet).ResultSetView;
    }
    internal static object GetViewColumns(object view)
    {
        return ((System.Data.SqlServerCe.ResultSetView)view).Columns;
    }
    /// <summary>
    /// Ordinals run from 0 to GetRecordFieldCount minus 1; for a record with 4 fields, ordinal 4
    /// throws.
    /// </summary>
    internal static void SetRecordValue(object record, int ordinal, object value)
    {
        ((System.Data.SqlServerCe.SqlCeUpdatableRecord)record).SetValue(ordinal, value);
    }
    internal static int GetRecordFieldCount(object record)
    {
        return ((System.Data.SqlServerCe.SqlCeUpdatableRecord)record).FieldCount;
    }
    internal static void InsertCeRecord(object resultSet, object record, System.Data.SqlServerCe.DbInsertOptions options)
    {
        ((System.Data.SqlServerCe.SqlCeResultSet)resultSet).Insert((System.Data.SqlServerCe.SqlCeUpdatableRecord)record, options);
    }
    internal static object GetDefaultCursor()
    {
        return Cursors.Default;
    }
    /// <summary>
    /// FileSystemInfo caches Exists when the object is created or refreshed, so a file created
    /// afterwards still reads as missing until Refresh is called.
    /// </summary>
    internal static bool FileExists(object info)
    {
        return ((System.IO.FileSystemInfo)info).Exists;
    }
    /// <summary>
    /// The FileShare value decides whether other handles may open the file at the same time; the
    /// returned stream must be closed with CloseStream or DisposeStream.
    /// </summary>
    internal static object OpenFileStream(object file, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share)
    {
        return ((System.IO.FileInfo)file).Open(mode, access, share);
    }
    internal static void CloseStream(object stream)
    {
        ((System.IO.Stream)stream).Close();
    }
    /// <summary>
    /// Needs a real dravoZo instance as owner, because IsFileLocked is an instance method.
    /// </summary>
    internal static bool CheckFileLocked(object owner, object file)
    {
        return ((dravoZo)owner).IsFileLocked((System.IO.FileInfo)file);
    }
    /// <summary>
    /// FileInfo.Length throws FileNotFoundException if the file does not exist, so check FileExists
    /// first.
    /// </summary>
    internal static long GetFileLength(object file)
    {
        return ((System.IO.FileInfo)file).Length;
    }
    /// <summary>
    /// For a FileInfo, Delete does nothing when the file is already gone.
    /// </summary>
    internal static void DeleteFileSystemEntry(object info)
    {
        ((System.IO.FileSystemInfo)info).Delete();
    }
    /// <summary>
    /// With AutoFlush true, each WriteTextLine reaches the stream immediately, so lines survive if
    /// the writer is never closed.
    /// </summary>
    internal static void SetAutoFlush(object writer, bool autoFlush)
    {
        ((System.IO.StreamWriter)writer).AutoFlush = autoFlush;
    }
    internal static void WriteTextLine(object writer, object line)
    {
        ((System.IO.TextWriter)writer).WriteLine((string)line);
    }
    internal static void CloseTextWriter(object writer)
    {
        ((System.IO.TextWriter)writer).Close();
    }
    internal static void FinalizeSession(object runner)
    {
        ((DataAccessService.IQueryRunner)runner).FinalizeSession();
    }
    internal static bool ApplyMotionSettings(object runner, bool option1, bool option2, bool option3, bool option4, HareketZamanlari times, bool option5, bool option6, bool option7)
    {
        return ((DataAccessService.IQueryRunner)runner).ApplyMotionSettings(option1, option2, option3, option4, times, option5, option6, option7);
    }
    /// <summary>
    /// Looks up a column by name without throwing, unlike the collection indexer, which returns
    /// null for a missing name.
    /// </summary>
    internal static bool ContainsColumn(object columns, object name)
    {
        return ((System.Data.DataColumnCollection)columns).Contains((string)name);
    }
    /// <summary>
    /// Returns a byte[] as object; its length depends on the encoding, for example "ab" gives 2
    /// bytes in UTF-8 and 4 in UTF-16.
    /// </summary>
    internal static object GetStringBytes(object encoding, object text)
    {
        return ((System.Text.Encoding)encoding).GetBytes((string)text);
    }
    internal static DateTime ParseStoredDate(object runner, object text)
    {
        return ((DataAccessService.IQueryRunner)runner).ParseStoredDate((string)text);
    }
    /// <summary>
    /// columns and values must be real string[] arrays; an object[] holding strings fails the cast.
    /// </summary>
    internal static object QueryWithOptions(object runner, object sql, object columns, object values, bool flag, object condition, object parameters, HareketZamanlari times)
    {
        return ((DataAccessService.IQueryRunner)runner).QueryWithOptions((string)sql, (string[])columns, (string[])values, flag, (string)condition, (System.Collections.ArrayList)parameters, times);
    }
    /// <summary>
    /// Works on any InternalDataCollectionBase, such as DataRowCollection or DataColumnCollection.
    /// </summary>
    internal static object GetCollectionEnumerator(object collection)
    {
        return ((System.Data.InternalDataCollectionBase)collection).GetEnumerator();
    }
    internal static int ConvertToInt(object value)
    {
        return ObjectExtension.ToInt(value);
    }
    /// <summary>
    /// File.Delete does not throw when the file is missing, but it does throw when the directory
    /// does not exist.
    /// </summary>
    internal static void DeleteFile(object path)
    {
        global::System.IO.File.Delete((string)path);
    }
    /// <summary>
    /// File.Move throws IOException when the destination already exists, so delete the destination
    /// first if replacement is intended.
    /// </summary>
    internal static void MoveFile(object source, object destination)
    {
        global::System.IO.File.Move((string)source, (string)destination);
    }
    internal static void SetStyleAlignment(object column, HorizontalAlignment alignment)
    {
        ((System.Windows.Forms.DataGridColumnStyle)column).Alignment = alignment;
    }
    internal static void SetColumnReadOnly(object column, bool readOnly)
    {
        ((System.Windows.Forms.DataGridColumnStyle)column).ReadOnly = readOnly;
    }
    internal static void SetColumnFormat(object column, object format)
    {
        ((System.Windows.Forms.DataGridTextBoxColumn)column).Format = (string)format;
    }
    internal static Color GetGreenColor()
    {
        return Color.Green;
    }
    internal static Color GetBackColor(object control)
    {
        return ((System.Windows.Forms.Control)control).BackColor;
    }
    internal static void AddCurrentCellChangedHandler(object grid, object handler)
    {
        ((System.Windows.Forms.DataGrid)grid).CurrentCellChanged += (System.EventHandler)handler;
    }
    /// <summary>
    /// A DataGrid applies a table style only when MappingName equals the bound list's name, for
    /// example a DataTable's TableName.
    /// </summary>
    internal static void SetTableMappingName(object tableStyle, object name)
    {
        ((System.Windows.Forms.DataGridTableStyle)tableStyle).MappingName = (string)name;
    }
    /// <summary>
    /// Clearing before AddTableStyle avoids an ArgumentException from adding a second style with
    /// the same MappingName.
    /// </summary>
    internal static void ClearTableStyles(object styles)
    {
        ((System.Windows.Forms.GridTableStylesCollection)styles).Clear();
    }
    internal static object GetColumnCaption(object column)
    {
        return ((System.Data.DataColumn)column).Caption;
    }
    /// <summary>
    /// Returns the index at which the style was added.
    /// </summary>
    internal static int AddTableStyle(object styles, object tableStyle)
    {
        return ((System.Windows.Forms.GridTableStylesCollection)styles).Add((DataGridTableStyle)tableStyle);
    }
    internal static void SetGridDataSource(object grid, object source)
    {
        ((System.Windows.Forms.DataGrid)grid).DataSource = source;
    }
    internal static void SetGridReadOnly(object grid, bool readOnly)
    {
        ((System.Windows.Forms.DataGrid)grid).ReadOnly = readOnly;
    }
    internal static void SetGridCaptionVisible(object grid, bool visible)
    {
        ((System.Windows.Forms.DataGrid)grid).CaptionVisible = visible;
    }
    internal static void SetGridRowHeaderWidth(object grid, int width)
    {
        ((System.Windows.Forms.DataGrid)grid).RowHeaderWidth = width;
    }
    internal static void SetGridRowHeadersVisible(object grid, bool visible)
    {
        ((System.Windows.Forms.DataGrid)grid).RowHeadersVisible = visible;
    }
    internal static object GetHostedControl(object column)
    {
        return ((PrireRio.trxDataGridCustomColumnBase)column).HostedControl;
    }
    internal static void ClearComboItems(object items)
    {
        ((System.Windows.Forms.ComboBox.ObjectCollection)items).Clear();
    }
    /// <summary>
    /// Returns fewer than count bytes near end of stream, and an empty array at end, so callers
    /// check the array length.
    /// </summary>
    internal static object ReadByteArray(object reader, int count)
    {
        return ((System.IO.BinaryReader)reader).ReadBytes(count);
    }
    internal static void CloseBinaryReader(object reader)
    {
        ((System.IO.BinaryReader)reader).Close();
    }
    internal static void DisposeStream(object stream)
    {
        ((System.IO.Stream)stream).Dispose();
    }
    internal static object GetFontFamilies(object fonts)
    {
        return ((System.Drawing.Text.FontCollection)fonts).Families;
    }
    internal static object ExecuteTableQuery(object runner, object sql, object parameters)
    {
        return ((DataAccessService.IQueryRunner)runner).ExecuteTableQuery((string)sql, (System.Collections.ArrayList)parameters);
    }
    /// <summary>
    /// Returns the number of rows added or refreshed in the DataSet.
    /// </summary>
    internal static int FillDataSet(object adapter, object dataSet)
    {
        return ((System.Data.Common.DataAdapter)adapter).Fill((DataSet)dataSet);
    }
    /// <summary>
    /// Returns the first column of the first row, null when there are no rows, and DBNull.Value
    /// when that cell is null.
    /// </summary>
    internal static object ExecuteScalarCommand(object command)
    {
        return ((System.Data.Common.DbCommand)command).ExecuteScalar();
    }
    /// <summary>
    /// Compares Type objects by reference, which for runtime types is exact type identity: a
    /// subclass counts as different from its base.
    /// </summary>
    internal static bool AreTypesDifferent(Type left, Type right)
    {
        return left != right;
    }
    internal static object IntToString(int value)
    {
        return Convert.ToString(value);
    }
    /// <summary>
    /// Convert.ToChar needs exactly one character: "A" gives 'A', while "AB" or "" throws
    /// FormatException.
    /// </summary>
    internal static char StringToChar(object value)
    {
        return Convert.ToChar((string)value);
    }
    internal static DateTime GetUtcNow()
    {
        return DateTime.UtcNow;
    }
    internal static bool IsValueMatch(object runner, object first, object second)
    {
        return ((DataAccessService.IQueryRunner)runner).IsValueMatch((string)first, (string)second);
    }
    internal static int GetArrangedCount(object collection)
    {
        return ((System.Windows.Forms.Layout.ArrangedElementCollection)collection).Count;
    }
    internal static void SetProgressForm(object gradient, object splash)
    {
        ((PrireRio.trxGradientObject)gradient).ProgressForm = (trxSplash)splash;
    }
    internal static void SetAutoScroll(object control, bool autoScroll)
    {
        ((System.Windows.Forms.ScrollableControl)control).AutoScroll = autoScroll;
    }
    /// <summary>
    /// Scales location and size by the factor; a 100×40 control at (10,10) with factor (1.25,1.25)
    /// becomes 125×50 at (12,12).
    /// </summary>
    internal static void ScaleControl(object control, SizeF factor)
    {
        ((System.Windows.Forms.Control)control).Scale(factor);
    }
    internal static void SetControlTag(object control, object tag)
    {
        ((System.Windows.Forms.Control)control).Tag = tag;
    }
    /// <summary>
    /// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
    /// </summary>
    internal static object GetControlAt(object controls, int index)
    {
        return ((System.Windows.Forms.Control.ControlCollection)controls)[index];
    }
    /// <summary>
    /// With CommandBehavior.CloseConnection, closing the reader through CloseReader2 also closes
    /// its connection.
    /// </summary>
    internal static object ExecuteReaderWithBehavior(object command, System.Data.CommandBehavior behavior)
    {
        return ((System.Data.SqlClient.SqlCommand)command).ExecuteReader(behavior);
    }
    /// <summary>
    /// Valid only after ReadNextRecord has returned true; database NULL comes back as DBNull.Value.
    /// </summary>
    internal static object GetReaderValue(object reader, int ordinal)
    {
        return ((System.Data.Common.DbDataReader)reader).GetValue(ordinal);
    }
    internal static void CloseReader2(object reader)
    {
        ((System.Data.Common.DbDataReader)reader).Close();
    }
    internal static void UpdateRowValue(object runner, object row, int column, double value)
    {
        ((DataAccessService.IQueryRunner)runner).UpdateRowValue((System.Data.DataRow)row, column, value);
    }
    internal static void ConfigureLayout(object runner, int first, int second, int third, bool flag)
    {
        ((DataAccessService.IQueryRunner)runner).ConfigureLayout(first, second, third, flag);
    }
}
