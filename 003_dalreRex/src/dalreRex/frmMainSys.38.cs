/*
 * Static one-line forwarders that take loosely typed object arguments, cast each to its concrete
 * type and perform exactly one member access or call. They cover the VirtualUI and JSObject model,
 * WinForms controls, ADO.NET tables, the file system, threading, and the dravoZo helper. Every
 * cast is checked at run time, so passing the wrong type throws InvalidCastException at the cast,
 * while null passes through reference casts unchanged. NoInlining keeps each forwarder a real
 * call. The two private members at the top give these static methods a way to reach base-class
 * behaviour that only an instance can reach with base.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sellalor.Elvovik;
using System.Runtime.CompilerServices;

namespace dalreRex
{
	public partial class frmMainSys : Form
	{
		/// <summary>
		/// A static method cannot write base.CreateParams, so this instance property does it. The
		/// base call is non-virtual, so it yields Form's own CreateParams and bypasses any override
		/// in frmMainSys; GetBaseCreateParams depends on this.
		/// </summary>
		private CreateParams BaseCreateParams => base.CreateParams;

		/// <summary>
		/// Non-virtual call to Form.OnLoad, which raises the Load event, even if frmMainSys
		/// overrides OnLoad; CallBaseOnLoad reaches it through this wrapper.
		/// </summary>
		private void BaseOnLoad(EventArgs e) => base.OnLoad(e);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StartVirtualUI(object e) => ((VirtualUI)e).Start();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceString(int e)
		{
			return ResourceStrings.Default.GetString(e);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsVirtualUIActive(object e) => ((VirtualUI)e).Active;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetJsProperties(object e) => ((JSObject)e).Properties;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddJsProperty(object e, object g) => ((IJSProperties)e).Add((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetJsInt(object e, int value) => ((IJSValue)e).AsInt = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetJsFloat(object e, float value) => ((IJSValue)e).AsFloat = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetJsBool(object e, bool value) => ((IJSValue)e).AsBool = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetJsString(object e, object g) => ((IJSValue)e).AsString = (string)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetJsObjects(object e) => ((JSObject)e).Objects;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddJsObject(object e, object g) => ((IJSObjects)e).Add((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetJsObjectProperties(object e) => ((IJSObject)e).Properties;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetJsMethods(object e) => ((JSObject)e).Methods;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddJsMethod(object e, object g) => ((IJSMethods)e).Add((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SetJsMethodCallback(object e, object g) => ((IJSMethod)e).OnCall((IJSCallback)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetJsMethodReturnValue(object e) => ((IJSMethod)e).ReturnValue;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplyJsModel(object e) => ((JSObject)e).ApplyModel();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteConsoleLine(object e) => Console.WriteLine((string)e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionMessage(object e) => ((Exception)e).Message;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnTrue() => true;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnFalse() => false;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime() => RuntimeInit.Instance.Initialize();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExecutingAssembly() => Assembly.GetExecutingAssembly();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyName(object e) => ((Assembly)e).GetName();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyVersion(object e) => ((AssemblyName)e).Version;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckForIllegalCrossThreadCalls(bool e) => Control.CheckForIllegalCrossThreadCalls = e;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBaseCreateParams(object e) => ((frmMainSys)e).BaseCreateParams;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetExStyle(object e) => ((CreateParams)e).ExStyle;
		/// <summary>
		/// CreateParams is a reference type, so writing ExStyle changes the very instance passed
		/// in. A caller typically reads with GetExStyle, ORs in a flag and writes the sum back
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetExStyle(object e, int g) => ((CreateParams)e).ExStyle = g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Size GetClientSize(object e) => ((Control)e).ClientSize;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object e, Size g) => ((Control)e).Size = g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetControlWidth(object e) => ((Control)e).Width;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object e, Point g) => ((Control)e).Location = g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDefaultCursor() => Cursors.Default;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlCursor(object e, object g) => ((Control)e).Cursor = (Cursor)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImages(object e) => ((ImageList)e).Images;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImageAt(object e, int g) => ((ImageList.ImageCollection)e)[g];
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureImage(object e, object g) => ((PictureBox)e).Image = (Image)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureSizeMode(object e, PictureBoxSizeMode g) => ((PictureBox)e).SizeMode = g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object e, object g) => ((Control)e).Click += (EventHandler)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object e) => ((Control)e).Controls;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object e, object g) => ((Control.ControlCollection)e).Add((Control)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IntPtr GetControlHandle(object e) => ((Control)e).Handle;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IntPtr ToIntPtr(int e) => (IntPtr)e;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallBaseOnLoad(object e, object g) => ((frmMainSys)e).BaseOnLoad((EventArgs)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRows(object e) => ((DataTable)e).Rows;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowAt(object e, int g) => ((DataRowCollection)e)[g];
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFieldByName(object e, object g) => ((DataRow)e)[(string)g];
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FieldToInt(object e, object g) => ((dravoZo)e).FieldToInt(g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumns(object e) => ((DataTable)e).Columns;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int IndexOfColumn(object e, object g) => ((DataColumnCollection)e).IndexOf((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFieldByName(object e, object g, object o) => ((DataRow)e)[(string)g] = o;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCollectionCount(object e) => ((InternalDataCollectionBase)e).Count;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCeLib(object e) => ((dravoZo)e).SetCeLib();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCodeBase(object e) => ((AssemblyName)e).CodeBase;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDirectoryName(object e) => Path.GetDirectoryName((string)e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat2(object e, object g) => (string)e + (string)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceText(object e, object g, object o) => ((string)e).Replace((string)g, (string)o);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSystemIni(object e) => ((dravoZo)e).GetSystemIni();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow() => DateTime.Now;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SleepThread(int e) => Thread.Sleep(e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static TimeSpan SubtractDates(DateTime e, DateTime g) => e - g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool Connectdb(object e) => ((dravoZo)e).Connectdb();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CompanyWhere(object e) => ((dravoZo)e).CompanyWhere();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatArray(object e) => string.Concat((string[])e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataTable(object e, object g) => ((dravoZo)e).GetDataTable_((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RecordExists(object e, object g) => ((dravoZo)e).KayıtVarmi((DataTable)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object e, object g) => (string)e == (string)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetColorWhiteSmoke() => Color.WhiteSmoke;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCirclesColor(object e, Color value) => ((Obdelin.Controls.ObdelinProgressControl)e).CirclesColor = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object e, Color g) => ((Control)e).ForeColor = g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProgressEnable(object e, bool value) => ((Obdelin.Controls.ObdelinProgressControl)e).ProgressEnable = value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProgressTitle(object e, object g) => ((Obdelin.Controls.ObdelinProgressControl)e).TitileText = (string)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool EntegrasyonGetServerInfo(object e, object g) => ((dravoZo)e).EntegrasyonGetServerInfo((dravoZo.EntegrasyonParamInfo)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RunCommand(object e, object g, object o) => ((dravoZo)e).RunCommand_((string)g, (ArrayList)o);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetColorLightGreen() => Color.LightGreen;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetColorBlue() => Color.Blue;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetColorYellow() => Color.Yellow;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CeGetDataTable(object e, object g) => ((dravoZo)e).CeGetDataTable((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFieldAt(object e, int g) => ((DataRow)e)[g];
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ObjectToInt(object e) => ObjectExtension.ToInt(e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat3(object e, object g, object o) => (string)e + (string)g + (string)o;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetColorRed() => Color.Red;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double FieldToFloat(object e, object g) => ((dravoZo)e).FieldToFloat(g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object e) => ((IDisposable)e).Dispose();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CeTableExists(object e, object g) => ((dravoZo)e).CeTabloVarmi((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsNullOrEmpty(object e) => string.IsNullOrEmpty((string)e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double StrToFloat(object e, object g) => ((dravoZo)e).StrToFloat((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat4(object e, object g, object o, object p) => (string)e + (string)g + (string)o + (string)p;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int StrToInt(object e, object g) => ((dravoZo)e).StrToInt((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object e, object g) => ((Control)e).Text = (string)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object e) => ((Control)e).Text;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MsgUyar(object e, object g) => ((dravoZo)e).MsgUyar((string)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RoundTo(object e, double value, int digit) => ((dravoZo)e).RoundTo(value, digit);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBGColor(object e, object g) => ((LollipopButton)e).BGColor = (string)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CeComboDoldur(object e, object g, object o, object p, object s) => ((dravoZo)e).CeComboDoldur((ComboBox)g, (string)o, (string)p, (string)s);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsChecked(object e) => ((CheckBox)e).Checked;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ConsoleBeep(int e, int g) => Console.Beep(e, g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object e) => ((Form)e).ShowDialog();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowMesaj(object e, object g, object o, Color Renk) => ((dravoZo)e).ShowMesaj((Control)g, (string)o, Renk);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HideMesaj(object e, object g) => ((dravoZo)e).HideMesaj((Control)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStockData(object e, object g, object o) => ((dravoZo)e).GetStockData((string)g, (string)o);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ExceptionLog(object e, object g, bool ShowMessage, object o) => ((dravoZo)e).ExceptionLog((Exception)g, ShowMessage, (string)o);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object e) => ((string)e).Length;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCePeriodID(object e) => ((dravoZo)e).SetCePeriodID();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetListCount(object e) => ((ArrayList)e).Count;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListItem(object e, int g) => ((ArrayList)e)[g];
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FileExists(object e) => File.Exists((string)e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DeleteFile(object e) => File.Delete((string)e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearList(object e) => ((ArrayList)e).Clear();
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Type GetTypeByName(object e) => System.Type.GetType((string)e);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataType(object e, System.Type g) => ((DataColumn)e).DataType = g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnAllowDBNull(object e, bool g) => ((DataColumn)e).AllowDBNull = g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnCaption(object e, object g) => ((DataColumn)e).Caption = (string)g;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumn(object e, object g) => ((DataColumnCollection)e).Add((DataColumn)g);
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Type GetTypeFromHandle(RuntimeTypeHandle e) => System.Type.GetTypeFromHandle(e);
	}
}
