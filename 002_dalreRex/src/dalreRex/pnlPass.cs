/*
 * A full-screen Windows Forms window built around the text box edtSifre, a grid of keypad buttons
 * and an exit button. The constructor fills string fields with fixed values, creates the controls
 * and appends the assembly version to infoLabel. OnLoad then lays out and styles the panels
 * through SrvLib and ControlPainter and gives the text box focus. Private helpers fetch text or
 * images over HTTP and cut out text between the tag markers set in the constructor. The exit
 * handler asks SrvLib whether to close the dialog or shut the application down, so SrvLib must be
 * assigned before the form loads.
 */
#define DEBUG
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using RJCodeAdvance.RJControls;
using PopCalc.Library;
using PluginSys;
using System.Threading;
using POS.Controls;
using D10IntegrationLib;
using VelveVia;

namespace dalreRex
{
  public partial class pnlPass : Form
  {

    #region variables

    /// <summary>
    /// Not set in the constructor, yet OnLoad and OnExitClicked dereference it, so whoever creates
    /// the form must assign it before showing it.
    /// </summary>
    public dravoZo SrvLib;
    private NetworkStream stream;
    private StreamReader sr;
    private StreamWriter writer;
    private int loginResult = 0;
    private int failCount;

    private string ApplicationPath;
    private string ConfigUrl;
    private string LicenseKey;
    private string DeviceId;
    private string ServerUrl;
    private string ProductName;
    private string Token;
    private string UpdateUrl;
    private string ClientCode;
    private string SessionId;
    private string Locale;
    private string LicenseFile;
    private string StartMarker;
    private string EndMarker;
    private string StartMarkerAlt;
    private string EndMarkerAlt;
    public string Payload;
    public string[] Lines;
    public string sehir;
    public const string updaterPrefix = "M1234_";
    private static string AppKey;
    private static string AppSecret;
    public static string updater = null;
    public static List<string> info = new List<string>();


    private IContainer Components;
    public OptimizedIconButton btnAyarlar;
    public LinkLabel linkLabel1;
    public ImageList imglist1;
    public Label label1;
    public dalreRex.Controls.DobuleBufferTableTayoutPanel pnlsifrepnl;
    public OptimizedIconButton lollipopButton3;
    public OptimizedIconButton lollipopButton2;
    public OptimizedIconButton lollipopButton1;
    public OptimizedIconButton ed1;
    public OptimizedIconButton lollipopButton4;
    public OptimizedIconButton lollipopButton5;
    public OptimizedIconButton lollipopButton6;
    public OptimizedIconButton lollipopButton7;
    public OptimizedIconButton lollipopButton8;
    public OptimizedIconButton lollipopButton9;
    public OptimizedIconButton edclear;
    public OptimizedIconButton btnGiris;
    public PictureBox pblogo;
    public OptimizedIconButton btnaktivasyon;
    public OptimizedIconButton btnServisModu;
    public System.Windows.Forms.Timer timer1;
    public Label lblsube;
    public Label DeviceNoLabel;
    public Label lblMac;
    private Panel panel55;
    private Label infoLabel;
    public TextBox edtSifre;
    private Panel buttonPanel;
    public OptimizedIconButton btnCikis;
    private Panel loginPanel;
    private Label statusLabel;
    private Label titleLabel;
    private Panel footerPanel;
    private TableLayoutPanel keypadLayout;
    public Label label5;
    public Label label2;

    #endregion


    #region win func

    [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
    static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    #endregion


    #region cons

    public pnlPass()
    {
      ApplicationPath = "DebugServer";
      ConfigUrl = "PosCentre";
      LicenseKey = "AhMetCafeOps";
      DeviceId = "RAController";
      ServerUrl = "trMutfak";
      ProductName = "trSistem";
      Token = "TeZGAH";
      UpdateUrl = "trInventoryManagement";
      ClientCode = "trServerScreen";
      SessionId = "trSchedule";
      Locale = "trReservation";
      LicenseFile = "trOnlineOrders";
      // These marker pairs are the only inputs ExtractBetween and ExtractBetweenAlternate search
      // for.
      StartMarker = "<version>";
      EndMarker = "</version>";
      StartMarkerAlt = "<revisionDate>";
      EndMarkerAlt = "</revisionDate>";
      Payload = null;
      Lines = null;
      Components = null;

      // infoLabel is used on the next line, so the controls have to exist before the version text
      // is appended.
      InitializeControls();

      infoLabel.Text = infoLabel.Text + " v" + GetBuildVersion() + string.Empty;
    }

    public string GetBuildVersion()
    {
      Version version = Assembly.GetExecutingAssembly().GetName().Version;
      return version.ToString();
    }

    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams logonFrmParams = base.CreateParams;
        // WS_EX_COMPOSITED makes Windows paint the form and all its children in one
        // double-buffered pass, which stops the keypad buttons from flickering while they redraw.
        logonFrmParams.ExStyle |= 0x02000000; //Set WS_EX_COMPOSITED on this control 
        return logonFrmParams;
      }
    }

    private void DownloadText()
    {
      try
      {
        string url = "https://update.example/";
        // The whole response body lands in Payload; if the request throws, Payload keeps its
        // earlier value, which the constructor leaves null.
        using (WebClient client = new WebClient())
        {
          string content = string.Empty;
          content = client.DownloadString(url);
          Payload = content;
        }
      }
      catch
      {
      }
    }

    #endregion


    #region inits

    /// <summary>
    /// Only the first occurrence of each marker counts: for "&lt;version&gt;5.1&lt;/version&gt;"
    /// pFrom is 0 + 9 = 9 and pTo is 12, giving Substring(9, 3) = "5.1". With no end marker pTo is
    /// -1, the length goes negative and Substring throws ArgumentOutOfRangeException.
    /// </summary>
    string ExtractBetween(string t)
    {
      int pFrom = t.IndexOf(StartMarker) + StartMarker.Length;
      int pTo = t.IndexOf(EndMarker);
      return t.Substring(pFrom, pTo - pFrom);
    }

    /// <summary>
    /// Works like ExtractBetween but uses the revisionDate marker pair, with the same first-match
    /// and exception behaviour.
    /// </summary>
    string ExtractBetweenAlternate(string t)
    {
      int pFrom = t.IndexOf(StartMarkerAlt) + StartMarkerAlt.Length;
      int pTo = t.IndexOf(EndMarkerAlt);
      return t.Substring(pFrom, pTo - pFrom);
    }

    private static string GetSetting(string value)
    {
      // The pattern has no regex metacharacters, so every literal occurrence of PATTERN is removed
      // and all other text is kept.
      return Regex.Replace(value, "PATTERN", string.Empty);
    }

    public static Bitmap ChangeOpacity(Image img, float opacityvalue)
    {
      Bitmap bmp = new Bitmap(img.Width, img.Height);
      using (Graphics graphics = Graphics.FromImage(bmp))
      {

        // A new ColorMatrix starts as the identity, so setting only Matrix33 scales alpha alone:
        // 0.5 halves each pixel's opacity and leaves its colour unchanged.
        ColorMatrix newcolormatrix = new ColorMatrix();
        newcolormatrix.Matrix33 = opacityvalue;

        ImageAttributes attribute = new ImageAttributes();
        attribute.SetColorMatrix(newcolormatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

        graphics.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attribute);
      }

      // The caller owns the returned bitmap and has to dispose it.
      return bmp;
    }

    private Bitmap LoadBitmapFromUrl(string url)
    {
      WebRequest request = WebRequest.Create(url);
      // Image.FromStream decodes whatever the response body holds; a body that decodes to a
      // metafile rather than a raster image makes the Bitmap cast throw.
      return (Bitmap)Image.FromStream(request.GetResponse().GetResponseStream());
    }

    private static string DownloadStringByChunks(string downloadUrl)
    {
      StringBuilder builder = new StringBuilder();
      byte[] data = new byte[8192];
      HttpWebRequest request = (HttpWebRequest)WebRequest.Create(downloadUrl);

      HttpWebResponse response = (HttpWebResponse)request.GetResponse();
      Stream responseStream = response.GetResponseStream();
      string chunk = null;
      int bytesRead = 0;
      do
      {
        // Read returns at most 8192 bytes per call and 0 only at the end of the stream, and that 0
        // ends the loop.
        bytesRead = responseStream.Read(data, 0, data.Length);
        if (bytesRead != 0)
        {
          chunk = Encoding.UTF8.GetString(data, 0, bytesRead);
          builder.Append(chunk);
        }
      }
      while (bytesRead > 0);
      return builder.ToString();
    }
    #endregion
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      this.WindowState = FormWindowState.Maximized;

      this.SrvLib.CenterPanel(this.loginPanel, buttonPanel);

      this.SrvLib.CenterPanel(this.edtSifre, footerPanel);

      ControlPainter.SetRoundedShadowWithBorder(loginPanel, 15, 50, Color.FromArgb(120, Color.Black), Color.Black, 2.0f);
      ControlPainter.SetRoundedShadowWithBorder(edtSifre, 5, 5, Color.FromArgb(120, Color.Black), Color.Black, 1.0f);

      // Focus comes after layout and styling, so typed input goes straight to the text box once
      // the form appears.
      edtSifre.Focus();
    }

    #region fok

    void OnExitClicked(object sender, EventArgs e)
    {
      // When AcilistaCalissinmi(false) is false, setting DialogResult to No closes the form if it
      // was shown modally, and no confirmation is asked.
      if (!SrvLib.AcilistaCalissinmi(false))
      {
        DialogResult = DialogResult.No;
        return;
      }
      bool flag = SrvLib.ShowMessageSor(SrvLib.msg.GetConfirmMessage() + "\n" + SrvLib.msg.GetCloseProgramMessage(), SrvLib.AcilistaCalissinmi(false), false);
      // ShutdownApp runs only if the user confirms; declining leaves the form open and unchanged.
      if (flag)
      {
        SrvLib.ShutdownApp();
      }
    }

    #endregion
  }
}
