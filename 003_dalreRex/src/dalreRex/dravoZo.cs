/*
 * Gathers small static helpers that each stand for one call, property read or property write on a
 * Windows Forms control, a database object, a drawing object, a serial port, a network or process
 * class, or a BCL conversion. Every helper takes its target as object and casts it to the concrete
 * type on the way in, so passing the wrong type throws InvalidCastException at the cast rather
 * than inside the called member. Results that are references come back as object and are cast
 * again by whichever helper consumes them next. Each member is marked NoInlining, so it stays a
 * separate call frame and never merges into its caller.
 */
namespace dalreRex
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Management;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using PrireRio;
    using YazarKasaDll;

    public partial class dravoZo
    {
        /// <summary>
        /// Assigning CurrentRowIndex moves the grid's current row. The value is read back through
        /// mKPLFqZeG8EyOAhsGFK, so the two helpers form a get/set pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void kju7QuZbcBw2LTCHQMW(object e, int g) => ((DataGrid)e).CurrentRowIndex = g;

        /// <summary>
        /// The second argument is cast to Control, and a null argument simply passes through the
        /// cast as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void nG5DpdZJ4JKhhOFNgZI(object e, object g) => ((trxButtonSetNumber)e)._ActiveControl = (Control)g;

        /// <summary>
        /// Assigning Parent moves the control into g's Controls collection and out of its old
        /// parent's; a null g detaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ddIA9jZZph3TiF6f8E7(object e, object g) => ((Control)e).Parent = (Control)g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void HWf0kHZR0KsAn1qYpx4(object e, bool g) => ((Control)e).Visible = g;

        /// <summary>
        /// Top and Left are measured in pixels relative to the parent's client area, not to the
        /// screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int us1l8lZqoSPLRwcEO4c(object e) => ((Control)e).Top;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int qQtYwoZsA21PhQBec6U(object e) => ((Control)e).Left;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object kJmldBZOsnKV8hq80u4(object e) => ((trxButtonSetNumber)e)._ActiveControl;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object dU0oEhZ0cmIxiY3ks6f(object e) => ((Control)e).Tag;

        /// <summary>
        /// The Visible getter also reports false when any parent is hidden, so it can differ from
        /// the value last set through HWf0kHZR0KsAn1qYpx4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool z8Zp17ZxN8UMcHrHVEJ(object e) => ((Control)e).Visible;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void yZsLwPZEOkqjNfrOYdd(object e, object g) => ((trxKlavye)e)._ActiveControl = (Control)g;

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it or its
        /// parent is hidden or disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool I5pUCyZr6sWTxAvkQab(object e) => ((Control)e).Focus();

        /// <summary>
        /// The returned ControlCollection derives from ArrangedElementCollection, which is why its
        /// result can be fed straight into uhiaeTZcKNDwUCjw1Or to enumerate child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object WZOCeqZ56LuSxx6nPNf(object e) => ((Control)e).Controls;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object uhiaeTZcKNDwUCjw1Or(object e) => ((System.Windows.Forms.Layout.ArrangedElementCollection)e).GetEnumerator();

        /// <summary>
        /// Right equals Left plus Width, and Bottom equals Top plus Height. A control at Left 10
        /// with Width 50 reports Right 60.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int KmwpBnZSsDsRu1KguLl(object e) => ((Control)e).Right;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int UJpjO9ZPsPYNxMX3dv2(object e) => ((Control)e).Bottom;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object iNXxlVZkYqeWoCPRlro(object e) => ((Font)e).Name;

        /// <summary>
        /// Math.Min returns NaN when either argument is NaN, so a NaN input never yields the other
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double U2UjtyZlGNegtM4ZvPH(double e, double g)
        {
            return Math.Min(e, g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FQTV2bZKqlCvoeXwfAi(object e) => ((trxSplash)e).ShowMe();

        /// <summary>
        /// ProgressBar throws ArgumentOutOfRangeException when Value falls outside
        /// Minimum..Maximum. Set Minimum and Maximum before Value: with a range of 0..100, a Value
        /// of 150 throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void kt1KtTZtq2jnoWuuHQf(object e, int g) => ((ProgressBar)e).Minimum = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DLM2KTZd4yi5IvWnIxd(object e, int g) => ((ProgressBar)e).Maximum = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UNXJk2ZCFyV5hqe9IjR(object e, int g) => ((ProgressBar)e).Value = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object vxnPGrZTAqNauFO6ks8()
        {
            return Screen.PrimaryScreen;
        }

        /// <summary>
        /// Bounds covers the whole screen, taskbar included, unlike WorkingArea.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle kePAonZVm3ObH8XZXAw(object e) => ((Screen)e).Bounds;

        /// <summary>
        /// DoEvents handles queued window messages so the UI can repaint during long work. Event
        /// handlers may run again inside this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OVboLJZhZyIWEdkrkiJ()
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Lime and Yellow are returned as Color values for use with the ForeColor setter in
        /// fiX2JgZIoggI2Np8429.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color YZtBgXZFPkxVgJrn7uI()
        {
            return Color.Lime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void fiX2JgZIoggI2Np8429(object e, Color g) => ((Control)e).ForeColor = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color haY9ypZi4YPsEL3lLFl()
        {
            return Color.Yellow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int XVCmEMZ6I4dhfbc7shq(object e) => ((ProgressBar)e).Maximum;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int YJio9LZwk7VbweytaxZ(object e) => ((ProgressBar)e).Value;

        /// <summary>
        /// The DataRow indexer reads a column by ordinal. An ordinal past the last column throws,
        /// and a database null comes back as DBNull.Value rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ibw1KDZpn0R6CSJ86NF(object e, int g) => ((DataRow)e)[g];

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PJHIhGZfRB22FA9dLIc(object e) => ((ArrayList)e).Clear();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void pfRDDbZQ560hnWlsrUK(object e) => ((frmArama)e).SetGridField();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void g5WeVcZ9QFUIykcmRC5(object e) => ((frmArama)e).Init();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void j3RoMdZ2eIygxUFEWS2(object e, object g) => ((frmArama)e).SetSql((string)g);

        /// <summary>
        /// ShowDialog blocks until the form closes, then returns the DialogResult it was closed
        /// with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult hTPvFgZnRE9aKgicbGU(object e) => ((Form)e).ShowDialog();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int mKPLFqZeG8EyOAhsGFK(object e) => ((DataGrid)e).CurrentRowIndex;

        /// <summary>
        /// Convert.ToInt16 throws OverflowException outside -32768..32767; for example, 40000
        /// throws instead of wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static short f6lHm3ZWghNQLoOavj4(int e)
        {
            return Convert.ToInt16(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EViBhRZDJgIegn7ygT8(object e) => ((StreamReader)e).EndOfStream;

        /// <summary>
        /// The DateTime comparisons use ticks only and ignore Kind. The strict greater-than here
        /// and the less-or-equal in YkW5hFZylGDrGkvNh3A are exact complements for the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool caC8wGZUVUYX79bJO7p(DateTime e, DateTime g)
        {
            return e > g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool YkW5hFZylGDrGkvNh3A(DateTime e, DateTime g)
        {
            return e <= g;
        }

        /// <summary>
        /// Parsing uses the current culture. It throws FormatException for text like "12a",
        /// OverflowException past the type's range, and ArgumentNullException for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long huMCRTZL3Xb0cdCZZXu(object e)
        {
            return long.Parse((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AJgSUlZYGaQ74svcEWG(object e)
        {
            return int.Parse((string)e);
        }

        /// <summary>
        /// DataSource comes back as a plain object. N2iyHFZ8o7QPukPlkm5 casts it to DataView, so
        /// that path works only when the grid is bound to a DataView, and its Count reflects any
        /// active row filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CcKWwwZG8K1rbQrXK6S(object e) => ((DataGrid)e).DataSource;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int N2iyHFZ8o7QPukPlkm5(object e) => ((DataView)e).Count;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Id2LTZZ4DbqrgsxeCmh(object e, int g) => ((DataGrid)e).UnSelect(g);

        /// <summary>
        /// The static form takes the dravoZo instance as its first argument and forwards the string
        /// to that instance's CeGetDataTable, returning the result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object t2mwL5ZoX4MgAvJRLaO(object e, object g) => ((dravoZo)e).CeGetDataTable((string)g);

        /// <summary>
        /// DisplayMember and ValueMember name members of the list assigned as DataSource through
        /// BLaRyNZ7pOKHhFYNIVA; assigning DataSource rebinds the items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void gYR9sRZMV6VolxN78Yp(object e, object g) => ((ListControl)e).DisplayMember = (string)g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void hBPl84ZgdQuTPudB8ol(object e, object g) => ((ListControl)e).ValueMember = (string)g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BLaRyNZ7pOKHhFYNIVA(object e, object g) => ((ComboBox)e).DataSource = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void qDlV24ZNNyAhDF7fnL5()
        {
            // Application.Exit asks every message loop to end and closes the open forms, then
            // returns to its caller rather than stopping the process at once.
            Application.Exit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object sAtYt0Za4t4gixkG7l1(object e, object g)
        {
            // The second argument must be an object array. A placeholder index beyond its length
            // throws FormatException, so "{0}-{1}" with a one-element array fails.
            return string.Format((string)e, (object[])g);
        }

        /// <summary>
        /// DbConnection.Close may be called on an already closed connection without error, while
        /// Open on an open one throws InvalidOperationException. Checking State through
        /// SuxZsGZmgDNKdhlYo4r first avoids that.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void dkgEAqZjPlLu9i5U6sW(object e) => ((DbConnection)e).Close();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ConnectionState SuxZsGZmgDNKdhlYo4r(object e) => ((DbConnection)e).State;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void JUbQuwZBUYwvgSLjMOM(object e) => ((DbConnection)e).Open();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool UiJ3CiZX3fMflBEPDmV(object e) => ((qiUgJgXsceFS3nMuSr.NAjRrfyOJpJnPUZO9f)e).Yh0sjWXHBG();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DgSgYkZ1ebshISTOShc(object e) => ((DbConnection)e).ConnectionString;

        /// <summary>
        /// The timeout is in milliseconds, so 1000 waits up to one second. A failed reply is
        /// reported through Status, read by CnOL4DZA463hNysu6c3, rather than thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object gvwsJmZ3HuBv2fpcTiw(object e, object g, int o) => ((Ping)e).Send((string)g, o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IPStatus CnOL4DZA463hNysu6c3(object e) => ((PingReply)e).Status;

        /// <summary>
        /// Horizontal and vertical resolution are in dots per inch. Copying them onto a new Bitmap
        /// with J7Y8OvRurhpowOvM7lF keeps DrawImage from rescaling by DPI.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float fUU097ZHnIlMaWmiupf(object e) => ((Image)e).HorizontalResolution;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float QAtrxYZzMhhS1X91InE(object e) => ((Image)e).VerticalResolution;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void J7Y8OvRurhpowOvM7lF(object e, float g, float o) => ((Bitmap)e).SetResolution(g, o);

        /// <summary>
        /// These compositing, interpolation, smoothing and pixel-offset settings affect only
        /// drawing done after they are set on the Graphics.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AQYCpDRvEHOlrTHUpg1(object e, System.Drawing.Drawing2D.CompositingMode g) => ((Graphics)e).CompositingMode = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CXZFd7Rb3INERY3BM3v(object e, System.Drawing.Drawing2D.CompositingQuality g) => ((Graphics)e).CompositingQuality = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CFKvcZRJRGlAVnMGl08(object e, System.Drawing.Drawing2D.InterpolationMode g) => ((Graphics)e).InterpolationMode = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void voNmG4RZW3oYRNuqkvv(object e, System.Drawing.Drawing2D.SmoothingMode g) => ((Graphics)e).SmoothingMode = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void pWqu5LRRhvh0nH3QofU(object e, System.Drawing.Drawing2D.PixelOffsetMode g) => ((Graphics)e).PixelOffsetMode = g;

        /// <summary>
        /// The wrap mode decides how pixels beyond the source edge are sampled while scaling, which
        /// affects the borders of a resized image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CWFeEvRqpYauTLXwr1K(object e, System.Drawing.Drawing2D.WrapMode g) => ((ImageAttributes)e).SetWrapMode(g);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int zAieSARs9OQw9L2E9eY(object e) => ((Image)e).Width;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int nou92PROI0Z7pMVGHay(object e) => ((Image)e).Height;

        /// <summary>
        /// This DrawImage overload draws the source rectangle given by x, y, width and height, in
        /// the given unit, into the destination rectangle, applying the image attributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void cPBiElR0FW35fXX4eXe(object e, object g, Rectangle o, int p, int s, int t, int x, GraphicsUnit y, object ac) => ((Graphics)e).DrawImage((Image)g, o, p, s, t, x, y, (ImageAttributes)ac);

        /// <summary>
        /// Convert.ToInt32 on an object returns 0 for null and rounds doubles to even, so 2.5 gives
        /// 2 and 3.5 gives 4. DBNull throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int KqM1MMRxZWXTsRgY3UY(object e)
        {
            return Convert.ToInt32(e);
        }

        /// <summary>
        /// For SqlConnection, ConnectionString can be changed only while the connection is closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void p334kbRExpplsUqJNBN(object e, object g) => ((DbConnection)e).ConnectionString = (string)g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime MTfanJRrfjcJE9bFtPQ(object e)
        {
            return ObjectExtension.ToDateTime(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool a7PgECR5o3h7bAnv9bX(object e, object g) => ((qiUgJgXsceFS3nMuSr.NAjRrfyOJpJnPUZO9f)e).ueussgLNos((string)g);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UbFQS9RcJXmCnYuNsdg(object e) => ((SerialPort)e).PortName;

        /// <summary>
        /// ArrayList.Contains scans the list in order and compares with Equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool owZ4npRSgR5TIhNLWZi(object e, object g) => ((ArrayList)e).Contains(g);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool gj24h9RP9Gg5TCi7DDY(object e) => ((SerialPort)e).IsOpen;

        /// <summary>
        /// SerialPort.Open throws InvalidOperationException when the port is already open, so
        /// callers check IsOpen through gj24h9RP9Gg5TCi7DDY first. BaseStream throws while the port
        /// is closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void lRH6E4RkOO8huZbRavU(object e) => ((SerialPort)e).Open();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object fYgZlbRl1boYf7PxONd(object e) => ((SerialPort)e).BaseStream;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void rAgxbuRKpFcxailS46T(object e)
        {
            GC.SuppressFinalize(e);
        }

        /// <summary>
        /// GC.Collect queues unreachable objects that have finalizers, and WaitForPendingFinalizers
        /// then blocks until those finalizers run; the two are used in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void bLjWuiRtY5VIx2AjNDu()
        {
            GC.Collect();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpjVeqRdoofpcF8fs89()
        {
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// SqlCeException.Errors yields SqlCeError items through the enumerator from
        /// Y7Ay8eRhtF8OqEn9XBw. Each item's HResult, Message, NativeError, Source and parameter
        /// arrays are read by the helpers that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Qhu2N2RCDmIAbAsaNQA(object e) => ((SqlCeException)e).Errors;

        /// <summary>
        /// InnerException is null when the exception wraps no other exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object heEBR7RTxCOq6tbSoZX(object e) => ((Exception)e).InnerException;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult obpHTkRVOECikjATrR7(object e)
        {
            return MessageBox.Show((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Y7Ay8eRhtF8OqEn9XBw(object e) => ((SqlCeErrorCollection)e).GetEnumerator();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int x6Yqb7RFT2B9BiirLw7(object e) => ((SqlCeError)e).HResult;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object KWftFeRIHXPD7vrfskI(object e) => ((SqlCeError)e).Message;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int f2848yRiOtIkS9ZT0NA(object e) => ((SqlCeError)e).NativeError;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object vCxAWCR6BvhOq0buiov(object e) => ((SqlCeError)e).Source;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TPhF5kRwWX8nWX5lJ8F(object e) => ((SqlCeError)e).NumericErrorParameters;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LL9WJfRpqRFQBw8Ht3O(object e) => ((SqlCeError)e).ErrorParameters;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int QIbxjgRfHJkEgOOopwQ(object e) => ((StringBuilder)e).Length;

        /// <summary>
        /// Remove(start, length) edits the builder in place and returns the same builder. With
        /// Length 10, Remove(9, 1) drops the last character, and a start plus length beyond Length
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object pwE7haRQuLBwf7VRstB(object e, int g, int o) => ((StringBuilder)e).Remove(g, o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object eTc5vOR955WJpgbp7ya(object e)
        {
            // GetHostEntry resolves a host name, or accepts an address string, and throws
            // SocketException when resolution fails.
            return Dns.GetHostEntry((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AddressFamily cVYGPfR2C6eH8cfPn0N(object e) => ((IPAddress)e).AddressFamily;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long rNRN11Rnqyql8H0Ug8W(object e) => ((IPAddress)e).Address;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object K7CGirReUYamRD6xvED()
        {
            return NetworkInterface.GetAllNetworkInterfaces();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object YMdB60RWPucQJXUsxhl(object e) => ((NetworkInterface)e).GetIPProperties();

        /// <summary>
        /// The physical address can be empty, for example on a loopback interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object mvsN4gRD4iFHO2jBZun(object e) => ((NetworkInterface)e).GetPhysicalAddress();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Koes6iRUMWNxtKoHDGn(object e, object g) => ((ProcessStartInfo)e).FileName = (string)g;

        /// <summary>
        /// Redirecting standard input or output requires UseShellExecute set to false; otherwise
        /// Process.Start throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void j5GRjoRynbAfGaJ4IHA(object e, bool g) => ((ProcessStartInfo)e).RedirectStandardInput = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void F2VJDlRL79ESrMgEdZF(object e, bool g) => ((ProcessStartInfo)e).RedirectStandardOutput = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void dfkyNcRYH6O3hEaFtjZ(object e, bool g) => ((ProcessStartInfo)e).UseShellExecute = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void haUS2rRGMcTJ4VScrb6(object e, bool g) => ((ProcessStartInfo)e).CreateNoWindow = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object rfHFpYR8UyTDop1tvkh(object e)
        {
            // The started process's output is then read through the StandardOutput reader from
            // YAKTFhRoRy2lnTuLAJj, with EViBhRZDJgIegn7ygT8 testing for the end of the stream.
            return Process.Start((ProcessStartInfo)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Lyci0vR4xs8uXL8xw8A(object e, ProcessWindowStyle g) => ((ProcessStartInfo)e).WindowStyle = g;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object YAKTFhRoRy2lnTuLAJj(object e) => ((Process)e).StandardOutput;

        /// <summary>
        /// With RemoveEmptyEntries, splitting "a,,b" on "," gives two parts, "a" and "b"; with None
        /// it gives three.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object yOqq6aRMX7IwjnK3T8N(object e, object g, StringSplitOptions o) => ((string)e).Split((string[])g, o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object x62iPFRghb5O8cJqSxP()
        {
            return System.Globalization.CultureInfo.CurrentCulture;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object OmFRkOR72DKxPcs3d9O(object e) => ((System.Globalization.CultureInfo)e).NumberFormat;

        /// <summary>
        /// The decimal separator follows the current culture, for example "," under tr-TR and "."
        /// under en-US.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Dehmu4RNBxApUcqWcrV(object e) => ((System.Globalization.NumberFormatInfo)e).NumberDecimalSeparator;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime qkMVtcRahdbx10mibrE(object e)
        {
            // Convert.ToDateTime parses with the current culture and returns DateTime.MinValue for
            // a null string.
            return Convert.ToDateTime((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double moo6HTRj3wjVjIbPUk8(object e)
        {
            // double.Parse uses the current culture and allows group separators, so "1,5" becomes
            // 1.5 where "," is the decimal separator but 15 under en-US.
            return double.Parse((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void aBulorRmmAo7J2vaayF(object e, object g) => ((SqlDataAdapter)e).SelectCommand = (SqlCommand)g;

        /// <summary>
        /// GetInsertCommand builds its INSERT from the adapter's SelectCommand, so SelectCommand
        /// has to be assigned, as aBulorRmmAo7J2vaayF does, before this call; otherwise it throws
        /// InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BYAFOFRBDEh0J2krIGt(object e) => ((SqlCommandBuilder)e).GetInsertCommand();
    }
}
