/*
 * Static adapters on frmMainSys that take every operand as object, cast it to a concrete type
 * (DataTable, DataGridView, SerialPort, dravoZo, YazarKasa and others) and forward to exactly one
 * member, returning its result unchanged. The casts are direct, so a wrong runtime type raises
 * InvalidCastException, and a null receiver passes the cast but fails at the member call with
 * NullReferenceException. None of the helpers keep state, so they can be called in any order,
 * except the enumerator trio: get the enumerator, call MoveNextItem, and only then read
 * GetCurrentItem.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using YazarKasaDll;

#endregion

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Returns the new DataColumn boxed as object; Add throws DuplicateNameException if the
        /// collection already has a column with that name.
        /// </summary>
        internal static object AddDataColumn(object columns, object name, Type type) => ((DataColumnCollection)columns).Add((string)name, type);

        /// <summary>
        /// AcceptChanges turns Added and Modified rows into Unchanged and removes Deleted rows, so
        /// later change tracking starts from here.
        /// </summary>
        internal static void AcceptTableChanges(object table) => ((DataTable)table).AcceptChanges();

        internal static void ClearDataRows(object rows) => ((DataRowCollection)rows).Clear();

        internal static object GetBandDefaultCellStyle(object band) => ((DataGridViewBand)band).DefaultCellStyle;

        internal static void SetCellStyleFormat(object style, object format) => ((DataGridViewCellStyle)style).Format = (string)format;

        internal static void ClearAppMemory(object lib) => ((dravoZo)lib).HafizaTemizle();

        internal static object NewDataRow(object table) => ((DataTable)table).NewRow();

        /// <summary>
        /// String inequality is ordinal and case-sensitive, so "a" and "A" count as different; two
        /// nulls compare as equal.
        /// </summary>
        internal static bool IsTextDifferent(object text, object other) => (string)text != (string)other;

        internal static DateTime GetServerDateTime(object lib) => ((dravoZo)lib).GetDateTime();

        /// <summary>
        /// The date is passed through as given and the currency argument must be a string or the
        /// cast fails.
        /// </summary>
        internal static double GetCurrencyRate(object lib, DateTime VKurDate, object currency) =>
            ((dravoZo)lib).DovizKur(VKurDate, (string)currency);

        internal static void SetControlEnabled(object control, bool enabled) => ((Control)control).Enabled = enabled;

        internal static void SetAutoGenerateColumns(object grid, bool value) => ((DataGridView)grid).AutoGenerateColumns = value;

        internal static void SetGridDataSource(object grid, object dataSource) => ((DataGridView)grid).DataSource = dataSource;

        internal static void SetControlVisible(object control, bool visible) => ((Control)control).Visible = visible;

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled.
        /// </summary>
        internal static bool FocusControl(object control) => ((Control)control).Focus();

        /// <summary>
        /// Invokes the frmActMain handler directly with a caller-supplied sender; args must be a
        /// KeyEventArgs instance.
        /// </summary>
        internal static void OnActionNoKeyDown(object form, object sender, object args) =>
            ((frmActMain)form).edtactno_KeyDown(sender, (KeyEventArgs)args);

        /// <summary>
        /// Any EventArgs subclass is accepted here, since the cast is only to the base EventArgs.
        /// </summary>
        internal static void OnSalesButtonClick(object form, object sender, object args) =>
            ((frmActMain)form).btnSatis_Click(sender, (EventArgs)args);

        internal static void SetOwnerForm(object form, object owner) => ((Form)form).Owner = (Form)owner;

        internal static void ShowControlWindow(object control) => ((Control)control).Show();

        /// <summary>
        /// The seven values are cast to string and passed in the same order, with Online passed
        /// through; the result is returned as object.
        /// </summary>
        internal static object QueryAlanRecords(object lib, object value1, object value2, object value3, object value4, object value5,
            object value6, object value7, bool Online) => ((dravoZo)lib).AlanAra((string)value1, (string)value2, (string)value3, (string)value4,
            (string)value5, (string)value6, (string)value7, Online);

        /// <summary>
        /// This is the Windows Forms Timer, so setting Enabled to true starts ticks on the UI
        /// thread and false stops them.
        /// </summary>
        internal static void SetTimerEnabled(object timer, bool enabled) => ((Timer)timer).Enabled = enabled;

        internal static object GetControlTag(object control) => ((Control)control).Tag;

        internal static Keys GetKeyEventCode(object args) => ((KeyEventArgs)args).KeyCode;

        internal static Color GetSlateBlueColor() => Color.DarkSlateBlue;

        internal static Color GetProgressCirclesColor(object progress) => ((Obdelin.Controls.ObdelinProgressControl)progress).CirclesColor;

        /// <summary>
        /// Color equality also compares the known-color and name state, so Color.DarkSlateBlue does
        /// not equal a Color built by FromArgb with the same ARGB values.
        /// </summary>
        internal static bool AreColorsEqual(Color color, Color other) => color == other;

        /// <summary>
        /// Reading Handle creates the window handle if the control does not have one yet.
        /// </summary>
        internal static IntPtr GetControlHandle(object control) => ((Control)control).Handle;

        /// <summary>
        /// The handle typically comes from GetControlHandle; UnlockScreen below is the matching
        /// call on the same library object.
        /// </summary>
        internal static void LockScreenHandle(object lib, IntPtr mhandle) => ((dravoZo)lib).LockScreen(mhandle);

        /// <summary>
        /// Substring throws ArgumentOutOfRangeException when start plus length exceeds the text;
        /// "ABCDE" with 1 and 3 gives "BCD".
        /// </summary>
        internal static object SubstringOf(object text, int start, int length) => ((string)text).Substring(start, length);

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, so passing the result straight to
        /// GetBandIndex would then throw.
        /// </summary>
        internal static object GetCurrentGridRow(object grid) => ((DataGridView)grid).CurrentRow;

        internal static int GetBandIndex(object band) => ((DataGridViewBand)band).Index;

        internal static double GetRoundedAmount(object lib, double amount) => ((dravoZo)lib).q1Rx0MESu(amount);

        /// <summary>
        /// RemoveAt throws for an index outside 0 to Count minus 1.
        /// </summary>
        internal static void RemoveRowAt(object rows, int index) => ((DataRowCollection)rows).RemoveAt(index);

        internal static void ApplyTableChanges(object lib, object table) => ((dravoZo)lib).tblAcceptChanges((DataTable)table);

        internal static bool HasTable(object lib, object tableName) => ((dravoZo)lib).TabloVarmi((string)tableName);

        internal static object PadCharacters(object lib, object text, object character, int kactane, bool SonunaEkle) =>
            ((dravoZo)lib).KarakterTamamla((string)text, (string)character, kactane, SonunaEkle);

        internal static object ToUpperText(object text) => ((string)text).ToUpper();

        internal static bool DirectoryExists(object path) => Directory.Exists((string)path);

        /// <summary>
        /// ReadXml returns the XmlReadMode it actually used, which the caller can inspect.
        /// </summary>
        internal static XmlReadMode ReadTableXml(object table, object fileName) => ((DataTable)table).ReadXml((string)fileName);

        /// <summary>
        /// ArrayList.Add returns the index at which the item was stored.
        /// </summary>
        internal static int AddToList(object list, object item) => ((ArrayList)list).Add(item);

        internal static Color GetGreenColor() => Color.Green;

        /// <summary>
        /// Contains is ordinal and case-sensitive.
        /// </summary>
        internal static bool ContainsText(object text, object value) => ((string)text).Contains((string)value);


        /// <summary>
        /// Unlike ContainsText, IndexOf(string) compares with the current culture; it returns -1
        /// when the value is absent.
        /// </summary>
        internal static int IndexOfText(object text, object value) => ((string)text).IndexOf((string)value);

        internal static double GetBarcodeBalance(object lib, object first, object second) =>
            ((dravoZo)lib).GetBarkodBoleni((string)first, (string)second);

        /// <summary>
        /// The explicit double-to-decimal conversion throws OverflowException for NaN, infinity or
        /// values outside the decimal range.
        /// </summary>
        internal static decimal ToDecimal(double value) => (decimal)value;

        /// <summary>
        /// Throws DivideByZeroException when divisor is zero; 10m divided by 4m gives 2.5 with no
        /// binary rounding error.
        /// </summary>
        internal static decimal DivideDecimal(decimal dividend, decimal divisor) => dividend / divisor;

        /// <summary>
        /// Decimal multiplication throws OverflowException instead of wrapping when the product
        /// exceeds the decimal range.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal value, decimal factor) => value * factor;

        /// <summary>
        /// Formats with the current culture; "{0:N2}" with 1234.5 gives "1,234.50" under en-US.
        /// </summary>
        internal static object FormatText(object format, object arg) => string.Format((string)format, arg);

        internal static void SetStartPosition(object form, FormStartPosition position) => ((Form)form).StartPosition = position;

        internal static double ParseFloatWithDecimalSeparator(object lib, object text) =>
            ((dravoZo)lib).StrToFloatWithDesSep((string)text);

        internal static bool FieldToBool(object lib, object field) => ((dravoZo)lib).FieldToBoolean(field);

        internal static void UnlockScreen(object lib) => ((dravoZo)lib).UnLockScreen();

        /// <summary>
        /// Compute evaluates an aggregate such as Sum(X) over the rows passing the filter and
        /// returns DBNull when no row matches.
        /// </summary>
        internal static object ComputeTableValue(object table, object expression, object filter) =>
            ((DataTable)table).Compute((string)expression, (string)filter);

        internal static object GetRowStyles(object panel) => ((TableLayoutPanel)panel).RowStyles;

        /// <summary>
        /// The enumerator is returned as object and must be advanced with MoveNextItem before
        /// GetCurrentItem is valid.
        /// </summary>
        internal static object GetItemEnumerator(object items) => ((IEnumerable)items).GetEnumerator();

        internal static object GetCurrentItem(object enumerator) => ((IEnumerator)enumerator).Current;

        internal static void SetSizeType(object style, SizeType sizeType) => ((TableLayoutStyle)style).SizeType = sizeType;

        /// <summary>
        /// Height is read according to the style's SizeType: pixels for Absolute, a percentage for
        /// Percent, and ignored for AutoSize.
        /// </summary>
        internal static void SetRowHeight(object style, float height) => ((RowStyle)style).Height = height;

        internal static bool MoveNextItem(object enumerator) => ((IEnumerator)enumerator).MoveNext();

        internal static void SetControlTag(object control, object tag) => ((Control)control).Tag = tag;

        internal static object GetGridRows(object grid) => ((DataGridView)grid).Rows;

        internal static object GetGridRowAt(object rows, int index) => ((DataGridViewRowCollection)rows)[index];

        internal static void SetCellStyleFont(object style, object font) => ((DataGridViewCellStyle)style).Font = (Font)font;

        internal static object GetRowCells(object row) => ((DataGridViewRow)row).Cells;

        /// <summary>
        /// Looking up a cell by a column name the grid does not have throws ArgumentException.
        /// </summary>
        internal static object GetCellByName(object cells, object columnName) =>
            ((DataGridViewCellCollection)cells)[(string)columnName];

        internal static object GetCellStyle(object cell) => ((DataGridViewCell)cell).Style;

        internal static void SetCellStyleForeColor(object style, Color color) => ((DataGridViewCellStyle)style).ForeColor = color;

        /// <summary>
        /// The row must be detached and created by the same table, for example through NewDataRow,
        /// or Add throws.
        /// </summary>
        internal static void AddDataRow(object rows, object row) => ((DataRowCollection)rows).Add((DataRow)row);

        internal static object GetRowTable(object row) => ((DataRow)row).Table;

        internal static bool HasColumn(object columns, object columnName) => ((DataColumnCollection)columns).Contains((string)columnName);

        internal static void CopyRowFields(object lib, object firstRow, object secondRow) =>
            ((dravoZo)lib).KarsilikliAlanYaz((DataRow)firstRow, (DataRow)secondRow);

        internal static object GetComboItems(object combo) => ((ComboBox)combo).Items;

        internal static int GetComboItemCount(object items) => ((ComboBox.ObjectCollection)items).Count;

        internal static int GetSelectedIndex(object list) => ((ListControl)list).SelectedIndex;

        internal static DateTime GetCurrentDate(object lib) => ((dravoZo)lib).GetDate();

        /// <summary>
        /// InsertAt appends the row at the end when index is greater than the current row count.
        /// </summary>
        internal static void InsertRowAt(object rows, object row, int index) =>
            ((DataRowCollection)rows).InsertAt((DataRow)row, index);

        internal static void ClearGridSelection(object grid) => ((DataGridView)grid).ClearSelection();

        /// <summary>
        /// Throws if the index is outside the grid's rows or points to a row that cannot be
        /// displayed.
        /// </summary>
        internal static void SetFirstDisplayedRowIndex(object grid, int index) =>
            ((DataGridView)grid).FirstDisplayedScrollingRowIndex = index;

        internal static void SetBandSelected(object band, bool selected) => ((DataGridViewBand)band).Selected = selected;

        internal static object ConvertTurkishToWin(object lib, object text) => ((dravoZo)lib).TurkceWinToWin((string)text);

        /// <summary>
        /// Both lines are cast to string and forwarded in order to the YazarKasa object.
        /// </summary>
        internal static void WriteCashRegisterLine(object register, object firstLine, object secondLine) =>
            ((YazarKasa)register).YazarKasaEkranaBilgiYaz((string)firstLine, (string)secondLine);

        internal static bool IsPortOpen(object port) => ((System.IO.Ports.SerialPort)port).IsOpen;

        internal static void OpenPort(object lib, object port) => ((dravoZo)lib).PortAc((System.IO.Ports.SerialPort)port);

        /// <summary>
        /// WriteLine appends the port's NewLine string and throws InvalidOperationException if the
        /// port is closed.
        /// </summary>
        internal static void WriteSerialLine(object port, object text) => ((System.IO.Ports.SerialPort)port).WriteLine((string)text);

        internal static object GetGifFormat() => System.Drawing.Imaging.ImageFormat.Gif;

        internal static void SaveImageToStream(object image, object stream, object format) => ((Image)image).Save((Stream)stream, (System.Drawing.Imaging.ImageFormat)format);

        /// <summary>
        /// ToArray copies the whole buffer regardless of Position, so it follows SaveImageToStream
        /// without rewinding.
        /// </summary>
        internal static object ToByteArray(object stream) => ((MemoryStream)stream).ToArray();

        internal static void ClosePort(object port) => ((System.IO.Ports.SerialPort)port).Close();

        /// <summary>
        /// PortName cannot be changed while the port is open; SerialPort throws
        /// InvalidOperationException in that case.
        /// </summary>
        internal static void SetPortName(object port, object name) => ((System.IO.Ports.SerialPort)port).PortName = (string)name;

        internal static void SetBaudRate(object port, int baudRate) => ((System.IO.Ports.SerialPort)port).BaudRate = baudRate;

        internal static void SetParity(object port, System.IO.Ports.Parity parity) => ((System.IO.Ports.SerialPort)port).Parity = parity;

        internal static void SetDataBits(object port, int dataBits) => ((System.IO.Ports.SerialPort)port).DataBits = dataBits;

        internal static void SetStopBits(object port, System.IO.Ports.StopBits stopBits) => ((System.IO.Ports.SerialPort)port).StopBits = stopBits;

        internal static void SetSelectedValue(object list, object value) => ((ListControl)list).SelectedValue = value;

        internal static void SetChecked(object checkBox, bool isChecked) => ((CheckBox)checkBox).Checked = isChecked;

        /// <summary>
        /// Parameters collect into the shared ArrayList one call at a time before the list goes to
        /// GetTableForParams with the SQL text.
        /// </summary>
        internal static void AddSqlParameters(object lib, object parameters, object name, object value) =>
            ((dravoZo)lib).CeAddParams((ArrayList)parameters, (string)name, value);

        internal static object GetTableForParams(object lib, object sql, object parameters) =>
            ((dravoZo)lib).CeGetDataTableForParams((string)sql, (ArrayList)parameters);

        internal static DateTime FieldToDateTime2(object lib, object field) => ((dravoZo)lib).FieldToDateTime(field);

        /// <summary>
        /// Combined with IsTimeSpanLessOrEqual it gives an inclusive range check: 09:00 lies in
        /// 08:00 to 17:00 and so do both bounds.
        /// </summary>
        internal static bool IsTimeSpanGreaterOrEqual(TimeSpan left, TimeSpan right) => left >= right;

        internal static bool IsTimeSpanLessOrEqual(TimeSpan left, TimeSpan right) => left <= right;

        internal static object GetPeriodWhereClause(object lib) => ((dravoZo)lib).CompPeriodWhere();

        /// <summary>
        /// Clone copies the schema and constraints only, leaving the new table with no rows.
        /// </summary>
        internal static object CloneTableSchema(object table) => ((DataTable)table).Clone();

        internal static object SelectTableRows(object table, object filter) => ((DataTable)table).Select((string)filter);

        /// <summary>
        /// ImportRow keeps the row's values and RowState, so rows selected from the source keep
        /// their pending changes in the clone.
        /// </summary>
        internal static void ImportTableRow(object table, object row) => ((DataTable)table).ImportRow((DataRow)row);

        /// <summary>
        /// PadLeft never truncates: "12" padded to 5 with '0' gives "00012", while a longer text
        /// comes back unchanged.
        /// </summary>
        internal static object PadLeftText(object text, int totalWidth, char paddingChar) => ((string)text).PadLeft(totalWidth, paddingChar);

        internal static object PadRightText(object text, int totalWidth, char paddingChar) => ((string)text).PadRight(totalWidth, paddingChar);

        internal static object GetDefaultView(object table) => ((DataTable)table).DefaultView;

        /// <summary>
        /// Sort takes column names with optional ASC or DESC, and an unknown column makes the
        /// assignment throw.
        /// </summary>
        internal static void SetViewSort(object view, object sort) => ((DataView)view).Sort = (string)sort;

        /// <summary>
        /// With distinct true the new table keeps one row per distinct combination of the listed
        /// columns; columnNames must be a string array.
        /// </summary>
        internal static object ToViewTable(object view, bool distinct, object columnNames) => ((DataView)view).ToTable(distinct, (string[])columnNames);
    }
}
