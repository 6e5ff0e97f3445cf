/*
 * Thin static forwarding helpers for the frmBaglantiAyarlari form: each one takes its arguments as
 * object, casts them to the concrete type it needs, makes a single member access or call, and
 * returns that result unchanged. The targets cover WinForms controls and dialogs, SerialPort setup
 * and I/O, INI, XML and registry settings, DataTable access, drives and files, plus calls into a
 * dravoZo instance passed in as the first argument. None of the helpers keeps state, so they can
 * be called in any order; call order only matters as the wrapped APIs need it, such as setting
 * PortName before a port is opened. The direct casts throw InvalidCastException on a wrong runtime
 * type, and a null receiver fails with NullReferenceException at the member access. Null string
 * arguments pass through as null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using INI;
using Microsoft.Win32;
using System.IO;
using System.Data.Common;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Data.SqlServerCe;
using System.Data;
using System.IO.Ports;

namespace dalreRex
{
    public partial class frmBaglantiAyarlari : Form
    {
        /// <summary>
        /// Returns whatever dravoZo.GetSystemIni reports; this helper adds no handling of its own,
        /// so any exception from that call reaches the caller.
        /// </summary>
        internal static bool ReadSystemIni(object library)
        {
            bool result;


            result = ((dravoZo)library).GetSystemIni();

            return result;
        }

        /// <summary>
        /// Passes on the boolean from dravoZo.Connectdb, so callers can branch on whether the
        /// connection step succeeded without touching dravoZo directly.
        /// </summary>
        internal static bool ConnectDatabase(object library)
        {
            bool result;


            result = ((dravoZo)library).Connectdb();

            return result;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void LoadSerialPorts(object library, object comboBox)
        {
            ((dravoZo)library).SeriPortYukle((ComboBox)comboBox);
        }

        /// <summary>
        /// Forwards the integer index to ResourceLookup.smx4VoLHND and returns its result as
        /// object; callers cast it to the type they expect.
        /// </summary>
        internal static object GetResourceValue(int index)
        {
            object result;


            result = ResourceLookup.smx4VoLHND(index);

            return result;
        }

        internal static object ReadXmlValue(object library, object first, object second, object third)
        {
            object result;


            result = ((dravoZo)library).XmlDegerAl((string)first, (string)second, (string)third);

            return result;
        }

        internal static int ParseInt(object library, object text)
        {
            int result;


            result = ((dravoZo)library).StrToInt((string)text);

            return result;
        }

        /// <summary>
        /// The int-to-decimal conversion is exact for every int, e.g. 9600 becomes 9600m, so it can
        /// feed a NumericUpDown without rounding.
        /// </summary>
        internal static decimal ToDecimal(int value)
        {
            decimal result;


            result = (decimal)value;

            return result;
        }

        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException when the value is below Minimum
        /// or above Maximum, so the range must be set before this call.
        /// </summary>
        internal static void SetNumericValue(object numeric, decimal value)
        {
            ((NumericUpDown)numeric).Value = value;
        }

        /// <summary>
        /// Casting both sides to string makes == compare text rather than object references: two
        /// separate "COM1" instances compare equal, and null equals only null.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            bool result;


            // Without these casts the comparison would be between object references, and equal
            // text held in different instances would count as unequal.
            result = (string)left == (string)right;

            return result;
        }

        internal static void SetCheckedState(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        internal static void FillComboBox(object library, object comboBox, object first, object second, object third)
        {
            ((dravoZo)library).ComboDoldur_((ComboBox)comboBox, (string)first, (string)second, (string)third);
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ("COM", null) gives "COM" rather than
        /// throwing.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            object result;


            result = string.Concat((string)first, (string)second);

            return result;
        }

        /// <summary>
        /// Setting SelectedValue searches the bound items through ValueMember. With an empty
        /// ValueMember on a bound control it throws InvalidOperationException, and a value that
        /// matches no item clears the selection.
        /// </summary>
        internal static void SetSelectedValue(object listControl, object value)
        {
            ((ListControl)listControl).SelectedValue = value;
        }

        /// <summary>
        /// Index -1 clears the selection; any other index outside 0..Items.Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        internal static void ApplyControlScale(object library, object control)
        {
            ((dravoZo)library).ScaleControl((Control)control);
        }

        /// <summary>
        /// Returns false when the control cannot take focus, e.g. when it is hidden, disabled or
        /// not yet created, so callers can detect a focus request that did nothing.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            bool result;


            result = ((Control)control).Focus();

            return result;
        }

        internal static object GetStartupPath()
        {
            object result;


            result = Application.StartupPath;

            return result;
        }

        internal static void SetControlEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void ConfigurePrinterAutoComplete(object library, object textBox)
        {
            ((dravoZo)library).AutoCompletePrinter((TextBox)textBox);
        }

        internal static void SetKeyboardSet(object library, object form, object keyboard)
        {
            ((dravoZo)library).SetTusTakimi((Form)form, keyboard);
        }

        /// <summary>
        /// Returns -1 when nothing is selected, so callers must handle that before using it as an
        /// index.
        /// </summary>
        internal static int GetSelectedIndex(object listControl)
        {
            int result;


            result = ((ListControl)listControl).SelectedIndex;

            return result;
        }

        internal static void WriteXmlValue(object library, object first, object second, object third)
        {
            ((dravoZo)library).XmlDegerYaz((string)first, (string)second, (string)third);
        }

        internal static object GetControlText(object control)
        {
            object result;


            result = ((Control)control).Text;

            return result;
        }

        /// <summary>
        /// Unlike IsChecked, this tells CheckState.Indeterminate apart from Checked; the Checked
        /// property reports true for both.
        /// </summary>
        internal static CheckState GetCheckState(object checkBox)
        {
            CheckState result;


            result = ((CheckBox)checkBox).CheckState;

            return result;
        }

        internal static void WriteIniValue(object iniFile, object section, object key, object value)
        {
            ((IniFile)iniFile).IniWriteValue((string)section, (string)key, (string)value);
        }

        internal static object ReadIniValue(object iniFile, object section, object key)
        {
            object result;


            result = ((IniFile)iniFile).IniReadValue((string)section, (string)key);

            return result;
        }

        internal static bool IsPortOpen(object port)
        {
            bool result;


            result = ((SerialPort)port).IsOpen;

            return result;
        }

        internal static void ClosePort(object port)
        {
            ((SerialPort)port).Close();
        }

        internal static object GetControlName(object control)
        {
            object result;


            result = ((Control)control).Name;

            return result;
        }

        /// <summary>
        /// Gives null when there is no selection. On a bound control with no ValueMember it yields
        /// the selected item itself instead of a column value.
        /// </summary>
        internal static object GetSelectedValue(object listControl)
        {
            object result;


            result = ((ListControl)listControl).SelectedValue;

            return result;
        }

        internal static void ShowMessage(object library, object message)
        {
            ((dravoZo)library).MsgUyar((string)message);
        }

        /// <summary>
        /// The argument must be a string[]; null elements count as empty, so {"A", null, "B"} gives
        /// "AB".
        /// </summary>
        internal static object ConcatAll(object parts)
        {
            object result;


            result = string.Concat((string[])parts);

            return result;
        }

        internal static object QueryScalar(object library, object query)
        {
            object result;


            result = ((dravoZo)library).GetScalarValue((string)query);

            return result;
        }

        /// <summary>
        /// Same string-typed comparison as AreStringsEqual, negated; a null and an empty string
        /// count as different.
        /// </summary>
        internal static bool AreStringsDifferent(object left, object right)
        {
            bool result;


            result = (string)left != (string)right;

            return result;
        }

        internal static decimal GetNumericValue(object numeric)
        {
            decimal result;


            result = ((NumericUpDown)numeric).Value;

            return result;
        }

        internal static double ParseDouble(object library, object text)
        {
            double result;


            result = ((dravoZo)library).StrToFloat((string)text);

            return result;
        }

        internal static void CloseDbConnection(object connection)
        {
            ((DbConnection)connection).Close();
        }

        internal static object GetExceptionMessage(object exception)
        {
            object result;


            result = ((Exception)exception).Message;

            return result;
        }

        /// <summary>
        /// A form shown modally is only hidden by Close, while a modeless form is disposed by it;
        /// see ShowFormDialog.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static void SetComboDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        /// <summary>
        /// Blocks until the form closes and returns its DialogResult. A form shown this way is not
        /// disposed on close, so it needs a separate Dispose, as DisposeComponent or
        /// DisposeResource provide.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            DialogResult result;


            result = ((Form)form).ShowDialog();

            return result;
        }

        internal static void DisposeComponent(object component)
        {
            ((Component)component).Dispose();
        }

        internal static void ClearMemory(object library)
        {
            ((dravoZo)library).HafizaTemizle();
        }

        internal static void DisposeResource(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        internal static DialogResult ShowMessageBox(object message)
        {
            DialogResult result;


            result = MessageBox.Show((string)message);

            return result;
        }

        internal static void SetActiveControl(object library, object control)
        {
            ((dravoZo)library).SetActiveKontrol(control);
        }

        /// <summary>
        /// A null or empty separator array splits on whitespace. Adjacent separators give empty
        /// entries: "a;;b" split on ';' yields {"a", "", "b"}.
        /// </summary>
        internal static object SplitString(object text, object separators)
        {
            object result;


            result = ((string)text).Split((char[])separators);

            return result;
        }

        /// <summary>
        /// SerialPort throws InvalidOperationException if PortName is changed while the port is
        /// open, so set it before OpenPort.
        /// </summary>
        internal static void SetPortName(object port, object name)
        {
            ((SerialPort)port).PortName = (string)name;
        }

        internal static void SetBaudRate(object port, int value)
        {
            ((SerialPort)port).BaudRate = value;
        }

        internal static void SetParity(object port, Parity value)
        {
            ((SerialPort)port).Parity = value;
        }

        /// <summary>
        /// SerialPort accepts only 5 to 8 data bits and throws ArgumentOutOfRangeException
        /// otherwise.
        /// </summary>
        internal static void SetDataBits(object port, int value)
        {
            ((SerialPort)port).DataBits = value;
        }

        /// <summary>
        /// StopBits.None is rejected by SerialPort with ArgumentOutOfRangeException; use One,
        /// OnePointFive or Two.
        /// </summary>
        internal static void SetStopBits(object port, StopBits value)
        {
            ((SerialPort)port).StopBits = value;
        }

        /// <summary>
        /// The SerialPort passed here carries whatever name, baud rate, parity, data bits and stop
        /// bits were set through the setters above; dravoZo.PortAc receives it as is.
        /// </summary>
        internal static void OpenPort(object library, object port)
        {
            ((dravoZo)library).PortAc((SerialPort)port);
        }

        internal static void InitializeArrayData(object array, RuntimeFieldHandle field)
        {
            // Copies the static initial data bound to the field handle into the given array; the
            // array's element type and length must fit that data.
            RuntimeHelpers.InitializeArray((Array)array, field);
        }

        /// <summary>
        /// Writes count bytes starting at offset, e.g. offset 2 and count 3 send buffer[2..4].
        /// SerialPort throws InvalidOperationException if the port is not open and
        /// ArgumentException if offset plus count exceeds the buffer length.
        /// </summary>
        internal static void WriteBytesToPort(object port, object buffer, int offset, int count)
        {
            ((SerialPort)port).Write((byte[])buffer, offset, count);
        }

        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// Color.Red is a known color with alpha 255, so its value is stable between calls.
        /// </summary>
        internal static Color GetRedColor()
        {
            Color result;


            result = Color.Red;

            return result;
        }

        internal static void ShowColoredMessage(object library, object control, object message, Color Renk, bool Hide)
        {
            ((dravoZo)library).ShowMesaj((Control)control, (string)message, Renk, Hide);
        }

        /// <summary>
        /// ReadLine blocks until the port's NewLine sequence arrives and returns the text before
        /// it, without the terminator. If ReadTimeout is set and expires first, it throws
        /// TimeoutException.
        /// </summary>
        internal static object ReadPortLine(object port)
        {
            object result;


            result = ((SerialPort)port).ReadLine();

            return result;
        }

        /// <summary>
        /// Queues the delegate onto the control's UI thread and returns at once with an
        /// IAsyncResult, which lets a worker thread such as a serial reader update controls. The
        /// control's handle must already exist.
        /// </summary>
        internal static object BeginInvokeControl(object control, object method, object args)
        {
            object result;


            result = ((Control)control).BeginInvoke((Delegate)method, (object[])args);

            return result;
        }

        internal static object GetListBoxItems(object listBox)
        {
            object result;


            result = ((ListBox)listBox).Items;

            return result;
        }

        /// <summary>
        /// Returns the index at which the item landed; with Sorted set this need not be the last
        /// position.
        /// </summary>
        internal static int AddListItem(object items, object item)
        {
            int result;


            result = ((ListBox.ObjectCollection)items).Add(item);

            return result;
        }

        internal static int GetListItemCount(object items)
        {
            int result;


            result = ((ListBox.ObjectCollection)items).Count;

            return result;
        }

        internal static void RemoveListItemAt(object items, int index)
        {
            ((ListBox.ObjectCollection)items).RemoveAt(index);
        }

        /// <summary>
        /// The index must lie in 0..Count-1, otherwise ArgumentOutOfRangeException is thrown.
        /// </summary>
        internal static object GetListItem(object items, int index)
        {
            object result;


            result = ((ListBox.ObjectCollection)items)[index];

            return result;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when start + length passes the end of the text:
        /// "COM12" with (0, 3) gives "COM", but (3, 3) throws.
        /// </summary>
        internal static object SubstringOf(object text, int start, int length)
        {
            object result;


            result = ((string)text).Substring(start, length);

            return result;
        }

        /// <summary>
        /// Application.DoEvents runs queued window messages right away, so event handlers,
        /// including this form's own, can run again before the caller continues.
        /// </summary>
        internal static void ProcessPendingEvents()
        {
            Application.DoEvents();
        }

        internal static DialogResult ShowCommonDialog(object dialog)
        {
            DialogResult result;


            result = ((CommonDialog)dialog).ShowDialog();

            return result;
        }

        internal static object GetSelectedFileName(object dialog)
        {
            object result;


            result = ((FileDialog)dialog).FileName;

            return result;
        }

        internal static bool IsChecked(object checkBox)
        {
            bool result;


            result = ((CheckBox)checkBox).Checked;

            return result;
        }

        /// <summary>
        /// Returns null when the subkey does not exist, so the result must be null-checked before
        /// use; writable must be true for SetRegistryValue or DeleteRegistryValue to succeed on it.
        /// </summary>
        internal static object OpenRegistrySubKey(object key, object name, bool writable)
        {
            object result;


            result = ((RegistryKey)key).OpenSubKey((string)name, writable);

            return result;
        }

        internal static object GetExecutablePath()
        {
            object result;


            result = Application.ExecutablePath;

            return result;
        }

        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            object result;


            result = string.Concat((string)first, (string)second, (string)third);

            return result;
        }

        /// <summary>
        /// The registry value type follows the runtime type of value: a string is stored as REG_SZ
        /// and an int as REG_DWORD.
        /// </summary>
        internal static void SetRegistryValue(object key, object name, object value)
        {
            ((RegistryKey)key).SetValue((string)name, value);
        }

        /// <summary>
        /// RegistryKey.DeleteValue throws ArgumentException when the named value is absent.
        /// </summary>
        internal static void DeleteRegistryValue(object key, object name)
        {
            ((RegistryKey)key).DeleteValue((string)name);
        }

        internal static object GetSelectedFolderPath(object dialog)
        {
            object result;


            result = ((FolderBrowserDialog)dialog).SelectedPath;

            return result;
        }

        internal static int GetSelectedTabIndex(object tabControl)
        {
            int result;


            result = ((TabControl)tabControl).SelectedIndex;

            return result;
        }

        internal static object GetComboItems(object comboBox)
        {
            object result;


            result = ((ComboBox)comboBox).Items;

            return result;
        }

        internal static void ClearComboItems(object items)
        {
            ((ComboBox.ObjectCollection)items).Clear();
        }

        /// <summary>
        /// Returns a DriveInfo[] with one entry per logical drive, which GetDriveType and
        /// GetDriveName read one at a time.
        /// </summary>
        internal static object GetDrives()
        {
            object result;


            result = DriveInfo.GetDrives();

            return result;
        }

        internal static DriveType GetDriveType(object drive)
        {
            DriveType result;


            result = ((DriveInfo)drive).DriveType;

            return result;
        }

        /// <summary>
        /// Drive names are root paths ending in a separator, e.g. "C:\".
        /// </summary>
        internal static object GetDriveName(object drive)
        {
            object result;


            result = ((DriveInfo)drive).Name;

            return result;
        }

        internal static int AddComboItem(object items, object item)
        {
            int result;


            result = ((ComboBox.ObjectCollection)items).Add(item);

            return result;
        }

        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            object result;


            result = string.Concat((string)first, (string)second, (string)third, (string)fourth);

            return result;
        }

        /// <summary>
        /// Returns dravoZo.GetDataTable_'s result as object; cast it to DataTable before calling
        /// GetTableRows or RecordExists.
        /// </summary>
        internal static object GetDataTable(object library, object query)
        {
            object result;


            result = ((dravoZo)library).GetDataTable_((string)query);

            return result;
        }

        internal static bool RecordExists(object library, object table)
        {
            bool result;


            result = ((dravoZo)library).KayıtVarmi((DataTable)table);

            return result;
        }

        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            object result;


            result = ((string)text).Replace((string)oldValue, (string)newValue);

            return result;
        }

        internal static object GetDiskSerialNumber(object drive)
        {
            object result;


            result = HardwareInfo.GetHDDSerialNo((string)drive);

            return result;
        }

        internal static object GetTableRows(object table)
        {
            object result;


            result = ((DataTable)table).Rows;

            return result;
        }

        internal static object GetRowAt(object rows, int index)
        {
            object result;


            // Throws IndexOutOfRangeException for an index outside 0..Rows.Count-1.
            result = ((DataRowCollection)rows)[index];

            return result;
        }

        /// <summary>
        /// An unknown column name throws ArgumentException, and a database null comes back as
        /// DBNull.Value rather than null.
        /// </summary>
        internal static object GetRowField(object row, object columnName)
        {
            object result;


            result = ((DataRow)row)[(string)columnName];

            return result;
        }

        internal static object GetPassword(object library, object first, object second)
        {
            object result;


            result = ((dravoZo)library).GetSifre((string)first, (string)second);

            return result;
        }

        /// <summary>
        /// Creates the file or overwrites it completely; File.WriteAllText writes UTF-8 without a
        /// byte order mark.
        /// </summary>
        internal static void WriteTextFile(object path, object contents)
        {
            File.WriteAllText((string)path, (string)contents);
        }

        /// <summary>
        /// Replaces the file's whole attribute set with the value given, rather than adding flags
        /// to the existing ones.
        /// </summary>
        internal static void SetFileAttributes(object path, FileAttributes attributes)
        {
            File.SetAttributes((string)path, attributes);
        }

        internal static void ShowInfoMessage(object library, object message, bool bInformation)
        {
            ((dravoZo)library).MsgUyar((string)message, bInformation);
        }

        /// <summary>
        /// Calls the form's Dispose(bool) directly; disposing true also releases managed
        /// components.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((frmBaglantiAyarlari)form).Dispose(disposing);
        }

        internal static Type ResolveType(RuntimeTypeHandle handle)
        {
            Type result;


            result = Type.GetTypeFromHandle(handle);

            return result;
        }

        /// <summary>
        /// Every SuspendLayout needs a matching ResumeLayout, or child layout stays deferred.
        /// SuspendLayoutForControl makes the same call.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Defers initialization until EndInit is called on the same component; the two calls must
        /// be paired.
        /// </summary>
        internal static void BeginComponentInit(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static void SuspendLayoutForControl(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static Color GetTransparentColor()
        {
            Color result;


            result = Color.Transparent;

            return result;
        }

        /// <summary>
        /// Setting Color.Transparent throws ArgumentException unless the control supports a
        /// transparent back color.
        /// </summary>
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetLabelFont(object label, object font)
        {
            ((LollipopLabel)label).Font = (Font)font;
        }

        /// <summary>
        /// Each component must be 0..255, otherwise ArgumentException is thrown; alpha is always
        /// 255, e.g. (255, 128, 0) gives opaque orange.
        /// </summary>
        internal static Color MakeColor(int red, int green, int blue)
        {
            Color result;


            result = Color.FromArgb(red, green, blue);

            return result;
        }

        internal static void SetForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static void SetLabelImage(object label, object image)
        {
            ((LollipopLabel)label).Image = (Image)image;
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static Color GetWhiteSmokeColor()
        {
            Color result;


            result = Color.WhiteSmoke;

            return result;
        }

        internal static object GetChildControls(object control)
        {
            object result;


            result = ((Control)control).Controls;

            return result;
        }

        /// <summary>
        /// ControlCollection.Add sets the child's Parent, so a control that already belongs
        /// elsewhere moves to this collection.
        /// </summary>
        internal static void AddChildControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }
    }
}
