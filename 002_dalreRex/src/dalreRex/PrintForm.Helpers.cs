/*
 * Builds and prints a report for this form and releases the form's components when it is disposed.
 * PrintReport loads two DataTables through SrvLib with the static wrappers below, reads one
 * setting with GetXmlValue, and hands all of them to FastYazdir. The remaining members are
 * one-line static wrappers. Each takes its arguments as object, casts them to a concrete type, and
 * forwards them to a single call on dravoZo, ClsMessageString, a DataTable, a string, an
 * ArrayList, a SerialPort, a control or a framework helper. A wrong argument type makes the cast
 * throw InvalidCastException.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class PrintForm : Form
	{
		/// <summary>
		/// Click-style handler: both tables are loaded before FastYazdir runs. The second query
		/// text is three strings joined, and its middle part comes from string.Format applied to
		/// 10.55, which formats the number with the current culture's decimal separator.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PrintReport(object sender, EventArgs args)
		{
			DataTable tblSatir = (DataTable)GetDataTable(SrvLib, GetString(276234));
			DataTable dataTable = (DataTable)GetDataTable(SrvLib, ConcatThreeStrings(GetString(276300), FormatWithArgument(GetString(414), 10.55), GetString(218302)));
			SrvLib.FastYazdir(dataTable, null, tblSatir, GetString(218340), true, false, (string)GetXmlValue(SrvLib, GetString(17756), GetString(153836), ""), false, false, false, 1, null);
		}

		/// <summary>
		/// Standard dispose pattern. The designer components are released only when disposing is
		/// true, meaning a call from Dispose() and not from a finalizer. The base class always runs
		/// last so the form's own handle is released after its children.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	

		/// <summary>
		/// Each dravoZo wrapper casts its first argument to dravoZo and calls one method. A null
		/// first argument therefore fails with NullReferenceException on the call, while null
		/// string arguments pass through the (string) cast as null.
		/// </summary>
		internal static object GetDataTable(object a, object b) => ((dravoZo)a).GetDataTable_((string)b);
		internal static void ExecuteCommand(object a, object b, object c) => ((dravoZo)a).RunCommand_((string)b, (System.Collections.ArrayList)c);
		internal static void UpdateTable(object a, object b, object c, object d) => ((dravoZo)a).UpdateTable_((string)b, (System.Collections.ArrayList)c, (string)d);
		internal static void AddParameters(object a, object b, object c, object d) => ((dravoZo)a).AddParams_((System.Collections.ArrayList)b, (string)c, d);
		internal static object GetCompanyWhere(object a) => ((dravoZo)a).CompanyWhere();
		internal static object GetCompPeriodWhere(object a) => ((dravoZo)a).CompPeriodWhere();
		internal static object GetXmlValue(object a, object b, object c, object d) => ((dravoZo)a).XmlDegerAl((string)b, (string)c, (string)d);
		internal static void WriteXmlValue(object a, object b, object c, object d) => ((dravoZo)a).XmlDegerYaz((string)b, (string)c, (string)d);
		internal static void AddTableField(object a, object b, object c, object d) => ((dravoZo)a).DataTableAlanEkle((DataTable)b, (string)c, (string)d);
		internal static object ConvertAmountToWords(object a, double b) => ((dravoZo)a).yaziyaCevir(b);
		internal static object CompleteWithCharacters(object a, object b, object c, int d, bool e) => ((dravoZo)a).KarakterTamamla((string)b, (string)c, d, e);
		internal static int ComputeCheckSum(object a, object b) => ((dravoZo)a).CheckSum((string)b);
		internal static double ParseFloat(object a, object b) => ((dravoZo)a).StrToFloat((string)b);
		internal static int ParseInt(object a, object b) => ((dravoZo)a).StrToInt((string)b);
		internal static int FieldAsInt(object a, object b) => ((dravoZo)a).FieldToInt(b);
		internal static double FieldAsFloat(object a, object b) => ((dravoZo)a).FieldToFloat(b);
		/// <summary>
		/// Unlike the wrappers above, these two need no dravoZo instance; they call the static
		/// ObjectExtension conversions directly.
		/// </summary>
		internal static int ToIntValue(object a) => ObjectExtension.ToInt(a);
		internal static double ToFloatValue(object a) => ObjectExtension.ToFloat(a);
		internal static void ShowMessage(object a, object b) => ((dravoZo)a).MsgUyar((string)b);
		internal static bool MsgSor(object a, object b) => ((dravoZo)a).MsgSor((string)b);
		internal static void WriteErrorLog(object a, object b, object c) => ((dravoZo)a).WriteLog((string)b, (Exception)c);
		internal static void LoadLanguageFile(object a, object b, object c) => ((dravoZo)a).loadLangFile((string)b, (Form)c);
		internal static void ApplyControlScale(object a, object b) => ((dravoZo)a).ScaleControl((Control)b);
		internal static void OpenPortConnection(object a, object b) => ((dravoZo)a).PortAc((System.IO.Ports.SerialPort)b);
		internal static void PrintStockReports(object a, object b, object c, object d, object e) => ((dravoZo)a).StoklariYazicilarinaYazdir((DataTable)b, (DataTable)c, (string)d, (DataTable)e);
		/// <summary>
		/// Each of these reads one member of a ClsMessageString instance passed as object, so
		/// callers must supply that instance rather than a string.
		/// </summary>
		internal static object GetPrintFormMissingMessage(object a) => ((ClsMessageString)a).msg_yazdirilacakformyok;
		internal static object GetPrintFormSelectMessage(object a) => ((ClsMessageString)a).msg_yazdirmaformusecin;
		internal static object GetQuantityBarcodeMessage(object a) => ((ClsMessageString)a).msg_miktarlibarkodtanimlarieksik;
		internal static object GetVoucherPrintMessage(object a) => ((ClsMessageString)a).msg_evrakyazdirmahata;
		internal static object GetCashRegisterPrintMessage(object a) => ((ClsMessageString)a).msg_yazarkasafisiyazdirmahata;
		internal static object GetChangesCancelMessage(object a) => ((ClsMessageString)a).msg_degisiklikleriptaledilecek;
		/// <summary>
		/// Static call, so no SrvLib instance is involved. The argument must be a
		/// D10IntegrationLib.PaymentResponse.
		/// </summary>
		internal static object PrintVerifoneSlip(object a) => PaymentSystems.VerifoneD10.PrintSlipLines((D10IntegrationLib.PaymentResponse)a);
		internal static object GetSlipText(object a) => ((RichTextBox)a).Text;
		/// <summary>
		/// The second argument is a regular expression, not a literal separator, so characters such
		/// as | or . keep their pattern meaning.
		/// </summary>
		internal static object SplitByRegex(object a, object b) => System.Text.RegularExpressions.Regex.Split((string)a, (string)b);
		internal static object GetColumns(object a) => ((DataTable)a).Columns;
		internal static object GetRows(object a) => ((DataTable)a).Rows;
		/// <summary>
		/// Zero-based row index; a value outside 0..Count-1 throws.
		/// </summary>
		internal static object GetRowAt(object a, int b) => ((DataRowCollection)a)[b];
		internal static object GetRowField(object a, object b) => ((DataRow)a)[(string)b];
		internal static void SetRowField(object a, object b, object c) => ((DataRow)a)[(string)b] = c;
		/// <summary>
		/// Typed to InternalDataCollectionBase, so the same helper counts both Rows and Columns.
		/// </summary>
		internal static int GetCollectionCount(object a) => ((InternalDataCollectionBase)a).Count;
		/// <summary>
		/// The name indexer returns null for an unknown column, IndexOf returns -1, and Contains
		/// returns false.
		/// </summary>
		internal static object GetColumnByName(object a, object b) => ((DataColumnCollection)a)[(string)b];
		internal static int GetColumnIndex(object a, object b) => ((DataColumnCollection)a).IndexOf((string)b);
		internal static bool ColumnExists(object a, object b) => ((DataColumnCollection)a).Contains((string)b);
		internal static object AddDataColumn(object a, object b, Type c) => ((DataColumnCollection)a).Add((string)b, c);
		internal static object GetColumnPrefix(object a) => ((DataColumn)a).Prefix;
		/// <summary>
		/// DataTable.Compute takes an aggregate expression and a row filter, for example "SUM(x)"
		/// with "y &gt; 0".
		/// </summary>
		internal static object ComputeExpression(object a, object b, object c) => ((DataTable)a).Compute((string)b, (string)c);
		/// <summary>
		/// The first argument is the format string, whose {0} receives the second argument.
		/// </summary>
		internal static object FormatWithArgument(object a, object b) => string.Format((string)a, b);
		internal static object ConcatStrings(object a, object b) => string.Concat((string)a, (string)b);
		/// <summary>
		/// String + treats null operands as empty, so a null part adds nothing instead of throwing.
		/// </summary>
		internal static object ConcatThreeStrings(object a, object b, object c) => (string)a + (string)b + (string)c;
		internal static object ConcatFourStrings(object a, object b, object c, object d) => (string)a + (string)b + (string)c + (string)d;
		internal static object ConcatStringArray(object a) => string.Concat((string[])a);
		/// <summary>
		/// String == compares by value with ordinal comparison, and two nulls compare equal.
		/// </summary>
		internal static bool StringsEqual(object a, object b) => (string)a == (string)b;
		internal static bool StringsNotEqual(object a, object b) => (string)a != (string)b;
		internal static int GetStringLength(object a) => ((string)a).Length;
		/// <summary>
		/// Takes a start index and a length, not an end index; a range past the string's end throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static object GetSubstring(object a, int b, int c) => ((string)a).Substring(b, c);
		internal static object GetExceptionMessage(object a) => ((Exception)a).Message;
		internal static void ClearList(object a) => ((System.Collections.ArrayList)a).Clear();
		/// <summary>
		/// Returns the zero-based index where the item was added.
		/// </summary>
		internal static int AddToList(object a, object b) => ((System.Collections.ArrayList)a).Add(b);
		internal static int GetListCount(object a) => ((System.Collections.ArrayList)a).Count;
		internal static object GetListItem(object a, int b) => ((System.Collections.ArrayList)a)[b];
		internal static void WriteObjectLine(object a, object b) => ((System.IO.TextWriter)a).WriteLine(b);
		internal static void CloseTextWriter(object a) => ((System.IO.TextWriter)a).Close();
		internal static bool IsPortOpen(object a) => ((System.IO.Ports.SerialPort)a).IsOpen;
		internal static void ClosePort(object a) => ((System.IO.Ports.SerialPort)a).Close();
		/// <summary>
		/// SerialPort.WriteLine appends the port's NewLine and throws InvalidOperationException
		/// when the port is closed, which is why IsPortOpen exists alongside it.
		/// </summary>
		internal static void WriteLineToPort(object a, object b) => ((System.IO.Ports.SerialPort)a).WriteLine((string)b);
		/// <summary>
		/// Blocks the calling thread, which is the UI thread when called from form handlers.
		/// </summary>
		internal static void SleepMilliseconds(int a) => System.Threading.Thread.Sleep(a);
		/// <summary>
		/// Visual Basic SaveSetting writes under the current user's registry area for application,
		/// section and key; the integer is stored as its ToString text.
		/// </summary>
		internal static void SaveRegistrySettings(object a, object b, object c, int d) => Microsoft.VisualBasic.Interaction.SaveSetting((string)a, (string)b, (string)c, d.ToString());
		internal static object GetListBoxItems(object a) => ((ListBox)a).Items;
		internal static int GetItemCount(object a) => ((ListBox.ObjectCollection)a).Count;
		/// <summary>
		/// Returns -1 when nothing is selected.
		/// </summary>
		internal static int GetSelectedIndex(object a) => ((ListControl)a).SelectedIndex;
		/// <summary>
		/// The only control helper that accepts null; it returns null instead of throwing.
		/// </summary>
		internal static object GetControlName(object a) => a == null ? null : ((Control)a).Name;
		internal static object GetCheckState(object a) => ((CheckBox)a).CheckState;
		internal static void HideControl(object a) => ((Control)a).Hide();
		internal static System.Drawing.Color GreenColor() => System.Drawing.Color.Green;
	}
}
