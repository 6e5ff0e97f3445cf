/*
 * Static pass-through helpers on the partial IntegrationReport class; most take their arguments
 * typed as object, cast them to a concrete type and perform one call, property access or indexer
 * read. They cover ADO.NET and SQLite commands and parameters, DataTable and DataSet navigation,
 * string and regex work, file-system checks, Stopwatch timing, tasks, WinForms calls, and
 * forwarding to dravoZo instance methods. Every method is marked NoInlining, so the JIT keeps each
 * one as its own call frame. No state is held here; any required call order comes from the wrapped
 * APIs. A wrong argument type fails at the cast with InvalidCastException.
 */
using System;
using System.Runtime.CompilerServices;

namespace DataAccess;

internal partial class IntegrationReport
{
    /// <summary>
    /// ArrayList.Add returns the zero-based index the item was stored at, so the first add to an
    /// empty list returns 0, the next 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int AddToList(object a, object b)
    {
        return ((System.Collections.ArrayList)a).Add(b);
    }

    /// <summary>
    /// Returns whatever Resources2.StringResources.GetString yields for the index, typed as object,
    /// so callers cast it back to string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object LookupByIndex(int a)
    {
        return Resources2.StringResources.GetString(a);
    }

    /// <summary>
    /// NoInlining stops the JIT from folding this call into the constant at the call site, so
    /// callers still evaluate a real call at run time.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AlwaysTrue()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AlwaysFalse()
    {
        return false;
    }

    /// <summary>
    /// Reads the live DbConnection.State, for example Closed before Open and Open afterwards, so
    /// callers can check it before issuing commands.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static System.Data.ConnectionState GetConnectionState(object a) => ((System.Data.Common.DbConnection)a).State;

    /// <summary>
    /// string.Concat treats null elements as empty, so { "a", null, "b" } gives "ab"; a null array
    /// itself throws ArgumentNullException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConcatStringArray(object a)
    {
        return string.Concat((string[])a);
    }

    /// <summary>
    /// The name is cast to string before the dravoZo call, so a non-string argument fails here with
    /// InvalidCastException and never reaches CeGetDataTable.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object LoadCeDataTable(object a, object b) => ((dravoZo)a).CeGetDataTable((string)b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRows(object a) => ((System.Data.DataTable)a).Rows;

    /// <summary>
    /// Typed to InternalDataCollectionBase so that one helper counts both DataRowCollection and
    /// DataColumnCollection instances.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetCollectionCount(object a) => ((System.Data.InternalDataCollectionBase)a).Count;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ShowMessage(object a, object b) => ((dravoZo)a).MsgUyar((string)b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void DisposeObject(object a) => ((System.IDisposable)a).Dispose();

    /// <summary>
    /// Returns only the top-level Message; inner exceptions are not included.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetExceptionMessage(object a) => ((System.Exception)a).Message;

    /// <summary>
    /// Null arguments concatenate as empty strings, so ("x", null) gives "x" rather than throwing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConcatTwoStrings(object a, object b)
    {
        return string.Concat((string)a, (string)b);
    }

    /// <summary>
    /// Passes the exception object through unchanged, so the log call receives its full type and
    /// stack trace, not just the message text.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void WriteErrorLog(object a, object b, object c) => ((dravoZo)a).WriteLog((string)b, (System.Exception)c);

    /// <summary>
    /// Directory.Exists and File.Exists return false, without throwing, for null, empty or
    /// malformed paths and for paths the process cannot access.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool DirectoryExists(object a)
    {
        return System.IO.Directory.Exists((string)a);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConcatFourStrings(object a, object b, object c, object e)
    {
        return string.Concat((string)a, (string)b, (string)c, (string)e);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool FileExists(object a)
    {
        return System.IO.File.Exists((string)a);
    }

    /// <summary>
    /// ReadToEnd consumes everything from the reader's current position, so a second call on the
    /// same reader returns an empty string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReadAllText(object a) => ((System.IO.TextReader)a).ReadToEnd();

    /// <summary>
    /// A null argument casts to a null string and then throws NullReferenceException when Length is
    /// read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetStringLength(object a) => ((string)a).Length;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConcatThreeStrings(object a, object b, object c)
    {
        return string.Concat((string)a, (string)b, (string)c);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDataTableFromQuery(object a, object b) => ((dravoZo)a).GetDataTable_((string)b);

    /// <summary>
    /// Indexes by zero-based row position and throws for a position outside the collection, so
    /// callers compare against GetCollectionCount first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRowByIndex(object a, int b) => ((System.Data.DataRowCollection)a)[b];

    /// <summary>
    /// Looks a column up by name; a missing column throws ArgumentException, and a database NULL
    /// comes back as DBNull.Value, not null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetFieldValue(object a, object b) => ((System.Data.DataRow)a)[(string)b];

    /// <summary>
    /// Uses string value equality, so two separately built strings with the same characters are
    /// equal and two nulls compare as equal.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AreStringsEqual(object a, object b)
    {
        return (string)a == (string)b;
    }

    /// <summary>
    /// The second argument goes through as object without a cast, so whatever field value is passed
    /// reaches FieldToInt unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int ConvertFieldToInt(object a, object b) => ((dravoZo)a).FieldToInt(b);

    /// <summary>
    /// ArrayList.Clear empties the list in place, so every holder of the same list instance sees it
    /// emptied.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ClearList(object a) => ((System.Collections.ArrayList)a).Clear();

    /// <summary>
    /// The fourth argument is passed on as object without a cast, so any value type can be supplied
    /// for the parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddParameters(object a, object b, object c, object e) => ((dravoZo)a).AddParams_((System.Collections.ArrayList)b, (string)c, e);

    /// <summary>
    /// Environment.NewLine is "\r\n" on Windows and "\n" on Unix-like systems.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetNewLine()
    {
        return System.Environment.NewLine;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConvertSqlCeParams(object a, object b) => ((dravoZo)a).ConvertSqlCeParamToSqlParam((System.Collections.ArrayList)b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object RunCommandWithParams(object a, object b, object c) => ((dravoZo)a).RunCommand_((string)b, (System.Collections.ArrayList)c);

    /// <summary>
    /// Passes its argument to SanitizeValue and returns that result unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ForwardCall(object a)
    {
        return SanitizeValue(a);
    }

    /// <summary>
    /// ExecuteNonQuery returns the number of rows affected by INSERT, UPDATE or DELETE statements;
    /// the command needs its connection and text set first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int ExecuteNonQueryCommand(object a) => ((System.Data.Common.DbCommand)a).ExecuteNonQuery();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSqlWithParams(object a, object b, object c) => ((dravoZo)a).GetSqlAcikHaldeCe((string)b, (System.Collections.ArrayList)c);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSqliteErrors(object a, object b) => ((dravoZo)a).GetErrors((System.Data.SQLite.SQLiteException)b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool RecordExists(object a, object b) => ((dravoZo)a).KayitVarmi((System.Data.DataTable)b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime ParseDateTime(object a, object b) => ((dravoZo)a).StrToDateTime((string)b);

    /// <summary>
    /// ToUpper uses the current culture, so results for letters such as 'i' depend on the machine's
    /// culture settings.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ToUpperCase(object a) => ((string)a).ToUpper();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReplaceText(object a, object b, object c) => ((string)a).Replace((string)b, (string)c);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetColumns(object a) => ((System.Data.DataTable)a).Columns;

    /// <summary>
    /// IndexOf returns -1 when no column has that name, so callers test for a negative result
    /// before indexing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetColumnIndex(object a, object b) => ((System.Data.DataColumnCollection)a).IndexOf((string)b);

    /// <summary>
    /// ExecuteScalar returns the first column of the first row and ignores the rest; with no rows
    /// it returns null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ExecuteScalarCommand(object a) => ((System.Data.Common.DbCommand)a).ExecuteScalar();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Type ResolveType(RuntimeTypeHandle a)
    {
        return System.Type.GetTypeFromHandle(a);
    }

    /// <summary>
    /// Compares the two Type objects; the runtime keeps one Type object per loaded type, so
    /// identical types compare equal.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AreTypesDifferent(Type a, Type b)
    {
        return a != b;
    }

    /// <summary>
    /// The static Regex.Replace replaces every match; for ("a1b22", "\\d+", "#") it returns "a#b#".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object RegexReplace(object a, object b, object c)
    {
        return System.Text.RegularExpressions.Regex.Replace((string)a, (string)b, (string)c);
    }

    /// <summary>
    /// The StringComparison decides casing and culture; with OrdinalIgnoreCase, ("Select x",
    /// "SELECT") returns true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool StartsWithText(object a, object b, System.StringComparison c) => ((string)a).StartsWith((string)b, c);

    /// <summary>
    /// Returns the tail from the given position; a position past the string's length throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object SubstringFrom(object a, int b) => ((string)a).Substring(b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object RegexMatch(object a, object b)
    {
        return System.Text.RegularExpressions.Regex.Match((string)a, (string)b);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsGroupSuccess(object a) => ((System.Text.RegularExpressions.Group)a).Success;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetMatchGroups(object a) => ((System.Text.RegularExpressions.Match)a).Groups;

    /// <summary>
    /// GroupCollection returns an unsuccessful Group instead of throwing for an index that does not
    /// exist, which is why IsGroupSuccess is checked before reading values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGroupByIndex(object a, int b) => ((System.Text.RegularExpressions.GroupCollection)a)[b];

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCaptureValue(object a) => ((System.Text.RegularExpressions.Capture)a).Value;

    /// <summary>
    /// int.Parse uses the current culture and throws FormatException for non-numeric text and
    /// OverflowException beyond the Int32 range.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int ParseInt(object a)
    {
        return int.Parse((string)a);
    }

    /// <summary>
    /// Index and Length of a capture can be fed to RemoveText to cut out the match: "ab12cd" with
    /// pattern \d+ gives Index 2, Length 2, and RemoveText yields "abcd".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetCaptureIndex(object a) => ((System.Text.RegularExpressions.Capture)a).Index;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetCaptureLength(object a) => ((System.Text.RegularExpressions.Capture)a).Length;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object RemoveText(object a, int b, int c) => ((string)a).Remove(b, c);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool RegexIsMatch(object a, object b)
    {
        return System.Text.RegularExpressions.Regex.IsMatch((string)a, (string)b);
    }

    /// <summary>
    /// Because b is typed object, the single-argument Format overload is chosen and b fills only
    /// {0}, even if it is an array.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object FormatText(object a, object b)
    {
        return string.Format((string)a, b);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDataTableWithParams(object a, object b, object c) => ((dravoZo)a).GetDataTableForParams_((string)b, (System.Collections.ArrayList)c);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSelectCommand(object a, object b) => ((System.Data.SQLite.SQLiteDataAdapter)a).SelectCommand = (System.Data.SQLite.SQLiteCommand)b;

    /// <summary>
    /// Fill runs the adapter's SelectCommand, so SetSelectCommand has to come first; it returns the
    /// number of rows added to the DataSet.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int FillDataSet(object a, object b) => ((System.Data.Common.DataAdapter)a).Fill((System.Data.DataSet)b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTables(object a) => ((System.Data.DataSet)a).Tables;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTableByIndex(object a, int b) => ((System.Data.DataTableCollection)a)[b];

    /// <summary>
    /// The string overload of IndexOf compares using the current culture and returns -1 when the
    /// text is not found.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int IndexOfText(object a, object b) => ((string)a).IndexOf((string)b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void DisposeComponent(object a) => ((System.ComponentModel.Component)a).Dispose();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSelectCommand(object a) => ((System.Data.SQLite.SQLiteDataAdapter)a).SelectCommand;

    /// <summary>
    /// Zero-based character access; an index equal to the length or greater throws
    /// IndexOutOfRangeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static char GetCharAt(object a, int b) => ((string)a)[b];

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object SubstringRange(object a, int b, int c) => ((string)a).Substring(b, c);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ContainsText(object a, object b) => ((string)a).Contains((string)b);

    /// <summary>
    /// ArrayList enumeration: MoveNextItem must return true before GetCurrentItem is valid, and
    /// changing the list during the loop makes the next MoveNext throw InvalidOperationException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetListEnumerator(object a) => ((System.Collections.ArrayList)a).GetEnumerator();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCurrentItem(object a) => ((System.Collections.IEnumerator)a).Current;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetParameterName(object a) => ((System.Data.Common.DbParameter)a).ParameterName;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool MoveNextItem(object a) => ((System.Collections.IEnumerator)a).MoveNext();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetParameterName(object a, object b) => ((System.Data.Common.DbParameter)a).ParameterName = (string)b;

    /// <summary>
    /// Sets the parameter's DbType explicitly, so the parameter is not left to take its type from
    /// the value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetParameterDbType(object a, System.Data.DbType b) => ((System.Data.Common.DbParameter)a).DbType = b;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static double ParseFloat(object a, object b) => ((dravoZo)a).StrToFloat((string)b);

    /// <summary>
    /// Accepts any object; to send a database NULL the value should be DBNull.Value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetParameterValue(object a, object b) => ((System.Data.Common.DbParameter)a).Value = b;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object TrimText(object a) => ((string)a).Trim();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InitializeArrayData(object a, RuntimeFieldHandle b)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.InitializeArray((System.Array)a, b);
    }

    /// <summary>
    /// With RemoveEmptyEntries, "a,,b" split on ',' gives ["a","b"]; with None it gives
    /// ["a","","b"].
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object SplitText(object a, object b, System.StringSplitOptions c) => ((string)a).Split((char[])b, c);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AreStringsDifferent(object a, object b)
    {
        return (string)a != (string)b;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCompanyWhere(object a) => ((dravoZo)a).CompanyWhere();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetGifFormat()
    {
        return System.Drawing.Imaging.ImageFormat.Gif;
    }

    /// <summary>
    /// Writes the encoded image into the stream; given a MemoryStream, ToByteArray then copies out
    /// its whole contents regardless of the current Position.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SaveImage(object a, object b, object c) => ((System.Drawing.Image)a).Save((System.IO.Stream)b, (System.Drawing.Imaging.ImageFormat)c);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ToByteArray(object a) => ((System.IO.MemoryStream)a).ToArray();

    /// <summary>
    /// ArrayList indexer; a position outside 0 to Count - 1 throws ArgumentOutOfRangeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetListItem(object a, int b) => ((System.Collections.ArrayList)a)[b];

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetParameterValue(object a) => ((System.Data.Common.DbParameter)a).Value;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetListCount(object a) => ((System.Collections.ArrayList)a).Count;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object InsertIntoTable(object a, object b, object c) => ((dravoZo)a).InsertTable_((string)b, (System.Collections.ArrayList)c);

    /// <summary>
    /// DateTime.Now is local time, so values can shift across daylight-saving changes; elapsed
    /// durations come from the Stopwatch helpers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DateTime GetCurrentDateTime()
    {
        return System.DateTime.Now;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void StartStopwatch(object a) => ((System.Diagnostics.Stopwatch)a).Start();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AdvanceProgressBar(object a, object b) => ((dravoZo)a).ProgresBarStep((string)b);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetServerSn(object a) => ((dravoZo)a).SetServerSnFarki();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCompPeriodWhere(object a) => ((dravoZo)a).CompPeriodWhere();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void StopStopwatch(object a) => ((System.Diagnostics.Stopwatch)a).Stop();

    /// <summary>
    /// Elapsed includes time from every Start/Stop interval since the Stopwatch was created, and it
    /// can be read while the Stopwatch is still running.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static TimeSpan GetElapsedTime(object a) => ((System.Diagnostics.Stopwatch)a).Elapsed;

    /// <summary>
    /// Fills {0} and {1} from b and c; a format string referring to {2} throws FormatException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object FormatTextWithArgs(object a, object b, object c)
    {
        return string.Format((string)a, b, c);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetUIElementsInstance()
    {
        return dalreRex.UIElements.Instance;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetDialogTitle(object a, object b) => ((dalreRex.frmTaskProgress)a).DataDialogTitle((string)b);

    /// <summary>
    /// DoEvents processes queued window messages on the calling thread, so the UI can repaint and
    /// handle input during long synchronous work.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ProcessPendingEvents()
    {
        System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Queues the delegate on the thread pool and returns the Task straight away; the delegate has
    /// not necessarily run yet.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object RunTask(object a)
    {
        return System.Threading.Tasks.Task.Run((System.Action)a);
    }

    /// <summary>
    /// Copies the list into a new array, so tasks added to the list afterwards are not part of a
    /// wait that uses this array.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ToTaskArray(object a) => ((System.Collections.Generic.List<System.Threading.Tasks.Task>)a).ToArray();

    /// <summary>
    /// Blocks until every task has finished; if any task faulted, WaitAll throws an
    /// AggregateException holding their exceptions.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void WaitForTasks(object a)
    {
        System.Threading.Tasks.Task.WaitAll((System.Threading.Tasks.Task[])a);
    }

    /// <summary>
    /// Control.Hide sets Visible to false; WinForms controls are meant to be touched only from the
    /// thread that created them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void HideControl(object a) => ((System.Windows.Forms.Control)a).Hide();

    /// <summary>
    /// UpdatedRowSource controls whether output parameters or the first returned row are copied
    /// back into the DataRow when an adapter runs this command.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetUpdatedRowSource(object a, System.Data.UpdateRowSource b) => ((System.Data.Common.DbCommand)a).UpdatedRowSource = b;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetCommandType(object a, System.Data.CommandType b) => ((System.Data.Common.DbCommand)a).CommandType = b;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ConnectCeDatabase(object a) => ((dravoZo)a).CeConnectdb();

    /// <summary>
    /// The command needs a connection before it can execute; a transaction set next must belong to
    /// that same connection.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetSqliteConnection(object a, object b) => ((System.Data.SQLite.SQLiteCommand)a).Connection = (System.Data.SQLite.SQLiteConnection)b;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetTransaction(object a, object b) => ((System.Data.SQLite.SQLiteCommand)a).Transaction = (System.Data.SQLite.SQLiteTransaction)b;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetCommandText(object a, object b) => ((System.Data.Common.DbCommand)a).CommandText = (string)b;

    /// <summary>
    /// Returns the runtime type, which may be a subclass of the declared type; a null argument
    /// throws NullReferenceException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Type GetObjectType(object a) => a.GetType();

    /// <summary>
    /// For a Type this gives the simple name without namespace, so a string passed through
    /// GetObjectType yields "String".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetMemberName(object a) => ((System.Reflection.MemberInfo)a).Name;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetParameters(object a) => ((System.Data.SQLite.SQLiteCommand)a).Parameters;

    /// <summary>
    /// AddWithValue creates the parameter, adds it to the command's collection and returns it, so
    /// callers can still adjust it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object AddParameterWithValue(object a, object b, object c) => ((System.Data.SQLite.SQLiteParameterCollection)a).AddWithValue((string)b, c);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ConnectDatabase(object a) => ((dravoZo)a).Connectdb();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object BuildConnectionString(object a)
    {
        return SQLToLiteDb.SqliteDataConverter.CreateOptimizedConnectionString((string)a);
    }

    /// <summary>
    /// Sets the connection string, which has to be in place before OpenConnection is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetConnectionString(object a, object b) => ((System.Data.Common.DbConnection)a).ConnectionString = (string)b;

    /// <summary>
    /// CreateDirectory also creates any missing parent folders and does nothing if the directory
    /// already exists; it returns the DirectoryInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateDirectoryPath(object a)
    {
        return System.IO.Directory.CreateDirectory((string)a);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void OpenConnection(object a) => ((System.Data.Common.DbConnection)a).Open();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool SetPeriodId(object a) => ((dravoZo)a).SetCePeriodID();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InitializeData()
    {
        DoNothing();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void DoNothing()
    {
    }
}
