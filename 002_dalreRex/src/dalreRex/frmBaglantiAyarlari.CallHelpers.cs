/*
 * Static helpers that each do one operation: they take loosely typed object arguments, cast them
 * to concrete types and make a single call. Those types are WinForms controls, serial ports,
 * registry keys, files, data tables, message strings and the dravoZo library object. Every helper
 * is marked NoInlining, so each call stays a separate call frame instead of being merged into its
 * caller. The casts are direct, so an argument of the wrong type throws InvalidCastException
 * inside the helper, while null passes through to the wrapped member. This file holds no state of
 * its own; call order is left to the callers, such as configuring a serial port before opening it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Runtime.CompilerServices;
using POS.Controls;

namespace dalreRex
{
	public partial class frmBaglantiAyarlari : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunStartupSequence()
		{
			// Takes no arguments and returns nothing, so any effect of this call lives entirely in
			// the called member.
			Startup2.Bootstrapper.uj3vWEezK0GwS();
		}

		/// <summary>
		/// Returns a constant through a non-inlined call, so callers can use it as a condition that
		/// is only known at run time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReadSystemIni(object lib)
		{
			// Returns whatever bool GetSystemIni reports; callers decide what a false result
			// means.
			return ((dravoZo)lib).GetSystemIni();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ConnectDatabase(object lib)
		{
			// Passes on the bool from Connectdb unchanged; no connection object comes back through
			// this helper.
			return ((dravoZo)lib).Connectdb();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}

		/// <summary>
		/// Hands the combo box to the library, which fills it; nothing is returned here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LoadSerialPorts(object lib, object comboBox)
		{
			((dravoZo)lib).SeriPortYukle((ComboBox)comboBox);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int id)
		{
			// Looks the text up by numeric id in Resources2.StringResources and returns it as
			// object for callers to cast back to string.
			return Resources2.StringResources.GetString(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadXmlValue(object lib, object first, object second, object third)
		{
			// All three arguments are cast to string before the call, so non-string values fail
			// here rather than inside XmlDegerAl.
			return ((dravoZo)lib).XmlDegerAl((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ParseStringToInt(object lib, object text)
		{
			// Conversion rules for bad or empty text are those of StrToInt, not of int.Parse.
			return ((dravoZo)lib).StrToInt((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal ConvertIntToDecimal(int value)
		{
			// Exact for every int, for example 9600 becomes 9600m, so no precision is lost before
			// the value reaches a NumericUpDown.
			return new decimal(value);
		}

		/// <summary>
		/// NumericUpDown rejects values outside Minimum..Maximum with ArgumentOutOfRangeException,
		/// so the range must be set before the value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumericValue(object numeric, decimal value)
		{
			((NumericUpDown)numeric).Value = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsEqual(object left, object right)
		{
			// String equality compares contents ordinally; two nulls compare equal, and null never
			// equals the empty string.
			return (string)left == (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToggleChecked(object toggle, bool value)
		{
			((CustomToggleSwitch)toggle).Checked = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRadioChecked(object radio, bool value)
		{
			((RadioButton)radio).Checked = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ConvertToInt(object value)
		{
			// Unlike ParseStringToInt, this goes through ObjectExtension.ToInt and accepts any
			// object, not just text.
			return ObjectExtension.ToInt(value);
		}

		/// <summary>
		/// An index of -1 clears the selection; any other index outside the item range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetListSelectedIndex(object list, int index)
		{
			((ListControl)list).SelectedIndex = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FillComboBox(object lib, object comboBox, object first, object second, object third)
		{
			((dravoZo)lib).ComboDoldur_((ComboBox)comboBox, (string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatTwoStrings(object first, object second)
		{
			// A null operand is treated as empty, so "COM" plus null yields "COM".
			return (string)first + (string)second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetListSelectedValue(object list, object value)
		{
			((ListControl)list).SelectedValue = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplyControlScaling(object lib, object control)
		{
			((dravoZo)lib).ScaleControl((Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FocusControl(object control)
		{
			// Focus returns false when the control cannot take focus, for example while it is
			// hidden or disabled.
			return ((Control)control).Focus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStartupPath()
		{
			// StartupPath is the folder only, whereas GetExecutablePath below returns the full
			// path including the file name.
			return Application.StartupPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlEnabled(object control, bool enabled)
		{
			((Control)control).Enabled = enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LoadLanguageFile(object lib, object fileName, object form)
		{
			((dravoZo)lib).loadLangFile((string)fileName, (Form)form);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnablePrinterAutoComplete(object lib, object textBox)
		{
			((dravoZo)lib).AutoCompletePrinter((TextBox)textBox);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlackColor()
		{
			return Color.Black;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color CreateColorFromArgb(int alpha, Color baseColor)
		{
			// Alpha must be 0..255 or Color.FromArgb throws ArgumentException; the red, green and
			// blue channels come from baseColor, so 128 with black gives a half-transparent black.
			return Color.FromArgb(alpha, baseColor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFontFamilies(object fonts)
		{
			return ((System.Drawing.Text.FontCollection)fonts).Families;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object comboBox)
		{
			return ((ComboBox)comboBox).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFontFamilyName(object family)
		{
			return ((FontFamily)family).Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddComboItem(object items, object item)
		{
			// Returns the index of the new item; the add throws ArgumentException when the combo
			// box has a DataSource, so it only works on unbound lists.
			return ((ComboBox.ObjectCollection)items).Add(item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboSelectedItem(object comboBox, object item)
		{
			((ComboBox)comboBox).SelectedItem = item;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetKeyboardSet(object lib, object form, object keySet)
		{
			((dravoZo)lib).SetTusTakimi((Form)form, keySet);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetSelectedIndex(object list)
		{
			// Returns -1 when nothing is selected, so callers must check before using the value as
			// an index.
			return ((ListControl)list).SelectedIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteXmlValue(object lib, object first, object second, object third)
		{
			((dravoZo)lib).XmlDegerYaz((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToggleCheckState(object toggle)
		{
			// Returns the toggle's check state boxed as object, unlike IsToggleChecked, which
			// gives a plain bool.
			return ((CustomToggleSwitch)toggle).GetCheckState();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteIniValue(object iniFile, object section, object key, object value)
		{
			((INI.IniFile)iniFile).IniWriteValue((string)section, (string)key, (string)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadIniValue(object iniFile, object section, object key)
		{
			// The result is returned as object and is expected to be cast back to string by the
			// caller.
			return ((INI.IniFile)iniFile).IniReadValue((string)section, (string)key);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static AsyncVoidMethodBuilder CreateAsyncVoidBuilder()
		{
			// Create captures the current SynchronizationContext, so completion and unhandled
			// exceptions of the async void method are posted back to it, usually the UI thread.
			return AsyncVoidMethodBuilder.Create();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSerialPortOpen(object port)
		{
			// A port can be closed at any time, so this is checked before Close or Write on an
			// already opened port.
			return ((SerialPort)port).IsOpen;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseSerialPort(object port)
		{
			((SerialPort)port).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(object form)
		{
			((Form)form).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListSelectedValue(object list)
		{
			// The value comes from the ValueMember of the bound item and is null when nothing is
			// selected.
			return ((ListControl)list).SelectedValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseDbConnection(object connection)
		{
			((System.Data.Common.DbConnection)connection).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDataSource(object comboBox, object dataSource)
		{
			((ComboBox)comboBox).DataSource = dataSource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object form)
		{
			// ShowDialog blocks until the form closes and does not dispose it, which is why
			// DisposeComponent exists for callers to release the form afterwards.
			return ((Form)form).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeComponent(object component)
		{
			((Component)component).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearMemory(object lib)
		{
			((dravoZo)lib).HafizaTemizle();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeResource(object resource)
		{
			((IDisposable)resource).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionMessage(object exception)
		{
			return ((Exception)exception).Message;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text)
		{
			// The plain MessageBox has only an OK button, so the returned result is normally
			// DialogResult.OK.
			return MessageBox.Show((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetActiveControl(object lib, object control)
		{
			((dravoZo)lib).SetActiveKontrol(control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitString(object text, object separators)
		{
			// Empty entries are kept, so "a;;b" split on ';' gives three parts: "a", "" and "b".
			return ((string)text).Split((char[])separators);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSerialPortName(object port, object name)
		{
			((SerialPort)port).PortName = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSerialBaudRate(object port, int baudRate)
		{
			((SerialPort)port).BaudRate = baudRate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSerialParity(object port, Parity parity)
		{
			((SerialPort)port).Parity = parity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSerialDataBits(object port, int dataBits)
		{
			((SerialPort)port).DataBits = dataBits;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSerialStopBits(object port, StopBits stopBits)
		{
			((SerialPort)port).StopBits = stopBits;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OpenSerialPort(object lib, object port)
		{
			((dravoZo)lib).PortAc((SerialPort)port);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeArrayFromHandle(object array, RuntimeFieldHandle fieldHandle)
		{
			// Copies constant data stored in the assembly into the array; the array's element type
			// and length must match that data exactly.
			RuntimeHelpers.InitializeArray((Array)array, fieldHandle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteSerialBytes(object port, object buffer, int offset, int count)
		{
			((SerialPort)port).Write((byte[])buffer, offset, count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetScaleSettingsErrorMessage(object messages)
		{
			return ((ClsMessageString)messages).msg_teraziayarlarihatali;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatThreeStrings(object first, object second, object third)
		{
			return (string)first + (string)second + (string)third;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadSerialLine(object port)
		{
			// Blocks until the port's NewLine sequence arrives and returns the text without it;
			// with a ReadTimeout set it throws TimeoutException instead.
			return ((SerialPort)port).ReadLine();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object BeginControlInvoke(object control, object method, object args)
		{
			// Controls may only be touched from the thread that created them; BeginInvoke queues
			// the delegate onto that thread and returns an IAsyncResult without waiting for it.
			return ((Control)control).BeginInvoke((Delegate)method, (object[])args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListBoxItems(object listBox)
		{
			return ((ListBox)listBox).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddListBoxItem(object items, object item)
		{
			return ((ListBox.ObjectCollection)items).Add(item);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetListBoxItemCount(object items)
		{
			return ((ListBox.ObjectCollection)items).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveListBoxItemAt(object items, int index)
		{
			((ListBox.ObjectCollection)items).RemoveAt(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetListBoxItemAt(object items, int index)
		{
			// The index must be below GetListBoxItemCount, otherwise the collection throws
			// ArgumentOutOfRangeException.
			return ((ListBox.ObjectCollection)items)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringOf(object text, int startIndex, int length)
		{
			// Throws when startIndex plus length exceeds the text, so "COM3" with 0 and 3 gives
			// "COM", but 2 and 3 fails.
			return ((string)text).Substring(startIndex, length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ProcessPendingEvents()
		{
			// Runs all queued window messages, including user input, so other event handlers can
			// run before this call returns.
			Application.DoEvents();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowCommonDialog(object dialog)
		{
			// Callers should read GetSelectedFileName or GetSelectedFolderPath only when this
			// returns DialogResult.OK.
			return ((CommonDialog)dialog).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedFileName(object dialog)
		{
			return ((FileDialog)dialog).FileName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsDifferent(object left, object right)
		{
			return (string)left != (string)right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsToggleChecked(object toggle)
		{
			return ((CustomToggleSwitch)toggle).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OpenRegistrySubKey(object key, object name, bool writable)
		{
			// Returns null when the subkey is missing; opened with writable false, a later
			// SetValue on it throws UnauthorizedAccessException.
			return ((RegistryKey)key).OpenSubKey((string)name, writable);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExecutablePath()
		{
			return Application.ExecutablePath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRegistryValue(object key, object name, object value)
		{
			((RegistryKey)key).SetValue((string)name, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DeleteRegistryValue(object key, object name)
		{
			((RegistryKey)key).DeleteValue((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedFolderPath(object dialog)
		{
			return ((FolderBrowserDialog)dialog).SelectedPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumnStyles(object panel)
		{
			return ((TableLayoutPanel)panel).ColumnStyles;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumnStyleAt(object styles, int index)
		{
			return ((TableLayoutColumnStyleCollection)styles)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLayoutSizeType(object style, SizeType sizeType)
		{
			((TableLayoutStyle)style).SizeType = sizeType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnStyleWidth(object style, float width)
		{
			((ColumnStyle)style).Width = width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetTabSelectedIndex(object tabControl)
		{
			return ((TabControl)tabControl).SelectedIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearComboItems(object items)
		{
			((ComboBox.ObjectCollection)items).Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDriveList()
		{
			// Lists every logical drive; DriveType and Name can be read even when a drive is not
			// ready.
			return DriveInfo.GetDrives();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DriveType GetDriveKind(object drive)
		{
			return ((DriveInfo)drive).DriveType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDriveName(object drive)
		{
			// The name keeps its trailing separator, for example "C:\" rather than "C:".
			return ((DriveInfo)drive).Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatFourStrings(object first, object second, object third, object fourth)
		{
			// Nulls count as empty strings, as in the shorter concat helpers.
			return (string)first + (string)second + (string)third + (string)fourth;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LoadDataTable(object lib, object query)
		{
			return ((dravoZo)lib).GetDataTable_((string)query);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CheckRecordExists(object lib, object table)
		{
			// The DataTable is cast and passed unchanged, so a null table reaches KayitVarmi as
			// null.
			return ((dravoZo)lib).KayitVarmi((DataTable)table);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceInString(object text, object oldValue, object newValue)
		{
			return ((string)text).Replace((string)oldValue, (string)newValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDiskSerialNumber(object drive)
		{
			return HardwareInfo.GetHDDSerialNo((string)drive);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataTableRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataRowAt(object rows, int index)
		{
			// Throws IndexOutOfRangeException for a row index at or beyond the row count.
			return ((DataRowCollection)rows)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataRowField(object row, object columnName)
		{
			// An unknown column name throws ArgumentException; a database NULL comes back as
			// DBNull.Value, not null.
			return ((DataRow)row)[(string)columnName];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object parts)
		{
			// Concat treats null elements of the array as empty strings.
			return string.Concat((string[])parts);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPassword(object lib, object first, object second)
		{
			return ((dravoZo)lib).GetSifre((string)first, (string)second);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteTextFile(object path, object contents)
		{
			// Creates the file or overwrites it completely, writing UTF-8 without a byte order
			// mark.
			File.WriteAllText((string)path, (string)contents);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFileAttributesValue(object path, FileAttributes attributes)
		{
			// Replaces the whole attribute set, so passing Hidden alone also clears ReadOnly or
			// any other flag already set.
			File.SetAttributes((string)path, attributes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDiskCreationFailureMessage(object messages)
		{
			return ((ClsMessageString)messages).msg_diskolusturmatamam;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShowTrexMessage(object lib, object text) => ((dravoZo)lib).ShowLorvilioMessage((string)text);

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowMessageWithInfoFlag(object lib, object text, bool bInformation)
		{
			((dravoZo)lib).MsgUyar((string)text, bInformation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDiskCreateErrorMessage(object messages)
		{
			return ((ClsMessageString)messages).msg_diskolusturmahata;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowLorvilioMessage(object lib, object text)
		{
			((dravoZo)lib).MsgUyar((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUpdateDeleteConfirmMessage(object messages)
		{
			return ((ClsMessageString)messages).msg_dildosyasiniguncellenecekeminmisin;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AskConfirmation(object lib, object text)
		{
			// Returns the bool from MsgSor; callers go ahead only on true.
			return ((dravoZo)lib).MsgSor((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CreateLanguageCsvFile(object lib)
		{
			((dravoZo)lib).langfilecsvcreate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearListBoxItems(object items)
		{
			((ListBox.ObjectCollection)items).Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringListCount(object list)
		{
			// Takes the list as object and casts it, so any other collection type throws
			// InvalidCastException.
			return ((List<string>)list).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsRadioChecked(object radio)
		{
			return ((RadioButton)radio).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object form, bool disposing)
		{
			((frmBaglantiAyarlari)form).Dispose(disposing);
		}
	}
}
