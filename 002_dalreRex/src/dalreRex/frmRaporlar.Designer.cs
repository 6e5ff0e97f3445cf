using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using POS.Controls;

namespace dalreRex;

public partial class frmRaporlar : Form
{
  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetChildControls(object a) => (object) ((Control) a).Controls;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AddControl(object a, object b) => ((Control.ControlCollection) a).Add((Control) b);

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetDock(object a, DockStyle b) => ((Control) a).Dock = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetLocation(object a, Point b) => ((Control) a).Location = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetControlName(object a, object b) => ((Control) a).Name = (string) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetTabIndex2(object a, int b) => ((Control) a).TabIndex = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AddClickHandler(object a, object b) => ((Control) a).Click += (EventHandler) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetColumnCount(object a, int b) => ((TableLayoutPanel) a).ColumnCount = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetColumnStyles(object a) => (object) ((TableLayoutPanel) a).ColumnStyles;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static int AddColumnStyle(object a, object b) => ((TableLayoutColumnStyleCollection) a).Add((ColumnStyle) b);

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetPanelControls(object a) => (object) ((TableLayoutPanel) a).Controls;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AddPanelControl(object a, object b, int c, int e) => ((TableLayoutControlCollection) a).Add((Control) b, c, e);

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetRowCount(object a, int b) => ((TableLayoutPanel) a).RowCount = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetRowStyles(object a) => (object) ((TableLayoutPanel) a).RowStyles;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static int AddRowStyle(object a, object b) => ((TableLayoutRowStyleCollection) a).Add((RowStyle) b);

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color CreateRgbColor(int a, int b, int c) => Color.FromArgb(a, b, c);

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonBackgroundColor(object a, Color value) => ((OptimizedIconButton) a).BackgroundColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonBorderColor(object a, Color value) => ((OptimizedIconButton) a).BorderColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonBorderRadius(object a, int value) => ((OptimizedIconButton) a).BorderRadius = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonBorderSize(object a, int value) => ((OptimizedIconButton) a).BorderSize = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetHandCursor() => (object) Cursors.Hand;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetControlCursor(object a, object b) => ((Control) a).Cursor = (Cursor) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetControlFont(object a, object b) => ((Control) a).Font = (Font) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetBlackColor() => Color.Black;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetControlForeColor(object a, Color b) => ((Control) a).ForeColor = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonHoverBackColor(object a, Color value) => ((OptimizedIconButton) a).HoverBackColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonHoverBorderColor(object a, Color value) => ((OptimizedIconButton) a).HoverBorderColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonHoverIconColor(object a, Color value) => ((OptimizedIconButton) a).HoverIconColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonHoverTextColor(object a, Color value) => ((OptimizedIconButton) a).HoverTextColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonIconChar(object a, FontAwesome.Sharp.IconChar value) => ((OptimizedIconButton) a).IconChar = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonIconColor(object a, Color value) => ((OptimizedIconButton) a).IconColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonIconPosition(
    object a,
    OptimizedIconButton.IconPositionEnum value)
  {
    ((OptimizedIconButton) a).IconPosition = value;
  }

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonIconSize(object a, int value) => ((OptimizedIconButton) a).IconSize = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonIconSpacing(object a, int value) => ((OptimizedIconButton) a).IconSpacing = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonPressedBackColor(object a, Color value) => ((OptimizedIconButton) a).PressedBackColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonPressedBorderColor(object a, Color value) => ((OptimizedIconButton) a).PressedBorderColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonPressedTextColor(object a, Color value) => ((OptimizedIconButton) a).PressedTextColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonStyle(
    object a,
    OptimizedIconButton.ButtonStyle value)
  {
    ((OptimizedIconButton) a).Style = value;
  }

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonTextColor(object a, Color value) => ((OptimizedIconButton) a).TextColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetPanelColumnSpan(object a, object b, int c) => ((TableLayoutPanel) a).SetColumnSpan((Control) b, c);

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetWhiteColor() => Color.White;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetTransparentColor() => Color.Transparent;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetDarkRedColor() => Color.DarkRed;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetButtonUseVisualStyleBackColor(object a, bool b) => ((ButtonBase) a).UseVisualStyleBackColor = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetPickerCustomFormat(object a, object b) => ((DateTimePicker) a).CustomFormat = (string) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetPickerFormat(object a, DateTimePickerFormat b) => ((DateTimePicker) a).Format = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetComboDropDownStyle(object a, ComboBoxStyle b) => ((ComboBox) a).DropDownStyle = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AddComboSelectedIndexChanged(object a, object b) => ((ComboBox) a).SelectedIndexChanged += (EventHandler) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetTabAppearance(object a, TabAppearance b) => ((TabControl) a).Appearance = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetTabItemSize(object a, Size b) => ((TabControl) a).ItemSize = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetTabSizeMode(object a, TabSizeMode b) => ((TabControl) a).SizeMode = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AddTabSelectedIndexChanged(object a, object b) => ((TabControl) a).SelectedIndexChanged += (EventHandler) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AddTabSelected(object a, object b) => ((TabControl) a).Selected += (TabControlEventHandler) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetTabPageLocation(object a, Point b) => ((TabPage) a).Location = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetTabPageIndex(object a, int b) => ((TabPage) a).TabIndex = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetControlPadding(object a, Padding b) => ((Control) a).Padding = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardStyle(object a, FinanceCardStyle value) => ((FinancialCard) a).CardStyle = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardInnerPadding(object a, Padding value) => ((FinancialCard) a).InnerPadding = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetGoldColor() => Color.Gold;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardLeftBorderColor(object a, Color value) => ((FinancialCard) a).LeftBorderColor = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardLeftBorderThickness(object a, int value) => ((FinancialCard) a).LeftBorderThickness = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardShowDecimalValue(object a, bool value) => ((FinancialCard) a).ShowDecimalValue = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardShowLeftBorder(object a, bool value) => ((FinancialCard) a).ShowLeftBorder = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardTitle(object a, object b) => ((FinancialCard) a).Title = (string) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardTitleFont(object a, object b) => ((FinancialCard) a).TitleFont = (Font) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardValue(object a, decimal value) => ((FinancialCard) a).Value = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardValueFont(object a, object b) => ((FinancialCard) a).ValueFont = (Font) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCardValueTextAlign(object a, TextAlign value) => ((FinancialCard) a).ValueTextAlign = value;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetOliveColor() => Color.Olive;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetDarkGoldenrodColor() => Color.DarkGoldenrod;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetBlueVioletColor() => Color.BlueViolet;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetLabelTextAlign(object a, ContentAlignment b) => ((Label) a).TextAlign = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridAllowUserToAddRows(object a, bool b) => ((DataGridView) a).AllowUserToAddRows = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridAllowUserToDeleteRows(object a, bool b) => ((DataGridView) a).AllowUserToDeleteRows = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridAllowUserToResizeColumns(object a, bool b) => ((DataGridView) a).AllowUserToResizeColumns = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridAllowUserToResizeRows(object a, bool b) => ((DataGridView) a).AllowUserToResizeRows = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetGainsboroColor() => Color.Gainsboro;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridBackgroundColor(object a, Color b) => ((DataGridView) a).BackgroundColor = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridBorderStyle(object a, BorderStyle b) => ((DataGridView) a).BorderStyle = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellAlignment(object a, DataGridViewContentAlignment b) => ((DataGridViewCellStyle) a).Alignment = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetControlSystemColor() => SystemColors.Control;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellBackColor(object a, Color b) => ((DataGridViewCellStyle) a).BackColor = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellFont(object a, object b) => ((DataGridViewCellStyle) a).Font = (Font) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetWindowTextSystemColor() => SystemColors.WindowText;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellForeColor(object a, Color b) => ((DataGridViewCellStyle) a).ForeColor = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellSelectionBackColor(object a, Color b) => ((DataGridViewCellStyle) a).SelectionBackColor = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetHighlightTextColor() => SystemColors.HighlightText;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellSelectionForeColor(object a, Color b) => ((DataGridViewCellStyle) a).SelectionForeColor = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellWrapMode(object a, DataGridViewTriState b) => ((DataGridViewCellStyle) a).WrapMode = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridColumnHeadersDefaultStyle(object a, object b) => ((DataGridView) a).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridColumnHeadersHeightSizeMode(
    object a,
    DataGridViewColumnHeadersHeightSizeMode b)
  {
    ((DataGridView) a).ColumnHeadersHeightSizeMode = b;
  }

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static object GetGridColumns(object a) => (object) ((DataGridView) a).Columns;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void AddGridColumns(object a, object b) => ((DataGridViewColumnCollection) a).AddRange((DataGridViewColumn[]) b);

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridEnableHeadersVisualStyles(object a, bool b) => ((DataGridView) a).EnableHeadersVisualStyles = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridReadOnly(object a, bool b) => ((DataGridView) a).ReadOnly = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridRowHeadersVisible(object a, bool b) => ((DataGridView) a).RowHeadersVisible = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static Color GetGrayColor() => Color.Gray;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetGridRowsDefaultStyle(object a, object b) => ((DataGridView) a).RowsDefaultCellStyle = (DataGridViewCellStyle) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetColumnDataPropertyName(object a, object b) => ((DataGridViewColumn) a).DataPropertyName = (string) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetColumnFillWeight(object a, float b) => ((DataGridViewColumn) a).FillWeight = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetColumnHeaderText(object a, object b) => ((DataGridViewColumn) a).HeaderText = (string) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetColumnName(object a, object b) => ((DataGridViewColumn) a).Name = (string) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetBandReadOnly(object a, bool b) => ((DataGridViewBand) a).ReadOnly = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetColumnWidth(object a, int b) => ((DataGridViewColumn) a).Width = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetColumnAutoSizeMode(object a, DataGridViewAutoSizeColumnMode b) => ((DataGridViewColumn) a).AutoSizeMode = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellFormat(object a, object b) => ((DataGridViewCellStyle) a).Format = (string) b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetCellNullValue(object a, object b) => ((DataGridViewCellStyle) a).NullValue = b;

  [DebuggerNonUserCode]
  [MethodImpl(MethodImplOptions.NoInlining)]
  internal static void SetBandDefaultCellStyle(object a, object b) => ((DataGridViewBand) a).DefaultCellStyle = (DataGridViewCellStyle) b;
}
