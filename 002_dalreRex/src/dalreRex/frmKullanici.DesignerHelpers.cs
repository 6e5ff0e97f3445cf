/*
 * Gathers the small static forwarding methods used by the frmKullanici form. Each one takes its
 * target as object, casts it to a concrete type and then does one thing: sets a property,
 * subscribes an event handler, or calls a library or framework member. Because the casts happen at
 * run time, passing the wrong kind of object throws InvalidCastException inside the helper instead
 * of failing at compile time. Setup helpers for layout, tables, image lists and Lollipop controls
 * sit next to runtime helpers for message strings, permission and license checks, file queries,
 * and closing or exiting. This part of the class declares no fields, so the helpers share no state
 * of their own.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using PrireRio;
using System.Data.SqlClient;

using System.Drawing;
using System.Data.SqlServerCe;
using System.Net.Http;
using Newtonsoft.Json;
using log4net;
using Ionic.Zip;
using System.Threading;
using System.Reflection;
using RJCodeAdvance.RJControls;
using VelveVia;
using D10IntegrationLib;

namespace dalreRex
{
    public partial class frmKullanici : System.Windows.Forms.Form
    {
        /// <summary>
        /// The argument is cast to ClsMessageString before msg_uyari is read, so a null argument
        /// passes the cast and then fails with NullReferenceException on the member access.
        /// </summary>
        internal static object GetWarningMessage(object a) => ((ClsMessageString)a).msg_uyari;
        /// <summary>
        /// Text and caption are cast to string, so a non-string argument throws before any box
        /// appears. The returned DialogResult tells which button the user pressed.
        /// </summary>
        internal static DialogResult ShowMessageBox(object a, object c, MessageBoxButtons e, MessageBoxIcon g) { return MessageBox.Show((string)a, (string)c, e, g); }
        /// <summary>
        /// Passes its seven arguments through unchanged and in the same order, and returns nothing.
        /// </summary>
        internal static void InvokeRuntimeHelper(object a, object c, object e, object g, object i, object j, object o) { teCTZnH3kcr8S7kTs5.xwU4G0TkB2YXlLK68c.LX11PN71Ee(a, c, e, g, i, j, o); }
        internal static void CloseForm(object a) => ((System.Windows.Forms.Form)a).Close();
        /// <summary>
        /// The tag number and the flag go straight to GetYetkisiVar, and its bool result is
        /// returned unchanged.
        /// </summary>
        internal static bool HasPermission(object a, int TagNo, bool ShowMesaj) => ((dravoZo)a).GetYetkisiVar(TagNo, ShowMesaj);
        /// <summary>
        /// Processes queued window messages before returning, so other event handlers, including
        /// ones on this form, can run in the middle of the caller's code.
        /// </summary>
        internal static void ProcessPendingEvents() { Application.DoEvents(); }
        internal static void ScaleControlWithLib(object a, object c) => ((dravoZo)a).ScaleControl((Control)c);
        /// <summary>
        /// File.Exists returns false rather than throwing for a null, empty or invalid path, but a
        /// non-string argument still throws at the cast.
        /// </summary>
        internal static bool FileExists(object a) { return File.Exists((string)a); }
        /// <summary>
        /// Application.Exit asks every message loop to end and closes the open forms. It then
        /// returns, so the statements after the call still run.
        /// </summary>
        internal static void ExitApplication() { Application.Exit(); }
        internal static object GetControlTag(object a) => ((System.Windows.Forms.Control)a).Tag;
        /// <summary>
        /// ControlCollection.Clear only removes the child controls; it does not dispose them.
        /// </summary>
        internal static void ClearControls(object a) => ((System.Windows.Forms.Control.ControlCollection)a).Clear();
        internal static object GetPictureImage(object a) => ((System.Windows.Forms.PictureBox)a).Image;
        internal static void SetupLogger(object a) { LorvilioLogger.Setup((string)a); }
        internal static void LoadLanguageFile(object a, object c, object e) => ((dravoZo)a).loadLangFile((string)c, (System.Windows.Forms.Form)e);
        internal static object GetNoCompanyBranchMessage(object a) => ((ClsMessageString)a).msg_sirketsubetanimlariyok;
        /// <summary>
        /// Accepts HTML-style colour text, for example "#008000", which becomes R 0, G 128, B 0
        /// with full alpha.
        /// </summary>
        internal static Color ColorFromHtml(object a) { return ColorTranslator.FromHtml((string)a); }
        internal static void SetBackColor(object a, Color c) => ((System.Windows.Forms.Control)a).BackColor = c;
        internal static void SetVisible(object a, bool c) => ((System.Windows.Forms.Control)a).Visible = c;
        /// <summary>
        /// DateTime.Today is the local date with its time set to midnight.
        /// </summary>
        internal static DateTime GetToday() { return DateTime.Today; }
        /// <summary>
        /// Returns the assembly that contains this code. Passing it to GetAssemblyName and then to
        /// GetAssemblyVersion yields its Version.
        /// </summary>
        internal static object GetCurrentAssembly() { return System.Reflection.Assembly.GetExecutingAssembly(); }
        internal static object GetAssemblyName(object a) => ((System.Reflection.Assembly)a).GetName();
        internal static object GetAssemblyVersion(object a) => ((System.Reflection.AssemblyName)a).Version;
        /// <summary>
        /// The license check is done by the frmLisans instance, and its bool answer is returned
        /// unchanged.
        /// </summary>
        internal static bool CheckLicense(object a) => ((LordaTia.frmLisans)a).LisansKontrol();
        internal static object GetRuntimeHelperValue() { return DwfeiOfn10w1uu36xp.ggpW97SSBnkhxMcWfc.f2eYZtvMkj(); }
        /// <summary>
        /// FileSystemInfo.Exists is read from state cached when the object was created or last
        /// refreshed, so it can be stale if the file has changed since then.
        /// </summary>
        internal static bool FileSystemInfoExists(object a) => ((FileSystemInfo)a).Exists;
        /// <summary>
        /// FileInfo.Length throws FileNotFoundException when the file is missing, so check
        /// FileSystemInfoExists first.
        /// </summary>
        internal static long GetFileLength(object a) => ((FileInfo)a).Length;
        internal static object GetMacAddress(object a) => ((dravoZo)a).GetMacNIC();
        internal static void ClearMemory(object a) => ((dravoZo)a).HafizaTemizle();
        /// <summary>
        /// The cast runs before the test, so a non-string argument throws instead of returning
        /// false.
        /// </summary>
        internal static bool IsNullOrEmpty(object a) { return string.IsNullOrEmpty((string)a); }
        internal static object GetAutoLoginMessage(object a) => ((ClsMessageString)a).msg_otogiris;
        internal static Color GetBlackColor() { return Color.Black; }
        internal static Color GetGreenColor() { return Color.Green; }
        /// <summary>
        /// Hands the target form, the text, the colour and the hide flag to the library's ShowMesaj
        /// in that order.
        /// </summary>
        internal static void ShowLibMessage(object a, object c, object e, Color Renk, bool Hide) => ((dravoZo)a).ShowMesaj((Form)c, (string)e, Renk, Hide);
        internal static object GetNoUserSelectedMessage(object a) => ((ClsMessageString)a).msg_kullanicisecilmedi;
        internal static void SetSmallCardImage(object a, object c) => ((LollipopSmallCard)a).Image = (Image)c;
        /// <summary>
        /// A static helper cannot call base members, so it goes through the private DisposeBase
        /// instance method.
        /// </summary>
        internal static void DisposeForm(object a, bool c) => ((frmKullanici)a).DisposeBase(c);
        /// <summary>
        /// Calls Form's Dispose(bool) directly, which skips any Dispose override declared on
        /// frmKullanici itself.
        /// </summary>
        private void DisposeBase(bool disposing) { base.Dispose(disposing); }
        internal static Type GetTypeFromHandle(RuntimeTypeHandle a) { return Type.GetTypeFromHandle(a); }
        /// <summary>
        /// BeginInit must be matched by EndInit on the same object before the component's pending
        /// initialization completes.
        /// </summary>
        internal static void BeginInitComponent(object a) => ((ISupportInitialize)a).BeginInit();
        /// <summary>
        /// Layout stays suspended until ResumeLayout runs on the same control; suspend calls nest
        /// by count.
        /// </summary>
        internal static void SuspendControlLayout(object a) => ((Control)a).SuspendLayout();
        internal static void SuspendPanelLayout(object a) => ((Control)a).SuspendLayout();
        internal static void SetAnchor(object a, AnchorStyles c) => ((Control)a).Anchor = c;
        internal static void SetAutoSize(object a, bool c) => ((Control)a).AutoSize = c;
        internal static Color GetTransparentColor() { return Color.Transparent; }
        internal static Color GetWhiteColor() { return Color.White; }
        internal static void SetLinkColor(object a, Color c) => ((LinkLabel)a).LinkColor = c;
        internal static void SetControlName(object a, object c) => ((System.Windows.Forms.Control)a).Name = (string)c;
        internal static void SetTabIndex(object a, int c) => ((Control)a).TabIndex = c;
        internal static void SetLinkTabStop(object a, bool c) => ((LinkLabel)a).TabStop = c;
        /// <summary>
        /// Each call adds one more subscription, so registering the same handler twice makes it
        /// fire twice per click.
        /// </summary>
        internal static void AddLinkClickedHandler(object a, object c) => ((LinkLabel)a).LinkClicked += (LinkLabelLinkClickedEventHandler)c;
        internal static void SetTimerEnabled(object a, bool c) => ((System.Windows.Forms.Timer)a).Enabled = c;
        /// <summary>
        /// The interval is in milliseconds, and values below 1 throw ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTimerInterval(object a, int c) => ((System.Windows.Forms.Timer)a).Interval = c;
        internal static void AddTimerTickHandler(object a, object c) => ((System.Windows.Forms.Timer)a).Tick += (EventHandler)c;
        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given key.
        /// </summary>
        internal static object GetResourceObject(object a, object c) => ((System.Resources.ResourceManager)a).GetObject((string)c);
        /// <summary>
        /// Assigning an ImageListStreamer replaces every image that is currently in the list.
        /// </summary>
        internal static void SetImageStream(object a, object c) => ((ImageList)a).ImageStream = (ImageListStreamer)c;
        internal static void SetImageListTransparentColor(object a, Color c) => ((ImageList)a).TransparentColor = c;
        /// <summary>
        /// The index must point at an image that already exists; for example, 0 is valid only after
        /// the stream has loaded at least one image.
        /// </summary>
        internal static void SetImageKeyName(object a, int c, object e) => ((ImageList.ImageCollection)a).SetKeyName(c, (string)e);
        internal static Color GetLightSteelBlueColor() { return Color.LightSteelBlue; }
        internal static void SetDock(object a, DockStyle c) => ((System.Windows.Forms.Control)a).Dock = c;
        internal static void SetPictureTabIndex(object a, int c) => ((System.Windows.Forms.PictureBox)a).TabIndex = c;
        internal static void SetPictureTabStop(object a, bool c) => ((System.Windows.Forms.PictureBox)a).TabStop = c;
        internal static void AddClickHandler(object a, object c) => ((Control)a).Click += (EventHandler)c;
        internal static void SetAutoScroll(object a, bool c) => ((ScrollableControl)a).AutoScroll = c;
        internal static void SetColumnCount(object a, int c) => ((TableLayoutPanel)a).ColumnCount = c;
        internal static object GetColumnStyles(object a) => ((TableLayoutPanel)a).ColumnStyles;
        /// <summary>
        /// Returns the index of the new style, so the first style added to an empty collection gets
        /// 0.
        /// </summary>
        internal static int AddColumnStyle(object a, object c) => ((TableLayoutColumnStyleCollection)a).Add((ColumnStyle)c);
        internal static object GetTableControls(object a) => ((TableLayoutPanel)a).Controls;
        /// <summary>
        /// The column comes before the row. For example, passing 1 and 0 places the control in the
        /// second column of the first row.
        /// </summary>
        internal static void AddTableControl(object a, object c, int e, int g) => ((TableLayoutControlCollection)a).Add((Control)c, e, g);
        internal static void SetRowCount(object a, int c) => ((TableLayoutPanel)a).RowCount = c;
        internal static object GetRowStyles(object a) => ((TableLayoutPanel)a).RowStyles;
        internal static int AddRowStyle(object a, object c) => ((TableLayoutRowStyleCollection)a).Add((RowStyle)c);
        /// <summary>
        /// A span of 2 makes the control cover its own column and the one to its right.
        /// </summary>
        internal static void SetColumnSpan(object a, object c, int e) => ((TableLayoutPanel)a).SetColumnSpan((Control)c, e);
        internal static object GetArrowCursor() { return Cursors.Arrow; }
        internal static void SetFont(object a, object c) => ((Control)a).Font = (Font)c;
        internal static Color GetRoyalBlueColor() { return Color.RoyalBlue; }
        internal static void SetForeColor(object a, Color c) => ((Control)a).ForeColor = c;
        internal static void SetMinimumSize(object a, Size c) => ((System.Windows.Forms.Control)a).MinimumSize = c;
        /// <summary>
        /// Setting '\0' turns masking off and shows the plain text.
        /// </summary>
        internal static void SetPasswordChar(object a, char c) => ((System.Windows.Forms.TextBox)a).PasswordChar = c;
        internal static void SetWordWrap(object a, bool c) => ((TextBoxBase)a).WordWrap = c;
        internal static void AddTextChangedHandler(object a, object c) => ((Control)a).TextChanged += (EventHandler)c;
        internal static void AddGotFocusHandler(object a, object c) => ((Control)a).GotFocus += (EventHandler)c;
        internal static void AddKeyDownHandler(object a, object c) => ((Control)a).KeyDown += (KeyEventHandler)c;
        /// <summary>
        /// The colour value is cast to String, so a Color struct passed here throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetButtonBGColor(object a, object c) => ((LollipopButton)a).BGColor = (String)c;
        internal static void SetButtonFont(object a, object c) => ((LollipopButton)a).Font = (System.Drawing.Font)c;
        internal static void SetButtonFontColor(object a, object c) => ((LollipopButton)a).FontColor = (String)c;
        internal static void SetButtonImage(object a, object c) => ((LollipopButton)a).Image = (System.Drawing.Image)c;
        internal static void SetButtonIsThumbnail(object a, Boolean value) => ((LollipopButton)a).IsThumbnail = value;
        internal static void SetMargin(object a, System.Windows.Forms.Padding c) => ((System.Windows.Forms.Control)a).Margin = c;
        internal static void SetButtonRadius(object a, float value) => ((LollipopButton)a).Radius = value;
        internal static void SetButtonTBX(object a, float value) => ((LollipopButton)a).TBX = value;
        internal static void SetButtonTBY(object a, float value) => ((LollipopButton)a).TBY = value;
        internal static void SetButtonTHBText(object a, object c) => ((LollipopButton)a).THBText = (String)c;
        internal static void SetButtonThumbnailColor(object a, object c) => ((LollipopButton)a).ThumbnailColor = (String)c;
        internal static void SetButtonThumbnailSize(object a, int value) => ((LollipopButton)a).ThumbnailSize = value;
        internal static void SetControlTag(object a, object c) => ((System.Windows.Forms.Control)a).Tag = c;
        internal static void SetBackgroundImage(object a, object c) => ((System.Windows.Forms.Control)a).BackgroundImage = (System.Drawing.Image)c;
        internal static void SetRightToLeft(object a, RightToLeft c) => ((Control)a).RightToLeft = c;
        internal static void SetLabelFont(object a, object c) => ((LollipopLabel)a).Font = (System.Drawing.Font)c;
        /// <summary>
        /// Builds an opaque colour with alpha 255, for example 65, 105, 225. Each component must be
        /// between 0 and 255, or ArgumentException is thrown.
        /// </summary>
        internal static Color ColorFromRgb(int a, int c, int e) { return Color.FromArgb(a, c, e); }
        internal static void SetLabelImage(object a, object c) => ((LollipopLabel)a).Image = (System.Drawing.Image)c;
        internal static void SetTextAlign(object a, ContentAlignment c) => ((Label)a).TextAlign = c;
        internal static void AddPaintHandler(object a, object c) => ((Control)a).Paint += (PaintEventHandler)c;
        internal static void SetSmallCardFont(object a, object c) => ((LollipopSmallCard)a).Font = (System.Drawing.Font)c;
        internal static void SetSmallCardFontColor(object a, object c) => ((LollipopSmallCard)a).FontColor = (String)c;
        internal static void SetSmallCardInfo(object a, object c) => ((LollipopSmallCard)a).Info = (String)c;
        internal static void SetSmallCardIsThumbnail(object a, Boolean value) => ((LollipopSmallCard)a).IsThumbnail = value;
        internal static void SetSmallCardNoBorder(object a, Boolean value) => ((LollipopSmallCard)a).NoBorder = value;
        internal static void SetSmallCardThumbnailColor(object a, object c) => ((LollipopSmallCard)a).ThumbnailColor = (String)c;
        internal static void SetImageAlign(object a, ContentAlignment c) => ((Label)a).ImageAlign = c;
        internal static Color GetActiveBorderColor() { return SystemColors.ActiveBorder; }
        internal static Color GetYellowColor() { return Color.Yellow; }
        /// <summary>
        /// AutoScaleDimensions is the design-time reference size that the container compares with
        /// the current size, according to AutoScaleMode, to work out its scaling factor.
        /// </summary>
        internal static void SetAutoScaleDimensions(object a, System.Drawing.SizeF c) => ((System.Windows.Forms.ContainerControl)a).AutoScaleDimensions = c;
        internal static void SetAutoScaleMode(object a, AutoScaleMode c) => ((ContainerControl)a).AutoScaleMode = c;
        internal static void SetBackgroundImageLayout(object a, ImageLayout c) => ((Control)a).BackgroundImageLayout = c;
    }
}
