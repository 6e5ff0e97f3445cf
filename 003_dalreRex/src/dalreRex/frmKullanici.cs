/*
 * A Windows Forms login screen that holds the terminal service's URL templates and small network,
 * text and image helpers around them. When the form loads, it fills the first screen, puts an icon
 * inside the password box and reserves room for it so typed text does not run under it.
 * CheckForUpdate stores its downloaded reply in tt. HttpPost reads a whole response as UTF-8 text,
 * and GetFirstValue and GetSecondValue pull out the text between the bracketed tag pairs. The
 * close handler asks SrvLib whether to close the dialog or to save a setting and continue.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Drawing;
using System.Threading;

using static dravoZo;
using dalreRex.Controls;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;

namespace dalreRex
{
	public partial class frmKullanici : Form
	{

		/// <summary>
		/// The close handler calls this without a null check, so it must be assigned before
		/// btnClose_Click can run.
		/// </summary>
		public dravoZo SrvLib;
		private NetworkStream networkStream;
		private StreamReader networkReader;
		private StreamWriter networkWriter;

		private int openPageNo;//açık sayfanın numarası
		private int openCategoryID;
		/// <summary>
		/// These templates are meant for string.Format, so the arguments must follow the numbered
		/// placeholders: {0} is CategoryID, {1} is BarcodeSeriPrint and so on up to {4}, KasaCode.
		/// </summary>
		private string stmProductListCategoryRel = "Terminal/GetCategoryProductListRel/json?CategoryID={0}&BarcodeSeriPrint={1}&LocationCode={2}&TableCode={3}&SessionID=ralsaNix&KasaCode={4}";
		private string stmProductDetailRel = "Terminal/ProductDetail/json?CategoryID={0}&ProductID={1}&BarcodeSeriPrint={2}&LocationCode={3}&TableCode={4}&SessionID=ralsaNix&KasaCode={5}&MikroID={6}&SessionID=ralsaNix";
		private string stmProductCategoryModifier = "Terminal/getProductModifierCategoryList/json?CategoryID={0}&ProductID={1}&SessionID=ralsaNix";
		private string stmAddToCardCategoryRel = "Terminal/AddToCart/json?TableCode={0}&Persons={1}&LocationCode={2}&ProductDetail={3}&Quantity={4}&RouteType={5}&TerminalID={6}&SessionID=ralsaNix&KasaCode={7}";
		private string stmRemoveFromCard = "Terminal/RemoveCartProduct/json?TableCode={0}&LocationCode={1}&ProductDetail={2}&Quantity={3}&CancelCode={4}&RouteType={5}&SessionID=ralsaNix&KasaCode={6}";
		private string stmGetOpenCheque = "Terminal/GetOpenCheque/json?TableCode={0}&LocationCode={1}&TerminalID={2}&SessionID=ralsaNix&KasaCode={3}";
		private string stmAddChequeNote = "Terminal/AddChequeNote/json?TableCode={0}&Notes={1}&LocationCode={2}&SessionID=ralsaNix&KasaCode={3}";
		private string stmGetProductBarcode = "Terminal/GetProductBarcode/json?BarcodeReaderType=3&Barcode={0}&TerminalID={1}&SessionID=ralsaNix&KasaCode={2}";
		private string stmGetMikroProductBarcode = "Terminal/GetMikroProductBarcode/json?BarcodeReaderType=3&Barcode={0}&TerminalID={1}&SessionID=ralsaNix&KasaCode={2}";
		private string stmPeopleCount = "Terminal/PeopleCount/json?TableCode={0}&Persons={1}&LocationCode={2}&TerminalID={3}&SessionID=ralsaNix&KasaCode={4}";
		private string stmAdSoyadmusteri = "Terminal/GetCustomerInformation/json?TableCode={0}&LocationCode={1}&TerminalID={2}&SessionID=ralsaNix&KasaCode={3}";
		private string stmSetCustomerInformation = "Terminal/SetCustomerInformation/json?TableCode={0}&LocationCode={1}&CustomerInformation={2}&DeliveryAddress={3}&TerminalID={4}&SessionID=ralsaNix&KasaCode={5}";
		/// <summary>
		/// Each start tag pairs with its end tag; GetFirstValue and GetSecondValue return the text
		/// between them.
		/// </summary>
		private string firstStartTag = "[BEGIN1]";
		private string firstEndTag = "[END1]";
		private string secondStartTag = "[BEGIN2]";
		private string secondEndTag = "[END2]";

		public string tt;
		public string[] t;
		public string sehir;
		public const string updaterPrefix = "M1234_";

		private static string startFileName;
		private static string _startArgs;

		/// <summary>
		/// This runs once, at type initialization, when both fields above are still null, and
		/// concatenation treats null as empty, so it holds a single space; later assignments to
		/// those fields don't change it.
		/// </summary>
		public static string updater = startFileName + " " + _startArgs;

		public const string updateSuccess = "MiveZa Başarı ile GÜncellendi";
		public const string updateCurrent = "MiveZa için Güncelleme Mevcut Değil.";
		public const string updateInfoError = "Güncelleme Bilgilerini Almada Hata Oldu.";

		public static List<string> info;

		private System.ComponentModel.IContainer components = null;
		private LollipopButton btnGiris;
		private LinkLabel linkLabel1;
		private PictureBox pbVarsayilanResim;
		private FlowLayoutPanel pnlListe;
		private ImageList ImageList1;
		private Label label1;
		private DobuleBufferTableTayoutPanel tableLayoutPanel1;
		private LollipopButton lollipopButton2;
		private LollipopButton lollipopButton3;
		private LollipopButton lollipopButton4;
		private LollipopButton lollipopButton5;
		private LollipopButton lollipopButton6;
		private LollipopButton lollipopButton7;
		private LollipopButton lollipopButton8;
		private LollipopButton lollipopButton9;
		private LollipopButton lollipopButton10;
		private LollipopButton lollipopButton11;
		private LollipopButton lollipopButton12;
		private LollipopButton lollipopButton13;
		private LollipopButton lollipopButton14;
		private DobuleBufferTableTayoutPanel tableLayoutPanel2;
		private LollipopLabel lblTarih;
		private LollipopButton lollipopButton15;
		private PictureBox pbBaslik;
		private Panel panel1;
		private LollipopButton btnAyar;
		private LollipopLabel lblSeriNo;
		private LollipopButton Ifff5wrc2P;
		private Panel panel2;
		private LollipopSmallCard lblSecim;
		private TextBox edtSifre;
		private Panel panel3;
		private Panel panel4;
		private Label label2;
		private PictureBox pictureBox3;
		private LollipopLabel lblVersiyon;
		public System.Windows.Forms.Timer timer1;

		#region event
		[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
		private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
		#endregion

		public frmKullanici()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds an extended window style bit to the base parameters, so it takes effect when the
		/// window handle is created.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				var createParams = base.CreateParams;
				createParams.ExStyle |= 0x02000000;
				return createParams;
			}
		}

		/// <summary>
		/// If the download or anything else throws, the exception is swallowed and tt keeps its
		/// previous value; the finally block disposes the client on both paths.
		/// </summary>
		private void CheckForUpdate()
		{
			try
			{
				var request = "http://update.example/UpdateCheck.aspx";
				WebClient client = new WebClient();
				try
				{
					string result = string.Empty;
					result = client.DownloadString(request);
					tt = result;
				}
				finally
				{
					if (client != null) ((IDisposable)client).Dispose();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Uses the request's default method with no body and reads the response in 8192-byte
		/// chunks; any network or HTTP error from GetResponse propagates to the caller.
		/// </summary>
		private static String HttpPost(object url)
		{
			StringBuilder s = new StringBuilder();
			byte[] buffer = new byte[8192];

			var createRequest = (HttpWebRequest)WebRequest.Create((string)url);

			HttpWebResponse resp = (HttpWebResponse)createRequest.GetResponse();
			Stream resStream = resp.GetResponseStream();

			string result = null;
			int bytesRead = 0;
			Decoder decoder = Encoding.UTF8.GetDecoder();
			char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
			do
			{
				// One decoder serves all reads, so a multi-byte UTF-8 character split across
				// two reads is carried over and decoded whole.
				bytesRead = resStream.Read(buffer, 0, buffer.Length);
				if (bytesRead != 0)
				{
					int charCount = decoder.GetChars(buffer, 0, bytesRead, chars, 0);
					result = new string(chars, 0, charCount);
					s.Append(result);
				}
			} while (bytesRead > 0);
			// The final call with flush set to true emits whatever the decoder still holds from an
			// incomplete trailing byte sequence, so no input bytes are dropped.
			s.Append(chars, 0, decoder.GetChars(buffer, 0, 0, chars, 0, true));

			return s.ToString();

		}

		/// <summary>
		/// Throws if text is not a string, because of the cast; it removes every occurrence of the
		/// marker, not just the first.
		/// </summary>
		private static String CleanText(object text)
		{
			return ((string)text).Replace("[REMOVE]", string.Empty);
		}


		protected override void OnLoad(EventArgs e)
		{
			// The size comes from the first entry in Screen.AllScreens, which is not necessarily
			// the screen the form is on; the form is then maximized as well.
			this.Size = Screen.AllScreens[0].Bounds.Size;
			this.Location = new Point(0, 0);
			WindowState = FormWindowState.Maximized;

			PictureBox p = new PictureBox();
			// The icon is 40 px wide and three pixels shorter than the box, and its right edge
			// sits 2 px inside the box's right side.
			p.Size = new System.Drawing.Size(40, this.edtSifre.ClientSize.Height - 3);
			p.Location = new System.Drawing.Point(this.edtSifre.ClientSize.Width - p.Width - 2, 1);
			p.Cursor = Cursors.Default;
			p.Image = ImageList1.Images[1];
			p.TabStop = false;
			p.SizeMode = PictureBoxSizeMode.Normal;
			this.edtSifre.Controls.Add(p);

			// Packs the icon width into the high 16 bits of lParam (40 << 16 = 2621440), so the
			// text box keeps that margin free and text stops before the icon.
			SendMessage(this.edtSifre.Handle, 0xD3, (IntPtr)2, (IntPtr)(p.Width << 16));

			// Called last, so Load handlers see the final size and the icon already in place.
			base.OnLoad(e);
		}
		//
		public static Bitmap ChangeOpacity(Image img, float opacityvalue)
		{
			Bitmap bmp = new Bitmap(img.Width, img.Height); // Determining Width and Height of Source Image
			Graphics graphics = Graphics.FromImage(bmp);
			ColorMatrix colormatrix = new ColorMatrix();
			colormatrix.Matrix33 = opacityvalue;
			ImageAttributes imgAttribute = new ImageAttributes();
			imgAttribute.SetColorMatrix(colormatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
			graphics.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imgAttribute);
			graphics.Dispose();   // Releasing all resource used by graphics 
			return bmp;
		}

		#region STn


		private void btnClose_Click(object sender, EventArgs e)
		{
			// When this returns false, setting DialogResult closes a modally shown form with No;
			// otherwise RasyonelApp runs only if AyarKaydet reports success.
			if (!SrvLib.AcilistaCalissinmi(false))
			{
				DialogResult = System.Windows.Forms.DialogResult.No;
			}
			else if (SrvLib.AyarKaydet("SETTING_KEY", SrvLib.AcilistaCalissinmi(false)))
			{
				SrvLib.RasyonelApp();
			}
		}
		#endregion

		/// <summary>
		/// GDI+ needs the stream to stay open for as long as the image is used, and the cast throws
		/// if the decoded image is not a Bitmap.
		/// </summary>
		private System.Drawing.Bitmap DownloadImage(string url)
		{
			WebRequest request = WebRequest.Create(url);
			return (Bitmap)Image.FromStream(request.GetResponse().GetResponseStream());
		}

		/// <summary>
		/// For "x[BEGIN1]abc[END1]", start is 1 + 8 = 9 and end is 12, so Substring(9, 3) gives
		/// "abc"; a missing end tag makes end -1, the length negative, and Substring throws.
		/// </summary>
		private string GetFirstValue(string text)
		{
			int start = text.IndexOf(firstStartTag) + firstStartTag.Length;
			int end = text.IndexOf(firstEndTag);
			return text.Substring(start, end - start);
		}

		/// <summary>
		/// Uses the same index arithmetic as GetFirstValue, but with the second tag pair; only the
		/// first occurrence of each tag counts.
		/// </summary>
		private string GetSecondValue(string text)
		{
			int start = text.IndexOf(secondStartTag) + secondStartTag.Length;
			int end = text.IndexOf(secondEndTag);
			return text.Substring(start, end - start);
		}

	}
}
