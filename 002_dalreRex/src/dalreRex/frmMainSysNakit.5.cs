/*
 * Static helpers that each cast their object arguments to a WinForms, data or library type and
 * then set one property, read one value, call one method or attach one handler. Form-building code
 * can pass any object through them, and a cast happens only at call time. An argument of the wrong
 * type throws InvalidCastException when the helper runs. A null control or grid throws
 * NullReferenceException on the member access. Several helpers expect a value handed over by
 * another: GetColumnStyles, GetRowStyles, GetControls and GetColumns return collections that
 * AddColumnStyle, AddRowStyle, AddControlAtCell and AddColumnRange cast back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POS.Controls;
using PopCalc.Library;

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        /// <summary>
        /// On a ListControl, index -1 clears the selection. Any other value outside the item range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object control, int index) => ((ListControl)control).SelectedIndex = index;

        /// <summary>
        /// The message and exception arrive as object and are cast to string and Exception before
        /// they reach dravoZo.WriteLog.
        /// </summary>
        internal static void WriteLogException(object lib, object message, object exception) => ((dravoZo)lib).WriteLog((string)message, (Exception)exception);

        /// <summary>
        /// Math.Truncate drops the fraction toward zero, so 3.7 gives 3 and -3.7 gives -3 rather
        /// than -4. NaN and infinities come back unchanged.
        /// </summary>
        internal static double TruncateValue(double value)
        {
            return Math.Truncate(value);
        }

        /// <summary>
        /// KeyCode holds only the key itself, without the Shift, Ctrl or Alt flags, so Ctrl+Enter
        /// and Enter both give Keys.Enter here.
        /// </summary>
        internal static Keys GetKeyCode(object args) => ((KeyEventArgs)args).KeyCode;

        /// <summary>
        /// The target is stored as a Control, so any control type can receive the CalculatorButton
        /// result.
        /// </summary>
        internal static void SetResultControl(object button, object control) => ((CalculatorButton)button).ResultControl = (Control)control;

        internal static FormWindowState GetWindowState(object form) => ((Form)form).WindowState;

        internal static void ClearHistory(object lib) => ((dravoZo)lib).HafizaTemizle();

        /// <summary>
        /// The argument must be a string array. Null elements are joined as empty strings, so {"a",
        /// null, "b"} gives "ab", while a null array throws ArgumentNullException.
        /// </summary>
        internal static object ConcatStrings(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// The result is returned as object, so a caller needs a cast before using it as a
        /// DataTable, for example when passing it to HasRecord.
        /// </summary>
        internal static object GetDataTable2(object lib, object query) => ((dravoZo)lib).GetDataTable_((string)query);

        /// <summary>
        /// HasRecord casts its table argument to DataTable, so the value from GetDataTable2 must
        /// actually be one.
        /// </summary>
        internal static bool HasRecord(object lib, object table) => ((dravoZo)lib).KayitVarmi((DataTable)table);

        internal static object GetCreditCardNotFoundMessage(object messages) => ((ClsMessageString)messages).msg_alacakkartibulunamadi;

        internal static void SetDataSource(object grid, object source) => ((DataGridView)grid).DataSource = source;

        /// <summary>
        /// A static method cannot write base.Dispose, so this helper reaches Form's protected
        /// Dispose(bool) through the private instance method below.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing) => ((frmMainSysNakit)form).DisposeBaseForm(disposing);

        /// <summary>
        /// base.Dispose calls Form's implementation directly, not virtually, so a Dispose(bool)
        /// override in this class is not entered again from here.
        /// </summary>
        private void DisposeBaseForm(bool disposing) => base.Dispose(disposing);

        /// <summary>
        /// Gives the same Type object that typeof returns for the type the handle refers to.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Each SuspendLayout call raises the control's suspend count, and layout runs again only
        /// after a matching number of ResumeLayout calls.
        /// </summary>
        internal static void SuspendControlLayout(object control) => ((Control)control).SuspendLayout();

        /// <summary>
        /// BeginInit puts components such as grids into a batch-initialisation state until EndInit
        /// is called on the same object.
        /// </summary>
        internal static void BeginInitialize(object component) => ((System.ComponentModel.ISupportInitialize)component).BeginInit();

        /// <summary>
        /// Behaves exactly like SuspendControlLayout, with the same need for a later ResumeLayout.
        /// </summary>
        internal static void SuspendContainerLayout(object control) => ((Control)control).SuspendLayout();

        /// <summary>
        /// Adding a control that already has a parent moves it into this collection and removes it
        /// from the old one.
        /// </summary>
        internal static void AddControlToCollection(object collection, object control) => ((Control.ControlCollection)collection).Add((Control)control);

        internal static void SetDock(object control, DockStyle dock) => ((Control)control).Dock = dock;

        internal static void SetLocation(object control, Point location) => ((Control)control).Location = location;

        internal static void SetSize(object control, Size size) => ((Control)control).Size = size;

        internal static void SetTabIndex(object control, int tabIndex) => ((Control)control).TabIndex = tabIndex;

        /// <summary>
        /// AutoScroll is defined on ScrollableControl, so the argument must be a panel-like
        /// container and not a plain Control.
        /// </summary>
        internal static void SetAutoScroll(object control, bool autoScroll) => ((ScrollableControl)control).AutoScroll = autoScroll;

        internal static void SetAutoSize(object control, bool autoSize) => ((Control)control).AutoSize = autoSize;

        internal static void SetUseVisualStyleBackColor(object button, bool value) => ((ButtonBase)button).UseVisualStyleBackColor = value;

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// The cursor argument must be a Cursor instance, such as the object returned by
        /// GetHandCursor.
        /// </summary>
        internal static void SetCursor(object control, object cursor) => ((Control)control).Cursor = (Cursor)cursor;

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetForeColor(object control, Color color) => ((Control)control).ForeColor = color;

        internal static void SetTextAlign(object label, ContentAlignment alignment) => ((Label)label).TextAlign = alignment;

        internal static void SetPadding(object control, Padding padding) => ((Control)control).Padding = padding;

        /// <summary>
        /// Alpha is fixed at 255, so the colour is fully opaque. Each component must lie in 0 to
        /// 255, otherwise ArgumentException is thrown.
        /// </summary>
        internal static Color CreateColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// This and the following setters cast to OptimizedIconButton, so they fail with
        /// InvalidCastException on an ordinary Button.
        /// </summary>
        internal static void SetBackgroundColor(object button, Color value) => ((OptimizedIconButton)button).BackgroundColor = value;

        internal static void SetBorderColor(object button, Color value) => ((OptimizedIconButton)button).BorderColor = value;

        internal static void SetBorderRadius(object button, int value) => ((OptimizedIconButton)button).BorderRadius = value;

        internal static void SetBorderSize(object button, int value) => ((OptimizedIconButton)button).BorderSize = value;

        internal static void SetHoverBackColor(object button, Color value) => ((OptimizedIconButton)button).HoverBackColor = value;

        internal static void SetHoverBorderColor(object button, Color value) => ((OptimizedIconButton)button).HoverBorderColor = value;

        internal static void SetHoverIconColor(object button, Color value) => ((OptimizedIconButton)button).HoverIconColor = value;

        internal static void SetHoverTextColor(object button, Color value) => ((OptimizedIconButton)button).HoverTextColor = value;

        internal static void SetIconPosition(object button, OptimizedIconButton.IconPositionEnum value) => ((OptimizedIconButton)button).IconPosition = value;

        internal static void SetIconSize(object button, int value) => ((OptimizedIconButton)button).IconSize = value;

        internal static void SetIconSpacing(object button, int value) => ((OptimizedIconButton)button).IconSpacing = value;

        internal static void SetPressedBackColor(object button, Color value) => ((OptimizedIconButton)button).PressedBackColor = value;

        internal static void SetPressedBorderColor(object button, Color value) => ((OptimizedIconButton)button).PressedBorderColor = value;

        internal static void SetPressedTextColor(object button, Color value) => ((OptimizedIconButton)button).PressedTextColor = value;

        internal static void SetTextColor(object button, Color value) => ((OptimizedIconButton)button).TextColor = value;

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// With System.Windows.Forms imported, Timer here is the WinForms timer, so Tick is raised
        /// on the UI thread. Setting Enabled to true starts it and false stops it.
        /// </summary>
        internal static void SetTimerEnabled(object timer, bool enabled) => ((Timer)timer).Enabled = enabled;

        /// <summary>
        /// The handler must be an EventHandler delegate; a delegate of another type fails the cast.
        /// Calling this twice with the same handler subscribes it twice, so it runs twice per tick.
        /// </summary>
        internal static void AddTimerTickHandler(object timer, object handler) => ((Timer)timer).Tick += (EventHandler)handler;

        /// <summary>
        /// BorderStyle is declared separately on TextBoxBase, Label and Panel, so each has its own
        /// setter with its own cast.
        /// </summary>
        internal static void SetTextBoxBorderStyle(object textBox, BorderStyle style) => ((TextBoxBase)textBox).BorderStyle = style;

        /// <summary>
        /// The span is whatever the caller passes, counted from the control's current column.
        /// </summary>
        internal static void SetColumnSpan4(object panel, object control, int span) => ((TableLayoutPanel)panel).SetColumnSpan((Control)control, span);

        /// <summary>
        /// As with every Add…Handler helper here, the handler is added with +=, so repeated calls
        /// stack up rather than replace.
        /// </summary>
        internal static void AddTextChangedHandler(object control, object handler) => ((Control)control).TextChanged += (EventHandler)handler;

        internal static void AddEnterHandler(object control, object handler) => ((Control)control).Enter += (EventHandler)handler;

        internal static void AddKeyPressHandler(object control, object handler) => ((Control)control).KeyPress += (KeyPressEventHandler)handler;

        /// <summary>
        /// SystemColors values follow the user's Windows colour scheme, whereas the Color constants
        /// returned nearby are fixed.
        /// </summary>
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static void SetLabelBorderStyle(object label, BorderStyle style) => ((Label)label).BorderStyle = style;

        internal static Color GetMediumPurpleColor()
        {
            return Color.MediumPurple;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void AddGotFocusHandler(object control, object handler) => ((Control)control).GotFocus += (EventHandler)handler;

        internal static void AddKeyDownHandler(object control, object handler) => ((Control)control).KeyDown += (KeyEventHandler)handler;

        internal static void AddLeaveHandler(object control, object handler) => ((Control)control).Leave += (EventHandler)handler;

        /// <summary>
        /// With ComboBoxStyle.DropDownList the user can only pick listed items and cannot type free
        /// text.
        /// </summary>
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style) => ((ComboBox)comboBox).DropDownStyle = style;

        internal static void SetFlatStyle(object comboBox, FlatStyle style) => ((ComboBox)comboBox).FlatStyle = style;

        internal static void AddSelectedIndexChangedHandler(object comboBox, object handler) => ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;

        internal static void SetPanelBorderStyle(object panel, BorderStyle style) => ((Panel)panel).BorderStyle = style;

        internal static void AddPaintHandler(object control, object handler) => ((Control)control).Paint += (PaintEventHandler)handler;

        internal static void SetColumnCount(object panel, int count) => ((TableLayoutPanel)panel).ColumnCount = count;

        /// <summary>
        /// Returned as object so the result can be passed straight to AddColumnStyle.
        /// </summary>
        internal static object GetColumnStyles(object panel) => ((TableLayoutPanel)panel).ColumnStyles;

        /// <summary>
        /// Returns the index at which the style was inserted. ColumnCount is set separately and is
        /// not changed by adding styles.
        /// </summary>
        internal static int AddColumnStyle(object styles, object style) => ((TableLayoutColumnStyleCollection)styles).Add((ColumnStyle)style);

        internal static object GetControls(object panel) => ((TableLayoutPanel)panel).Controls;

        /// <summary>
        /// The column and row given here place the control in that cell of the TableLayoutPanel.
        /// </summary>
        internal static void AddControlAtCell(object controls, object control, int column, int row) => ((TableLayoutControlCollection)controls).Add((Control)control, column, row);

        /// <summary>
        /// This and the other TBLayoutDoubleBuffer setters fail the cast on a plain
        /// TableLayoutPanel.
        /// </summary>
        internal static void SetDrawVerticalLines(object panel, bool value) => ((TBLayoutDoubleBuffer)panel).DrawVerticalLines = value;

        internal static Color GetControlDarkColor()
        {
            return SystemColors.ControlDark;
        }

        internal static void SetFormBorderColor(object panel, Color value) => ((TBLayoutDoubleBuffer)panel).FormBorderColor = value;

        internal static void SetRowCount(object panel, int count) => ((TableLayoutPanel)panel).RowCount = count;

        internal static object GetRowStyles(object panel) => ((TableLayoutPanel)panel).RowStyles;

        /// <summary>
        /// Returns the index of the new row style. RowCount is independent and must be set through
        /// SetRowCount.
        /// </summary>
        internal static int AddRowStyle(object styles, object style) => ((TableLayoutRowStyleCollection)styles).Add((RowStyle)style);

        internal static void SetUseDarkTheme(object panel, bool value) => ((TBLayoutDoubleBuffer)panel).UseDarkTheme = value;

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        internal static void SetAllowUserToAddRows(object grid, bool value) => ((DataGridView)grid).AllowUserToAddRows = value;

        internal static void SetAllowUserToDeleteRows(object grid, bool value) => ((DataGridView)grid).AllowUserToDeleteRows = value;

        internal static void SetCellAlignment(object style, DataGridViewContentAlignment alignment) => ((DataGridViewCellStyle)style).Alignment = alignment;

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellBackColor(object style, Color color) => ((DataGridViewCellStyle)style).BackColor = color;

        internal static void SetCellFont(object style, object font) => ((DataGridViewCellStyle)style).Font = (Font)font;

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object style, Color color) => ((DataGridViewCellStyle)style).ForeColor = color;

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object style, Color color) => ((DataGridViewCellStyle)style).SelectionBackColor = color;

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object style, Color color) => ((DataGridViewCellStyle)style).SelectionForeColor = color;

        /// <summary>
        /// DataGridViewTriState.NotSet lets the cell inherit wrapping from the next style up.
        /// </summary>
        internal static void SetCellWrapMode(object style, DataGridViewTriState wrapMode) => ((DataGridViewCellStyle)style).WrapMode = wrapMode;

        /// <summary>
        /// Header cell styles take effect only while the grid's EnableHeadersVisualStyles is false;
        /// otherwise visual styles override them.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style) => ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode) => ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;

        internal static object GetColumns(object grid) => ((DataGridView)grid).Columns;

        /// <summary>
        /// Columns are appended in array order, which sets their display order in the grid.
        /// </summary>
        internal static void AddColumnRange(object columns, object range) => ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetDefaultCellStyle(object grid, object style) => ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;

        internal static void SetRowHeadersDefaultCellStyle(object grid, object style) => ((DataGridView)grid).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)style;

        /// <summary>
        /// Hiding row headers removes the leftmost selector column, so rows can then be selected
        /// only through their cells.
        /// </summary>
        internal static void SetRowHeadersVisible(object grid, bool visible) => ((DataGridView)grid).RowHeadersVisible = visible;

        internal static void SetRowSpan3(object panel, object control, int span) => ((TableLayoutPanel)panel).SetRowSpan((Control)control, span);

        /// <summary>
        /// The name must match a column or property of the object given to SetDataSource, or the
        /// column stays empty after binding.
        /// </summary>
        internal static void SetDataPropertyName(object column, object name) => ((DataGridViewColumn)column).DataPropertyName = (string)name;

        internal static void SetHeaderText(object column, object text) => ((DataGridViewColumn)column).HeaderText = (string)text;

        internal static void SetColumnName(object column, object name) => ((DataGridViewColumn)column).Name = (string)name;

        /// <summary>
        /// A width below the column's MinimumWidth throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetColumnWidth(object column, int width) => ((DataGridViewColumn)column).Width = width;

        /// <summary>
        /// When a mode such as Fill or AllCells is active, the grid calculates the width itself and
        /// overrides a value set through SetColumnWidth.
        /// </summary>
        internal static void SetAutoSizeMode(object column, DataGridViewAutoSizeColumnMode mode) => ((DataGridViewColumn)column).AutoSizeMode = mode;
    }
}
