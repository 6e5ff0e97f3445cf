/*
 * Each member of this part of the form is an internal static wrapper that takes its arguments as
 * object, casts them to a concrete WinForms, ADO.NET, XML, file-system or dravoZo type, and makes
 * a single member access or call. Callers chain them: one wrapper returns a collection, cell
 * style, view or table, and the next casts that result back. A value passed to the wrong wrapper
 * therefore fails with InvalidCastException at run time, not at compile time. A null argument
 * passes the cast and fails only when a member is used on it, unless it is only forwarded as a
 * string. No state is kept here, and NoInlining keeps each wrapper as its own call frame.
 */
namespace dalreRex;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using POS;
using POS.Controls;
using PrireRio;

public partial class frmRaporlar : Form
{
	/// <summary>
	/// The cast is to frmRaporlar, not Form, because that is what lets this static member read the
	/// protected CreateParams property; any other form type throws InvalidCastException.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetFormCreateParams(object form)
	{
		return ((frmRaporlar)form).CreateParams;
	}

	/// <summary>
	/// CreateParams is a class, so GetExStyle and SetExStyle work on the same instance a caller got
	/// from GetFormCreateParams, and a value written through SetExStyle is what a later GetExStyle
	/// on that object reads.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static int GetExStyle(object createParams)
	{
		return ((CreateParams)createParams).ExStyle;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetExStyle(object createParams, int value)
	{
		((CreateParams)createParams).ExStyle = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void LoadLanguageFile(object lib, object fileName, object form)
	{
		((dravoZo)lib).loadLangFile((string)fileName, (Form)form);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool HasPermission(object lib, int tagNo, bool showMessage)
	{
		return ((dravoZo)lib).GetYetkisiVar(tagNo, showMessage);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetTabIndex(object tabControl, int index)
	{
		((TabControl)tabControl).SelectedIndex = index;
	}

	/// <summary>
	/// Returns the live TabPageCollection, the only type RemoveTabPage accepts, so removing through
	/// it takes the page off the TabControl itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetTabPages(object tabControl)
	{
		return ((TabControl)tabControl).TabPages;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void RemoveTabPage(object tabPages, object tabPage)
	{
		((TabControl.TabPageCollection)tabPages).Remove((TabPage)tabPage);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object EnsureBranchExists(object lib, int root, object first, object second)
	{
		return ((dravoZo)lib).GetSubeVarmiSQLEkle(root, (string)first, (string)second);
	}

	/// <summary>
	/// string.Concat treats each null as empty, so ("A", null, "B", "C") yields "ABC"; a non-string
	/// argument throws at its cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object JoinFourStrings(object first, object second, object third, object fourth)
	{
		return string.Concat((string)first, (string)second, (string)third, (string)fourth);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void FillComboBox(object lib, object comboBox, object query, object displayMember, object valueMember)
	{
		((dravoZo)lib).CeComboDoldur((ComboBox)comboBox, (string)query, (string)displayMember, (string)valueMember);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetControlText(object control, object text)
	{
		((Control)control).Text = (string)text;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetComboItems(object comboBox)
	{
		return ((ComboBox)comboBox).Items;
	}

	/// <summary>
	/// Accepts only a ComboBox.ObjectCollection, i.e. what GetComboItems returns; a ListBox's items
	/// throw InvalidCastException.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static int GetItemCount(object items)
	{
		return ((ComboBox.ObjectCollection)items).Count;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetSelectedValue(object listControl, object value)
	{
		((ListControl)listControl).SelectedValue = value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetTag(object control, object tag)
	{
		((Control)control).Tag = tag;
	}

	/// <summary>
	/// Left is in the parent's client coordinates, so reading it and writing back the value plus an
	/// offset moves the control sideways, e.g. Left 10 plus 25 gives 35.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static int GetLeft(object control)
	{
		return ((Control)control).Left;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetLeft(object control, int left)
	{
		((Control)control).Left = left;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static int GetFieldAsInt(object lib, object field)
	{
		return ((dravoZo)lib).FieldToInt(field);
	}

	/// <summary>
	/// DataRowCollection.RemoveAt takes the row out of the table at once instead of marking it
	/// Deleted, so later rows shift down one index: removing at 0 twice removes the first two
	/// original rows.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void RemoveRowAt(object rows, int index)
	{
		((DataRowCollection)rows).RemoveAt(index);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetMacAddress(object lib)
	{
		return ((dravoZo)lib).GetMacNIC();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void AutoFitGridFont(object grid)
	{
		DataGridViewThemes.AutoFitFontToRowAndHeader((DataGridView)grid);
	}

	/// <summary>
	/// On a form shown with ShowDialog, a result other than None closes the form and becomes
	/// ShowDialog's return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetDialogResult(object form, DialogResult result)
	{
		((Form)form).DialogResult = result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetTag(object control)
	{
		return ((Control)control).Tag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetEnabled(object control, bool enabled)
	{
		((Control)control).Enabled = enabled;
	}

	/// <summary>
	/// Visible reads false whenever any parent is hidden, even if this control's own flag is true;
	/// HideControl sets it false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool IsVisible(object control)
	{
		return ((Control)control).Visible;
	}

	/// <summary>
	/// Refresh invalidates the control and its children and repaints them at once, before the call
	/// returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void RefreshControl(object control)
	{
		((Control)control).Refresh();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool ConnectDatabase(object lib)
	{
		return ((dravoZo)lib).Connectdb();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void ShowMessage(object lib, object message)
	{
		((dravoZo)lib).MsgUyar((string)message);
	}

	/// <summary>
	/// File.Exists returns false instead of throwing for null, empty or malformed paths and when
	/// access is denied; Directory.Exists behaves the same.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool FileExists(object path)
	{
		return File.Exists((string)path);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetDataNotReceivedMessage(object messages)
	{
		return ((ClsMessageString)messages).msg_verialinmamis;
	}

	/// <summary>
	/// Setting Parent moves the control into the new parent's Controls collection and out of the
	/// old one; a null parent detaches it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetParent(object control, object parent)
	{
		((Control)control).Parent = (Control)parent;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void ShowSplash(object splash)
	{
		((trxSplash)splash).ShowMe();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void HideControl(object control)
	{
		((Control)control).Hide();
	}

	/// <summary>
	/// Close can be called on an already closed connection without error.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void CloseConnection(object connection)
	{
		((DbConnection)connection).Close();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool ConnectCeDatabase(object lib)
	{
		return ((dravoZo)lib).CeConnectdb();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetUserWarehouseMovementsMessage(object messages)
	{
		return ((ClsMessageString)messages).msg_kullanşicidepohareketleri;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool AskConfirmation(object lib, object message)
	{
		return ((dravoZo)lib).MsgSor((string)message);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool GetIntegrationServerInfo(object lib, object paramInfo)
	{
		return ((dravoZo)lib).EntegrasyonGetServerInfo((dravoZo.EntegrasyonParamInfo)paramInfo);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetDataSource(object grid)
	{
		return ((DataGridView)grid).DataSource;
	}

	/// <summary>
	/// Only a DataView passes this cast, so GetViewTable(GetDataSource(grid)) works just for grids
	/// bound straight to a view; a DataTable or BindingSource source throws InvalidCastException.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetViewTable(object view)
	{
		return ((DataView)view).Table;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void WriteXmlStartElement(object writer, object name)
	{
		((XmlWriter)writer).WriteStartElement((string)name);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void WriteXmlString(object writer, object text)
	{
		((XmlWriter)writer).WriteString((string)text);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void WriteXmlEndElement(object writer)
	{
		((XmlWriter)writer).WriteEndElement();
	}

	/// <summary>
	/// Size is a value type, so the result is a copy; changing it affects nothing until it is
	/// passed to SetControlSize.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Size GetFormSize(object form)
	{
		return ((Form)form).Size;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetControlSize(object control, Size size)
	{
		((Control)control).Size = size;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void ApplyGridTheme(object grid, DataGridViewThemes.ThemeType themeType)
	{
		DataGridViewThemes.ApplyTheme((DataGridView)grid, themeType);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetDefaultCellStyle(object grid)
	{
		return ((DataGridView)grid).DefaultCellStyle;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Color GetSelectionBackColor(object cellStyle)
	{
		return ((DataGridViewCellStyle)cellStyle).SelectionBackColor;
	}

	/// <summary>
	/// FromArgb keeps the RGB of baseColor and replaces only alpha, e.g. 128 with Color.Blue gives
	/// A=128, R=0, G=0, B=255; alpha outside 0..255 throws ArgumentException.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Color CreateColor(int alpha, Color baseColor)
	{
		return Color.FromArgb(alpha, baseColor);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Color GetBlueColor()
	{
		return Color.Blue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Color GetPurpleColor()
	{
		return Color.Purple;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Color GetBackColor(object control)
	{
		return ((Control)control).BackColor;
	}

	/// <summary>
	/// Encoding.UTF8 emits a byte order mark, so a writer created with it starts its output with
	/// one.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetUtf8Encoding()
	{
		return Encoding.UTF8;
	}

	/// <summary>
	/// The XML wrappers must run in order: StartDocument, StartElement, attributes, text,
	/// EndElement, EndDocument, Close; an attribute written after element text throws
	/// InvalidOperationException.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void WriteXmlStartDocument(object writer)
	{
		((XmlWriter)writer).WriteStartDocument();
	}

	/// <summary>
	/// Formatting and Indentation exist only on XmlTextWriter, so these two casts fail for other
	/// XmlWriter kinds that the remaining XML wrappers accept; Indentation counts characters per
	/// level and matters only with Formatting.Indented.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetXmlFormatting(object writer, Formatting formatting)
	{
		((XmlTextWriter)writer).Formatting = formatting;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetXmlIndentation(object writer, int indentation)
	{
		((XmlTextWriter)writer).Indentation = indentation;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void WriteXmlAttribute(object writer, object name, object value)
	{
		((XmlWriter)writer).WriteAttributeString((string)name, (string)value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static DateTime GetFieldAsDateTime(object lib, object field)
	{
		return ((dravoZo)lib).FieldToDateTime(field);
	}

	/// <summary>
	/// WriteEndDocument closes any elements still open, so the document ends balanced even without
	/// a final WriteXmlEndElement.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void WriteXmlEndDocument(object writer)
	{
		((XmlWriter)writer).WriteEndDocument();
	}

	/// <summary>
	/// Close flushes buffered output and closes the underlying stream; later writes throw.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void CloseXmlWriter(object writer)
	{
		((XmlWriter)writer).Close();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetXmlFileNotCreatedMessage(object messages)
	{
		return ((ClsMessageString)messages).msg_xmldosyasiolusturulsunmu;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static bool DirectoryExists(object path)
	{
		return Directory.Exists((string)path);
	}

	/// <summary>
	/// CreateDirectory creates every missing folder along the path and returns the DirectoryInfo
	/// without error when the folder already exists.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object CreateDirectoryPath(object path)
	{
		return Directory.CreateDirectory((string)path);
	}

	/// <summary>
	/// DateTime.Today is the local date at midnight, so comparing it with a timestamp that has a
	/// time part needs that part dropped first.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static DateTime GetToday()
	{
		return DateTime.Today;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetFileCreatedMessage(object messages)
	{
		return ((ClsMessageString)messages).msg_dosyaolustu;
	}

	/// <summary>
	/// Dispose(bool) is protected, hence the cast to frmRaporlar; the flag is passed through
	/// unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void DisposeForm(object form, bool disposing)
	{
		((frmRaporlar)form).Dispose(disposing);
	}

	/// <summary>
	/// SuspendControlLayout and PauseControlLayout both call SuspendLayout; calls nest, and layout
	/// resumes only after one ResumeLayout per call.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SuspendControlLayout(object control)
	{
		((Control)control).SuspendLayout();
	}

	/// <summary>
	/// Each BeginInit needs a matching EndInit before the component finishes its deferred
	/// initialization.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void BeginInitialize(object component)
	{
		((ISupportInitialize)component).BeginInit();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void PauseControlLayout(object control)
	{
		((Control)control).SuspendLayout();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static Color GetWhiteSmokeColor()
	{
		return Color.WhiteSmoke;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void SetBackColor(object control, Color color)
	{
		((Control)control).BackColor = color;
	}
}
