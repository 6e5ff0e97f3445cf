using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace dalreRex
{
	public partial class frmRaporlar : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabPageLocation(object e, System.Drawing.Point g) => ((TabPage)(e)).Location = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabPageIndex(object e, int g) => ((TabPage)(e)).TabIndex = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridAllowAddRows(object e, bool g) => ((DataGridView)(e)).AllowUserToAddRows = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridAllowDeleteRows(object e, bool g) => ((DataGridView)(e)).AllowUserToDeleteRows = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridAutoSizeRowsMode(object e, DataGridViewAutoSizeRowsMode g) => ((DataGridView)(e)).AutoSizeRowsMode = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment g) => ((DataGridViewCellStyle)(e)).Alignment = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color CreateColorFromRgb(int e, int g, int o) => Color.FromArgb(e, g, o);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(object e, Color g) => ((DataGridViewCellStyle)(e)).BackColor = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object e, object g) => ((DataGridViewCellStyle)(e)).Font = (Font)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowTextColor() => SystemColors.WindowText;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object e, Color g) => ((DataGridViewCellStyle)(e)).ForeColor = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor() => SystemColors.Highlight;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor(object e, Color g) => ((DataGridViewCellStyle)(e)).SelectionBackColor = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightTextColor() => SystemColors.HighlightText;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionForeColor(object e, Color g) => ((DataGridViewCellStyle)(e)).SelectionForeColor = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object e, System.Windows.Forms.DataGridViewTriState g) => ((DataGridViewCellStyle)(e)).WrapMode = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColumnHeadersDefaultStyle(object e, object g) => ((DataGridView)(e)).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColumnHeadersHeightMode(object e, DataGridViewColumnHeadersHeightSizeMode g) => ((DataGridView)(e)).ColumnHeadersHeightSizeMode = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridColumns(object e) => ((DataGridView)(e)).Columns;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddGridColumns(object e, object g) => ((DataGridViewColumnCollection)(e)).AddRange((DataGridViewColumn[])g);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataProperty(object e, object g) => ((DataGridViewColumn)(e)).DataPropertyName = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeaderText(object e, object g) => ((DataGridViewColumn)(e)).HeaderText = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object e, object g) => ((DataGridViewColumn)(e)).Name = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object e, int g) => ((DataGridViewColumn)(e)).Width = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandDefaultCellStyle(object e, object g) => ((DataGridViewBand)(e)).DefaultCellStyle = (DataGridViewCellStyle)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelBorderStyle(object e, BorderStyle g) => ((Label)(e)).BorderStyle = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetYellowColor() => Color.Yellow;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetGainsboroColor() => Color.Gainsboro;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLegacyGridBackgroundColor(object e, Color g) => ((DataGrid)(e)).BackgroundColor = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLegacyGridDataMember(object e, object g) => ((DataGrid)(e)).DataMember = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlTextColor() => SystemColors.ControlText;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLegacyGridHeaderForeColor(object e, Color g) => ((DataGrid)(e)).HeaderForeColor = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetSilverColor() => Color.Silver;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object e, ContentAlignment g) => ((Label)(e)).TextAlign = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlLightLightColor() => SystemColors.ControlLightLight;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetDesktopColor() => SystemColors.Desktop;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabPageVisualStyleBackColor(object e, bool g) => ((TabPage)(e)).UseVisualStyleBackColor = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetErrorProviderContainer(object e, object g) => ((ErrorProvider)(e)).ContainerControl = (ContainerControl)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBGColor(object e, object g) => ((LollipopButton)(e)).BGColor = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonFont(object e, object g) => ((LollipopButton)(e)).Font = (Font)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonFontColor(object e, object g) => ((LollipopButton)(e)).FontColor = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonForeColor(object e, Color value) => ((LollipopButton)(e)).ForeColor = value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImage(object e, object g) => ((LollipopButton)(e)).Image = (Image)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonIsThumbnail(object e, bool value) => ((LollipopButton)(e)).IsThumbnail = value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonRadius(object e, float value) => ((LollipopButton)(e)).Radius = value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTBX(object e, float value) => ((LollipopButton)(e)).TBX = value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTBY(object e, float value) => ((LollipopButton)(e)).TBY = value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonThumbnailText(object e, object g) => ((LollipopButton)(e)).THBText = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonThumbnailColor(object e, object g) => ((LollipopButton)(e)).ThumbnailColor = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonThumbnailSize(object e, int value) => ((LollipopButton)(e)).ThumbnailSize = value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object e, object g) => ((System.Resources.ResourceManager)(e)).GetObject((string)g);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteColor() => Color.White;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetActiveBorderColor() => SystemColors.ActiveBorder;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleDimensions(object e, System.Drawing.SizeF g) => ((ContainerControl)(e)).AutoScaleDimensions = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerAutoScaleMode(object e, AutoScaleMode g) => ((ContainerControl)(e)).AutoScaleMode = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollAutoScroll(object e, bool g) => ((ScrollableControl)(e)).AutoScroll = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object e, System.Drawing.Size g) => ((Form)(e)).ClientSize = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormControlBox(object e, bool g) => ((Form)(e)).ControlBox = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlControls(object e) => ((Control)(e)).Controls;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlDoubleBuffered(object e, bool g) =>
			typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue((Control)(e), g, null);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object e, FormBorderStyle g) => ((Form)(e)).FormBorderStyle = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object e, object g) => ((Control)(e)).Name = (string)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormStartPosition(object e, FormStartPosition g) => ((Form)(e)).StartPosition = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormWindowState(object e, FormWindowState g) => ((Form)(e)).WindowState = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormLoadHandler(object e, object g) => ((Form)(e)).Load += (EventHandler)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object e, bool g) => ((Control)(e)).ResumeLayout(g);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndComponentInit(object e) => ((System.ComponentModel.ISupportInitialize)(e)).EndInit();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayoutDeferred(object e, bool g) => ((Control)(e)).ResumeLayout(g);
	}
}
