/*
 * Drives the network-status glyph on iconLabel and provides many thin helpers that cast `object`
 * arguments and forward each call to one framework member or to a `dravoZo` method. NotifyActivity
 * hands RefreshIcon to InvokeSafely for iconLabel, then echoes its text to the console. The four
 * icon methods each draw an `IconChar.NetworkWired` bitmap at size 30 and rotation 0, varying only
 * the color source, the resource string logged through SrvLib, and whether the label text is
 * cleared. Because the helpers cast their arguments, a wrong argument type fails with
 * InvalidCastException at the cast rather than inside the forwarded call.
 */
using System;
using System.Collections; // ArrayList
using System.Data; // DataTable, DataRow
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms; // MessageBox
using FontAwesome.Sharp;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// The icon refresh goes through InvokeSafely on iconLabel rather than touching the label
        /// directly; the console write that follows uses Console, which needs no marshaling.
        /// </summary>
        private void NotifyActivity(string a)
        {
            InvokeSafely(iconLabel, new Action(RefreshIcon));
            WriteToConsole(a);
        }

        /// <summary>
        /// Unlike the two status variants below, this leaves any existing label text in place and
        /// only swaps the image, colored by GetActivityColor.
        /// </summary>
        private void RefreshIcon()
        {
            WriteLog(SrvLib, GetResourceString(228104), null);
            SetLabelImage(iconLabel, FormsIconHelper.ToBitmap(IconChar.NetworkWired, GetActivityColor(), 30, 0d, FlipOrientation.Normal));
        }

        /// <summary>
        /// Logs, redraws the glyph in GetBlueColor, then blanks the text so only the image shows on
        /// the label.
        /// </summary>
        private void UpdateConnectionStatus()
        {
            WriteLog(SrvLib, GetResourceString(228146), null);
            SetLabelImage(iconLabel, FormsIconHelper.ToBitmap(IconChar.NetworkWired, GetBlueColor(), 30, 0d, FlipOrientation.Normal));
            SetControlText(iconLabel, "");
        }

        /// <summary>
        /// Same sequence as UpdateConnectionStatus but colored by GetStatusColor and with a
        /// different logged resource string.
        /// </summary>
        private void UpdateStatusDisplay()
        {
            WriteLog(SrvLib, GetResourceString(228186), null);
            SetLabelImage(iconLabel, FormsIconHelper.ToBitmap(IconChar.NetworkWired, GetStatusColor(), 30, 0d, FlipOrientation.Normal));
            SetControlText(iconLabel, "");
        }

        /// <summary>
        /// The only icon method that writes no log and keeps the label text; like the others except
        /// the NotifyActivity path, it sets the image directly, so callers need to be on
        /// iconLabel's thread unless cross-thread checks are off.
        /// </summary>
        private void ShowIdleIcon()
        {
            SetLabelImage(iconLabel, FormsIconHelper.ToBitmap(IconChar.NetworkWired, GetIdleColor(), 30, 0d, FlipOrientation.Normal));
        }

        internal static void InitializeEnvironment()
        {
            Startup2.Bootstrapper.Initialize();
        }

        internal static string GetResourceString(int a)
        {
            return Resources2.StringResources.GetString(a);
        }

        /// <summary>
        /// Despite its name, this only casts a to `dravoZo` and calls ScaleControl with b as a
        /// Control.
        /// </summary>
        internal static void OpenForm(object a, object b) => ((dravoZo)a).ScaleControl((Control)b);

        internal static object GetExecutingAssembly()
        {
            return Assembly.GetExecutingAssembly();
        }

        internal static object GetAssemblyName(object a) => ((Assembly)a).GetName();

        internal static object GetVersion(object a) => ((AssemblyName)a).Version;

        /// <summary>
        /// Sets the process-wide static `Control.CheckForIllegalCrossThreadCalls`, so the change
        /// affects every control, not just this form.
        /// </summary>
        internal static void SetCrossThreadCheck(bool a)
        {
            Control.CheckForIllegalCrossThreadCalls = a;
        }

        /// <summary>
        /// Constant results; both ignore all state and never change.
        /// </summary>
        internal static bool IsFeatureEnabled() => true;

        internal static bool IsFeatureDisabled() => false;

        /// <summary>
        /// Reaches `base.CreateParams` through the private BaseCreateParams, so a static caller
        /// gets the inherited Form value and bypasses any override declared in this class.
        /// </summary>
        internal static object GetCreateParams(object a) => ((frmMainSys)a).BaseCreateParams;

        private CreateParams BaseCreateParams => base.CreateParams;

        internal static int GetExStyle(object a) => ((CreateParams)a).ExStyle;

        /// <summary>
        /// CreateParams is a reference type, so writing ExStyle here changes the same instance
        /// returned by GetCreateParams.
        /// </summary>
        internal static void SetExStyle(object a, int b) => ((CreateParams)a).ExStyle = b;

        /// <summary>
        /// Calls Form.OnLoad through BaseOnLoad, which raises the Load event handlers while
        /// skipping any OnLoad override in this class.
        /// </summary>
        internal static void RaiseOnLoad(object a, object b) => ((frmMainSys)a).BaseOnLoad((EventArgs)b);

        private void BaseOnLoad(EventArgs e) => base.OnLoad(e);

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// The alpha value must be 0 to 255 or Color.FromArgb throws ArgumentException; for
        /// example, 128 with Black gives a half-transparent black.
        /// </summary>
        internal static Color CreateColorWithAlpha(int a, Color b)
        {
            return Color.FromArgb(a, b);
        }

        internal static Size GetClientSize(object a) => ((Control)a).ClientSize;

        internal static void SetControlSize(object a, Size b) => ((Control)a).Size = b;

        internal static int GetControlWidth(object a) => ((Control)a).Width;

        internal static void SetControlLocation(object a, Point b) => ((Control)a).Location = b;

        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        internal static void SetControlCursor(object a, object b) => ((Control)a).Cursor = (Cursor)b;

        internal static object GetImages(object a) => ((ImageList)a).Images;

        internal static int GetImageCount(object a) => ((ImageList.ImageCollection)a).Count;

        /// <summary>
        /// Index b must be in 0 to Count-1, which GetImageCount supplies.
        /// </summary>
        internal static object GetImageAt(object a, int b) => ((ImageList.ImageCollection)a)[b];

        internal static void SetPictureImage(object a, object b) => ((PictureBox)a).Image = (Image)b;

        internal static void SetPictureSizeMode(object a, PictureBoxSizeMode b) => ((PictureBox)a).SizeMode = b;

        internal static void AddClickHandler(object a, object b) => ((Control)a).Click += (EventHandler)b;

        internal static object GetControls(object a) => ((Control)a).Controls;

        internal static void AddControl(object a, object b) => ((Control.ControlCollection)a).Add((Control)b);

        internal static bool IsControlDisposed(object a) => ((Control)a).IsDisposed;

        internal static IntPtr GetControlHandle(object a) => ((Control)a).Handle;

        internal static IntPtr ToIntPtr(int a)
        {
            return (IntPtr)a;
        }

        internal object GetRows(object a) => ((DataTable)a).Rows;

        internal object GetRowAt2(object a, int b) => ((DataRowCollection)a)[b];

        /// <summary>
        /// Indexes by column name and throws if the column is missing; GetColumnIndex (returns -1
        /// when absent) or ContainsColumn can check first.
        /// </summary>
        internal object GetRowValue(object a, object b) => ((DataRow)a)[(string)b];

        internal static int FieldToInt(object a, object b) => ((dravoZo)a).FieldToInt(b);

        internal object GetColumns(object a) => ((DataTable)a).Columns;

        internal int GetColumnIndex(object a, object b) => ((DataColumnCollection)a).IndexOf((string)b);

        internal void SetRowValue(object a, object b, object c) => ((DataRow)a)[(string)b] = c;

        /// <summary>
        /// InternalDataCollectionBase is the base of both DataRowCollection and
        /// DataColumnCollection, so this counts either rows or columns.
        /// </summary>
        internal int GetCollectionCount2(object a) => ((InternalDataCollectionBase)a).Count;

        internal static void SetCeLib(object a) => ((dravoZo)a).SetCeLib();

        internal static object GetCodeBase(object a) => ((AssemblyName)a).CodeBase;

        /// <summary>
        /// For "C:\app\x.exe" this returns "C:\app"; for a root path or null input,
        /// Path.GetDirectoryName returns null.
        /// </summary>
        internal static object GetDirectoryName(object a)
        {
            return Path.GetDirectoryName((string)a);
        }

        internal object ConcatStrings(object a, object b)
        {
            return string.Concat((string)a, (string)b);
        }

        /// <summary>
        /// string.Replace throws if b is null or empty, so the search text must have at least one
        /// character.
        /// </summary>
        internal object ReplaceText(object a, object b, object c) => ((string)a).Replace((string)b, (string)c);

        internal static bool GetSystemIni(object a) => ((dravoZo)a).GetSystemIni();

        internal static AsyncTaskMethodBuilder CreateAsyncBuilder()
        {
            return AsyncTaskMethodBuilder.Create();
        }

        internal static void WriteToConsole(object a)
        {
            Console.WriteLine((string)a);
        }

        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Blocks the calling thread for a milliseconds; on the UI thread the form stops repainting
        /// for that time.
        /// </summary>
        internal static void SleepThread(int a)
        {
            Thread.Sleep(a);
        }

        /// <summary>
        /// The result is negative when a is earlier than b.
        /// </summary>
        internal static TimeSpan GetTimeDifference(DateTime a, DateTime b)
        {
            return a - b;
        }

        internal static bool ConnectDatabase(object a) => ((dravoZo)a).Connectdb();

        internal static void WriteLog(object a, object b, object c) => ((dravoZo)a).WriteLog((string)b, (Exception)c);

        internal static Color GetGreenYellowColor()
        {
            return Color.GreenYellow;
        }

        internal static void SetLabelImage(object a, object b) => ((Label)a).Image = (Image)b;

        internal static object GetCompanyWhere(object a) => ((dravoZo)a).CompanyWhere();

        internal object ConcatStringArray(object a)
        {
            return string.Concat((string[])a);
        }

        internal static DataTable GetDataTable(object a, object b) => ((dravoZo)a).GetDataTable_((string)b);

        internal bool ContainsColumn(object a, object b) => ((DataColumnCollection)a).Contains((string)b);

        internal static object RunCommand(object a, object b, object c) => ((dravoZo)a).RunCommand_((string)b, (ArrayList)c);

        internal static bool HasRecords(object a, object b) => ((dravoZo)a).KayitVarmi((DataTable)b);

        /// <summary>
        /// The string `==` operator is an ordinal, case-sensitive comparison; two nulls compare
        /// equal.
        /// </summary>
        internal bool AreStringsEqual(object a, object b)
        {
            return (string)a == (string)b;
        }

        internal object ConcatThreeStrings(object a, object b, object c)
        {
            return string.Concat((string)a, (string)b, (string)c);
        }

        internal static void InvokeSafely(object a, object b)
        {
            ControlExtensions.SafeInvoke((Control)a, (Action)b);
        }

        /// <summary>
        /// Monitor.Exit throws SynchronizationLockException unless the calling thread currently
        /// holds the lock on a through a matching Monitor.Enter.
        /// </summary>
        internal static void ExitMonitor(object a)
        {
            Monitor.Exit(a);
        }

        internal object GetExceptionMessage(object a) => ((Exception)a).Message;

        internal static object CeGetDataTable(object a, object b) => ((dravoZo)a).CeGetDataTable((string)b);

        internal static object GetRowValueAt(object a, int b) => ((DataRow)a)[b];

        internal int ToIntValue(object a)
        {
            return ObjectExtension.ToInt(a);
        }

        internal static Color GetPurpleColor()
        {
            return Color.Purple;
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        internal static double FieldToFloat(object a, object b) => ((dravoZo)a).FieldToFloat(b);

        internal void DisposeObject(object a) => ((IDisposable)a).Dispose();

        internal static bool CeTableExists(object a, object b) => ((dravoZo)a).CeTabloVarmi((string)b);

        /// <summary>
        /// Whitespace counts as content, so " " returns false.
        /// </summary>
        internal static bool IsNullOrEmptyString(object a)
        {
            return string.IsNullOrEmpty((string)a);
        }

        internal static double StrToFloat(object a, object b) => ((dravoZo)a).StrToFloat((string)b);

        internal static int StrToInt(object a, object b) => ((dravoZo)a).StrToInt((string)b);

        internal void SetControlText(object a, object b) => ((Control)a).Text = (string)b;

        internal object GetControlText(object a) => ((Control)a).Text;

        internal void ShowWarning(object a, object b) => ((dravoZo)a).MsgUyar((string)b);

        internal object ConcatFourStrings(object a, object b, object c, object e)
        {
            return string.Concat((string)a, (string)b, (string)c, (string)e);
        }

        internal void SetControlVisible(object a, bool b) => ((Control)a).Visible = b;

        internal static double RoundTo(object a, double value, int digit) => ((dravoZo)a).RoundTo(value, digit);

        /// <summary>
        /// Accepts "#RRGGBB" forms such as "#FF0000" (red) as well as known color names; text it
        /// cannot parse causes an exception.
        /// </summary>
        internal static Color ParseHtmlColor(object a)
        {
            return ColorTranslator.FromHtml((string)a);
        }

        internal static void SetControlBackColor(object a, Color b) => ((Control)a).BackColor = b;

        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetControlForeColor(object a, Color b) => ((Control)a).ForeColor = b;

        internal static void FillCeCombo(object a, object b, object c, object e, object g) => ((dravoZo)a).CeComboDoldur((ComboBox)b, (string)c, (string)e, (string)g);

        internal static bool IsChecked(object a) => ((CheckBox)a).Checked;

        /// <summary>
        /// Console.Beep needs a frequency of 37 to 32767 Hz and blocks for b milliseconds; it is
        /// only supported on Windows.
        /// </summary>
        internal static void BeepConsole(int a, int b)
        {
            Console.Beep(a, b);
        }

        /// <summary>
        /// Modal call: it returns only after the dialog closes, and its result is the form's
        /// DialogResult.
        /// </summary>
        internal DialogResult ShowFormDialog(object a) => ((Form)a).ShowDialog();

        internal static object GetStockCardNotFoundMessage(object a) => ((ClsMessageString)a).msg_stokkartibulunamadi;

        internal static void HideMessage(object a, object b) => ((dravoZo)a).HideMesaj((Control)b);

        internal static object GetStockData(object a, object b, object c) => ((dravoZo)a).GetStockData((string)b, (string)c);

        internal static void LogException(object a, object b, bool ShowMessage, object c) => ((dravoZo)a).ExceptionLog((Exception)b, ShowMessage, (string)c);

        /// <summary>
        /// A null a passes the cast but then throws NullReferenceException on Trim.
        /// </summary>
        internal static object TrimString(object a) => ((string)a).Trim();

        internal int GetStringLength(object a) => ((string)a).Length;

        internal static bool SetCePeriodId(object a) => ((dravoZo)a).SetCePeriodID();

        internal static object GetAccountNotFoundMessage(object a) => ((ClsMessageString)a).msg_caribuluanamadi;

        internal static void CloseForm2(object a) => ((Form)a).Close();

        internal static int GetArrayListCount(object a) => ((ArrayList)a).Count;

        /// <summary>
        /// Returns the element as object; callers must cast it themselves, and b must be below
        /// GetArrayListCount.
        /// </summary>
        internal static object GetArrayListItem(object a, int b) => ((ArrayList)a)[b];

        /// <summary>
        /// File.Exists does not throw for null, empty or malformed paths; it returns false, as it
        /// does for directories.
        /// </summary>
        internal static bool FileExists(object a)
        {
            return File.Exists((string)a);
        }
    }
}
