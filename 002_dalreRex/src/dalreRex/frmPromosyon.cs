/*
 * Wraps single WinForms, ADO.NET and project calls in static helpers that take and return plain
 * object values, so callers can drive the promotion form without naming concrete types. Most
 * helpers cast their object arguments to the expected type and then read or set one member, so
 * passing the wrong kind of object throws InvalidCastException at that cast. The helpers share no
 * state. The only order they impose comes from the wrapped APIs: grid setup, layout suspension,
 * data binding and dialog closing.
 */
namespace dalreRex
{
    using POS.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmPromosyon : Form
    {
        internal static void InitializeSession()
        {
            Startup2.Bootstrapper.Initialize();
        }

        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// The argument must be the main system form, because the cast to frmMainSys throws for any
        /// other object.
        /// </summary>
        internal static double GetRefundTotal(object a) => ((frmMainSys)a).GetIadeToplam();

        internal static object GetLookupValue(int a)
        {
            // The lookup key is a plain integer that is passed straight to the string resource
            // table.
            return Resources2.StringResources.GetString(a);
        }

        internal static object ConcatStrings(object a, object b)
        {
            // Both arguments are cast to string before joining, so a non-string object throws. A
            // null string is treated as empty by string.Concat, so ("A", null) gives "A".
            return string.Concat((string)a, (string)b);
        }

        internal static void SetControlText(object a, object b) => ((Control)a).Text = (string)b;

        /// <summary>
        /// The DataRow indexer looks the column up by name and throws ArgumentException when no
        /// column has that name.
        /// </summary>
        internal static object GetRowValue(object a, object b) => ((DataRow)a)[(string)b];

        internal static double GetFieldAsDouble(object a, object b) => ((dravoZo)a).FieldToFloat(b);

        internal static object GetDataRows(object a) => ((DataTable)a).Rows;

        /// <summary>
        /// InternalDataCollectionBase is the base class of DataRowCollection, so the object
        /// returned by GetDataRows can be passed here to count the table's rows.
        /// </summary>
        internal static int GetCollectionCount(object a) => ((InternalDataCollectionBase)a).Count;

        /// <summary>
        /// With auto-generation off, a bound grid shows only the columns already added to it. Each
        /// column is matched to the data through its DataPropertyName, so this is normally set
        /// before SetDataSource.
        /// </summary>
        internal static void SetAutoGenerateColumns(object a, bool b) => ((DataGridView)a).AutoGenerateColumns = b;

        internal static void SetDataSource(object a, object b) => ((DataGridView)a).DataSource = b;

        internal static void SetVisible(object a, bool b) => ((Control)a).Visible = b;

        internal static void LoadLanguageFile(object a, object b, object c) => ((dravoZo)a).loadLangFile((string)b, (Form)c);

        internal static void ApplyGridTheme(object a, POS.Controls.DataGridViewThemes.ThemeType themeType)
        {
            POS.Controls.DataGridViewThemes.ApplyTheme((DataGridView)a, themeType);
        }

        internal static void AutoFitGridFont(object a)
        {
            POS.Controls.DataGridViewThemes.AutoFitFontToRowAndHeader((DataGridView)a);
        }

        internal static object GetGridRows(object a) => ((DataGridView)a).Rows;

        /// <summary>
        /// The row collection indexer throws ArgumentOutOfRangeException for an index below zero or
        /// at or past Count.
        /// </summary>
        internal static object GetGridRow(object a, int b) => ((DataGridViewRowCollection)a)[b];

        internal static object GetRowCells(object a) => ((DataGridViewRow)a).Cells;

        /// <summary>
        /// Cells are looked up by column name, and a name that matches no column throws
        /// ArgumentException.
        /// </summary>
        internal static object GetCellByName(object a, object b) => ((DataGridViewCellCollection)a)[(string)b];

        internal static object GetCellValue(object a) => ((DataGridViewCell)a).Value;

        internal static double ToFloatValue(object a)
        {
            return ObjectExtension.ToFloat(a);
        }

        internal static void SetCellValue(object a, object b) => ((DataGridViewCell)a).Value = b;

        /// <summary>
        /// While AllowUserToAddRows is true, this count includes the empty new-row placeholder.
        /// With it turned off through SetAllowRowAdding(false), a grid bound to 3 data rows reports
        /// 3.
        /// </summary>
        internal static int GetGridRowCount(object a) => ((DataGridViewRowCollection)a).Count;

        /// <summary>
        /// On a form shown with ShowDialog, assigning a DialogResult other than None also closes
        /// the form.
        /// </summary>
        internal static void SetDialogResult(object a, DialogResult b) => ((Form)a).DialogResult = b;

        internal static void CloseForm(object a) => ((Form)a).Close();

        internal static void SendControlToBack(object a) => ((Control)a).SendToBack();

        internal static object GetDiscountsNotAppliedMessage(object a) => ((ClsMessageString)a).msg_indirimleruygulanmayacak;

        /// <summary>
        /// Returns the yes/no outcome of the prompt built from the string argument.
        /// </summary>
        internal static bool ShowMessage(object a, object b) => ((dravoZo)a).MsgSor((string)b);

        internal static void DisposeObject(object a) => ((IDisposable)a).Dispose();

        /// <summary>
        /// Calls the form's Dispose(bool) overload. Passing true releases managed resources as well
        /// as unmanaged ones.
        /// </summary>
        internal static void DisposeForm(object a, bool b) => ((frmPromosyon)a).Dispose(b);

        internal static Type GetTypeFromHandle(RuntimeTypeHandle a)
        {
            return Type.GetTypeFromHandle(a);
        }

        /// <summary>
        /// SuspendLayout nests, so every call needs a matching ResumeLayout before layout runs
        /// again.
        /// </summary>
        internal static void SuspendControlLayout(object a) => ((Control)a).SuspendLayout();

        /// <summary>
        /// BeginInit must be paired with EndInit on the same object before the component is used
        /// normally.
        /// </summary>
        internal static void BeginInitialization(object a) => ((ISupportInitialize)a).BeginInit();

        /// <summary>
        /// Has the same effect as SuspendControlLayout, and each call likewise raises the suspend
        /// count that ResumeLayout must bring back down.
        /// </summary>
        internal static void PauseControlLayout(object a) => ((Control)a).SuspendLayout();

        internal static void SetPanelBorderStyle(object a, BorderStyle b) => ((Panel)a).BorderStyle = b;

        internal static object GetControls(object a) => ((Control)a).Controls;

        /// <summary>
        /// The child control is cast and added to the parent's control collection, which also sets
        /// the child's Parent.
        /// </summary>
        internal static void AddControl(object a, object b) => ((Control.ControlCollection)a).Add((Control)b);

        internal static void SetDock(object a, DockStyle b) => ((Control)a).Dock = b;

        internal static void SetLocation(object a, Point b) => ((Control)a).Location = b;

        internal static void SetControlName(object a, object b) => ((Control)a).Name = (string)b;

        internal static void SetSize(object a, Size b) => ((Control)a).Size = b;

        internal static void SetTabIndex(object a, int b) => ((Control)a).TabIndex = b;

        /// <summary>
        /// Turning this off removes the trailing new-row placeholder from the grid's rows.
        /// </summary>
        internal static void SetAllowRowAdding(object a, bool b) => ((DataGridView)a).AllowUserToAddRows = b;

        internal static void SetAllowRowDeleting(object a, bool b) => ((DataGridView)a).AllowUserToDeleteRows = b;

        internal static void SetAllowRowResizing(object a, bool b) => ((DataGridView)a).AllowUserToResizeRows = b;

        internal static Color GetLightYellowColor()
        {
            return Color.LightYellow;
        }

        internal static void SetStyleBackColor(object a, Color b) => ((DataGridViewCellStyle)a).BackColor = b;

        /// <summary>
        /// The alternating style applies to every second row, starting with the second, on top of
        /// the rows' default style.
        /// </summary>
        internal static void SetAlternatingRowStyle(object a, object b) => ((DataGridView)a).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)b;

        internal static void SetAutoSizeRowsMode(object a, DataGridViewAutoSizeRowsMode b) => ((DataGridView)a).AutoSizeRowsMode = b;

        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetGridBackgroundColor(object a, Color b) => ((DataGridView)a).BackgroundColor = b;

        internal static void SetCellBorderStyle(object a, DataGridViewCellBorderStyle b) => ((DataGridView)a).CellBorderStyle = b;

        internal static void SetColumnHeadersBorderStyle(object a, DataGridViewHeaderBorderStyle b) => ((DataGridView)a).ColumnHeadersBorderStyle = b;

        internal static void SetCellAlignment(object a, DataGridViewContentAlignment b) => ((DataGridViewCellStyle)a).Alignment = b;

        internal static void SetStyleFont(object a, object b) => ((DataGridViewCellStyle)a).Font = (Font)b;

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetStyleForeColor(object a, Color b) => ((DataGridViewCellStyle)a).ForeColor = b;

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetSelectionBackColor(object a, Color b) => ((DataGridViewCellStyle)a).SelectionBackColor = b;

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetSelectionForeColor(object a, Color b) => ((DataGridViewCellStyle)a).SelectionForeColor = b;

        internal static void SetWrapMode(object a, DataGridViewTriState b) => ((DataGridViewCellStyle)a).WrapMode = b;

        internal static void SetColumnHeadersDefaultStyle(object a, object b) => ((DataGridView)a).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)b;

        /// <summary>
        /// The height only takes effect while ColumnHeadersHeightSizeMode is not AutoSize. In
        /// AutoSize mode the grid computes the header height itself.
        /// </summary>
        internal static void SetColumnHeadersHeight(object a, int b) => ((DataGridView)a).ColumnHeadersHeight = b;

        internal static void SetColumnHeadersHeightMode(object a, DataGridViewColumnHeadersHeightSizeMode b) => ((DataGridView)a).ColumnHeadersHeightSizeMode = b;

        internal static object GetColumns(object a) => ((DataGridView)a).Columns;

        /// <summary>
        /// Adds the whole column array in one call, in array order. The object must be a
        /// DataGridViewColumn array, otherwise the cast throws.
        /// </summary>
        internal static void AddColumns(object a, object b) => ((DataGridViewColumnCollection)a).AddRange((DataGridViewColumn[])b);

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetDefaultCellStyle(object a, object b) => ((DataGridView)a).DefaultCellStyle = (DataGridViewCellStyle)b;

        internal static void SetControlFont(object a, object b) => ((Control)a).Font = (Font)b;

        internal static void SetMultiSelect(object a, bool b) => ((DataGridView)a).MultiSelect = b;

        internal static void SetReadOnly(object a, bool b) => ((DataGridView)a).ReadOnly = b;

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetRowHeadersDefaultStyle(object a, object b) => ((DataGridView)a).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)b;

        internal static void SetRowHeadersVisible(object a, bool b) => ((DataGridView)a).RowHeadersVisible = b;

        /// <summary>
        /// The grid rejects widths below 4 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeadersWidth(object a, int b) => ((DataGridView)a).RowHeadersWidth = b;

        internal static void SetRowsDefaultStyle(object a, object b) => ((DataGridView)a).RowsDefaultCellStyle = (DataGridViewCellStyle)b;

        internal static object GetRowTemplate(object a) => ((DataGridView)a).RowTemplate;

        /// <summary>
        /// When the target is the grid's RowTemplate, the height applies to rows created after the
        /// call, not to rows already present.
        /// </summary>
        internal static void SetRowHeight(object a, int b) => ((DataGridViewRow)a).Height = b;

        internal static void SetDataPropertyName(object a, object b) => ((DataGridViewColumn)a).DataPropertyName = (string)b;

        internal static void SetHeaderText(object a, object b) => ((DataGridViewColumn)a).HeaderText = (string)b;

        internal static void SetColumnName(object a, object b) => ((DataGridViewColumn)a).Name = (string)b;

        /// <summary>
        /// Read-only on a band covers every cell in that column or row, even if the grid itself is
        /// editable.
        /// </summary>
        internal static void SetBandReadOnly(object a, bool b) => ((DataGridViewBand)a).ReadOnly = b;

        /// <summary>
        /// The cast requires a text box column specifically, so other column types passed here
        /// throw InvalidCastException.
        /// </summary>
        internal static void SetSortMode(object a, DataGridViewColumnSortMode b) => ((DataGridViewTextBoxColumn)a).SortMode = b;

        internal static void SetColumnWidth(object a, int b) => ((DataGridViewColumn)a).Width = b;

        /// <summary>
        /// With a Fill or AutoSize mode, the grid manages the column width itself, and a width set
        /// through SetColumnWidth may be overridden.
        /// </summary>
        internal static void SetAutoSizeMode(object a, DataGridViewAutoSizeColumnMode b) => ((DataGridViewColumn)a).AutoSizeMode = b;

        internal static void SetBandDefaultStyle(object a, object b) => ((DataGridViewBand)a).DefaultCellStyle = (DataGridViewCellStyle)b;

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// The format string is applied only to cell values that support formatting. For example,
        /// "N2" shows 1234.5 as 1,234.50 under a culture that uses comma grouping.
        /// </summary>
        internal static void SetStyleFormat(object a, object b) => ((DataGridViewCellStyle)a).Format = (string)b;

        internal static void SetResizable(object a, DataGridViewTriState b) => ((DataGridViewBand)a).Resizable = b;

        /// <summary>
        /// Builds an opaque color, with alpha fixed at 255, from red, green and blue in that order.
        /// For example, (10, 20, 30) gives R=10, G=20, B=30. Any component outside 0 to 255 throws
        /// ArgumentException.
        /// </summary>
        internal static Color CreateColorFromArgb(int a, int b, int c)
        {
            return Color.FromArgb(a, b, c);
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// NullValue is the value displayed for a cell whose value is null or DBNull.
        /// </summary>
        internal static void SetNullValue(object a, object b) => ((DataGridViewCellStyle)a).NullValue = b;

        /// <summary>
        /// Hiding a band removes its column or row from display, while its cells keep their values
        /// and can still be read through GetCellByName.
        /// </summary>
        internal static void SetBandVisible(object a, bool b) => ((DataGridViewBand)a).Visible = b;

        internal static void SetControlBackColor(object a, Color b) => ((Control)a).BackColor = b;

        internal static void SetControlPadding(object a, Padding b) => ((Control)a).Padding = b;

        /// <summary>
        /// The OptimizedIconButton setters cast to that control type, so they fail on a standard
        /// Button.
        /// </summary>
        internal static void SetButtonBackgroundColor(object a, Color value) => ((OptimizedIconButton)a).BackgroundColor = value;

        internal static void SetButtonBorderColor(object a, Color value) => ((OptimizedIconButton)a).BorderColor = value;

        internal static void SetButtonBorderRadius(object a, int value) => ((OptimizedIconButton)a).BorderRadius = value;

        internal static void SetButtonBorderSize(object a, int value) => ((OptimizedIconButton)a).BorderSize = value;

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// The cursor is passed as an object, such as the value from GetHandCursor, and is cast
        /// back to Cursor before it is assigned.
        /// </summary>
        internal static void SetControlCursor(object a, object b) => ((Control)a).Cursor = (Cursor)b;

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetControlForeColor(object a, Color b) => ((Control)a).ForeColor = b;

        /// <summary>
        /// The hover colors replace the normal background and border colors while the pointer is
        /// over the button.
        /// </summary>
        internal static void SetButtonHoverBackColor(object a, Color value) => ((OptimizedIconButton)a).HoverBackColor = value;

        internal static void SetButtonHoverBorderColor(object a, Color value) => ((OptimizedIconButton)a).HoverBorderColor = value;
    }
}
