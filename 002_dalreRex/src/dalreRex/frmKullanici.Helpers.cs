/*
 * Builds the form's static paths once, then offers many thin static wrappers that each cast
 * `object` arguments to a concrete framework or application type and forward to one member of it.
 * The static constructor runs before any other use of the type: it calls InitializeRuntime, then
 * looks up strings by integer key and joins them with the startup folder to fill programAdi,
 * programYolu and updater, and it creates an empty info list. Apart from these static fields the
 * wrappers keep no state and can be called in any order. A wrong argument type fails at the cast
 * with InvalidCastException, and a null target fails with NullReferenceException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.IO;
using System.Net;

namespace dalreRex
{
    public partial class frmKullanici : Form
    {
        /// <summary>
        /// Set once by the static constructor from the string looked up with key 2546. It is read
        /// again at once to build programYolu.
        /// </summary>
        private static string programAdi;
        /// <summary>
        /// Joined from four parts: the startup folder, a looked-up string, programAdi and a second
        /// looked-up string. No separator is added between them.
        /// </summary>
        private static string programYolu;

        /// <summary>
        /// Runs once, before the first static member access or the first instance. If any step
        /// throws, the runtime reports a TypeInitializationException and the whole type stays
        /// unusable for the rest of the process.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static frmKullanici()
        {
            // Kept first, so that every GetHiddenString call below runs after it.
            InitializeRuntime();
            // Must stay above the next line. string.Concat treats a null part as empty, so
            // building programYolu first would silently leave the name out.
            programAdi = GetHiddenString(2546);
            // Concat4 joins the parts exactly as given. Any path separator has to come from the
            // looked-up strings, because Application.StartupPath has no trailing separator.
            programYolu = (string)Concat4(GetStartupPath(), GetHiddenString(3660), programAdi, GetHiddenString(178624));
            // Same pattern with two parts: the startup folder followed directly by one looked-up
            // string.
            updater = (string)Concat2(GetStartupPath(), GetHiddenString(178636));
            // Starts empty, so GetListCount on it returns 0 until code elsewhere in the class adds
            // entries.
            info = new List<string>();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            // A single static call with no arguments and no result. The static constructor makes
            // it the first step, before the first string lookup.
            jO3d9nINEPlsLHeXPwJ.I13ZEuIpC9jROuLPRYV.hutVAtuzFPUn0();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetHiddenString(int a)
        {
            // Passes the integer key through unchanged and returns the string the lookup gives for
            // it. Callers depend on the key, not on any text written in this file.
            return GHheRY7OEnsX0IEa8A.QnABpZhUcBKr9P9ral.EGP9t65miBa(a);
        }
        internal static string GetString(int a)
        {
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            // Returns a constant, so a condition that tests this call always takes its true
            // branch.
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            // Returns a constant, so a condition that tests this call never takes its true branch.
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCreateParams(object a)
        {
            // Reads the form's window-creation parameters. Changes made through SetExStyle apply
            // only to the object passed in, so read, change and use the same instance.
            return ((frmKullanici)a).CreateParams;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetExStyle(object a)
        {
            // ExStyle is a bit set. To add a flag, read it here, OR in the bit and write it back
            // with SetExStyle: for example, 0x100 | 0x2000000 gives 0x2000100, which keeps the
            // existing bit.
            return ((CreateParams)a).ExStyle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExStyle(object a, int c)
        {
            ((CreateParams)a).ExStyle = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DownloadString(object a, object c)
        {
            // Blocks until the whole response body is read and returns it as one string. A network
            // or HTTP error surfaces as a WebException.
            return ((WebClient)a).DownloadString((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object a)
        {
            ((IDisposable)a).Dispose();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateWebRequest(object a)
        {
            // WebRequest picks the request class from the URI scheme. A malformed address throws
            // UriFormatException, and an unknown scheme throws NotSupportedException.
            return WebRequest.Create((string)a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResponse(object a)
        {
            // Sends the request and waits for the reply. For HTTP, an error status such as 404
            // throws a WebException instead of returning a response.
            return ((WebRequest)a).GetResponse();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResponseStream(object a)
        {
            // The stream belongs to the response. Dispose the response when reading is done so the
            // connection is released.
            return ((WebResponse)a).GetResponseStream();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ReadStream(object a, object c, int e, int g)
        {
            // Returns how many bytes were actually read, which may be fewer than g, and 0 at end
            // of stream. With a 1024-byte buffer a loop might get 300 and then 0, so callers must
            // loop until 0.
            return ((Stream)a).Read((byte[])c, e, g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUtf8Encoding()
        {
            // Returns the shared UTF-8 encoding object. Nothing new is created per call.
            return System.Text.Encoding.UTF8;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DecodeBytes(object a, object c, int e, int g)
        {
            // Decodes g bytes starting at offset e. Pass the count that ReadStream returned, for
            // example (enc, buf, 0, 300), so stale bytes at the end of the buffer are not decoded.
            // A multi-byte character split across two reads decodes as replacement characters.
            return ((System.Text.Encoding)a).GetString((byte[])c, e, g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AppendText(object a, object c)
        {
            // Append returns the same builder, so the result can be ignored or chained.
            return ((System.Text.StringBuilder)a).Append((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RegexReplace(object a, object c, object e)
        {
            // c is a regular expression pattern and e the replacement, where $1 and similar refer
            // to groups. An invalid pattern throws ArgumentException, and the input string a is
            // not changed.
            return System.Text.RegularExpressions.Regex.Replace((string)a, (string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAllScreens()
        {
            // One entry per attached display. The primary display is not guaranteed to come first.
            return Screen.AllScreens;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Rectangle GetScreenBounds(object a)
        {
            // Bounds covers the whole display, including any taskbar area.
            return ((System.Windows.Forms.Screen)a).Bounds;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormSize(object a, Size c)
        {
            ((System.Windows.Forms.Form)a).Size = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormLocation(object a, Point c)
        {
            ((System.Windows.Forms.Form)a).Location = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object a, FormWindowState c)
        {
            ((System.Windows.Forms.Form)a).WindowState = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Size GetClientSize(object a)
        {
            // ClientSize excludes the borders and title bar, so it is smaller than the Size set
            // through SetFormSize.
            return ((System.Windows.Forms.Control)a).ClientSize;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object a, Size c)
        {
            ((System.Windows.Forms.Control)a).Size = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(object a)
        {
            // Width is the outer width, including borders.
            return ((System.Windows.Forms.Control)a).Width;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object a, Point c)
        {
            ((System.Windows.Forms.Control)a).Location = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultCursor()
        {
            return System.Windows.Forms.Cursors.Default;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCursor(object a, object c)
        {
            ((System.Windows.Forms.Control)a).Cursor = (System.Windows.Forms.Cursor)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetImageListImages(object a)
        {
            return ((System.Windows.Forms.ImageList)a).Images;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetImageAt(object a, int c)
        {
            // Indexes the image list's collection. An index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException.
            return ((System.Windows.Forms.ImageList.ImageCollection)a)[c];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureImage(object a, object c)
        {
            ((PictureBox)a).Image = (Image)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object a, bool c)
        {
            ((System.Windows.Forms.Control)a).Enabled = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureSizeMode(object a, PictureBoxSizeMode c)
        {
            ((PictureBox)a).SizeMode = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object a)
        {
            // Returns the live child collection of the control. Pass it to AddControl to attach a
            // child.
            return ((System.Windows.Forms.Control)a).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object a, object c)
        {
            ((Control.ControlCollection)a).Add((System.Windows.Forms.Control)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IntPtr GetHandle(object a)
        {
            // Reading Handle creates the native window if it does not exist yet. Do this on the UI
            // thread.
            return ((System.Windows.Forms.Control)a).Handle;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IntPtr ToIntPtr(int a)
        {
            // Widens the int. Negative values keep their sign, so -1 stays -1 on both 32-bit and
            // 64-bit processes.
            return (IntPtr)a;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CallOnLoad(object a, object c)
        {
            ((frmKullanici)a).OnLoad((EventArgs)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetImageWidth(object a)
        {
            // Width and height are in pixels. With GetImageHeight they give the source rectangle
            // for DrawImage when drawing the whole image.
            return ((System.Drawing.Image)a).Width;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetImageHeight(object a)
        {
            return ((System.Drawing.Image)a).Height;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GraphicsFromImage(object a)
        {
            // Graphics.FromImage throws for images with an indexed pixel format. Release the
            // result with DisposeGraphics after drawing.
            return System.Drawing.Graphics.FromImage((Image)a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMatrix33(object a, float c)
        {
            ((System.Drawing.Imaging.ColorMatrix)a).Matrix33 = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorMatrix(object a, object c, System.Drawing.Imaging.ColorMatrixFlag e, System.Drawing.Imaging.ColorAdjustType g)
        {
            ((System.Drawing.Imaging.ImageAttributes)a).SetColorMatrix((System.Drawing.Imaging.ColorMatrix)c, e, g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DrawImage(object a, object c, Rectangle e, int g, int i, int j, int o, GraphicsUnit p, object r)
        {
            ((System.Drawing.Graphics)a).DrawImage((System.Drawing.Image)c, e, g, i, j, o, p, (System.Drawing.Imaging.ImageAttributes)r);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeGraphics(object a)
        {
            ((IDisposable)a).Dispose();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ImageFromStream(object a)
        {
            // GDI+ reads lazily from the stream, so keep the stream open for as long as the image
            // is in use.
            return System.Drawing.Image.FromStream((Stream)a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object a, DialogResult c)
        {
            ((System.Windows.Forms.Form)a).DialogResult = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgEminMisiniz(object a)
        {
            // Returns the text field of the message object as is. The other GetMsg wrappers below
            // each read one field in the same way.
            return ((ClsMessageString)a).msg_eminmisiniz;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgProgramKapatilacak(object a)
        {
            return ((ClsMessageString)a).msg_programkapatilacak;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object a, object c, object e)
        {
            // string.Concat treats null parts as empty, so a null argument adds nothing instead of
            // throwing.
            return string.Concat((string)a, (string)c, (string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MsgSorWithOptions(object a, object c, bool guvenlicikis, bool YKConnectDisable)
        {
            // Forwards the text and both flags unchanged and returns the bool that dravoZo.MsgSor
            // gives back.
            return ((dravoZo)a).MsgSor((string)c, guvenlicikis, YKConnectDisable);
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CallShutdown(object a)
        {
            ((dravoZo)a).Shutdown();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientBorderColor(object a, Color c)
        {
            ((PrireRio.dravafenGradientObject)a).BorderColor = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BringControlToFront(object a)
        {
            ((System.Windows.Forms.Control)a).BringToFront();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetSilverColor()
        {
            return Color.Silver;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int StringIndexOf(object a, object c)
        {
            // Uses culture-sensitive comparison. It returns -1 when the text is not found and 0
            // for an empty search string: "ab:cd" with ":" gives 2.
            return ((string)a).IndexOf((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int StringLength(object a)
        {
            // Length counts UTF-16 code units, not visible characters.
            return ((string)a).Length;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StringSubstring(object a, int c, int e)
        {
            // Takes e characters from index c. With "ab:cd", StringSubstring(s, 0, 2) gives "ab".
            // Passing -1 from a failed IndexOf throws ArgumentOutOfRangeException.
            return ((string)a).Substring(c, e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object a)
        {
            // Reads Text as a string boxed in object, ready for the string wrappers above.
            return ((Control)a).Text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CeGetDataTable(object a, object c)
        {
            // Forwards the query text and returns what dravoZo returns, boxed as object. Cast it
            // to DataTable for GetRows and GetColumns.
            return ((dravoZo)a).CeGetDataTable((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool KayitVarmi(object a, object c)
        {
            // Passes the table to dravoZo and returns its bool unchanged.
            return ((dravoZo)a).KayitVarmi((DataTable)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRows(object a)
        {
            // Returns the live row collection of the table.
            return ((DataTable)a).Rows;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object a)
        {
            // Casts to InternalDataCollectionBase, the base class of both DataRowCollection and
            // DataColumnCollection, so it counts either one.
            return ((InternalDataCollectionBase)a).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShakeControl(object a, object c)
        {
            ((dravoZo)a).Shake((Control)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object a, int c)
        {
            // Valid indexes run from 0 to GetCollectionCount - 1. Anything else throws
            // IndexOutOfRangeException.
            return ((DataRowCollection)a)[c];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object a, object c)
        {
            // An unknown column name throws ArgumentException. A database null comes back as
            // DBNull.Value, not as null.
            return ((System.Data.DataRow)a)[(string)c];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgKullaniciGirisiYapilmadi(object a)
        {
            return ((ClsMessageString)a).msg_kullanicigirisiyapilmadi;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MsgUyar(object a, object c)
        {
            ((dravoZo)a).MsgUyar((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object a)
        {
            // Returns false when the control cannot take focus, for example when it is hidden or
            // disabled.
            return ((System.Windows.Forms.Control)a).Focus();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object a, object c)
        {
            ((Control)a).Text = (string)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat4(object a, object c, object e, object g)
        {
            // Joins four strings. Null parts count as empty.
            return string.Concat((string)a, (string)c, (string)e, (string)g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int FieldToInt(object a, object c)
        {
            // Passes the field value through uncast, so a raw DataRow value from GetRowValue can
            // go straight in.
            return ((dravoZo)a).FieldToInt(c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgKullaniciPersonelAtamasiYok(object a)
        {
            return ((ClsMessageString)a).msg_kullanicipersonelatamasiyok;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgKullaniciBulunamadi(object a)
        {
            return ((ClsMessageString)a).msg_kullanicibulunamadi;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgPersonelSecilmedi(object a)
        {
            return ((ClsMessageString)a).msg_personelseilmedi;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MsgUyarInfo(object a, object c, bool bInformation)
        {
            ((dravoZo)a).MsgUyar((string)c, bInformation);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object a, object c)
        {
            // String == compares ordinally and is case-sensitive: "A" and "a" differ, and two
            // nulls are equal.
            return (string)a == (string)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgSifreZorunlu(object a)
        {
            return ((ClsMessageString)a).msg_sifrezorunlu;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CeRunCommand(object a, object c, object e)
        {
            // Forwards the command text together with the argument list, and returns the result as
            // object.
            return ((dravoZo)a).CeRunCommand((string)c, (ArrayList)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataTable(object a, object c)
        {
            // Calls dravoZo.GetDataTable_ with the text and returns its result as object.
            return ((dravoZo)a).GetDataTable_((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgSunucuBaglantisiYok(object a)
        {
            return ((ClsMessageString)a).msg_sunucubaglantisiyok;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MsgSor(object a, object c)
        {
            // Calls the one-argument MsgSor and returns its bool.
            return ((dravoZo)a).MsgSor((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FieldToBoolean(object a, object c)
        {
            // Passes the field value uncast and returns dravoZo's bool.
            return ((dravoZo)a).FieldToBoolean(c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int StrToInt(object a, object c)
        {
            // Converts the text through dravoZo and returns the int it gives.
            return ((dravoZo)a).StrToInt((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object XmlDegerAl(object a, object c, object e, object g)
        {
            // Passes the three strings in the same order and returns the result as object.
            return ((dravoZo)a).XmlDegerAl((string)c, (string)e, (string)g);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object a, object c)
        {
            // The exact negation of StringEquals, so it is also ordinal and case-sensitive.
            return (string)a != (string)c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CompanyWhere(object a)
        {
            // Returns dravoZo.CompanyWhere() as object. It can be joined to other text with the
            // Concat wrappers after a cast.
            return ((dravoZo)a).CompanyWhere();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object a)
        {
            // Null elements count as empty, but a null array throws ArgumentNullException.
            return string.Concat((string[])a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumns(object a)
        {
            return ((System.Data.DataTable)a).Columns;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ColumnIndexOf(object a, object c)
        {
            // Returns -1 for an unknown column. Checking this first avoids the exception
            // GetRowValue throws for a missing name.
            return ((DataColumnCollection)a).IndexOf((string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object a)
        {
            // Returns only the top-level message. Inner exceptions are not included.
            return ((System.Exception)a).Message;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteLog(object a, object c, object e)
        {
            ((dravoZo)a).WriteLog((string)c, (Exception)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgKasiyer(object a)
        {
            return ((ClsMessageString)a).msg_kasiyer;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgSube(object a)
        {
            return ((ClsMessageString)a).msg_sube;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetTomatoColor()
        {
            return Color.Tomato;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowMesaj(object a, object c, object e, Color Renk)
        {
            ((dravoZo)a).ShowMesaj((Form)c, (string)e, Renk);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SleepThread(int a)
        {
            // Blocks the calling thread for a milliseconds. On the UI thread the form stops
            // repainting and responding during the wait.
            Thread.Sleep(a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object a)
        {
            // KeyCode leaves out modifier flags, so Ctrl+Enter and Enter both give Keys.Enter.
            return ((KeyEventArgs)a).KeyCode;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object a)
        {
            // Blocks until the form closes. It returns the value set through SetDialogResult, or
            // Cancel when the user closes the window.
            return ((Form)a).ShowDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgMiveZaAktivasyon(object a)
        {
            return ((ClsMessageString)a).msg_sysposaktivasyon;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RestartApplication()
        {
            // Closes the application and starts a new instance with the same command line.
            Application.Restart();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartServiceApp()
        {
            // Forwards the call without arguments and returns nothing.
            VelveVia.Starter.StartServiceApp();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionStart(object a, int c)
        {
            ((TextBoxBase)a).SelectionStart = c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            // The folder that holds the executable. It is the first part of programYolu and
            // updater.
            return Application.StartupPath;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object a, object c)
        {
            // Joins the two strings with no separator between them.
            return string.Concat((string)a, (string)c);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetListCount(object a)
        {
            // Casts to List<string>, which is the type of the info field, so this reports how many
            // entries info holds.
            return ((System.Collections.Generic.List<string>)a).Count;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object a)
        {
            // Parses using the current culture, so "1,5" gives 1.5 under a culture that uses a
            // comma as the decimal mark. Unparsable text throws FormatException.
            return Decimal.Parse((string)a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsGreater(decimal a, decimal c)
        {
            // A strict comparison: values that are numerically equal, such as 2.10 and 2.1, give
            // false.
            return a > c;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMsgGuncellemeSoru(object a)
        {
            // Reads the text field of the message object unchanged.
            return ((ClsMessageString)a).msg_guncellemesoru;
        }
    }
}
