/*
 * Static one-line helpers for frmEtiket. Most take their receivers as object, cast them to a
 * WinForms, ADO.NET or dravoZo type, and then set or read one property, subscribe one handler or
 * call one method. Because the types are checked only at run time, a wrong argument throws
 * InvalidCastException, and a null receiver throws NullReferenceException when its member is
 * reached. No helper keeps state of its own. Any order between calls, such as configuring grid
 * styles before binding data, is left to the callers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using FastReport;
namespace dalreRex
{
    public partial class frmEtiket : Form
    {
        internal static void StartEngine()
        {
            StartupEngine.Launcher.uj3vWEezK0GwS();
        }
        internal static bool ReturnTrue() => true;
        internal static bool ReturnFalse() => false;
        /// <summary>
        /// Setting -1 clears the selection. Any other index outside the item range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object target, int value) => ((ListControl)target).SelectedIndex = value;
        internal static void LoadLangFile(object lib, object fileName, object form) => ((dravoZo)lib).loadLangFile((string)fileName, (Form)form);
        internal static void SetTop(object target, int value) => ((Control)target).Top = value;
        internal static void SetLeft(object target, int value) => ((Control)target).Left = value;
        internal static void AttachGridMenu(object lib, object grid) => ((dravoZo)lib).AttachContextMenuToGrid((DataGridView)grid);
        internal static void ReadGridSetting(object lib, object grid) => ((dravoZo)lib).ReadDataGridViewSetting((DataGridView)grid);
        internal static void ExitApplication()
        {
            Application.Exit();
        }
        internal static void CloseForm(object form) => ((Form)form).Close();
        internal static int GetSelectedIndex(object target) => ((ListControl)target).SelectedIndex;
        internal static object LookupItem(int index)
        {
            // Returns whatever LookupHelper.LookupCache hands back for the index, unchanged and
            // still typed as object.
            return LookupHelper.LookupCache.McssC4qyjRi(index);
        }
        /// <summary>
        /// Gives the value chosen through the control's ValueMember. This is null when nothing is
        /// selected.
        /// </summary>
        internal static object GetSelectedValue(object target) => ((ListControl)target).SelectedValue;
        internal static object ConcatStrings(object parts)
        {
            // The argument must really be a string array. Null elements are concatenated as empty
            // text, but a null array throws ArgumentNullException.
            return string.Concat((string[])parts);
        }
        internal static object GetDataTable(object lib, object query) => ((dravoZo)lib).CeGetDataTable((string)query);
        /// <summary>
        /// With GetEnumerator4, GetCurrent and DisposeObject this forms a hand-written foreach. Get
        /// the enumerator, call this until it returns false, and read GetCurrent only after a true
        /// result.
        /// </summary>
        internal static bool AdvanceEnumerator(object enumerator) => ((System.Collections.IEnumerator)enumerator).MoveNext();
        internal static void DisposeObject(object target) => ((IDisposable)target).Dispose();
        /// <summary>
        /// With this set to false, binding through SetDataSource fills only the columns already
        /// added to the grid, matched by their DataPropertyName, and adds no column per table
        /// field.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value) => ((DataGridView)grid).AutoGenerateColumns = value;
        internal static void SetDataSource(object grid, object source) => ((DataGridView)grid).DataSource = source;
        /// <summary>
        /// Copy keeps both schema and rows. CloneTable below keeps only the schema, so a table of
        /// 10 rows yields 10 rows here and 0 there.
        /// </summary>
        internal static object CopyTable(object table) => ((DataTable)table).Copy();
        internal static CheckState GetCheckState(object checkBox) => ((CheckBox)checkBox).CheckState;
        internal static bool AreStringsEqual(object left, object right)
        {
            // This is C# string equality, which compares by value and ordinally. Two nulls count
            // as equal, and a non-string argument fails in the cast.
            return (string)left == (string)right;
        }
        internal static object GetRows(object table) => ((DataTable)table).Rows;
        internal static void ClearRows(object rows) => ((DataRowCollection)rows).Clear();
        /// <summary>
        /// An index outside 0 to Count-1 throws IndexOutOfRangeException.
        /// </summary>
        internal static object GetRowAt(object rows, int index) => ((DataRowCollection)rows)[index];
        /// <summary>
        /// The column is looked up by name. A name that is not in the table throws
        /// ArgumentException.
        /// </summary>
        internal static object GetRowValue(object row, object column) => ((DataRow)row)[(string)column];
        internal static bool ToBool(object value)
        {
            // The conversion is entirely up to ObjectExtension.ToBoolean. This wrapper only
            // forwards the value.
            return ObjectExtension.ToBoolean(value);
        }
        /// <summary>
        /// NewRow creates a row with the table's schema but does not add it. It belongs to Rows
        /// only after AddRow or a Rows.Add call.
        /// </summary>
        internal static object NewRow2(object table) => ((DataTable)table).NewRow();
        internal static object GetItemArray(object row) => ((DataRow)row).ItemArray;
        /// <summary>
        /// Values are assigned by column position. {"A", 5} fills the first two columns, and more
        /// values than columns throws ArgumentException.
        /// </summary>
        internal static object AddRow(object rows, object values) => ((DataRowCollection)rows).Add((object[])values);
        /// <summary>
        /// The cast accepts any ADO.NET collection derived from InternalDataCollectionBase, such as
        /// the row and column collections that GetRows and GetTableColumns return.
        /// </summary>
        internal static int GetCount(object collection) => ((InternalDataCollectionBase)collection).Count;
        internal static DateTime GetPickerValue(object picker) => ((DateTimePicker)picker).Value;
        internal static object FormatString(object format, object args)
        {
            // The cast requires an object array. For example "{0}-{1}" with {"A", "B"} gives
            // "A-B". A placeholder index past the array length throws FormatException.
            return string.Format((string)format, (object[])args);
        }
        /// <summary>
        /// KeyCode strips the Shift, Ctrl and Alt flags, so Ctrl+F and F both report Keys.F.
        /// </summary>
        internal static Keys GetKeyCode(object args) => ((KeyEventArgs)args).KeyCode;
        internal static object GetText(object target) => ((Control)target).Text;
        internal static void SetText(object target, object text) => ((Control)target).Text = (string)text;
        internal static object GetTableColumns(object table) => ((DataTable)table).Columns;
        internal static object CloneTable(object table) => ((DataTable)table).Clone();
        internal static object GetEnumerator4(object collection) => ((InternalDataCollectionBase)collection).GetEnumerator();
        internal static object GetCurrent(object enumerator) => ((System.Collections.IEnumerator)enumerator).Current;
        /// <summary>
        /// Clicking a row header reports -1 here, so callers comparing against a column index must
        /// allow for it.
        /// </summary>
        internal static int GetColumnIndex(object args) => ((DataGridViewCellEventArgs)args).ColumnIndex;
        /// <summary>
        /// This is null while the grid has no current cell, for example when it has no rows.
        /// </summary>
        internal static object GetCurrentRow(object grid) => ((DataGridView)grid).CurrentRow;
        internal static int GetBandIndex(object band) => ((DataGridViewBand)band).Index;
        /// <summary>
        /// This assigns by column name, with the same ArgumentException for an unknown column as
        /// GetRowValue. The value must also fit the column's data type.
        /// </summary>
        internal static void SetRowValue(object row, object column, object value) => ((DataRow)row)[(string)column] = value;
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }
        internal static object LoadDataTable(object lib, object query) => ((dravoZo)lib).GetDataTable_((string)query);
        internal static void SetDock(object target, DockStyle value) => ((Control)target).Dock = value;
        internal static void SetVisible(object target, bool value) => ((Control)target).Visible = value;
        /// <summary>
        /// Blocks until the form closes and returns the DialogResult it was closed with.
        /// </summary>
        internal static DialogResult ShowAsDialog(object form) => ((Form)form).ShowDialog();
        /// <summary>
        /// Returns false when the control cannot take focus, for example while it is hidden or
        /// disabled.
        /// </summary>
        internal static bool FocusControl(object target) => ((Control)target).Focus();
        internal static void ApplyKeyboardSet(object lib, object form, object keys) => ((dravoZo)lib).SetTusTakimi((Form)form, keys);
        internal static void WriteGridSetting(object lib, object grid) => ((dravoZo)lib).WriteGridViewSetting((DataGridView)grid);
        /// <summary>
        /// Dispose(bool) is protected on Form. A static member of frmEtiket can call it on a
        /// frmEtiket reference, so other code disposes through this helper.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing) => ((frmEtiket)form).Dispose(disposing);
        /// <summary>
        /// BeginInit starts batched setup. The component holds back validation and layout until its
        /// EndInit is called.
        /// </summary>
        internal static void BeginInit2(object target) => ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        internal static void SuspendControlLayout(object target) => ((Control)target).SuspendLayout();
        /// <summary>
        /// Same body as SuspendControlLayout. Layout stays suspended until ResumeLayout is called
        /// on the same control.
        /// </summary>
        internal static void SuspendFormLayout(object target) => ((Control)target).SuspendLayout();
        /// <summary>
        /// The pattern takes effect only while SetPickerFormat has set DateTimePickerFormat.Custom.
        /// </summary>
        internal static void SetCustomFormat(object picker, object format) => ((DateTimePicker)picker).CustomFormat = (string)format;
        internal static void SetFont(object target, object font) => ((Control)target).Font = (Font)font;
        internal static void SetPickerFormat(object picker, DateTimePickerFormat value) => ((DateTimePicker)picker).Format = value;
        internal static void SetLocation(object target, Point value) => ((Control)target).Location = value;
        internal static void SetName2(object target, object name) => ((Control)target).Name = (string)name;
        /// <summary>
        /// True swaps the drop-down calendar for spin buttons. This suits pickers that edit only a
        /// time.
        /// </summary>
        internal static void SetShowUpDown(object picker, bool value) => ((DateTimePicker)picker).ShowUpDown = value;
        internal static void SetSize(object target, Size value) => ((Control)target).Size = value;
        internal static void SetTabIndex(object target, int value) => ((Control)target).TabIndex = value;
        internal static void SetAccessibleDescription(object target, object description) => ((Control)target).AccessibleDescription = (string)description;
        internal static Color DimGrayColor()
        {
            return Color.DimGray;
        }
        internal static void SetForeColor(object target, Color value) => ((Control)target).ForeColor = value;
        internal static void SetTag(object target, object tag) => ((Control)target).Tag = tag;
        /// <summary>
        /// The object must be a KeyEventHandler delegate, or the cast fails. Each call adds another
        /// subscription, so registering twice runs the handler twice.
        /// </summary>
        internal static void AddKeyDownHandler(object target, object handler) => ((Control)target).KeyDown += (KeyEventHandler)handler;
        internal static void AddClickHandler(object target, object handler) => ((Control)target).Click += (EventHandler)handler;
        internal static void SetAllowUserToAddRows(object grid, bool value) => ((DataGridView)grid).AllowUserToAddRows = value;
        internal static void SetAllowUserToDeleteRows(object grid, bool value) => ((DataGridView)grid).AllowUserToDeleteRows = value;
        internal static void SetAllowUserToResizeRows(object grid, bool value) => ((DataGridView)grid).AllowUserToResizeRows = value;
        internal static Color MakeColor(int red, int green, int blue)
        {
            // Alpha is fixed at 255. Each component must lie between 0 and 255, or
            // ArgumentException is thrown.
            return Color.FromArgb(red, green, blue);
        }
        internal static void SetCellBackColor(object style, Color value) => ((DataGridViewCellStyle)style).BackColor = value;
        internal static Color BlackColor()
        {
            return Color.Black;
        }
        internal static void SetCellForeColor(object style, Color value) => ((DataGridViewCellStyle)style).ForeColor = value;
        /// <summary>
        /// This style overrides the default cell style on every second row.
        /// </summary>
        internal static void SetAlternatingRowsStyle(object grid, object style) => ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;
        internal static Color WhiteColor()
        {
            return Color.White;
        }
        internal static void SetBackgroundColor(object grid, Color value) => ((DataGridView)grid).BackgroundColor = value;
        internal static void SetColumnHeadersBorderStyle(object grid, DataGridViewHeaderBorderStyle value) => ((DataGridView)grid).ColumnHeadersBorderStyle = value;
        internal static void SetCellAlignment(object style, DataGridViewContentAlignment value) => ((DataGridViewCellStyle)style).Alignment = value;
        internal static void SetCellFont(object style, object font) => ((DataGridViewCellStyle)style).Font = (Font)font;
        internal static Color InfoColor()
        {
            return SystemColors.Info;
        }
        internal static void SetSelectionBackColor(object style, Color value) => ((DataGridViewCellStyle)style).SelectionBackColor = value;
        internal static Color HighlightTextColor()
        {
            return SystemColors.HighlightText;
        }
        internal static void SetSelectionForeColor(object style, Color value) => ((DataGridViewCellStyle)style).SelectionForeColor = value;
        internal static void SetWrapMode(object style, DataGridViewTriState value) => ((DataGridViewCellStyle)style).WrapMode = value;
        internal static void SetColumnHeadersDefaultStyle(object grid, object style) => ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        /// <summary>
        /// The height holds only when the size mode is EnableResizing or DisableResizing. AutoSize
        /// recalculates it, so SetColumnHeadersHeightSizeMode should not select AutoSize if a fixed
        /// height is wanted.
        /// </summary>
        internal static void SetColumnHeadersHeight(object grid, int value) => ((DataGridView)grid).ColumnHeadersHeight = value;
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value) => ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        internal static object GetGridColumns(object grid) => ((DataGridView)grid).Columns;
        /// <summary>
        /// The range must be a DataGridViewColumn array. Columns are appended in array order, which
        /// sets their initial display order.
        /// </summary>
        internal static void AddColumnRange(object columns, object range) => ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        internal static Color WindowColor()
        {
            return SystemColors.Window;
        }
        internal static Color ControlTextColor()
        {
            return SystemColors.ControlText;
        }
        internal static void SetDefaultCellStyle(object grid, object style) => ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        /// <summary>
        /// With this set to false, the colors and font in the header style show up. Under visual
        /// styles they would otherwise be ignored.
        /// </summary>
        internal static void SetEnableHeadersVisualStyles(object grid, bool value) => ((DataGridView)grid).EnableHeadersVisualStyles = value;
        /// <summary>
        /// This makes every cell read-only at once. SetBandReadOnly below does the same for a
        /// single row or column.
        /// </summary>
        internal static void SetReadOnly(object grid, bool value) => ((DataGridView)grid).ReadOnly = value;
        internal static void SetRowHeadersVisible(object grid, bool value) => ((DataGridView)grid).RowHeadersVisible = value;
        internal static void SetRowHeadersWidth(object grid, int value) => ((DataGridView)grid).RowHeadersWidth = value;
        internal static void SetRowsDefaultCellStyle(object grid, object style) => ((DataGridView)grid).RowsDefaultCellStyle = (DataGridViewCellStyle)style;
        internal static object GetRowTemplate(object grid) => ((DataGridView)grid).RowTemplate;
        /// <summary>
        /// Applied to the RowTemplate, the height affects only rows created after the change, so it
        /// should be set before data is bound.
        /// </summary>
        internal static void SetRowHeight(object row, int value) => ((DataGridViewRow)row).Height = value;
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value) => ((DataGridView)grid).SelectionMode = value;
        /// <summary>
        /// The handler receives DataGridViewCellEventArgs, which GetColumnIndex reads. A header
        /// click can deliver -1 indexes.
        /// </summary>
        internal static void AddCellClickHandler(object grid, object handler) => ((DataGridView)grid).CellClick += (DataGridViewCellEventHandler)handler;
        /// <summary>
        /// The Fill mode shares the leftover grid width among filled columns. Other modes size a
        /// column from its header or cells.
        /// </summary>
        internal static void SetAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value) => ((DataGridViewColumn)column).AutoSizeMode = value;
        internal static void SetDataPropertyName(object column, object name) => ((DataGridViewColumn)column).DataPropertyName = (string)name;
        /// <summary>
        /// A frozen column stays in place during horizontal scrolling, together with every column
        /// to its left.
        /// </summary>
        internal static void SetFrozen(object band, bool value) => ((DataGridViewBand)band).Frozen = value;
        internal static void SetHeaderText(object column, object text) => ((DataGridViewColumn)column).HeaderText = (string)text;
        /// <summary>
        /// Name is the key for lookups in the grid's Columns collection. HeaderText above sets only
        /// the caption shown to the user.
        /// </summary>
        internal static void SetColumnName(object column, object name) => ((DataGridViewColumn)column).Name = (string)name;
        internal static void SetBandReadOnly(object band, bool value) => ((DataGridViewBand)band).ReadOnly = value;
    }
}
