/*
 * Wraps single calls into System.Data, Windows Forms, System.IO, serial-port and drawing APIs, and
 * into the dravoZo, ClsMessageString, YazarKasa, frmActMain and SrvLib types, as one-line helpers
 * on frmMainSys. Each helper takes object arguments, casts each one to the concrete type the
 * member needs, and returns the result either as object or as its own type. The helpers hold no
 * fields and share no state, and the instance ones use nothing of the form. The only ordering
 * rules are those of the wrapped APIs, such as calling MoveNext before Current or opening a serial
 * port before writing to it. A wrong argument type throws InvalidCastException at the cast, while
 * a null receiver passes the cast and throws NullReferenceException at the member call.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using YazarKasaDll;

namespace dalreRex
{
	public partial class frmMainSys : Form
	{
		/// <summary>
		/// File.Delete does not throw when the file is absent, but throws for a null or empty path,
		/// a missing directory, or a file that is in use or read-only.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DeleteFile(object a)
        {
			File.Delete((string)a);
        }

		/// <summary>
		/// Clear keeps the list's capacity; only Count drops to zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearArrayList(object a) => ((ArrayList)a).Clear();

		/// <summary>
		/// Type.GetType(string) returns null rather than throwing when no type matches, and without
		/// an assembly-qualified name it searches only this assembly and mscorlib.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeByName(object a)
        {
			return Type.GetType((string)a);
        }

		/// <summary>
		/// DataType can be changed only while the column holds no data; setting it once the table
		/// has rows with values in this column throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataType(object a, Type b) => ((DataColumn)a).DataType = b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnAllowNull(object a, bool b) => ((DataColumn)a).AllowDBNull = b;

		/// <summary>
		/// Caption only changes the display text; the ColumnName used by Select, Compute and
		/// expression filters stays as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnCaption(object a, object b) => ((DataColumn)a).Caption = (string)b;

		/// <summary>
		/// Add throws DuplicateNameException when a column of the same name already exists, and
		/// ArgumentException when the column already belongs to a table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumn(object a, object b) => ((DataColumnCollection)a).Add((DataColumn)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type ResolveTypeHandle(RuntimeTypeHandle a)
        {
			return Type.GetTypeFromHandle(a);
        }

		/// <summary>
		/// Unlike AddColumn, this overload creates the DataColumn itself from a name and a type and
		/// returns it, so SetColumnAllowNull or SetColumnCaption can then be applied to the
		/// returned object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddTypedColumn(object a, object b, Type c) => ((DataColumnCollection)a).Add((string)b, c);

		/// <summary>
		/// AcceptChanges marks Added and Modified rows as Unchanged and removes Deleted rows for
		/// good, so change tracking based on RowState starts over after this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptTableChanges(object a) => ((DataTable)a).AcceptChanges();

		/// <summary>
		/// Clearing the collection empties the table at once; unlike Delete, the removed rows are
		/// not kept as Deleted for a later AcceptChanges.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearRows(object a) => ((DataRowCollection)a).Clear();

		/// <summary>
		/// DataGridViewBand is the base of both rows and columns, so this returns the default cell
		/// style of either kind of band.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBandDefaultCellStyle(object a) => ((DataGridViewBand)a).DefaultCellStyle;

		/// <summary>
		/// The format applies only to displayed text: "N2" shows 1234.5 as 1,234.50 under an
		/// English culture, and the stored value is unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFormat(object a, object b) => ((DataGridViewCellStyle)a).Format = (string)b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearMemory(object a) => ((dravoZo)a).HafizaTemizle();

		/// <summary>
		/// NewRow builds a detached row with the table's schema and defaults; it appears in Rows
		/// only after AddDataRow or InsertRowAt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object CreateTableRow(object a) => ((DataTable)a).NewRow();

		/// <summary>
		/// The comparison is ordinal and null-aware: two nulls count as equal, and null differs
		/// from an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object a, object b)
        {
			return (string)a != (string)b;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime ReadDateTime(object a) => ((dravoZo)a).GetDateTime();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double GetExchangeRate(object a, DateTime VKurDate, object b) => ((dravoZo)a).DovizKur(VKurDate, (string)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlEnabled(object a, bool b) => ((Control)a).Enabled = b;

		/// <summary>
		/// Turning AutoGenerateColumns off before SetGridDataSource stops the grid from adding a
		/// column for every field of the source, so only the grid's own columns are shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoGenerateColumns(object a, bool b) => ((DataGridView)a).AutoGenerateColumns = b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDataSource(object a, object b) => ((DataGridView)a).DataSource = b;

		/// <summary>
		/// Focus returns false when the control cannot take focus, for example while it is disabled
		/// or hidden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FocusControl(object a) => ((Control)a).Focus();

		/// <summary>
		/// This getter and the other ClsMessageString getters read one text member of the passed
		/// object and return it unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRetailInfoLabel(object a) => ((ClsMessageString)a).lbl_lblInputBilgiperakende;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDeliveryNoteLabel(object a) => ((ClsMessageString)a).lbl_lblInputBilgiirsaliye;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOrderInfoLabel(object a) => ((ClsMessageString)a).lbl_lblInputBilgisiparis;

		/// <summary>
		/// Setting Enabled to true starts the Windows Forms timer and setting it to false stops it;
		/// Tick runs on the UI thread.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTimerEnabled(object a, bool b) => ((System.Windows.Forms.Timer)a).Enabled = b;

		/// <summary>
		/// An owned form stays above its owner and is minimized and closed along with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormOwner(object a, object b) => ((Form)a).Owner = (Form)b;

		/// <summary>
		/// These forwarders call frmActMain handlers directly, passing the sender through and
		/// casting the event arguments, so the handler code runs without the control raising the
		/// event.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ForwardAccountKeyDown(object a, object b, object c) => ((frmActMain)a).edtactno_KeyDown(b, (KeyEventArgs)c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ForwardSaleClick(object a, object b, object c) => ((frmActMain)a).btnSatis_Click(b, (EventArgs)c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ForwardClearClick(object a, object b, object c) => ((frmActMain)a).btnClear_Click(b, (EventArgs)c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object a) => ((Control)a).Show();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SearchArea(object a, object b, object c, object e, object g, object i, object j, object o, bool Online) => ((dravoZo)a).AlanAra((string)b, (string)c, (string)e, (string)g, (string)i, (string)j, (string)o, Online);

		/// <summary>
		/// With RemoveEmptyEntries, "a;;b" split on ";" gives two items, "a" and "b"; with None it
		/// gives three, the middle one empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitString(object a, object b, StringSplitOptions c) => ((string)a).Split((string[])b, c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlTag(object a) => ((Control)a).Tag;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetShiftNotOpenMessage(object a) => ((ClsMessageString)a).msg_vardiyaacilisiyapiniz;

		/// <summary>
		/// KeyCode holds the key without its modifier flags, so Ctrl+S reports Keys.S here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Keys GetKeyCode(object a) => ((KeyEventArgs)a).KeyCode;

		/// <summary>
		/// Reading Handle creates the window handle if it does not exist yet; LockWindow takes such
		/// a handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IntPtr GetControlHandle2(object a) => ((Control)a).Handle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LockWindow(object a, IntPtr mhandle) => ((dravoZo)a).LockScreen(mhandle);

		/// <summary>
		/// Substring(b, c) starts at index b and takes c characters, so "ABCDEF" with 2 and 3 gives
		/// "CDE"; a range past the end throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object SubstringOf(object a, int b, int c) => ((string)a).Substring(b, c);

		/// <summary>
		/// Only two values are supplied, so a placeholder above {1} throws FormatException, and
		/// null values format as empty text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object FormatText(object a, object b, object c) => string.Format((string)a, b, c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ForwardContinueClick(object a, object b, object c) => ((frmActMain)a).btnDevam_Click(b, (EventArgs)c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ShowMessage(object a, object b, bool bInformation) => ((dravoZo)a).MsgUyar((string)b, bInformation);

		/// <summary>
		/// CurrentRow is null when the grid has no current cell, and passing that null to
		/// GetBandIndex throws NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentGridRow(object a) => ((DataGridView)a).CurrentRow;

		/// <summary>
		/// For a row this is its position in the grid's Rows collection, while a shared row reports
		/// -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetBandIndex(object a) => ((DataGridViewBand)a).Index;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double RoundToDefault(object a, double b) => ((dravoZo)a).RoundToDefault(b);

		/// <summary>
		/// RemoveAt drops the row from the table outright, leaving no Deleted row for AcceptChanges
		/// to process.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveRowAt(object a, int b) => ((DataRowCollection)a).RemoveAt(b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void CommitTableChanges(object a, object b) => ((dravoZo)a).tblAcceptChanges((DataTable)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TableExists(object a, object b) => ((dravoZo)a).TabloVarmi((string)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PadString(object a, object b, object c, int kactane, bool SonunaEkle) => ((dravoZo)a).KarakterTamamla((string)b, (string)c, kactane, SonunaEkle);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetReceiptNotFoundMessage(object a) => ((ClsMessageString)a).msg_fisbulunamadi;

		/// <summary>
		/// Returns a fixed known color, as do GetGreenColor, GetCadetBlueColor, GetWhiteColor and
		/// GetTomatoColor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlueColor() => Color.Blue;

		/// <summary>
		/// ToUpper uses the current culture, so under a Turkish culture "i" becomes "İ" rather than
		/// "I", and this changes ordinal checks such as StringContains.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToUpperText(object a) => ((string)a).ToUpper();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBarcodeAlreadyScannedMessage(object a) => ((ClsMessageString)a).msg_bubarkoddahaonceokutuldu;

		/// <summary>
		/// Directory.Exists returns false rather than throwing for a null or invalid path, or for
		/// one the process cannot access.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DirectoryExists(object a)
        {
			return Directory.Exists((string)a);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFolderAccessErrorMessage(object a) => ((ClsMessageString)a).msg_klasoreerisilmiyor;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static XmlReadMode ReadTableXml(object a, object b) => ((DataTable)a).ReadXml((string)b);

		/// <summary>
		/// Add returns the zero-based index of the new item, for example 2 when the list already
		/// held two items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddToArrayList(object a, object b) => ((ArrayList)a).Add(b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSalesFileMissingMessage(object a) => ((ClsMessageString)a).msg_satisdosyasiyok;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetGreenColor() => Color.Green;

		/// <summary>
		/// Contains compares ordinally and case-sensitively; an empty b gives true, and a null b
		/// throws ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringContains(object a, object b) => ((string)a).Contains((string)b);

		/// <summary>
		/// A null or empty separator array splits on whitespace, and adjacent separators give empty
		/// strings, so "1,,2" split on ',' gives three items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitByChars(object a, object b) => ((string)a).Split((char[])b);

		/// <summary>
		/// IndexOf(string) compares with the current culture and returns -1 when b is absent and 0
		/// when b is empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int FindSubstringIndex(object a, object b) => ((string)a).IndexOf((string)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double GetBarcodeDivisor(object a, object b, object c) => ((dravoZo)a).GetBarkodBoleni((string)b, (string)c);

		/// <summary>
		/// The cast throws OverflowException for NaN, for infinities and for magnitudes above
		/// decimal.MaxValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal ToDecimal(double a)
        {
			return (decimal)a;
        }

		/// <summary>
		/// Decimal division throws DivideByZeroException when b is 0 instead of giving infinity as
		/// double does; 10m / 4m gives 2.5m.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal DivideDecimal(decimal a, decimal b)
        {
			return a / b;
        }

		/// <summary>
		/// Throws OverflowException when the product leaves decimal's range; 10m divided by 3m and
		/// then multiplied by 3m gives 9.9999999999999999999999999999.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal MultiplyDecimal(decimal a, decimal b)
        {
			return a * b;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object FormatTwoArgs(object a, object b) => string.Format((string)a, b);

		/// <summary>
		/// StartPosition is read when the form is first shown, so it takes effect only if set
		/// before Show or ShowDialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormStartPosition(object a, FormStartPosition b) => ((Form)a).StartPosition = b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double ParseDecimalText(object a, object b) => ((dravoZo)a).StrToFloatWithDesSep((string)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool ConvertFieldToBool(object a, object b) => ((dravoZo)a).FieldToBoolean(b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void UnlockScreen(object a) => ((dravoZo)a).UnLockScreen();

		/// <summary>
		/// Compute evaluates an aggregate over the rows that match the filter, and an empty filter
		/// takes every row; a Sum over no matching rows returns DBNull.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ComputeTableExpression(object a, object b, object c) => ((DataTable)a).Compute((string)b, (string)c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowStyles(object a) => ((System.Windows.Forms.TableLayoutPanel)a).RowStyles;

		/// <summary>
		/// GetEnumeratorOf, MoveToNextItem and GetCurrentItem walk a collection such as the one
		/// from GetRowStyles: call MoveToNextItem first, and read GetCurrentItem only while it
		/// returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumeratorOf(object a) => ((IEnumerable)a).GetEnumerator();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentItem(object a) => ((IEnumerator)a).Current;

		/// <summary>
		/// SizeType decides how the SetRowHeight value is read: as pixels for Absolute, as a share
		/// of the leftover space for Percent, and not at all for AutoSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleSizeType(object a, SizeType b) => ((TableLayoutStyle)a).SizeType = b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object a, float b) => ((RowStyle)a).Height = b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveToNextItem(object a) => ((IEnumerator)a).MoveNext();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BringControlToFront(object a) => ((Control)a).BringToFront();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTag(object a, object b) => ((Control)a).Tag = b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCreditLabel(object a) => ((ClsMessageString)a).lbl_veresiye;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetReceivableCardLabel(object a) => ((ClsMessageString)a).lbl_alacakkarti;

		/// <summary>
		/// GetGridRows, GetRowAt, GetRowCells, GetCellByName and GetCellValue form a chain from the
		/// grid down to one cell value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object GetGridRows(object a) => ((DataGridView)a).Rows;

		/// <summary>
		/// The count includes the empty new-row line when the grid's AllowUserToAddRows is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRowCount(object a) => ((DataGridViewRowCollection)a).Count;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object GetRowAt(object a, int b) => ((DataGridViewRowCollection)a)[b];

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowCells(object a) => ((DataGridViewRow)a).Cells;

		/// <summary>
		/// The lookup uses the column's Name, not its header text, and throws ArgumentException
		/// when no column has that name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellByName(object a, object b) => ((DataGridViewCellCollection)a)[(string)b];

		/// <summary>
		/// An empty cell can hold null or DBNull here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellValue(object a) => ((DataGridViewCell)a).Value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double ConvertToFloat(object a) => ObjectExtension.ToFloat(a);

		/// <summary>
		/// On a bound grid, setting Value writes through to the underlying data item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellValue(object a, object b) => ((DataGridViewCell)a).Value = b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetScalarValue(object a, object b) => ((dravoZo)a).GetScalarValue((string)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object a, object b) => ((DataGridViewCellStyle)a).Font = (Font)b;

		/// <summary>
		/// Reading Style creates the cell's own style object, whose settings override the row and
		/// column defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellStyle(object a) => ((DataGridViewCell)a).Style;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellForeColor(object a, Color b) => ((DataGridViewCellStyle)a).ForeColor = b;

		/// <summary>
		/// Add appends a row made by CreateTableRow; a row that already belongs to a table throws
		/// ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDataRow(object a, object b) => ((DataRowCollection)a).Add((DataRow)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object GetRowTable(object a) => ((DataRow)a).Table;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SyncMutualFields(object a, object b, object c) => ((dravoZo)a).KarsilikliAlanYaz((DataRow)b, (DataRow)c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object GetComboItems(object a) => ((ComboBox)a).Items;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int GetComboItemCount(object a) => ((System.Windows.Forms.ComboBox.ObjectCollection)a).Count;

		/// <summary>
		/// SelectedIndex is -1 when nothing is selected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal int GetSelectedIndex(object a) => ((ListControl)a).SelectedIndex;

		/// <summary>
		/// Midpoints round to even by default, so 2.5 with 0 digits gives 2 and 3.5 gives 4; b
		/// outside 0 to 15 throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double RoundValue(double a, int b)
        {
			return Math.Round(a, b);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object FormatFourArgs(object a, object b, object c, object e) => string.Format((string)a, b, c, e);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DateTime ReadDate(object a) => ((dravoZo)a).GetDate();

		/// <summary>
		/// Select returns a DataRow array of the matching rows, empty when none match; a malformed
		/// filter throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object SelectTableRows(object a, object b) => ((DataTable)a).Select((string)b);

		/// <summary>
		/// InsertAt with a position past the last row appends the row instead of throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void InsertRowAt(object a, object b, int c) => ((DataRowCollection)a).InsertAt((DataRow)b, c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ClearGridSelection(object a) => ((DataGridView)a).ClearSelection();

		/// <summary>
		/// The index must refer to a visible row, or ArgumentOutOfRangeException is thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetFirstDisplayedRow(object a, int b) => ((DataGridView)a).FirstDisplayedScrollingRowIndex = b;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetBandSelected(object a, bool b) => ((DataGridViewBand)a).Selected = b;

		/// <summary>
		/// WriteXml with a path overwrites the file and writes the rows without a schema; an empty
		/// TableName throws InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void WriteTableXml(object a, object b) => ((DataTable)a).WriteXml((string)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConvertWinTurkishText(object a, object b) => ((dravoZo)a).TurkceWinToWin((string)b);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteCashRegisterDisplay(object a, object b, object c) => ((YazarKasa)a).YazarKasaEkranaBilgiYaz((string)b, (string)c);

		/// <summary>
		/// WritePortLine throws InvalidOperationException on a closed port, so this check and
		/// OpenPort come before it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsPortOpen(object a) => ((SerialPort)a).IsOpen;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OpenPort(object a, object b) => ((dravoZo)a).PortAc((SerialPort)b);

		/// <summary>
		/// WriteLine appends the port's NewLine, "\n" by default, and encodes with the port's
		/// Encoding, ASCII by default, so non-ASCII characters go out as '?'.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WritePortLine(object a, object b) => ((SerialPort)a).WriteLine((string)b);

		/// <summary>
		/// GetGifImageFormat, SaveImageToStream and GetStreamBytes turn an image into GIF bytes:
		/// save into a MemoryStream, then ToArray copies the whole buffer whatever the stream
		/// position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGifImageFormat() => System.Drawing.Imaging.ImageFormat.Gif;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveImageToStream(object a, object b, object c) => ((System.Drawing.Image)a).Save((Stream)b, (System.Drawing.Imaging.ImageFormat)c);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStreamBytes(object a) => ((System.IO.MemoryStream)a).ToArray();

		/// <summary>
		/// Close raises FormClosing, whose handlers can cancel it; a modeless form is disposed once
		/// it closes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(object e) => ((Form)e).Close();

        internal static void ShowMessageBox(object lib, object control, object message, Color Renk, bool Hide) =>
            ((dravoZo)lib).ShowMesaj((Control)control, (string)message, Renk, Hide);

        /// <summary>
        /// Does the same as SplitByChars.
        /// </summary>
        internal static object SplitText(object text, object separators) => ((string)text).Split((char[])separators);

        /// <summary>
        /// Makes the same call as ShowMessage, but as a static method it needs no frmMainSys
        /// instance.
        /// </summary>
        internal static void ShowInfoMessage(object lib, object message, bool bInformation) =>
            ((dravoZo)lib).MsgUyar((string)message, bInformation);

        /// <summary>
        /// Same as GetRowCount, as an instance method.
        /// </summary>
        internal int GetGridRowCount(object rows) => ((DataGridViewRowCollection)rows).Count;

        internal static int GetTableMaxValue(object lib, object tableName, object columnName) =>
            ((dravoZo)lib).CeGetTableMaxValue((string)tableName, (string)columnName);

        internal static object InsertTableRows(object lib, object tableName, object parameters) =>
            ((dravoZo)lib).CeInsertTable((string)tableName, (ArrayList)parameters);

        internal static Color GetCadetBlueColor()
        {
            return Color.CadetBlue;
        }

        /// <summary>
        /// Controls[string] and Controls.Find look controls up by this Name, which is not shown on
        /// screen.
        /// </summary>
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Setting Parent adds the control to that parent's Controls and removes it from any
        /// previous parent, while null detaches it.
        /// </summary>
        internal static void SetControlParent(object control, object parent)
        {
            ((Control)control).Parent = (Control)parent;
        }

        /// <summary>
        /// Width and Height are in pixels, and the values set here are bounded by MinimumSize and
        /// MaximumSize.
        /// </summary>
        internal static void SetControlWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        internal static void SetControlHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static Color GetTomatoColor()
        {
            return Color.Tomato;
        }

        /// <summary>
        /// Left is measured in pixels from the parent's client area.
        /// </summary>
        internal static int GetControlLeft(object control)
        {
            return ((Control)control).Left;
        }
			internal object GetXmlValue(object a, object b, object c, object e) => ((dravoZo)a).XmlDegerAl((string)b, (string)c, (string)e);

		internal double ParseDoubleValue(object a, object b) => ((dravoZo)a).FieldToFloat(b);

		internal double ToDoubleValue(object a, object b) => ((dravoZo)a).FieldToFloat(b);

		internal double ConvertToDouble(object a, object b) => ((dravoZo)a).FieldToFloat(b);

		internal double ToAmount(object a, object b) => ((dravoZo)a).FieldToFloat(b);

		internal double ToDouble(object a, object b) => ((dravoZo)a).FieldToFloat(b);

		internal double ToDouble(object a) => Convert.ToDouble(a);

		internal double ToDecimalValue(object a, object b) => ((dravoZo)a).FieldToFloat(b);

		/// <summary>
		/// ParseIntValue and ToInt32Value make the same FieldToInt call.
		/// </summary>
		internal int ParseIntValue(object a, object b) => ((dravoZo)a).FieldToInt(b);

		internal int ToInt32Value(object a, object b) => ((dravoZo)a).FieldToInt(b);

		/// <summary>
		/// ParseInt and ParseInteger both hand b to StrToInt, and ParseDouble, ParseDoubleText and
		/// the two-argument ParseDecimal do the same with StrToFloat.
		/// </summary>
		internal int ParseInt(object a, object b) => ((dravoZo)a).StrToInt((string)b);

		internal int ParseInteger(object a, object b) => ((dravoZo)a).StrToInt((string)b);

		internal double ParseDouble(object a, object b) => ((dravoZo)a).StrToFloat((string)b);

		internal double ParseDoubleText(object a, object b) => ((dravoZo)a).StrToFloat((string)b);

		internal double ParseDecimal(object a, object b) => ((dravoZo)a).StrToFloat((string)b);

		/// <summary>
		/// decimal.Parse uses the current culture, so "1,5" reads as 1.5 under a Turkish culture
		/// and 15 under an English one; bad text throws FormatException.
		/// </summary>
		internal decimal ParseDecimal(object a) => decimal.Parse((string)a);

		/// <summary>
		/// HasRows and TableHasRows make the same KayitVarmi call.
		/// </summary>
		internal bool HasRows(object a, object b) => ((dravoZo)a).KayitVarmi((DataTable)b);

		internal bool TableHasRows(object a, object b) => ((dravoZo)a).KayitVarmi((DataTable)b);

		internal object ExecuteQuery(object a, object b) => ((dravoZo)a).GetDataTable_((string)b);

		internal object GetCeDataTable(object a, object b) => ((dravoZo)a).CeGetDataTable((string)b);

		internal object GetCompWhere(object a) => ((dravoZo)a).CompanyWhere();

		internal bool ShowLorvilioMessage(object a, object b) => ((dravoZo)a).ShowLorvilioMessage((string)b);

		internal void ShowWarningMessage(object a, object b) => ((dravoZo)a).MsgUyar((string)b);

		/// <summary>
		/// AreStringsDifferent and StringsDiffer match StringNotEquals, while StringsMatch and
		/// TextEquals are their ordinal opposite and return true for two nulls.
		/// </summary>
		internal bool AreStringsDifferent(object a, object b) => (string)a != (string)b;

		internal bool StringsDiffer(object a, object b) => (string)a != (string)b;

		internal bool StringsMatch(object a, object b) => (string)a == (string)b;

		internal bool TextEquals(object a, object b) => (string)a == (string)b;

		/// <summary>
		/// Of the three LogError overloads, the first calls WriteLog and the second ExceptionLog on
		/// the passed dravoZo object, with the exception first; the third calls SrvLib.WriteLog
		/// statically. LogWarning makes the same call as the first.
		/// </summary>
		internal void LogError(object a, object b, object c) => ((dravoZo)a).WriteLog((string)b, (Exception)c);

		internal void LogError(object a, object b, bool ShowMessage, object c) => ((dravoZo)a).ExceptionLog((Exception)b, ShowMessage, (string)c);

		internal void LogError(object b, object c) => SrvLib.WriteLog((string)b, (Exception)c);

		internal void LogWarning(object a, object b, object c) => ((dravoZo)a).WriteLog((string)b, (Exception)c);

		internal void LogInfo(object b) => SrvLib.WriteLog((string)b);

		internal static void WriteLog(object e, object g) => ((dravoZo)e).WriteLog((string)g);

		/// <summary>
		/// AppendLine adds the text followed by Environment.NewLine, and a null b appends only the
		/// line break.
		/// </summary>
		internal void AppendLineToStringBuilder(object a, object b) => ((System.Text.StringBuilder)a).AppendLine((string)b);
	}
}
