/*
 * Gives the form a set of static one-line accessors. Each one takes its target as object, casts it
 * to a concrete Windows Forms, grid or POS icon-button type, and then does one thing: sets a
 * property, reads a value, subscribes a handler, or finishes layout or initialization. The
 * NoInlining attribute on every accessor keeps each one a real call at run time, so the JIT does
 * not merge its body into the caller. A cast to the wrong type throws InvalidCastException, and a
 * null target throws NullReferenceException when the member is reached. The nested ItemCursor and
 * FilterContext classes hold the state for predicates over IadeItems that pick out the item of one
 * detail row on the selected receipt.
 */
using System.Runtime.CompilerServices;

namespace dalreRex
{
	public partial class frmEvrakSorgulama : System.Windows.Forms.Form
	{
		/// <summary>
		/// This and the icon-button setters below cast to POS.Controls.OptimizedIconButton. Passing
		/// a plain Button or any other control throws InvalidCastException before any property is
		/// touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonBackgroundColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).BackgroundColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonBorderColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).BorderColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonBorderRadius(object a, int value) => ((POS.Controls.OptimizedIconButton)a).BorderRadius = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonBorderSize(object a, int value) => ((POS.Controls.OptimizedIconButton)a).BorderSize = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHandCursor() => System.Windows.Forms.Cursors.Hand;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlCursor(object a, object b) => ((System.Windows.Forms.Control)a).Cursor = (System.Windows.Forms.Cursor)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlackColor() => System.Drawing.Color.Black;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonHoverBackColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).HoverBackColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonHoverBorderColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).HoverBorderColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonHoverIconColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).HoverIconColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonHoverTextColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).HoverTextColor = value;
		/// <summary>
		/// IconChar selects the glyph from the FontAwesome.Sharp set. The value is the library's
		/// enum, not a character code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonIconChar(object a, FontAwesome.Sharp.IconChar value) => ((POS.Controls.OptimizedIconButton)a).IconChar = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetBlueColor() => System.Drawing.Color.Blue;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonIconColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).IconColor = value;
		/// <summary>
		/// The position value uses the enum nested in OptimizedIconButton, so only values of that
		/// type compile here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonIconPosition(object a, POS.Controls.OptimizedIconButton.IconPositionEnum value) => ((POS.Controls.OptimizedIconButton)a).IconPosition = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonIconSize(object a, int value) => ((POS.Controls.OptimizedIconButton)a).IconSize = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonIconSpacing(object a, int value) => ((POS.Controls.OptimizedIconButton)a).IconSpacing = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonPressedBackColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).PressedBackColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonPressedBorderColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).PressedBorderColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonPressedTextColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).PressedTextColor = value;
		/// <summary>
		/// Style takes the ButtonStyle enum nested in OptimizedIconButton. The Hover and Pressed
		/// color setters above set the remaining colors one by one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonStyle(object a, POS.Controls.OptimizedIconButton.ButtonStyle value) => ((POS.Controls.OptimizedIconButton)a).Style = value;
		/// <summary>
		/// Casts to Control, so this works for any control. SetPictureBoxTabStop further down
		/// instead requires a PictureBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTabStop(object a, bool b) => ((System.Windows.Forms.Control)a).TabStop = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIconButtonTextColor(object a, System.Drawing.Color value) => ((POS.Controls.OptimizedIconButton)a).TextColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAutoSize(object a, bool b) => ((System.Windows.Forms.Control)a).AutoSize = b;
		/// <summary>
		/// AutoEllipsis shows a trailing ellipsis for text that does not fit, which only happens
		/// while the label cannot grow. So it has a visible effect only when AutoSize is false, as
		/// set through SetControlAutoSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelAutoEllipsis(object a, bool b) => ((System.Windows.Forms.Label)a).AutoEllipsis = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlMargin(object a, System.Windows.Forms.Padding b) => ((System.Windows.Forms.Control)a).Margin = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object a, System.Drawing.ContentAlignment b) => ((System.Windows.Forms.Label)a).TextAlign = b;
		/// <summary>
		/// The picker uses CustomFormat only while Format is DateTimePickerFormat.Custom, so this
		/// setter needs SetDatePickerFormat to take effect. A null b casts to a null string without
		/// error.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDatePickerCustomFormat(object a, object b) => ((System.Windows.Forms.DateTimePicker)a).CustomFormat = (string)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDatePickerFormat(object a, System.Windows.Forms.DateTimePickerFormat b) => ((System.Windows.Forms.DateTimePicker)a).Format = b;
		/// <summary>
		/// With ShowUpDown true, the picker shows spin buttons instead of the drop-down calendar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDatePickerShowUpDown(object a, bool b) => ((System.Windows.Forms.DateTimePicker)a).ShowUpDown = b;
		/// <summary>
		/// Adds b with +=. Each call adds one more subscription, so binding the same handler twice
		/// makes it run twice per value change.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDatePickerValueChanged(object a, object b) => ((System.Windows.Forms.DateTimePicker)a).ValueChanged += (System.EventHandler)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSplitContainerDock(object a, System.Windows.Forms.DockStyle b) => ((System.Windows.Forms.SplitContainer)a).Dock = b;
		/// <summary>
		/// Casts to ScrollableControl, so this works on forms, panels and split-container panels
		/// alike.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollableAutoScroll(object a, bool b) => ((System.Windows.Forms.ScrollableControl)a).AutoScroll = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindControlPaint(object a, object b) => ((System.Windows.Forms.Control)a).Paint += (System.Windows.Forms.PaintEventHandler)b;
		/// <summary>
		/// SplitterDistance is counted in pixels from the left edge for a vertical splitter and
		/// from the top for a horizontal one. Its meaning therefore depends on the Orientation set
		/// through SetSplitContainerOrientation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSplitContainerSplitterDistance(object a, int b) => ((System.Windows.Forms.SplitContainer)a).SplitterDistance = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSplitContainerSplitterWidth(object a, int b) => ((System.Windows.Forms.SplitContainer)a).SplitterWidth = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSplitContainerOrientation(object a, System.Windows.Forms.Orientation b) => ((System.Windows.Forms.SplitContainer)a).Orientation = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewAllowUserToAddRows(object a, bool b) => ((System.Windows.Forms.DataGridView)a).AllowUserToAddRows = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewAllowUserToDeleteRows(object a, bool b) => ((System.Windows.Forms.DataGridView)a).AllowUserToDeleteRows = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewAllowUserToResizeColumns(object a, bool b) => ((System.Windows.Forms.DataGridView)a).AllowUserToResizeColumns = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewAllowUserToResizeRows(object a, bool b) => ((System.Windows.Forms.DataGridView)a).AllowUserToResizeRows = b;
		/// <summary>
		/// b must be a DataGridViewCellStyle. The grid applies it to every second row, on top of
		/// the default cell style.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewAlternatingRowsDefaultCellStyle(object a, object b) => ((System.Windows.Forms.DataGridView)a).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)b;
		/// <summary>
		/// SystemColors values follow the user's Windows color scheme, unlike the fixed named
		/// colors above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetWindowColor() => System.Drawing.SystemColors.Window;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewBackgroundColor(object a, System.Drawing.Color b) => ((System.Windows.Forms.DataGridView)a).BackgroundColor = b;
		/// <summary>
		/// The cell-style setters act on a DataGridViewCellStyle object, not on a grid. A style is
		/// filled through these and then assigned with the grid or band setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object a, System.Windows.Forms.DataGridViewContentAlignment b) => ((System.Windows.Forms.DataGridViewCellStyle)a).Alignment = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetInfoColor() => System.Drawing.SystemColors.Info;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetHighlightColor() => System.Drawing.SystemColors.Highlight;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor(object a, System.Drawing.Color b) => ((System.Windows.Forms.DataGridViewCellStyle)a).SelectionBackColor = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetHighlightTextColor() => System.Drawing.SystemColors.HighlightText;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionForeColor(object a, System.Drawing.Color b) => ((System.Windows.Forms.DataGridViewCellStyle)a).SelectionForeColor = b;
		/// <summary>
		/// WrapMode True lets cell text break onto several lines; False keeps it on one line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object a, System.Windows.Forms.DataGridViewTriState b) => ((System.Windows.Forms.DataGridViewCellStyle)a).WrapMode = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewColumnHeadersDefaultCellStyle(object a, object b) => ((System.Windows.Forms.DataGridView)a).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)b;
		/// <summary>
		/// The height set here holds only while the size mode from
		/// SetDataGridViewColumnHeadersHeightSizeMode is not AutoSize. In AutoSize mode the grid
		/// computes the header height from its content.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewColumnHeadersHeight(object a, int b) => ((System.Windows.Forms.DataGridView)a).ColumnHeadersHeight = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewColumnHeadersHeightSizeMode(object a, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode b) => ((System.Windows.Forms.DataGridView)a).ColumnHeadersHeightSizeMode = b;
		/// <summary>
		/// a is the grid's column collection, not the grid itself, and b must be a
		/// DataGridViewColumn array. The columns are added in array order, which becomes their
		/// display order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDataGridViewColumnRange(object a, object b) => ((System.Windows.Forms.DataGridViewColumnCollection)a).AddRange((System.Windows.Forms.DataGridViewColumn[])b);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Drawing.Color GetControlTextColor() => System.Drawing.SystemColors.ControlText;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewDefaultCellStyle(object a, object b) => ((System.Windows.Forms.DataGridView)a).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)b;
		/// <summary>
		/// While EnableHeadersVisualStyles is true, the header colors from
		/// ColumnHeadersDefaultCellStyle are replaced by the visual theme. Custom header colors
		/// need it set to false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewEnableHeadersVisualStyles(object a, bool b) => ((System.Windows.Forms.DataGridView)a).EnableHeadersVisualStyles = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewReadOnly(object a, bool b) => ((System.Windows.Forms.DataGridView)a).ReadOnly = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewRowHeadersVisible(object a, bool b) => ((System.Windows.Forms.DataGridView)a).RowHeadersVisible = b;
		/// <summary>
		/// Returns the grid's RowTemplate as object, which SetDataGridViewRowHeight can then take.
		/// The template's Height applies to rows created afterward, not to rows already in the
		/// grid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataGridViewRowTemplate(object a) => ((System.Windows.Forms.DataGridView)a).RowTemplate;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewRowHeight(object a, int b) => ((System.Windows.Forms.DataGridViewRow)a).Height = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataGridViewSelectionMode(object a, System.Windows.Forms.DataGridViewSelectionMode b) => ((System.Windows.Forms.DataGridView)a).SelectionMode = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDataGridViewDataSourceChanged(object a, object b) => ((System.Windows.Forms.DataGridView)a).DataSourceChanged += (System.EventHandler)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDataGridViewCellClick(object a, object b) => ((System.Windows.Forms.DataGridView)a).CellClick += (System.Windows.Forms.DataGridViewCellEventHandler)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDataGridViewCellLeave(object a, object b) => ((System.Windows.Forms.DataGridView)a).CellLeave += (System.Windows.Forms.DataGridViewCellEventHandler)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDataGridViewSelectionChanged(object a, object b) => ((System.Windows.Forms.DataGridView)a).SelectionChanged += (System.EventHandler)b;
		/// <summary>
		/// DataPropertyName ties the column to the data-source member of that name. Without it, an
		/// auto-bound column has no value to show.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataPropertyName(object a, object b) => ((System.Windows.Forms.DataGridViewColumn)a).DataPropertyName = (string)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeaderText(object a, object b) => ((System.Windows.Forms.DataGridViewColumn)a).HeaderText = (string)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object a, object b) => ((System.Windows.Forms.DataGridViewColumn)a).Name = (string)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object a, int b) => ((System.Windows.Forms.DataGridViewColumn)a).Width = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnAutoSizeMode(object a, System.Windows.Forms.DataGridViewAutoSizeColumnMode b) => ((System.Windows.Forms.DataGridViewColumn)a).AutoSizeMode = b;
		/// <summary>
		/// Casts to DataGridViewBand, so the same setter serves both columns and rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandDefaultCellStyle(object a, object b) => ((System.Windows.Forms.DataGridViewBand)a).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDataGridViewCellEndEdit(object a, object b) => ((System.Windows.Forms.DataGridView)a).CellEndEdit += (System.Windows.Forms.DataGridViewCellEventHandler)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDataGridViewRowStateChanged(object a, object b) => ((System.Windows.Forms.DataGridView)a).RowStateChanged += (System.Windows.Forms.DataGridViewRowStateChangedEventHandler)b;
		/// <summary>
		/// Format is a .NET format string applied when a cell value is displayed. For example, "N2"
		/// shows 1234.5 as 1,234.50 under en-US culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFormat(object a, object b) => ((System.Windows.Forms.DataGridViewCellStyle)a).Format = (string)b;
		/// <summary>
		/// NullValue is typed object, so b is passed through uncast. It is what a cell shows when
		/// its value is null or DBNull.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleNullValue(object a, object b) => ((System.Windows.Forms.DataGridViewCellStyle)a).NullValue = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandResizable(object a, System.Windows.Forms.DataGridViewTriState b) => ((System.Windows.Forms.DataGridViewBand)a).Resizable = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnSortMode(object a, System.Windows.Forms.DataGridViewColumnSortMode b) => ((System.Windows.Forms.DataGridViewColumn)a).SortMode = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureBoxSizeMode(object a, System.Windows.Forms.PictureBoxSizeMode b) => ((System.Windows.Forms.PictureBox)a).SizeMode = b;
		/// <summary>
		/// Casts to PictureBox rather than Control, so this and the next setter reject every other
		/// control type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureBoxTabIndex(object a, int b) => ((System.Windows.Forms.PictureBox)a).TabIndex = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureBoxTabStop(object a, bool b) => ((System.Windows.Forms.PictureBox)a).TabStop = b;
		/// <summary>
		/// With AutoScaleMode Font, controls are scaled by the ratio of the current font's size to
		/// these design dimensions. For example, SizeF(6F, 13F) at design time and 9 by 19.5 at run
		/// time scales everything by 1.5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleDimensions(object a, System.Drawing.SizeF b) => ((System.Windows.Forms.ContainerControl)a).AutoScaleDimensions = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleMode(object a, System.Windows.Forms.AutoScaleMode b) => ((System.Windows.Forms.ContainerControl)a).AutoScaleMode = b;
		/// <summary>
		/// ClientSize excludes the border and title bar, so the outer window ends up larger than b.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object a, System.Drawing.Size b) => ((System.Windows.Forms.Form)a).ClientSize = b;
		/// <summary>
		/// Returns the Controls collection typed as object, through which child controls are added
		/// to a.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlControls(object a) => ((System.Windows.Forms.Control)a).Controls;
		/// <summary>
		/// DoubleBuffered is protected, so it is only reachable through frmEvrakSorgulama itself.
		/// Any other control passed here throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlDoubleBuffered(object a, bool b) => ((frmEvrakSorgulama)a).DoubleBuffered = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object a, System.Windows.Forms.FormBorderStyle b) => ((System.Windows.Forms.Form)a).FormBorderStyle = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormMargin(object a, System.Windows.Forms.Padding b) => ((System.Windows.Forms.Form)a).Margin = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object a, object b) => ((System.Windows.Forms.Control)a).Name = (string)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormStartPosition(object a, System.Windows.Forms.FormStartPosition b) => ((System.Windows.Forms.Form)a).StartPosition = b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormWindowState(object a, System.Windows.Forms.FormWindowState b) => ((System.Windows.Forms.Form)a).WindowState = b;
		/// <summary>
		/// A FormClosing handler can cancel the close by setting Cancel on its event arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindFormClosing(object a, object b) => ((System.Windows.Forms.Form)a).FormClosing += (System.Windows.Forms.FormClosingEventHandler)b;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindFormLoad(object a, object b) => ((System.Windows.Forms.Form)a).Load += (System.EventHandler)b;
		/// <summary>
		/// ResumeLayout(true) runs any pending layout at once. With false, layout is only
		/// re-enabled, and a later PerformControlLayout call applies it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object a, bool b) => ((System.Windows.Forms.Control)a).ResumeLayout(b);
		/// <summary>
		/// Forces an immediate layout pass. This matters after ResumeLayout(false), which leaves
		/// pending layout undone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object a) => ((System.Windows.Forms.Control)a).PerformLayout();
		/// <summary>
		/// a must implement ISupportInitialize, as DataGridView, PictureBox and SplitContainer do.
		/// Any other type throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndComponentInit(object a) => ((System.ComponentModel.ISupportInitialize)a).EndInit();
		/// <summary>
		/// Same body as ResumeControlLayout; the bool has the same meaning.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayoutDeferred(object a, bool b) => ((System.Windows.Forms.Control)a).ResumeLayout(b);

		private sealed partial class ItemCursor
		{
			/// <summary>
			/// Row position in Owner.dtDetay whose item number the predicate compares against. It
			/// is read on every call of MatchesSelectedReceipt, so changing it between calls
			/// retargets the predicate.
			/// </summary>
			public int Index;

			/// <summary>
			/// Supplies both Selectreceiptid and dtDetay. It must be set before the predicate runs,
			/// or the first access throws NullReferenceException.
			/// </summary>
			public frmEvrakSorgulama Owner;

			/// <summary>
			/// True only when both checks pass. The item's ReceiptId must equal
			/// Owner.Selectreceiptid, and its ItemNo must equal the integer converted from the
			/// field that GetString(8894) selects in row Index of dtDetay. For example, with
			/// Selectreceiptid 42 and that field converting to 3, an item with ReceiptId 42 and
			/// ItemNo 3 matches, while ReceiptId 42 with ItemNo 4 or ReceiptId 41 with ItemNo 3
			/// does not. The &amp;&amp; skips the table lookup whenever the receipt differs.
			/// </summary>
			internal bool MatchesSelectedReceipt(IadeItems x) => GetReceiptId(x) == Owner.Selectreceiptid && GetItemNo(x) == ConvertToInt(GetRowField(GetRowAt(GetTableRows(Owner.dtDetay), Index), GetString(8894)));

			/// <summary>
			/// Casts to IadeItems, so any other object throws InvalidCastException. The value is
			/// compared with == against Selectreceiptid.
			/// </summary>
			internal static int GetReceiptId(object a) => ((IadeItems)a).ReceiptId;

			/// <summary>
			/// Same cast rule as GetReceiptId. The result is compared against the converted row
			/// field.
			/// </summary>
			internal static int GetItemNo(object a) => ((IadeItems)a).ItemNo;
		}
	

		/// <summary>
		/// Matches the returned item that stands for the detail row of CellArgs on the selected
		/// receipt, the same rule as ItemCursor with the row taken from the edited cell.
		/// </summary>
		private sealed class FilterContext
		{
			/// <summary>
			/// Supplies Selectreceiptid and dtDetay. It must be set before IsMatchingItem runs.
			/// </summary>
			public frmEvrakSorgulama ParentForm;
			/// <summary>
			/// Only RowIndex is read. It plays the role that Index plays in ItemCursor.
			/// </summary>
			public System.Windows.Forms.DataGridViewCellEventArgs CellArgs;

			/// <summary>
			/// RowIndex is read on every call, so the predicate follows whichever event arguments
			/// CellArgs holds at that moment. As in MatchesSelectedReceipt, a receipt mismatch
			/// short-circuits before the table lookup.
			/// </summary>
			internal bool IsMatchingItem(IadeItems x) => x.ReceiptId == ParentForm.Selectreceiptid && x.ItemNo == ConvertToInt(GetRowField(GetRowAt(GetTableRows(ParentForm.dtDetay), CellArgs.RowIndex), GetString(8894)));
		}
	}
}
