using System;
using System.Data;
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color HeaderPanelBackColor() => GetDesktopColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color TextForeColor() => GetWhiteColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color LabelBackColor() => GetDesktopColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ButtonBackColor() => GetControlLightLightColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color CheckBoxForeColor() => GetYellowColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color AlertLabelForeColor() => GetYellowColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color FilterPageBackColor() => GetControlLightLightColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ResultsPageBackColor() => GetControlLightLightColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GridPageBackColor() => GetGainsboroColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GridBackgroundColor() => GetGainsboroColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color AccentButtonBackColor() => GetSilverColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color AccentButtonForeColor() => GetWhiteColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ToolButtonBackColor() => GetActiveBorderColor();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabled(object e, bool g) => ((Control)(e)).Enabled = g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsVisible(object e) => ((Control)(e)).Visible;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshControl(object e) => ((Control)(e)).Refresh();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetParent(object e, object g) => ((Control)(e)).Parent = (Control)g;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowMe(object e) => ((PrireRio.dravafenSplash)(e)).ShowMe();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HideControl(object e) => ((Control)(e)).Hide();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseConnection(object e) => ((System.Data.Common.DbConnection)(e)).Close();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetYetkisiVar(object e, int g, bool o) => ((dravoZo)(e)).GetYetkisiVar(g, o);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool Connectdb(object e) => ((dravoZo)(e)).Connectdb();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CeConnectdb(object e) => ((dravoZo)(e)).CeConnectdb();

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MsgUyar(object e, object g) => ((dravoZo)(e)).MsgUyar((string)g);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MsgSor(object e, object g) => ((dravoZo)(e)).MsgSor((string)g);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool EntegrasyonGetServerInfo(object e, object g) => ((dravoZo)(e)).EntegrasyonGetServerInfo((dravoZo.EntegrasyonParamInfo)g);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object XmlDegerAl(object e, object g, object o, object p) => ((dravoZo)(e)).XmlDegerAl((string)g, (string)o, (string)p);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptTableChanges(object lib, object table)
		{
			((dravoZo)lib).tblAcceptChanges((DataTable)table);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRow(object rows, object row)
		{
			((DataRowCollection)rows).Add((DataRow)row);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearRows(object rows)
		{
			((DataRowCollection)rows).Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ComputeValue(object table, object expression, object filter)
		{
			// The expression and filter use DataColumn expression syntax, for example "SUM(Tutar)"
			// with "Durum = 1". Over no matching rows, SUM gives DBNull.Value, not 0.
			return ((DataTable)table).Compute((string)expression, (string)filter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateNewRow(object table)
		{
			// NewRow only creates a row with the table's schema. The row stays outside the table until
			// AddRow is called.
			return ((DataTable)table).NewRow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatText(object format, object arg)
		{
			// Braces in the format text must match the single argument. A "{1}" or an unbalanced brace
			// throws FormatException.
			return string.Format((string)format, arg);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatThree(object format, object first, object second)
		{
			// Only {0} and {1} are filled. Any higher placeholder throws FormatException.
			return string.Format((string)format, first, second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatWithArray(object format, object args)
		{
			// The args array is passed as params, so a null array throws ArgumentNullException.
			return string.Format((string)format, (object[])args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCardText(object card)
		{
			return ((Control)card).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCashierNotSelectedMessage(object messages)
		{
			return ((ClsMessageString)messages).msg_kasiyersecilmemis;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCollectionCount(object collection)
		{
			// The argument can be any ADO.NET internal collection, such as Rows or Columns, because
			// they all share this base type.
			return ((InternalDataCollectionBase)collection).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCompanyFilter(object lib)
		{
			return ((dravoZo)lib).CompanyWhere();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataTableByQuery(object lib, object query)
		{
			return ((dravoZo)lib).GetDataTable_((string)query);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double GetFieldAsFloat(object lib, object field)
		{
			return ((dravoZo)lib).FieldToFloat(field);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			// This is local time, not UTC. Date ranges built from it follow the clock and time zone of
			// this machine.
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowAt(object rows, int index)
		{
			// Indexing outside 0..Count-1 throws IndexOutOfRangeException. Check the row count first.
			return ((DataRowCollection)rows)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowField(object row, object columnName)
		{
			// A missing column throws ArgumentException. A database null comes back as DBNull.Value,
			// not null, so cast with care.
			return ((DataRow)row)[(string)columnName];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowItem(object row, int index)
		{
			// Lookup by index depends on the column order of the query. Reordering the SELECT list
			// changes which value comes back.
			return ((DataRow)row)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetSelectedIndex(object listControl)
		{
			// The value is -1 when nothing is selected. Check for it before using the index on the
			// item list.
			return ((ListControl)listControl).SelectedIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedValue(object listControl)
		{
			// The value is null when nothing is selected or no ValueMember is set. It is not an empty
			// string.
			return ((ListControl)listControl).SelectedValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetServerNotConnectedMessage(object messages)
		{
			return ((ClsMessageString)messages).msg_sunucubaglantisiyok;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetTabIndex(object tabControl)
		{
			return ((TabControl)tabControl).SelectedIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasRecords(object lib, object table)
		{
			return ((dravoZo)lib).KayitVarmi((DataTable)table);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsChecked(object checkBox)
		{
			return ((CheckBox)checkBox).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsNotEqual(object first, object second)
		{
			// This compares by value with ordinal rules, and is case-sensitive. Two nulls count as
			// equal, and null differs from "".
			return (string)first != (string)second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsServerConnected(object lib)
		{
			return ((dravoZo)lib).ServerBaglantisiVar();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object JoinStringArray(object parts)
		{
			// A null array, or null entries inside it, gives an empty result and no exception.
			return string.Concat((string[])parts);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object JoinThreeStrings(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object JoinTwoStrings(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoadDataTable(object lib, object query)
		{
			return ((dravoZo)lib).CeGetDataTable((string)query);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ParseInt(object lib, object text)
		{
			return ((dravoZo)lib).StrToInt((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoGenerateColumns(object grid, bool value)
		{
			((DataGridView)grid).AutoGenerateColumns = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCardText(object card, object text)
		{
			((Control)card).Text = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDataSource(object grid, object dataSource)
		{
			((DataGridView)grid).DataSource = dataSource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowField(object row, object columnName, object value)
		{
			((DataRow)row)[(string)columnName] = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowMessageWithType(object lib, object message, bool information)
		{
			((dravoZo)lib).MsgUyar((string)message, information);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ToFloatValue(object value)
		{
			return ObjectExtension.ToFloat(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ToIntValue(object value)
		{
			return ObjectExtension.ToInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserName(object lib) => ((dravoZo)lib).EmployeeName;
	}
}
