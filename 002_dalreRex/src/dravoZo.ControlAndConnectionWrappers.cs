/*
 * Collects thin static wrappers on the partial class dravoZo. Each one takes its target as object,
 * casts it to a concrete ADO.NET, Windows Forms, System.Drawing, networking or application type,
 * and makes a single call or property access. The class shows no fields, so every result or
 * exception comes straight from the wrapped member: a wrong runtime type throws
 * InvalidCastException, and a null target throws NullReferenceException at the member access.
 * Every method carries NoInlining, so the JIT keeps each one as its own call frame. Some groups
 * need an order: builder settings come before a connection opens, Graphics settings before
 * DrawImageRegion, and progress bounds before the progress value.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.Common;
using System.Management;

public partial class dravoZo
{
    
    /// <summary>
    /// Creates, adds and returns a new DataTable with that name. The collection throws
    /// DuplicateNameException when a table of the same name and namespace already exists, so a
    /// caller that may add twice should first check with GetTableByName.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object AddTable(object tables, object name) => ((DataTableCollection)tables).Add((string)name);

    /// <summary>
    /// The index is zero-based. An index outside 0..Count-1 throws, unlike the lookup by name
    /// below, which returns null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetTableByIndex(object tables, int index) => ((DataTableCollection)tables)[index];

    /// <summary>
    /// Returns null when no table has the name, so check the result before use. The lookup ignores
    /// case unless two tables differ only by case.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetTableByName(object tables, object name) => ((DataTableCollection)tables)[(string)name];

    /// <summary>
    /// Writes the data of every table to the path as XML and creates or overwrites the file. This
    /// overload leaves out the schema, so reading the file back infers column types rather than
    /// restoring them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void WriteDataSetXml(object dataSet, object fileName) => ((DataSet)dataSet).WriteXml((string)fileName);

    /// <summary>
    /// Casts to MarshalByValueComponent, the shared base of DataSet, DataTable, DataView and
    /// DataColumn, so this one wrapper can dispose any of them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void DisposeDataComponent(object component) => ((System.ComponentModel.MarshalByValueComponent)component).Dispose();

    /// <summary>
    /// Returns whatever HasNoMatchingRows gives for the same value and flag; this wrapper adds no
    /// check of its own.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool RunConnectionCheck(object report, int value, bool flag) => ((DataAccess.IntegrationReport)report).HasNoMatchingRows(value, flag);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetDriveList()
    {
        // Returns a DriveInfo[] boxed as object, so callers must cast it back to an array or
        // enumerable. Drives with no media are still listed, and reading their size or label
        // throws IOException, while Name and DriveType stay readable.
        return DriveInfo.GetDrives();
    }

    /// <summary>
    /// DriveType separates Fixed, Removable, Network, CDRom and other kinds, and it can be read
    /// even when the drive is not ready.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static DriveType GetDriveType(object drive) => ((DriveInfo)drive).DriveType;

    /// <summary>
    /// Name is the root path with a trailing separator, for example C:\ for the first fixed disk on
    /// Windows.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetDriveName(object drive) => ((DriveInfo)drive).Name;

    /// <summary>
    /// Reads from the reader's current position to the end without closing it, so a second call on
    /// the same reader returns an empty string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ReadAllText(object reader) => ((TextReader)reader).ReadToEnd();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetHddSerial(object drive)
    {
        // Casts the drive argument to string and hands it on unchanged; the form of the result is
        // decided by GetHDDSerialNo.
        return HardwareInfo.GetHDDSerialNo((string)drive);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static double PowerOf(double x, double y)
    {
        // Follows IEEE rules. PowerOf(2, 10) is 1024, PowerOf(0, 0) is 1, and PowerOf(-8, 1.0 / 3)
        // is NaN rather than -2, because a fractional power of a negative base has no real result
        // here.
        return Math.Pow(x, y);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static double RoundValue(double value, int digits)
    {
        // Math.Round rounds halves to even, so RoundValue(2.5, 0) gives 2 and RoundValue(3.5, 0)
        // gives 4. A digits value outside 0..15 throws ArgumentOutOfRangeException.
        return Math.Round(value, digits);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static double ConvertTextToDouble(object text)
    {
        return Convert.ToDouble((string)text);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int DoubleToInt(double value)
    {
        // Convert.ToInt32 rounds to the nearest integer with halves to even, so 2.5 gives 2 and
        // 3.5 gives 4, whereas a cast would truncate. NaN or values outside the Int32 range throw
        // OverflowException.
        return Convert.ToInt32(value);
    }

    /// <summary>
    /// IndexOf(string) compares under the current culture. It returns -1 when the value is absent
    /// and 0 when the value is empty, and a null value throws ArgumentNullException. For example,
    /// IndexOfText("ABC-12", "-") gives 3.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int IndexOfText(object text, object value) => ((string)text).IndexOf((string)value);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static double AbsoluteValue(double value)
    {
        // Never throws. AbsoluteValue(-3.2) is 3.2, and NaN stays NaN.
        return Math.Abs(value);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void HideLoader()
    {
        // Calls the static LoaderManager and needs no instance; UpdateLoaderMessage further down
        // goes through the same static class.
        POS.Controls.LoaderManager.Hide();
    }

    /// <summary>
    /// A row made with NewRow already knows its table before it is added, so this returns that
    /// table even for a detached row.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetRowTable(object row) => ((DataRow)row).Table;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool DatesEqual(DateTime first, DateTime second)
    {
        // DateTime equality compares ticks only and ignores Kind. A local value and a UTC value
        // with the same clock reading count as equal even though they name different instants.
        return first == second;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static TimeSpan DateDifference(DateTime first, DateTime second)
    {
        // The result is negative when first is earlier, for example 10:00 minus 10:30 gives
        // -00:30:00. Kind is ignored here as well, so mixing local and UTC values shifts the
        // result by the offset.
        return first - second;
    }

    /// <summary>
    /// Returns null for a top-level form and for a control not yet placed in any container.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetParentControl(object control) => ((Control)control).Parent;

    /// <summary>
    /// Select only highlights the row and leaves CurrentRowIndex as it was; SetGridCurrentRow moves
    /// the current row separately.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SelectGridRow(object grid, int row) => ((DataGrid)grid).Select(row);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static Color RedColor()
    {
        // Returns the named known colour. Comparing it with == against Color.FromArgb(255, 255, 0,
        // 0) gives false, because Color equality also compares the known-colour name.
        return Color.Red;
    }

    /// <summary>
    /// Sets the background used for rows highlighted by SelectGridRow; rows that are not selected
    /// keep their normal colours.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetGridSelectionBack(object grid, Color color) => ((DataGrid)grid).SelectionBackColor = color;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static Color WhiteColor()
    {
        return Color.White;
    }

    /// <summary>
    /// Sets the text colour of selected rows, the counterpart of SetGridSelectionBack.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetGridSelectionFore(object grid, Color color) => ((DataGrid)grid).SelectionForeColor = color;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetGridCurrentRow(object grid, int row) => ((DataGrid)grid).CurrentRowIndex = row;

    /// <summary>
    /// ShowDialog blocks the caller until the form closes and returns its DialogResult. A modal
    /// form is hidden, not disposed, when it closes, so the caller still owns it and has to dispose
    /// it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static DialogResult ShowFormDialog(object form) => ((Form)form).ShowDialog();

    /// <summary>
    /// Returns the live ControlCollection of direct children. Adding or removing controls while
    /// enumerating it changes or breaks the enumeration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetControls(object control) => ((Control)control).Controls;

    /// <summary>
    /// Returns an enumerator, not a collection: callers must call MoveNext before reading Current.
    /// ControlCollection derives from ArrangedElementCollection, so a result of GetControls can be
    /// passed straight in.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetArrangedElements(object elements) => ((System.Windows.Forms.Layout.ArrangedElementCollection)elements).GetEnumerator();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetControlLeft(object control) => ((Control)control).Left;

    /// <summary>
    /// Right is Left plus Width, in the parent's client coordinates. For example, Left 10 with
    /// Width 80 gives Right 90.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetControlRight(object control) => ((Control)control).Right;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetControlTop(object control) => ((Control)control).Top;

    /// <summary>
    /// Bottom is Top plus Height, so Top 20 with Height 30 gives Bottom 50.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetControlBottom(object control) => ((Control)control).Bottom;

    /// <summary>
    /// Moves the control without resizing it, so Right shifts by the same amount as Left.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlLeft(object control, int value) => ((Control)control).Left = value;

    /// <summary>
    /// Moves the control vertically without resizing it, so Bottom shifts by the same amount.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlTop(object control, int value) => ((Control)control).Top = value;

    /// <summary>
    /// Returns only the face name; size and style must be read from the Font itself.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetFontName(object font) => ((Font)font).Name;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static double MinOfTwo(double first, double second)
    {
        // Math.Min returns NaN if either argument is NaN, so MinOfTwo(NaN, 3) is NaN, not 3.
        return Math.Min(first, second);
    }

    /// <summary>
    /// Width is clamped by MinimumSize and MaximumSize when those are set, so the width read back
    /// may differ from the value passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlWidth(object control, int value) => ((Control)control).Width = value;

    /// <summary>
    /// Height is clamped the same way by MinimumSize and MaximumSize.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlHeight(object control, int value) => ((Control)control).Height = value;

    /// <summary>
    /// Most further use of a disposed control throws ObjectDisposedException, so checking this
    /// first lets a caller skip a form that has already been closed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool IsControlDisposed(object control) => ((Control)control).IsDisposed;

    /// <summary>
    /// Calls ShowMe on the splash instance; what appears, and for how long, is decided in that
    /// class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ShowSplash(object splash) => ((PrireRio.dravafenSplash)splash).ShowMe();

    /// <summary>
    /// Minimum may not be negative. If it is set above the current Maximum, Maximum is raised to
    /// match, so setting bounds in either order ends with a consistent range.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetProgressMinimum(object progressBar, int value) => ((ProgressBar)progressBar).Minimum = value;

    /// <summary>
    /// Setting Maximum below the current Value pulls Value down to it, and Minimum is lowered when
    /// it would exceed the new Maximum.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetProgressMaximum(object progressBar, int value) => ((ProgressBar)progressBar).Maximum = value;

    /// <summary>
    /// Value must lie within Minimum..Maximum, or ArgumentOutOfRangeException is thrown. For
    /// example, with bounds 0 and 100, a Value of 150 throws, so both bounds are set before this
    /// call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetProgressValue(object progressBar, int value) => ((ProgressBar)progressBar).Value = value;

    /// <summary>
    /// A colour with alpha below 255 throws ArgumentException unless the control supports a
    /// transparent background.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlBackColor(object control, Color color) => ((Control)control).BackColor = color;

    /// <summary>
    /// Casts rather than converts, so passing a non-string object, such as a boxed number, throws
    /// InvalidCastException; null shows as empty text.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlText(object control, object text) => ((Control)control).Text = (string)text;

    /// <summary>
    /// Hiding keeps the control and its children in place; children show only while every container
    /// above them is visible too.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlVisible(object control, bool visible) => ((Control)control).Visible = visible;

    /// <summary>
    /// Moves the control to the top of its parent's z-order, which is also index 0 in the parent's
    /// Controls collection.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void BringControlToFront(object control) => ((Control)control).BringToFront();

    /// <summary>
    /// Refresh invalidates the control and its children and repaints them at once, so the change
    /// shows even while the calling code keeps the UI thread busy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RefreshControl(object control) => ((Control)control).Refresh();

    /// <summary>
    /// Returns the msg_Islembasarili field boxed as object, so callers cast it to string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetSuccessMessage(object messages) => ((ClsMessageString)messages).msg_Islembasarili;

    /// <summary>
    /// Returns the msg_islemyapiliyor field as object; as with the getter above, callers cast it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetProcessingMessage(object messages) => ((ClsMessageString)messages).msg_islemyapiliyor;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetPrimaryScreen()
    {
        // Returns the Screen boxed as object, ready for GetScreenBounds.
        return Screen.PrimaryScreen;
    }

    /// <summary>
    /// Bounds covers the whole display, including any taskbar, whereas WorkingArea would exclude
    /// it. The primary screen's bounds start at 0,0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static Rectangle GetScreenBounds(object screen) => ((Screen)screen).Bounds;

    /// <summary>
    /// Setting Parent removes the control from its previous container and adds it to the new
    /// container's Controls; a null parent detaches it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlParent(object control, object parent) => ((Control)control).Parent = (Control)parent;

    /// <summary>
    /// Returns the msg_tumuaktariliyor field as object for the same casting pattern as the other
    /// message getters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetWaitMessage(object messages) => ((ClsMessageString)messages).msg_tumuaktariliyor;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void UpdateLoaderMessage(object message)
    {
        // Casts before calling the loader, so a non-string message throws InvalidCastException
        // here rather than inside LoaderManager.
        POS.Controls.LoaderManager.UpdateMessage((string)message);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ProcessPendingEvents()
    {
        // DoEvents handles every queued window message, including clicks and key presses, so event
        // handlers can run again inside the one that called this, and callers have to tolerate
        // that re-entry.
        Application.DoEvents();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static double ObjectToFloat(object value)
    {
        // The conversion rules, including how null or DBNull are treated, belong to
        // ObjectExtension.ToFloat; this wrapper returns its result as double.
        return ObjectExtension.ToFloat(value);
    }

    /// <summary>
    /// Returns DBNull.Value, not null, for an empty column value, and throws
    /// IndexOutOfRangeException for an index past the last column.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetRowItem(object row, int index) => ((DataRow)row)[index];

    /// <summary>
    /// Clear removes every element but keeps the list's capacity.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ClearList(object list) => ((System.Collections.ArrayList)list).Clear();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetSearchGridField(object searchForm) => ((dalreRex.frmArama)searchForm).SetGridField();

    /// <summary>
    /// Tag accepts any object, and Windows Forms itself never reads it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetControlTag(object control, object tag) => ((Control)control).Tag = tag;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void InitSearchForm(object searchForm) => ((dalreRex.frmArama)searchForm).Init();

    /// <summary>
    /// Casts the SQL to string before handing it to SetSql, so a non-string argument fails here
    /// with InvalidCastException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetSearchSql(object searchForm, object sql) => ((dalreRex.frmArama)searchForm).SetSql((string)sql);

    /// <summary>
    /// CurrentRow is null when the grid has no current cell, for example while it has no rows, so
    /// callers check before reading its index.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetCurrentGridRow(object grid) => ((DataGridView)grid).CurrentRow;

    /// <summary>
    /// Index is -1 for a row or column that has not been added to a grid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetBandIndex(object band) => ((DataGridViewBand)band).Index;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static short IntToShort(int value)
    {
        // Convert.ToInt16 throws OverflowException outside -32768..32767. For example, 40000 fails
        // instead of wrapping to a negative number as an unchecked cast would.
        return Convert.ToInt16(value);
    }

    /// <summary>
    /// EndOfStream can read from the underlying stream to refill its buffer, so it may block on a
    /// slow source, and it is true only once both buffer and stream are exhausted.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool IsReaderAtEnd(object reader) => ((StreamReader)reader).EndOfStream;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int ObjectToInt(object value)
    {
        return ObjectExtension.ToInt(value);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool IsDateAfter(DateTime first, DateTime second)
    {
        // Compares ticks only, ignoring Kind, like DatesEqual.
        return first > second;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool IsDateNotAfter(DateTime first, DateTime second)
    {
        // The inclusive opposite of IsDateAfter: equal instants give true here and false there.
        return first <= second;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static long ParseLong(object text)
    {
        // Parses with the current culture and accepts surrounding white space and a leading sign.
        // Text such as "12.0" throws FormatException, null throws ArgumentNullException, and
        // values beyond the Int64 range throw OverflowException.
        return long.Parse((string)text);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int ParseInt(object text)
    {
        // Follows the same rules as ParseLong within the Int32 range, so "2147483648" throws
        // OverflowException.
        return int.Parse((string)text);
    }

    /// <summary>
    /// Returns whatever object was bound, such as a DataTable, DataView or DataSet, so callers
    /// check its type before casting it for GetViewCount.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetGridDataSource(object grid) => ((DataGrid)grid).DataSource;

    /// <summary>
    /// Counts only the rows that pass the view's RowFilter and RowStateFilter. For example, a table
    /// of 10 rows with a filter matching 3 gives 3.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetViewCount(object view) => ((DataView)view).Count;

    /// <summary>
    /// Removes the highlight from that row only; other selected rows stay highlighted.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void UnselectGridRow(object grid, int row) => ((DataGrid)grid).UnSelect(row);

    /// <summary>
    /// This wrapper alone calls back into dravoZo, running the instance method CeGetDataTable on
    /// the object passed as lib.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetCeDataTable(object lib, object sql) => ((dravoZo)lib).CeGetDataTable((string)sql);

    /// <summary>
    /// Setting DisplayMember before SetComboDataSource avoids binding the list a second time after
    /// the data has arrived.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetDisplayMember(object listControl, object member) => ((ListControl)listControl).DisplayMember = (string)member;

    /// <summary>
    /// When a DataSource is already set, ValueMember must name a column or property of its items,
    /// or ArgumentException is thrown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetValueMember(object listControl, object member) => ((ListControl)listControl).ValueMember = (string)member;

    /// <summary>
    /// Assigning a data source fills the items from it, which usually selects the first item and
    /// raises SelectedIndexChanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetComboDataSource(object comboBox, object dataSource) => ((ComboBox)comboBox).DataSource = dataSource;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ExitApplication()
    {
        // Application.Exit returns to its caller: it asks open forms to close and ends message
        // loops, so code after the call still runs, and a FormClosing handler can cancel the
        // close.
        Application.Exit();
    }

    /// <summary>
    /// Each builder setter rewrites the matching key in the builder's connection string; keys that
    /// are never set keep the provider defaults.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetInitialCatalog(object builder, object value) => ((SqlConnectionStringBuilder)builder).InitialCatalog = (string)value;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetServerDataSource(object builder, object value) => ((SqlConnectionStringBuilder)builder).DataSource = (string)value;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetUserId(object builder, object value) => ((SqlConnectionStringBuilder)builder).UserID = (string)value;

    /// <summary>
    /// The password is stored as plain text in the built connection string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetPassword(object builder, object value) => ((SqlConnectionStringBuilder)builder).Password = (string)value;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetApplicationName(object builder, object value) => ((SqlConnectionStringBuilder)builder).ApplicationName = (string)value;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetWorkstationId(object builder, object value) => ((SqlConnectionStringBuilder)builder).WorkstationID = (string)value;

    /// <summary>
    /// PacketSize must lie between 512 and 32768 bytes, or the builder throws ArgumentException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetPacketSize(object builder, int value) => ((SqlConnectionStringBuilder)builder).PacketSize = value;

    /// <summary>
    /// With pooling on, connections whose strings are identical share one pool, so any difference
    /// in these settings creates a separate pool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetPooling(object builder, bool value) => ((SqlConnectionStringBuilder)builder).Pooling = value;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetMinPoolSize(object builder, int value) => ((SqlConnectionStringBuilder)builder).MinPoolSize = value;

    /// <summary>
    /// A MinPoolSize above MaxPoolSize is not caught by the builder; the error appears only when a
    /// connection opens.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetMaxPoolSize(object builder, int value) => ((SqlConnectionStringBuilder)builder).MaxPoolSize = value;

    /// <summary>
    /// The timeout is in seconds, 0 means wait indefinitely, and a negative value throws
    /// ArgumentException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetConnectTimeout(object builder, int value) => ((SqlConnectionStringBuilder)builder).ConnectTimeout = value;

    /// <summary>
    /// Closing an already closed connection does nothing. With pooling on, Close returns the
    /// connection to the pool instead of ending the server session.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CloseConnection(object connection) => ((DbConnection)connection).Close();

    /// <summary>
    /// Checking this before OpenConnection matters, because Open on a connection that is not Closed
    /// throws InvalidOperationException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static ConnectionState GetConnectionState(object connection) => ((DbConnection)connection).State;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void OpenConnection(object connection) => ((DbConnection)connection).Open();

    /// <summary>
    /// Returns PrepareDatabase's result unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool IsGateOpen(object report) => ((DataAccess.IntegrationReport)report).PrepareDatabase();

    /// <summary>
    /// For SqlConnection, once the connection has been opened with Persist Security Info false, the
    /// password is removed from this string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetConnectionString(object connection) => ((DbConnection)connection).ConnectionString;

    /// <summary>
    /// The timeout is in milliseconds and the call blocks up to that long. A host that cannot be
    /// resolved throws PingException instead of returning a reply.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object PingHost(object ping, object host, int timeout) => ((Ping)ping).Send((string)host, timeout);

    /// <summary>
    /// Only IPStatus.Success means an echo came back; a timeout is reported as TimedOut, not as an
    /// exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static IPStatus GetPingStatus(object reply) => ((PingReply)reply).Status;

    /// <summary>
    /// Resolution is in dots per inch; copying it to a resized bitmap keeps the same physical size
    /// when printed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static float GetHorizontalResolution(object image) => ((Image)image).HorizontalResolution;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static float GetVerticalResolution(object image) => ((Image)image).VerticalResolution;

    /// <summary>
    /// SetResolution changes only the metadata, leaving pixel width and height as they were.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetBitmapResolution(object bitmap, float horizontal, float vertical) => ((Bitmap)bitmap).SetResolution(horizontal, vertical);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object CreateGraphicsFromImage(object image)
    {
        // Graphics.FromImage throws for images with an indexed pixel format, and the caller owns
        // the returned Graphics and must dispose it.
        return Graphics.FromImage((Image)image);
    }

    /// <summary>
    /// These Graphics settings apply only to later drawing, so they are set before DrawImageRegion.
    /// SourceCopy replaces destination pixels instead of blending them.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetCompositingMode(object graphics, System.Drawing.Drawing2D.CompositingMode mode) => ((Graphics)graphics).CompositingMode = mode;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetCompositingQuality(object graphics, System.Drawing.Drawing2D.CompositingQuality quality) => ((Graphics)graphics).CompositingQuality = quality;

    /// <summary>
    /// The interpolation mode chooses how source pixels are sampled when an image is scaled; it has
    /// no effect on drawing at 1:1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetInterpolationMode(object graphics, System.Drawing.Drawing2D.InterpolationMode mode) => ((Graphics)graphics).InterpolationMode = mode;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetSmoothingMode(object graphics, System.Drawing.Drawing2D.SmoothingMode mode) => ((Graphics)graphics).SmoothingMode = mode;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetPixelOffsetMode(object graphics, System.Drawing.Drawing2D.PixelOffsetMode mode) => ((Graphics)graphics).PixelOffsetMode = mode;

    /// <summary>
    /// A wrap mode such as TileFlipXY makes edge sampling mirror pixels from inside the image
    /// instead of blending with transparency, which avoids a faint border on scaled images.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetImageWrapMode(object attributes, System.Drawing.Drawing2D.WrapMode mode) => ((System.Drawing.Imaging.ImageAttributes)attributes).SetWrapMode(mode);

    /// <summary>
    /// Width and height are in pixels, independent of the resolution set above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetImageWidth(object image) => ((Image)image).Width;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static int GetImageHeight(object image) => ((Image)image).Height;

    /// <summary>
    /// Scales the source rectangle into the destination; unit says how the four source numbers are
    /// measured. For example, a 400 by 200 pixel source drawn into a 200 by 100 destination is
    /// halved in both directions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void DrawImageRegion(object graphics, object image, Rectangle destination, int sourceX, int sourceY, int sourceWidth, int sourceHeight, GraphicsUnit unit, object attributes) => ((Graphics)graphics).DrawImage((Image)image, destination, sourceX, sourceY, sourceWidth, sourceHeight, unit, (System.Drawing.Imaging.ImageAttributes)attributes);

    /// <summary>
    /// One InfoMessage event can carry several messages, and this collection holds them all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetSqlErrors(object eventArgs) => ((SqlInfoMessageEventArgs)eventArgs).Errors;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetSqlErrorEnumerator(object errors) => ((SqlErrorCollection)errors).GetEnumerator();

    /// <summary>
    /// Class is the severity: 10 or below is informational, and 11 or above reports an error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static byte GetSqlErrorClass(object error) => ((SqlError)error).Class;

    /// <summary>
    /// Calls Initialize on the report and returns nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void ResetWrapperState(object report) => ((DataAccess.IntegrationReport)report).Initialize();

    /// <summary>
    /// Passes nine arguments by position to BuildReport and returns its bool. Eight of them are
    /// bool, so a swapped pair still compiles, and the order has to be checked by hand.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool RunMovementSchedule(object report, bool stockBalance, bool currentBalance, bool stockMovement, bool currentMovement, dravoZo.HareketZamanlari movementTimes, bool depotBalance, bool generalDefinitions, bool reserved, bool eDocuments) => ((DataAccess.IntegrationReport)report).BuildReport(stockBalance, currentBalance, stockMovement, currentMovement, movementTimes, depotBalance, generalDefinitions, reserved, eDocuments);

    /// <summary>
    /// Passes its arguments by position to RunStockSync in the same order as RunMovementSchedule,
    /// except that the ninth is showProgress instead of eDocuments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool RunTimedMovement(object report, bool stockBalance, bool currentBalance, bool stockMovement, bool currentMovement, dravoZo.HareketZamanlari movementTimes, bool depotBalance, bool generalDefinitions, bool reserved, bool showProgress) => ((DataAccess.IntegrationReport)report).RunStockSync(stockBalance, currentBalance, stockMovement, currentMovement, movementTimes, depotBalance, generalDefinitions, reserved, showProgress);

    /// <summary>
    /// Controls lists only direct children, so only ListBoxes placed straight on the form are
    /// cleared; one inside a panel keeps its items.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CreateDataDialogList(object form, bool generalDefinitions, bool currentMovement, bool stockMovement, bool depotBalance, bool pictures, bool eDocuments)
    {
        // The dialog lists the steps as they finish, so a new run starts from an empty list.
        foreach (Control control in ((dalreRex.frmTaskProgress)form).Controls)
        {
            if (control is ListBox)
            {
                ((ListBox)control).Items.Clear();
            }
        }
    }

    /// <summary>
    /// Casts the title to string and passes it to the form's DataDialogTitle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetDataDialogTitle(object form, object title) => ((dalreRex.frmTaskProgress)form).DataDialogTitle((string)title);

    /// <summary>
    /// Remove by name throws ArgumentException when no column has that name, or when a constraint
    /// or relation still needs the column.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void RemoveColumn(object columns, object columnName) => ((DataColumnCollection)columns).Remove((string)columnName);

    /// <summary>
    /// An index outside 0..Count-1 throws IndexOutOfRangeException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetColumnByIndex(object columns, int index) => ((DataColumnCollection)columns)[index];

    /// <summary>
    /// ColumnName is the data column's name, which can differ from the header text a grid shows.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetDataColumnName(object column) => ((DataColumn)column).ColumnName;

    /// <summary>
    /// Only TextBox controls sitting directly on the grid are hidden; other child controls are left
    /// as they are.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetDataGridEditControlHide(object grid)
    {
        // The text columns edit through a TextBox placed on the grid; hiding it ends the visible edit.
        foreach (Control control in ((DataGrid)grid).Controls)
        {
            if (control is TextBox)
            {
                control.Hide();
            }
        }
    }

    /// <summary>
    /// GetStream returns null when no resource has that name and throws InvalidOperationException
    /// when the resource is not a stream; the caller owns the returned stream and disposes it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetResourceObject() => dalreRex.Properties.Resources.ResourceManager.GetStream("Balanced");

    /// <summary>
    /// This getter and the ones after it return string, so callers need no cast, unlike the
    /// object-returning message getters above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetShiftOpenedMessage(object messages) => ((ClsMessageString)messages).msg_vardiyaacilisiyapildi;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetShiftOpenErrorMessage(object messages) => ((ClsMessageString)messages).msg_vardiyaacilisihata;

    /// <summary>
    /// Returns the msg_efaturatanimlariyok field of the message object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetEInvoiceDefinitionsMissingMessage(object messages) => ((ClsMessageString)messages).msg_efaturatanimlariyok;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetEInvoiceNotSuitableMessage(object messages) => ((ClsMessageString)messages).msg_efaturabelgenouygundegil;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetEInvoiceMessage(object messages) => ((ClsMessageString)messages).msg_efatura;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetEArchiveMessage(object messages) => ((ClsMessageString)messages).msg_earsiv;

    /// <summary>
    /// Returns the msg_subegrupkoduyok field of the message object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetBranchGroupCodeMissingMessage(object messages) => ((ClsMessageString)messages).msg_subegrupkoduyok;
}
