/*
 * Provides the static setup for this form and a set of thin static helpers, each of which casts
 * its object arguments to one concrete type and forwards to a single framework or application
 * call. The static constructor runs the startup checks, then builds AppKey, AppSecret and updater
 * from looked-up strings and the startup directory, and creates the info list. Every helper casts
 * directly, so an argument of the wrong type throws InvalidCastException, and a null argument
 * fails as soon as a member is used. The helpers cover controls, drawing, web downloads, data
 * tables, message texts and license results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class pnlPass : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once, before any static member is used or any instance is created.
        /// InvokeStartupChecks goes first so the bootstrapper runs before any string lookups.
        /// AppKey must be assigned before AppSecret because AppSecret embeds it.
        /// </summary>
        static pnlPass()
        {
            pnlPass.InvokeStartupChecks();
            pnlPass.AppKey = (string)pnlPass.LookupString(2644);
            // If AppKey were still unset here, string.Concat would treat the null as empty, so the
            // key would silently drop out of the result.
            pnlPass.AppSecret = (string)pnlPass.ConcatFourStrings(pnlPass.GetStartupPath(), pnlPass.LookupString(3764), pnlPass.AppKey, pnlPass.LookupString(193576));
            pnlPass.updater = (string)pnlPass.ConcatTwoStrings(pnlPass.GetStartupPath(), pnlPass.LookupString(193588));
            pnlPass.info = new List<string>();
        }

        /// <summary>
        /// Returns the looked-up value boxed as object, and callers cast it to string. The integer
        /// only selects an entry and has no meaning on its own.
        /// </summary>
        internal static object LookupString(int a)
        {
            return Resources2.StringResources.GetString(a);
        }
        internal static object GetControlText(object obj) => ((Control)obj).Text;
        /// <summary>
        /// Each argument is cast to string first, so a non-string throws. Null strings count as
        /// empty in the joined result.
        /// </summary>
        internal static object ConcatFourStrings(object a, object b, object c, object e)
        {
            return string.Concat((string)a, (string)b, (string)c, (string)e);
        }

        internal static void SetControlText(object obj, object a) => ((Control)obj).Text = (string)a;

        internal static void InvokeStartupChecks()
        {
            Startup2.Bootstrapper.Initialize();
        }

        internal static object GetExecutingAssembly()
        {
            return Assembly.GetExecutingAssembly();
        }

        internal static object GetAssemblyName(object a) => ((Assembly)a).GetName();

        internal static object GetAssemblyNameVersion(object a) => ((AssemblyName)a).Version;

        /// <summary>
        /// Exposes the base implementation of CreateParams so the static GetFormCreateParams can
        /// reach it, because a static method cannot use base itself.
        /// </summary>
        private CreateParams BaseCreateParams => base.CreateParams;

        internal static object GetFormCreateParams(object a) => ((pnlPass)a).BaseCreateParams;

        internal static int GetCreateParamsExStyle(object a) => ((CreateParams)a).ExStyle;

        /// <summary>
        /// CreateParams is a class, so setting ExStyle changes the very object returned by
        /// GetFormCreateParams.
        /// </summary>
        internal static void SetCreateParamsExStyle(object a, int b) => ((CreateParams)a).ExStyle = b;

        /// <summary>
        /// Blocks the calling thread until the whole response body has been downloaded.
        /// </summary>
        internal static object DownloadString(object a, object b) => ((WebClient)a).DownloadString((string)b);

        internal static object GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        internal static void DisposeObject(object a) => ((IDisposable)a).Dispose();

        internal static object CreateWebRequest(object a)
        {
            return WebRequest.Create((string)a);
        }

        internal static object GetWebResponse(object a) => ((WebRequest)a).GetResponse();

        internal static object GetResponseStream(object a) => ((WebResponse)a).GetResponseStream();

        /// <summary>
        /// Returns the number of bytes actually read. This can be fewer than e and is 0 at the end
        /// of the stream, so callers loop until 0.
        /// </summary>
        internal static int ReadStream(object a, object b, int c, int e) => ((Stream)a).Read((byte[])b, c, e);

        /// <summary>
        /// Decodes only e bytes starting at c. Passing the count from ReadStream keeps leftover
        /// bytes from an earlier read out of the text.
        /// </summary>
        internal static object GetEncodingString(object a, object b, int c, int e) => ((Encoding)a).GetString((byte[])b, c, e);

        internal static object AppendToBuilder(object a, object b) => ((StringBuilder)a).Append((string)b);

        /// <summary>
        /// The pattern b is a regular expression, and c may contain substitutions such as $1.
        /// </summary>
        internal static object RegexReplace(object a, object b, object c)
        {
            return Regex.Replace((string)a, (string)b, (string)c);
        }

        private void BaseOnLoad(EventArgs e) => base.OnLoad(e);

        /// <summary>
        /// Calls the base OnLoad, which raises the Load event for the form a.
        /// </summary>
        internal static void RaiseFormOnLoad(object a, object b) => ((pnlPass)a).BaseOnLoad((EventArgs)b);

        internal static void SetFormWindowState(object a, FormWindowState b) => ((Form)a).WindowState = b;

        internal static void CenterPanel2(object a, object b, object c) => ((dravoZo)a).CenterPanel((Control)b, (Control)c);

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// Alpha must be between 0 and 255, otherwise ArgumentException is thrown. For example,
        /// ColorFromArgb(128, GetBlackColor()) gives roughly half-transparent black.
        /// </summary>
        internal static Color ColorFromArgb(int a, Color b)
        {
            return Color.FromArgb(a, b);
        }

        internal static bool FocusControl(object a) => ((Control)a).Focus();

        internal static int GetImageWidth(object a) => ((Image)a).Width;

        internal static int GetImageHeight(object a) => ((Image)a).Height;

        internal static object CreateGraphicsFromImage(object a)
        {
            return Graphics.FromImage((Image)a);
        }

        /// <summary>
        /// Matrix33 scales the alpha channel. A value of 0.5 makes an image drawn through these
        /// attributes half as opaque.
        /// </summary>
        internal static void SetColorMatrix33(object a, float b) => ((System.Drawing.Imaging.ColorMatrix)a).Matrix33 = b;

        internal static void SetImageColorMatrix(object a, object b, System.Drawing.Imaging.ColorMatrixFlag c, System.Drawing.Imaging.ColorAdjustType e) => ((System.Drawing.Imaging.ImageAttributes)a).SetColorMatrix((System.Drawing.Imaging.ColorMatrix)b, c, e);

        /// <summary>
        /// Draws the source rectangle at (e, g) of size i by j, measured in unit o, scaled into
        /// destination c, with the colour matrix from p applied.
        /// </summary>
        internal static void DrawImageWithAttributes(object a, object b, System.Drawing.Rectangle c, int e, int g, int i, int j, System.Drawing.GraphicsUnit o, object p) => ((Graphics)a).DrawImage((Image)b, c, e, g, i, j, o, (System.Drawing.Imaging.ImageAttributes)p);

        internal static void DisposeGraphics(object a) => ((Graphics)a).Dispose();

        /// <summary>
        /// GDI+ requires the stream to stay open for as long as the returned image is in use.
        /// </summary>
        internal static object LoadImageFromStream(object a)
        {
            return Image.FromStream((Stream)a);
        }

        internal static void SetFormDialogResult(object a, DialogResult b) => ((Form)a).DialogResult = b;

        internal static object GetConfirmMessage(object a) => ((ClsMessageString)a).msg_eminmisiniz;

        internal static object GetCloseProgramMessage(object a) => ((ClsMessageString)a).msg_programkapatilacak;

        /// <summary>
        /// Unlike ConcatFourStrings, this overload takes objects and calls ToString on each one.
        /// Non-strings are accepted, and null counts as empty.
        /// </summary>
        internal static object ConcatThreeStrings(object a, object b, object c)
        {
            return string.Concat(a, b, c);
        }

        internal static bool ShowMessageSor(object a, object b, bool guvenlicikis, bool YKConnectDisable) => ((dravoZo)a).MsgSor((string)b, guvenlicikis, YKConnectDisable);

        internal static void ShutdownApp(object a) => ((dravoZo)a).Shutdown();

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        internal static void SetGradientBorderColor(object a, Color b) => ((PrireRio.dravafenGradientObject)a).BorderColor = b;

        internal static void BringControlToFront(object a) => ((Control)a).BringToFront();

        internal static Color GetSilverColor()
        {
            return Color.Silver;
        }

        /// <summary>
        /// Returns -1 when b is not found and 0 when b is empty. The comparison is
        /// culture-sensitive.
        /// </summary>
        internal static int IndexOfString(object a, object b) => ((string)a).IndexOf((string)b);

        internal static int GetStringLength(object a) => ((string)a).Length;

        /// <summary>
        /// Throws ArgumentOutOfRangeException if b + c exceeds the length. For example, "abcd", 1,
        /// 2 gives "bc".
        /// </summary>
        internal static object SubstringOf(object a, int b, int c) => ((string)a).Substring(b, c);

        internal static object GetDataTable(object a, object b) => ((dravoZo)a).CeGetDataTable((string)b);

        internal static bool HasRecord(object a, object b) => ((dravoZo)a).KayitVarmi((DataTable)b);

        internal static object GetDataTableRows(object a) => ((DataTable)a).Rows;

        /// <summary>
        /// InternalDataCollectionBase is the base of both DataRowCollection and
        /// DataColumnCollection, so this works for the results of both GetDataTableRows and
        /// GetDataTableColumns.
        /// </summary>
        internal static int GetCollectionCount(object a) => ((InternalDataCollectionBase)a).Count;

        internal static void ShakeControl(object a, object b) => ((dravoZo)a).Shake((Control)b);

        /// <summary>
        /// b must be between 0 and Count - 1.
        /// </summary>
        internal static object GetRowAt(object a, int b) => ((DataRowCollection)a)[b];

        /// <summary>
        /// Throws ArgumentException if the column does not exist. An empty cell comes back as
        /// DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(object a, object b) => ((DataRow)a)[(string)b];

        internal static string GetUserNotLoggedInMessage(object a) => ((ClsMessageString)a).msg_kullanicigirisiyapilmadi;

        internal static void ShowWarning(object a, object b) => ((dravoZo)a).MsgUyar((string)b);

        internal static int FieldToInt(object a, object b) => ((dravoZo)a).FieldToInt(b);

        internal static string GetNoPersonnelMessage(object a) => ((ClsMessageString)a).msg_kullanicipersonelatamasiyok;

        internal static string GetUserNotFoundMessage(object a) => ((ClsMessageString)a).msg_kullanicibulunamadi;

        internal static object GetPersonnelDeletedMessage(object a) => ((ClsMessageString)a).msg_personelseilmedi;

        internal static void ShowMessageKind(object a, object b, bool bInformation) => ((dravoZo)a).MsgUyar((string)b, bInformation);

        /// <summary>
        /// String == compares values ordinally and is case-sensitive. Two nulls are equal, and null
        /// never equals "".
        /// </summary>
        internal static bool StringEquals(object a, object b)
        {
            return (string)a == (string)b;
        }

        internal static string GetPasswordRequiredMessage(object a) => ((ClsMessageString)a).msg_sifrezorunlu;

        internal static object RunCommand(object a, object b, object c) => ((dravoZo)a).CeRunCommand((string)b, (ArrayList)c);

        internal static object GetDataTableByQuery(object a, object b) => ((dravoZo)a).GetDataTable_((string)b);

        internal static object GetServerConnectionErrorMessage(object a) => ((ClsMessageString)a).msg_sunucubaglantisiyok;

        internal static bool ShowPrompt(object a, object b) => ((dravoZo)a).MsgSor((string)b);

        internal static bool FieldToBoolean(object a, object b) => ((dravoZo)a).FieldToBoolean(b);

        internal static int StrToInt(object a, object b) => ((dravoZo)a).StrToInt((string)b);

        internal static object GetXmlValue(object a, object b, object c, object e) => ((dravoZo)a).XmlDegerAl((string)b, (string)c, (string)e);

        internal static bool StringNotEquals(object a, object b)
        {
            return (string)a != (string)b;
        }

        internal static object GetCompanyWhere(object a) => ((dravoZo)a).CompanyWhere();

        /// <summary>
        /// Null elements in the array count as empty.
        /// </summary>
        internal static object ConcatStringArray(object a)
        {
            return string.Concat((string[])a);
        }

        internal static object GetDataTableColumns(object a) => ((DataTable)a).Columns;

        /// <summary>
        /// Returns -1 when the column is missing, so this can guard GetRowValue against its
        /// exception.
        /// </summary>
        internal static int GetColumnIndex(object a, object b) => ((DataColumnCollection)a).IndexOf((string)b);

        internal static object GetExceptionMessage(object a) => ((Exception)a).Message;

        internal static void WriteLog(object a, object b, object c) => ((dravoZo)a).WriteLog((string)b, (Exception)c);

        internal static object GetCashierName(object a) => ((ClsMessageString)a).msg_kasiyer;

        internal static object GetBranchName(object a) => ((ClsMessageString)a).msg_sube;

        internal static Color GetTomatoColor()
        {
            return Color.Tomato;
        }

        internal static Keys GetKeyCode(object a) => ((KeyEventArgs)a).KeyCode;

        internal static DialogResult ShowFormDialog(object a) => ((Form)a).ShowDialog();

        internal static string GetSystemPosActivationMessage(object a) => ((ClsMessageString)a).msg_sysposaktivasyon;

        /// <summary>
        /// Shuts down the running instance and starts a new one.
        /// </summary>
        internal static void RestartApplication()
        {
            Application.Restart();
        }

        internal static void StartServiceApp()
        {
            VelveVia.Starter.StartServiceApp();
        }

        internal static bool HasPermission(object a, int TagNo, bool ShowMesaj) => ((dravoZo)a).GetYetkisiVar(TagNo, ShowMesaj);

        /// <summary>
        /// Processes queued window messages. Event handlers can therefore run again before the
        /// caller continues.
        /// </summary>
        internal static void ProcessPendingEvents()
        {
            Application.DoEvents();
        }

        internal static void ScaleControl(object a, object b) => ((dravoZo)a).ScaleControl((Control)b);

        internal static object ConcatTwoStrings(object a, object b)
        {
            return string.Concat(a, b);
        }

        /// <summary>
        /// Returns false, rather than throwing, for null, invalid or inaccessible paths.
        /// </summary>
        internal static bool FileExists(object a)
        {
            return File.Exists((string)a);
        }

        internal static void ExitApplication()
        {
            Application.Exit();
        }

        internal static void SetupLogger(object a) => LorvilioLogger.Setup((string)a);

        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }

        internal static bool DirectoryExists(object a)
        {
            return Directory.Exists((string)a);
        }

        /// <summary>
        /// Creates any missing parent folders and does nothing if the folder already exists.
        /// </summary>
        internal static object CreateDirectory(object a)
        {
            return Directory.CreateDirectory((string)a);
        }

        internal static object GetBranchDefinitionsMessage(object a) => ((ClsMessageString)a).msg_sirketsubetanimlariyok;

        /// <summary>
        /// Accepts forms such as "#RRGGBB" or known colour names. Unparseable text throws.
        /// </summary>
        internal static Color ColorFromHtml(object a)
        {
            return ColorTranslator.FromHtml((string)a);
        }

        internal static void SetControlBackColor(object a, Color b) => ((Control)a).BackColor = b;

        internal static void SetControlVisible(object a, bool b) => ((Control)a).Visible = b;

        internal static object GetControlTag(object a) => ((Control)a).Tag;

        /// <summary>
        /// Whitespace-only text is not treated as empty.
        /// </summary>
        internal static bool IsTextEmpty(object a) => string.IsNullOrEmpty((string)a);

        internal static object GetMessageText(object a) => ((ClsMessageString)a).msg_otogiris;

        internal static bool CheckLicense(object a) => ((LordaTia.frmLisans)a).LisansKontrol();

        /// <summary>
        /// Exists reflects the state when the info object was created or last refreshed.
        /// </summary>
        internal static bool GetFileSystemExists(object a) => ((FileSystemInfo)a).Exists;

        /// <summary>
        /// Throws FileNotFoundException when the file is missing, so check GetFileSystemExists
        /// first.
        /// </summary>
        internal static long GetFileLength(object a) => ((FileInfo)a).Length;

        internal static object GetMacAddress(object a) => ((dravoZo)a).GetMacNIC();

        internal static void ClearMemory(object a) => ((dravoZo)a).HafizaTemizle();

        internal static void LoadLangFile(object a, object b, object c) => ((dravoZo)a).loadLangFile((string)b, (Form)c);


        internal static object CheckLicenseKey(object a)
        {
            return VLicenseManager.CheckLicense((string)a);
        }

        /// <summary>
        /// Reads from the result returned by CheckLicenseKey.
        /// </summary>
        internal static VLicenseManager.LicenseStatus GetLicenseStatus(object a) => ((VLicenseManager.LicenseResult)a).Status;

        internal static int GetRemainingToleranceDays(object a) => ((VLicenseManager.LicenseResult)a).RemainingToleranceDays;

        /// <summary>
        /// Fills the {0} placeholders with b. For example, FormatString("{0} days", 3) gives "3
        /// days".
        /// </summary>
        internal static object FormatString(object a, object b)
        {
            return string.Format((string)a, b);
        }
    }
}
