/*
 * Shows a weighing screen that reads a serial scale, subtracts tare and prices the net weight, for
 * a caller that checks DialogResult and the public weight fields. SrvLib must be set before the
 * form loads, because Load reads the scale model from it and opens the port through TeraziPortAc.
 * Readings arrive on the port's DataReceived thread and go through BeginInvoke to TeraziVeriIsle,
 * which writes edtAgirlik; its TextChanged then recomputes the amount. For one model that handler
 * is detached, and the weight comes instead from the request and reply in TeraziyeFiyatGonder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmTeraziOlcum : Form
	{
		/// <summary>
		/// Character offset of the weight field inside each received line, taken from
		/// SrvLib.BilgiBasBitText.
		/// </summary>
		private int dataStart;

		/// <summary>
		/// Character count of that field; with offset 4 and length 6, the line "ABCD001250" yields
		/// "001250".
		/// </summary>
		private int dataLength;

		/// <summary>
		/// Divisor from the raw field to kilograms. It is 1000 until TeraziPortAc copies
		/// SrvLib.MiktarBolen, so a raw 1250 becomes 1.25.
		/// </summary>
		public double MiktarBolen;

		public double TeraziGelenKg;

		/// <summary>
		/// Scale-taken tare, subtracted from every reading; the tared confirm paths set it to the
		/// current gross.
		/// </summary>
		public double DaraKg;

		/// <summary>
		/// Manually entered tare, kept in step with edtdara.
		/// </summary>
		public double DaraKgM;

		/// <summary>
		/// Added to the current amount to give the running total.
		/// </summary>
		public double ToplamSatis;

		public dravoZo SrvLib;

		private IContainer components;

		private Label lblTeraziDurum;

		private Label lblHataMsg;

		private Label lblMesaj;

		private LollipopButton btnTamam;

		private LollipopButton btnKapat;

		public LollipopButton edtFiyat;

		public LollipopButton edtTutar;

		private LollipopButton btnDaraliTamam;

		private Label lblVeri;

		public LollipopButton edtUrunAdi;

		private Label lblToplam;

		public LollipopButton edtTeraziToplam;

		public TextBox edtAgirlik;

		private LollipopButton btnDaraSifirla;

		private Panel pnlTuslar;

		private LollipopButton btn8;

		private LollipopButton btnOk;

		private LollipopButton btn0;

		private LollipopButton btn1;

		private LollipopButton btnAyirac;

		private LollipopButton btn2;

		private LollipopButton btn9;

		private LollipopButton btn3;

		private LollipopButton btn4;

		private LollipopButton btn7;

		private LollipopButton btn5;

		private LollipopButton btn6;

		private LollipopButton btnTemizle;

		public TextBox edtdara;

		private Label lblTerazi;

		private System.Windows.Forms.Timer tmrTerazi;

		private LollipopButton btnFiyatGonder;

		public SerialPort spTerazi;

		public frmTeraziOlcum()
		{
			dataStart = 0;
			dataLength = 0;
			MiktarBolen = 1000.0;
			TeraziGelenKg = 0.0;
			DaraKg = 0.0;
			DaraKgM = 0.0;
			ToplamSatis = 0.0;
			components = null;
			FormHazirla(this);
			InitializeComponent();
		}

		private static string Str(int id)
		{
			return (string)lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(id);
		}

		/// <summary>
		/// Weight text of zero or less leaves the form open. In tared mode the current gross is
		/// stored as tare for the caller.
		/// </summary>
		private void btnTamam_Click(object sender, EventArgs e)
		{
			if (ObjectExtension.ToFloat(edtAgirlik.Text) <= 0.0)
			{
				return;
			}
			if (SrvLib.TeraziDaraliKullan)
			{
				DaraKg = TeraziGelenKg;
			}
			spTerazi.Close();
			DialogResult = DialogResult.OK;
		}

		private void btnKapat_Click(object sender, EventArgs e)
		{
			spTerazi.Close();
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// PortBilgiText holds name, baud, parity, data bits and stop bits separated by commas, and
		/// BilgiBasBitText holds offset and length such as "4,6". A single-field BilgiBasBitText
		/// returns before the port is touched. Parity or stop-bit text that matches nothing keeps
		/// the designer values. Any failure, such as a missing field or a busy port, goes to
		/// ShowMesaj instead of being thrown.
		/// </summary>
		private void TeraziPortAc()
		{
			try
			{
				string[] port = SrvLib.PortBilgiText.Split(new char[]
				{
					','
				});
				string[] bilgi = SrvLib.BilgiBasBitText.Split(new char[]
				{
					','
				});
				if (bilgi.Length == 1)
				{
					return;
				}
				spTerazi.PortName = port[0];
				spTerazi.BaudRate = SrvLib.StrToInt(port[1]);
				if (port[2] == Str(115064))
				{
					spTerazi.Parity = Parity.None;
				}
				else if (port[2] == Str(4524))
				{
					spTerazi.Parity = Parity.Even;
				}
				else if (port[2] == Str(13792))
				{
					spTerazi.Parity = Parity.Odd;
				}
				spTerazi.DataBits = SrvLib.StrToInt(port[3]);
				if (port[4] == Str(994))
				{
					spTerazi.StopBits = StopBits.One;
				}
				SrvLib.PortAc(spTerazi);
				dataStart = SrvLib.StrToInt(bilgi[0]);
				dataLength = SrvLib.StrToInt(bilgi[1]);
				MiktarBolen = SrvLib.MiktarBolen;
			}
			catch (Exception ex)
			{
				SrvLib.ShowMesaj(this, Str(226870) + ex.Message, Color.Red, true);
			}
		}

		private void frmTeraziOlcum_Load(object sender, EventArgs e)
		{
			if (SrvLib.TeraziModel == Str(3132))
			{
				tmrTerazi.Enabled = false;
			}
			if (SrvLib.TeraziModel == Str(5430))
			{
				tmrTerazi.Enabled = false;
				btnFiyatGonder.Visible = true;
			}
			// For this model the port is used only for the request and reply exchange in
			// TeraziyeFiyatGonder, so the line handler is taken off to keep the reply from being
			// consumed elsewhere.
			if (SrvLib.TeraziModel == Str(5430))
			{
				spTerazi.DataReceived -= new SerialDataReceivedEventHandler(spTerazi_DataReceived);
			}
			TeraziPortAc();
			edtAgirlik.TextAlign = HorizontalAlignment.Right;
			edtAgirlik.Focus();
		}

		/// <summary>
		/// Runs on a serial-port worker thread. ReadLine blocks until a newline, and BeginInvoke
		/// hands the line to the UI thread without waiting.
		/// </summary>
		private void spTerazi_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				string veri = ((SerialPort)sender).ReadLine();
				BeginInvoke(new VeriIsleDelegate(TeraziVeriIsle), new object[]
				{
					veri
				});
			}
			catch
			{
				edtAgirlik.Focus();
			}
		}

		/// <summary>
		/// Worked case: raw field "001250", divisor 1000, DaraKg 0.2 and DaraKgM 0.05 give gross
		/// 1.25 and net 1.00. A substring or parse failure is swallowed and the earlier values
		/// stay.
		/// </summary>
		private void TeraziVeriIsle(string veri)
		{
			if (SrvLib.TeraziModel == Str(5430))
			{
				return;
			}
			try
			{
				lblVeri.Text = string.Concat(new string[]
				{
					Str(226930),
					veri,
					Str(226964),
					dataStart.ToString(),
					Str(226982),
					dataLength.ToString(),
					Str(45048)
				});
				bool sifir;
				// An empty line or a zero field shows a fixed text and returns before
				// TeraziGelenKg changes.
				if (veri == "")
				{
					sifir = true;
				}
				else
				{
					sifir = SrvLib.StrToFloat(veri.Substring(dataStart, dataLength)) == 0.0;
				}
				if (sifir)
				{
					edtAgirlik.Text = Str(3132);
					return;
				}
				TeraziGelenKg = SrvLib.StrToFloatWithDesSep(veri.Substring(dataStart, dataLength)) / MiktarBolen;
				edtTeraziToplam.Text = TeraziGelenKg.ToString(Str(136650));
				DaraKgM = SrvLib.StrToFloatWithDesSep(edtdara.Text);
				// Writing edtAgirlik fires its TextChanged, which recomputes edtTutar, so the
				// total below must follow this line to include the new amount.
				edtAgirlik.Text = (TeraziGelenKg - DaraKg - DaraKgM).ToString(Str(136650));
				edtTeraziToplam.Text = (ToplamSatis + SrvLib.StrToFloat(edtTutar.Text)).ToString(Str(144328));
			}
			catch
			{
			}
			Application.DoEvents();
		}

		private void frmTeraziOlcum_Closing(object sender, CancelEventArgs e)
		{
			if (spTerazi.IsOpen)
			{
				spTerazi.Close();
			}
		}

		/// <summary>
		/// Unlike btnTamam, this always stores the gross as tare and skips the weight check.
		/// </summary>
		private void btnDaraliTamam_Click(object sender, EventArgs e)
		{
			spTerazi.Close();
			DaraKg = TeraziGelenKg;
			DialogResult = DialogResult.OK;
		}

		private void frmTeraziOlcum_Closed(object sender, EventArgs e)
		{
			if (spTerazi.IsOpen)
			{
				spTerazi.Close();
			}
		}

		/// <summary>
		/// Sends the price in a frame bounded by ASCII control characters, waits 200 ms and reads
		/// whatever has arrived. One reply triggers a second exchange whose reply replaces it;
		/// another reply returns at once. Otherwise three markers are removed and the reply is
		/// split on '|'. Field 3 divided by 1000 becomes the weight, so "1250" shows 1.25. The
		/// sleeps block the UI thread, and a non-numeric field throws to the caller.
		/// </summary>
		private void TeraziyeFiyatGonder(string fiyat)
		{
			char c = '\u0002';
			char c2 = '\u0003';
			char c5 = '\u001b';
			char c3 = '\u0004';
			char c4 = '\u0005';
			string cevap = "";
			if (!spTerazi.IsOpen)
			{
				spTerazi.Open();
			}
			spTerazi.Write(string.Concat(new string[]
			{
				c.ToString(),
				Str(226996),
				c5.ToString(),
				fiyat,
				c5.ToString(),
				c2.ToString()
			}));
			Thread.Sleep(200);
			cevap = spTerazi.ReadExisting();
			if (cevap == Str(227004))
			{
				spTerazi.Write(c3.ToString());
				Thread.Sleep(100);
				spTerazi.Write(c4.ToString());
				Thread.Sleep(100);
				cevap = spTerazi.ReadExisting();
			}
			if (cevap == Str(227010))
			{
				return;
			}
			cevap = cevap.Replace(Str(227016), Str(115812));
			cevap = cevap.Replace(Str(227022), Str(115812));
			cevap = cevap.Replace(Str(227028), Str(115812));
			string[] array = cevap.Split(new char[]
			{
				'|'
			});
			// The weight is read only when the reply holds at least four fields.
			if (array.Length >= 4)
			{
				edtAgirlik.Text = (Convert.ToDecimal(array[3].ToString()) / new decimal(1000)).ToString();
			}
			spTerazi.Write(c3.ToString());
		}

		private void frmTeraziOlcum_Activated(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Two substrings are removed from the price text, and KarakterTamamla brings it to six
		/// characters before sending.
		/// </summary>
		private void btnFiyatGonder_Click(object sender, EventArgs e)
		{
			TeraziyeFiyatGonder((string)SrvLib.KarakterTamamla(edtFiyat.Text.Replace(Str(26), "").Replace(Str(32), ""), Str(3132), 6, false));
		}

		/// <summary>
		/// Amount is price times net weight, for example 12.50 × 1.25 = 15.625 before formatting.
		/// Unparseable input shows a fixed fallback text.
		/// </summary>
		private void edtAgirlik_TextChanged(object sender, EventArgs e)
		{
			try
			{
				edtTutar.Text = (SrvLib.StrToFloatWithDesSep(edtFiyat.Text) * SrvLib.StrToFloatWithDesSep(edtAgirlik.Text)).ToString(Str(169472));
			}
			catch
			{
				edtTutar.Text = Str(227034);
			}
		}

		private void TuslariGoster_Click(object sender, EventArgs e)
		{
			pnlTuslar.Visible = true;
		}

		private void btnDaraSifirla_Click(object sender, EventArgs e)
		{
			DaraKg = 0.0;
		}

		/// <summary>
		/// The clear button's tag empties the focused control; any other key appends its tag to
		/// that control's text.
		/// </summary>
		private void btnTus_Click(object sender, EventArgs e)
		{
			if (((LollipopButton)sender).Tag.ToString() == Str(147984))
			{
				ActiveControl.Text = "";
				return;
			}
			ActiveControl.Text = ActiveControl.Text + ((LollipopButton)sender).Tag.ToString();
		}

		/// <summary>
		/// Only the field is updated; the shown weight changes on the next scale reading.
		/// </summary>
		private void edtdara_TextChanged(object sender, EventArgs e)
		{
			DaraKgM = SrvLib.StrToFloatWithDesSep(edtdara.Text);
		}

		/// <summary>
		/// components owns the timer and the serial port, so disposing it releases both.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The port defaults to 7 data bits and odd parity, which TeraziPortAc overrides only where
		/// its settings match. The 500 ms timer starts enabled, and Load disables it for some
		/// models.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTeraziOlcum));
			this.lblTeraziDurum = new Label();
			this.lblHataMsg = new Label();
			this.lblMesaj = new Label();
			this.lblVeri = new Label();
			this.lblToplam = new Label();
			this.edtAgirlik = new TextBox();
			this.pnlTuslar = new Panel();
			this.btnTemizle = new LollipopButton();
			this.btn8 = new LollipopButton();
			this.btnOk = new LollipopButton();
			this.btn0 = new LollipopButton();
			this.btn1 = new LollipopButton();
			this.btnAyirac = new LollipopButton();
			this.btn2 = new LollipopButton();
			this.btn9 = new LollipopButton();
			this.btn3 = new LollipopButton();
			this.btn4 = new LollipopButton();
			this.btn7 = new LollipopButton();
			this.btn5 = new LollipopButton();
			this.btn6 = new LollipopButton();
			this.edtdara = new TextBox();
			this.lblTerazi = new Label();
			this.tmrTerazi = new System.Windows.Forms.Timer(this.components);
			this.spTerazi = new SerialPort(this.components);
			this.btnFiyatGonder = new LollipopButton();
			this.btnDaraSifirla = new LollipopButton();
			this.edtTeraziToplam = new LollipopButton();
			this.btnDaraliTamam = new LollipopButton();
			this.btnTamam = new LollipopButton();
			this.btnKapat = new LollipopButton();
			this.edtUrunAdi = new LollipopButton();
			this.edtTutar = new LollipopButton();
			this.edtFiyat = new LollipopButton();
			this.pnlTuslar.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTeraziDurum
			// 
			this.lblTeraziDurum.BackColor = Color.FromArgb(42, 35, 25);
			this.lblTeraziDurum.Font = new Font(Str(93406), 12f);
			this.lblTeraziDurum.ForeColor = Color.Gainsboro;
			this.lblTeraziDurum.Location = new Point(415, 42);
			this.lblTeraziDurum.Name = Str(109754);
			this.lblTeraziDurum.Size = new Size(193, 20);
			this.lblTeraziDurum.TabIndex = 76;
			this.lblTeraziDurum.Text = Str(43118);
			this.lblTeraziDurum.TextAlign = ContentAlignment.TopCenter;
			// 
			// lblHataMsg
			// 
			this.lblHataMsg.BackColor = Color.FromArgb(42, 35, 25);
			this.lblHataMsg.Font = new Font(Str(93406), 12f);
			this.lblHataMsg.ForeColor = Color.Gainsboro;
			this.lblHataMsg.Location = new Point(3, 115);
			this.lblHataMsg.Name = Str(110092);
			this.lblHataMsg.Size = new Size(221, 20);
			this.lblHataMsg.TabIndex = 75;
			this.lblHataMsg.Text = Str(227046);
			this.lblHataMsg.TextAlign = ContentAlignment.TopCenter;
			// 
			// lblMesaj
			// 
			this.lblMesaj.BackColor = Color.FromArgb(42, 35, 25);
			this.lblMesaj.Font = new Font(Str(93406), 12f);
			this.lblMesaj.ForeColor = Color.Gainsboro;
			this.lblMesaj.Location = new Point(416, 116);
			this.lblMesaj.Name = Str(109718);
			this.lblMesaj.Size = new Size(192, 20);
			this.lblMesaj.TabIndex = 74;
			this.lblMesaj.Text = Str(43310);
			this.lblMesaj.TextAlign = ContentAlignment.TopCenter;
			// 
			// lblVeri
			// 
			this.lblVeri.Dock = DockStyle.Bottom;
			this.lblVeri.ForeColor = Color.White;
			this.lblVeri.Location = new Point(0, 266);
			this.lblVeri.Name = Str(124512);
			this.lblVeri.Size = new Size(808, 16);
			this.lblVeri.TabIndex = 72;
			// 
			// lblToplam
			// 
			this.lblToplam.BackColor = Color.FromArgb(42, 35, 25);
			this.lblToplam.Font = new Font(Str(93406), 12f);
			this.lblToplam.ForeColor = Color.Gainsboro;
			this.lblToplam.Location = new Point(416, 189);
			this.lblToplam.Name = Str(109940);
			this.lblToplam.Size = new Size(192, 23);
			this.lblToplam.TabIndex = 71;
			this.lblToplam.Text = Str(43670);
			this.lblToplam.TextAlign = ContentAlignment.TopCenter;
			// 
			// edtAgirlik
			// 
			this.edtAgirlik.BackColor = Color.FromArgb(42, 35, 25);
			this.edtAgirlik.Font = new Font(Str(93406), 28f);
			this.edtAgirlik.ForeColor = Color.Lime;
			this.edtAgirlik.Location = new Point(3, 135);
			this.edtAgirlik.Name = Str(227064);
			this.edtAgirlik.Size = new Size(221, 53);
			this.edtAgirlik.TabIndex = 0;
			this.edtAgirlik.TextChanged += new EventHandler(this.edtAgirlik_TextChanged);
			// 
			// pnlTuslar
			// 
			this.pnlTuslar.BackColor = Color.WhiteSmoke;
			this.pnlTuslar.Controls.Add(this.btnTemizle);
			this.pnlTuslar.Controls.Add(this.btn8);
			this.pnlTuslar.Controls.Add(this.btnOk);
			this.pnlTuslar.Controls.Add(this.btn0);
			this.pnlTuslar.Controls.Add(this.btn1);
			this.pnlTuslar.Controls.Add(this.btnAyirac);
			this.pnlTuslar.Controls.Add(this.btn2);
			this.pnlTuslar.Controls.Add(this.btn9);
			this.pnlTuslar.Controls.Add(this.btn3);
			this.pnlTuslar.Controls.Add(this.btn4);
			this.pnlTuslar.Controls.Add(this.btn7);
			this.pnlTuslar.Controls.Add(this.btn5);
			this.pnlTuslar.Controls.Add(this.btn6);
			this.pnlTuslar.Location = new Point(243, 42);
			this.pnlTuslar.Name = Str(116050);
			this.pnlTuslar.Size = new Size(154, 221);
			this.pnlTuslar.TabIndex = 78;
			this.pnlTuslar.Tag = Str(5430);
			// 
			// btnTemizle
			// 
			this.btnTemizle.BackColor = Color.Silver;
			this.btnTemizle.BGColor = Str(227088);
			this.btnTemizle.Dock = DockStyle.Bottom;
			this.btnTemizle.Font = new Font(Str(93406), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.btnTemizle.FontColor = Str(93316);
			this.btnTemizle.Image = null;
			this.btnTemizle.IsThumbnail = false;
			this.btnTemizle.Location = new Point(0, 171);
			this.btnTemizle.Name = Str(126922);
			this.btnTemizle.Radius = 1f;
			this.btnTemizle.Size = new Size(154, 50);
			this.btnTemizle.TabIndex = 36;
			this.btnTemizle.Tag = Str(147984);
			this.btnTemizle.TBX = 0f;
			this.btnTemizle.TBY = 0f;
			this.btnTemizle.Text = Str(138254);
			this.btnTemizle.THBText = "";
			this.btnTemizle.ThumbnailColor = Str(93370);
			this.btnTemizle.ThumbnailSize = 0;
			this.btnTemizle.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn8
			// 
			this.btn8.BackColor = Color.Silver;
			this.btn8.BGColor = Str(227106);
			this.btn8.Font = new Font(Str(93706), 18f);
			this.btn8.FontColor = Str(93316);
			this.btn8.Image = (Image)resources.GetObject(Str(227124));
			this.btn8.IsThumbnail = false;
			this.btn8.Location = new Point(53, 84);
			this.btn8.Name = Str(185808);
			this.btn8.Radius = 1f;
			this.btn8.Size = new Size(49, 40);
			this.btn8.TabIndex = 32;
			this.btn8.Tag = Str(13464);
			this.btn8.TBX = 0f;
			this.btn8.TBY = 0f;
			this.btn8.Text = Str(13464);
			this.btn8.THBText = "";
			this.btn8.ThumbnailColor = Str(93370);
			this.btn8.ThumbnailSize = 0;
			this.btn8.Click += new EventHandler(this.btnTus_Click);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = Color.Silver;
			this.btnOk.BGColor = Str(227106);
			this.btnOk.Font = new Font(Str(93706), 8f);
			this.btnOk.FontColor = Str(93316);
			this.btnOk.Image = (Image)resources.GetObject(Str(112408));
			this.btnOk.IsThumbnail = true;
			this.btnOk.Location = new Point(103, 125);
			this.btnOk.Name = Str(112440);
			this.btnOk.Radius = 1f;
			this.btnOk.Size = new Size(49, 40);
			this.btnOk.TabIndex = 12;
			this.btnOk.TBX = 0f;
			this.btnOk.TBY = 5f;
			this.btnOk.THBText = "";
			this.btnOk.ThumbnailColor = Str(93370);
			this.btnOk.ThumbnailSize = 35;
			this.btnOk.Click += new EventHandler(this.btnTamam_Click);
			// 
			// btn0
			// 
			this.btn0.BackColor = Color.Silver;
			this.btn0.BGColor = Str(227106);
			this.btn0.Font = new Font(Str(93706), 18f);
			this.btn0.FontColor = Str(93316);
			this.btn0.Image = (Image)resources.GetObject(Str(185818));
			this.btn0.IsThumbnail = false;
			this.btn0.Location = new Point(53, 125);
			this.btn0.Name = Str(185840);
			this.btn0.Radius = 1f;
			this.btn0.Size = new Size(49, 40);
			this.btn0.TabIndex = 35;
			this.btn0.Tag = Str(3132);
			this.btn0.TBX = 0f;
			this.btn0.TBY = 0f;
			this.btn0.Text = Str(3132);
			this.btn0.THBText = "";
			this.btn0.ThumbnailColor = Str(93370);
			this.btn0.ThumbnailSize = 0;
			this.btn0.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn1
			// 
			this.btn1.BackColor = Color.Silver;
			this.btn1.BGColor = Str(227106);
			this.btn1.Font = new Font(Str(93706), 18f);
			this.btn1.FontColor = Str(93316);
			this.btn1.Image = (Image)resources.GetObject(Str(185850));
			this.btn1.IsThumbnail = false;
			this.btn1.Location = new Point(3, 2);
			this.btn1.Name = Str(148586);
			this.btn1.Radius = 1f;
			this.btn1.Size = new Size(49, 40);
			this.btn1.TabIndex = 25;
			this.btn1.Tag = Str(994);
			this.btn1.TBX = 0f;
			this.btn1.TBY = 0f;
			this.btn1.Text = Str(994);
			this.btn1.THBText = "";
			this.btn1.ThumbnailColor = Str(93370);
			this.btn1.ThumbnailSize = 0;
			this.btn1.Click += new EventHandler(this.btnTus_Click);
			// 
			// btnAyirac
			// 
			this.btnAyirac.BackColor = Color.Silver;
			this.btnAyirac.BGColor = Str(227106);
			this.btnAyirac.Font = new Font(Str(93706), 27.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.btnAyirac.FontColor = Str(93316);
			this.btnAyirac.Image = (Image)resources.GetObject(Str(148528));
			this.btnAyirac.IsThumbnail = false;
			this.btnAyirac.Location = new Point(3, 125);
			this.btnAyirac.Name = Str(148558);
			this.btnAyirac.Radius = 1f;
			this.btnAyirac.Size = new Size(49, 40);
			this.btnAyirac.TabIndex = 34;
			this.btnAyirac.Tag = Str(32);
			this.btnAyirac.TBX = 0f;
			this.btnAyirac.TBY = 0f;
			this.btnAyirac.Text = Str(32);
			this.btnAyirac.THBText = "";
			this.btnAyirac.ThumbnailColor = Str(93370);
			this.btnAyirac.ThumbnailSize = 0;
			this.btnAyirac.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn2
			// 
			this.btn2.BackColor = Color.Silver;
			this.btn2.BGColor = Str(227106);
			this.btn2.Font = new Font(Str(93706), 18f);
			this.btn2.FontColor = Str(93316);
			this.btn2.Image = (Image)resources.GetObject(Str(185872));
			this.btn2.IsThumbnail = false;
			this.btn2.Location = new Point(53, 2);
			this.btn2.Name = Str(185894);
			this.btn2.Radius = 1f;
			this.btn2.Size = new Size(49, 40);
			this.btn2.TabIndex = 26;
			this.btn2.Tag = Str(5430);
			this.btn2.TBX = 0f;
			this.btn2.TBY = 0f;
			this.btn2.Text = Str(5430);
			this.btn2.THBText = "";
			this.btn2.ThumbnailColor = Str(93370);
			this.btn2.ThumbnailSize = 0;
			this.btn2.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn9
			// 
			this.btn9.BackColor = Color.Silver;
			this.btn9.BGColor = Str(227106);
			this.btn9.Font = new Font(Str(93706), 18f);
			this.btn9.FontColor = Str(93316);
			this.btn9.Image = (Image)resources.GetObject(Str(185904));
			this.btn9.IsThumbnail = false;
			this.btn9.Location = new Point(103, 84);
			this.btn9.Name = Str(185926);
			this.btn9.Radius = 1f;
			this.btn9.Size = new Size(49, 40);
			this.btn9.TabIndex = 33;
			this.btn9.Tag = Str(13470);
			this.btn9.TBX = 0f;
			this.btn9.TBY = 0f;
			this.btn9.Text = Str(13470);
			this.btn9.THBText = "";
			this.btn9.ThumbnailColor = Str(93370);
			this.btn9.ThumbnailSize = 0;
			this.btn9.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn3
			// 
			this.btn3.BackColor = Color.Silver;
			this.btn3.BGColor = Str(227106);
			this.btn3.Font = new Font(Str(93706), 18f);
			this.btn3.FontColor = Str(93316);
			this.btn3.Image = (Image)resources.GetObject(Str(185936));
			this.btn3.IsThumbnail = false;
			this.btn3.Location = new Point(103, 2);
			this.btn3.Name = Str(185958);
			this.btn3.Radius = 1f;
			this.btn3.Size = new Size(49, 40);
			this.btn3.TabIndex = 27;
			this.btn3.Tag = Str(13446);
			this.btn3.TBX = 0f;
			this.btn3.TBY = 0f;
			this.btn3.Text = Str(13446);
			this.btn3.THBText = "";
			this.btn3.ThumbnailColor = Str(93370);
			this.btn3.ThumbnailSize = 0;
			this.btn3.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn4
			// 
			this.btn4.BackColor = Color.Silver;
			this.btn4.BGColor = Str(227106);
			this.btn4.Font = new Font(Str(93706), 18f);
			this.btn4.FontColor = Str(93316);
			this.btn4.Image = (Image)resources.GetObject(Str(185968));
			this.btn4.IsThumbnail = false;
			this.btn4.Location = new Point(3, 43);
			this.btn4.Name = Str(185990);
			this.btn4.Radius = 1f;
			this.btn4.Size = new Size(49, 40);
			this.btn4.TabIndex = 28;
			this.btn4.Tag = Str(7580);
			this.btn4.TBX = 0f;
			this.btn4.TBY = 0f;
			this.btn4.Text = Str(7580);
			this.btn4.THBText = "";
			this.btn4.ThumbnailColor = Str(93370);
			this.btn4.ThumbnailSize = 0;
			this.btn4.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn7
			// 
			this.btn7.BackColor = Color.Silver;
			this.btn7.BGColor = Str(227106);
			this.btn7.Font = new Font(Str(93706), 18f);
			this.btn7.FontColor = Str(93316);
			this.btn7.Image = (Image)resources.GetObject(Str(186000));
			this.btn7.IsThumbnail = false;
			this.btn7.Location = new Point(3, 84);
			this.btn7.Name = Str(186022);
			this.btn7.Radius = 1f;
			this.btn7.Size = new Size(49, 40);
			this.btn7.TabIndex = 31;
			this.btn7.Tag = Str(13458);
			this.btn7.TBX = 0f;
			this.btn7.TBY = 0f;
			this.btn7.Text = Str(13458);
			this.btn7.THBText = "";
			this.btn7.ThumbnailColor = Str(93370);
			this.btn7.ThumbnailSize = 0;
			this.btn7.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn5
			// 
			this.btn5.BackColor = Color.Silver;
			this.btn5.BGColor = Str(227106);
			this.btn5.Font = new Font(Str(93706), 18f);
			this.btn5.FontColor = Str(93316);
			this.btn5.Image = (Image)resources.GetObject(Str(186032));
			this.btn5.IsThumbnail = false;
			this.btn5.Location = new Point(53, 43);
			this.btn5.Name = Str(186054);
			this.btn5.Radius = 1f;
			this.btn5.Size = new Size(49, 40);
			this.btn5.TabIndex = 29;
			this.btn5.Tag = Str(5436);
			this.btn5.TBX = 0f;
			this.btn5.TBY = 0f;
			this.btn5.Text = Str(5436);
			this.btn5.THBText = "";
			this.btn5.ThumbnailColor = Str(93370);
			this.btn5.ThumbnailSize = 0;
			this.btn5.Click += new EventHandler(this.btnTus_Click);
			// 
			// btn6
			// 
			this.btn6.BackColor = Color.Silver;
			this.btn6.BGColor = Str(227106);
			this.btn6.Font = new Font(Str(93706), 18f);
			this.btn6.FontColor = Str(93316);
			this.btn6.Image = (Image)resources.GetObject(Str(186064));
			this.btn6.IsThumbnail = false;
			this.btn6.Location = new Point(103, 43);
			this.btn6.Name = Str(186086);
			this.btn6.Radius = 1f;
			this.btn6.Size = new Size(49, 40);
			this.btn6.TabIndex = 30;
			this.btn6.Tag = Str(13452);
			this.btn6.TBX = 0f;
			this.btn6.TBY = 0f;
			this.btn6.Text = Str(13452);
			this.btn6.THBText = "";
			this.btn6.ThumbnailColor = Str(93370);
			this.btn6.ThumbnailSize = 0;
			this.btn6.Click += new EventHandler(this.btnTus_Click);
			// 
			// edtdara
			// 
			this.edtdara.BackColor = Color.FromArgb(42, 35, 25);
			this.edtdara.Font = new Font(Str(93406), 28f);
			this.edtdara.ForeColor = Color.Lime;
			this.edtdara.Location = new Point(3, 62);
			this.edtdara.Name = Str(227146);
			this.edtdara.Size = new Size(221, 53);
			this.edtdara.TabIndex = 79;
			this.edtdara.TextAlign = HorizontalAlignment.Right;
			this.edtdara.TextChanged += new EventHandler(this.edtdara_TextChanged);
			// 
			// lblTerazi
			// 
			this.lblTerazi.BackColor = Color.FromArgb(42, 35, 25);
			this.lblTerazi.Font = new Font(Str(93406), 12f);
			this.lblTerazi.ForeColor = Color.Gainsboro;
			this.lblTerazi.Location = new Point(3, 42);
			this.lblTerazi.Name = Str(109892);
			this.lblTerazi.Size = new Size(221, 20);
			this.lblTerazi.TabIndex = 80;
			this.lblTerazi.Text = Str(227164);
			this.lblTerazi.TextAlign = ContentAlignment.TopCenter;
			// 
			// tmrTerazi
			// 
			this.tmrTerazi.Enabled = true;
			this.tmrTerazi.Interval = 500;
			this.tmrTerazi.Tick += new EventHandler(this.tmrTerazi_Tick);
			// 
			// spTerazi
			// 
			this.spTerazi.DataBits = 7;
			this.spTerazi.Parity = Parity.Odd;
			this.spTerazi.PortName = Str(227176);
			this.spTerazi.DataReceived += new SerialDataReceivedEventHandler(this.spTerazi_DataReceived);
			// 
			// btnFiyatGonder
			// 
			this.btnFiyatGonder.BackColor = Color.Silver;
			this.btnFiyatGonder.BGColor = Str(227188);
			this.btnFiyatGonder.Font = new Font(Str(93406), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.btnFiyatGonder.FontColor = Str(93316);
			this.btnFiyatGonder.Image = null;
			this.btnFiyatGonder.IsThumbnail = false;
			this.btnFiyatGonder.Location = new Point(3, 213);
			this.btnFiyatGonder.Name = Str(227206);
			this.btnFiyatGonder.Radius = 1f;
			this.btnFiyatGonder.Size = new Size(217, 50);
			this.btnFiyatGonder.TabIndex = 81;
			this.btnFiyatGonder.Tag = Str(147984);
			this.btnFiyatGonder.TBX = 0f;
			this.btnFiyatGonder.TBY = 0f;
			this.btnFiyatGonder.Text = Str(227234);
			this.btnFiyatGonder.THBText = "";
			this.btnFiyatGonder.ThumbnailColor = Str(93370);
			this.btnFiyatGonder.ThumbnailSize = 0;
			this.btnFiyatGonder.Click += new EventHandler(this.btnFiyatGonder_Click);
			// 
			// btnDaraSifirla
			// 
			this.btnDaraSifirla.BackColor = Color.Transparent;
			this.btnDaraSifirla.BGColor = Str(227088);
			this.btnDaraSifirla.Font = new Font(Str(93406), 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.btnDaraSifirla.FontColor = Str(93316);
			this.btnDaraSifirla.ForeColor = Color.Black;
			this.btnDaraSifirla.Image = null;
			this.btnDaraSifirla.IsThumbnail = false;
			this.btnDaraSifirla.Location = new Point(614, 193);
			this.btnDaraSifirla.Name = Str(227258);
			this.btnDaraSifirla.Radius = 1f;
			this.btnDaraSifirla.Size = new Size(110, 70);
			this.btnDaraSifirla.TabIndex = 77;
			this.btnDaraSifirla.TBX = 0f;
			this.btnDaraSifirla.TBY = 0f;
			this.btnDaraSifirla.Text = Str(227290);
			this.btnDaraSifirla.THBText = "";
			this.btnDaraSifirla.ThumbnailColor = Str(93370);
			this.btnDaraSifirla.ThumbnailSize = 0;
			this.btnDaraSifirla.Click += new EventHandler(this.btnDaraSifirla_Click);
			// 
			// edtTeraziToplam
			// 
			this.edtTeraziToplam.BackColor = Color.Transparent;
			this.edtTeraziToplam.BGColor = Str(227318);
			this.edtTeraziToplam.Font = new Font(Str(93406), 28f);
			this.edtTeraziToplam.FontColor = Str(93316);
			this.edtTeraziToplam.ForeColor = Color.Olive;
			this.edtTeraziToplam.Image = null;
			this.edtTeraziToplam.IsThumbnail = false;
			this.edtTeraziToplam.Location = new Point(416, 213);
			this.edtTeraziToplam.Name = Str(227336);
			this.edtTeraziToplam.Radius = 1f;
			this.edtTeraziToplam.Size = new Size(192, 50);
			this.edtTeraziToplam.TabIndex = 54;
			this.edtTeraziToplam.TBX = 0f;
			this.edtTeraziToplam.TBY = 0f;
			this.edtTeraziToplam.Text = Str(3132);
			this.edtTeraziToplam.THBText = "";
			this.edtTeraziToplam.ThumbnailColor = Str(93370);
			this.edtTeraziToplam.ThumbnailSize = 0;
			// 
			// btnDaraliTamam
			// 
			this.btnDaraliTamam.BackColor = Color.Transparent;
			this.btnDaraliTamam.BGColor = Str(227106);
			this.btnDaraliTamam.Font = new Font(Str(93406), 15f);
			this.btnDaraliTamam.FontColor = Str(93316);
			this.btnDaraliTamam.ForeColor = Color.Black;
			this.btnDaraliTamam.Image = null;
			this.btnDaraliTamam.IsThumbnail = false;
			this.btnDaraliTamam.Location = new Point(614, 94);
			this.btnDaraliTamam.Name = Str(140466);
			this.btnDaraliTamam.Radius = 1f;
			this.btnDaraliTamam.Size = new Size(110, 70);
			this.btnDaraliTamam.TabIndex = 48;
			this.btnDaraliTamam.TBX = 0f;
			this.btnDaraliTamam.TBY = 0f;
			this.btnDaraliTamam.Text = Str(227370);
			this.btnDaraliTamam.THBText = "";
			this.btnDaraliTamam.ThumbnailColor = Str(93370);
			this.btnDaraliTamam.ThumbnailSize = 0;
			this.btnDaraliTamam.Click += new EventHandler(this.btnDaraliTamam_Click);
			// 
			// btnTamam
			// 
			this.btnTamam.BackColor = Color.Transparent;
			this.btnTamam.BGColor = Str(227382);
			this.btnTamam.Font = new Font(Str(93406), 15f);
			this.btnTamam.FontColor = Str(185628);
			this.btnTamam.ForeColor = Color.Black;
			this.btnTamam.Image = null;
			this.btnTamam.IsThumbnail = false;
			this.btnTamam.Location = new Point(614, 1);
			this.btnTamam.Name = Str(114460);
			this.btnTamam.Radius = 1f;
			this.btnTamam.Size = new Size(110, 70);
			this.btnTamam.TabIndex = 42;
			this.btnTamam.TBX = 0f;
			this.btnTamam.TBY = 0f;
			this.btnTamam.Text = Str(43040);
			this.btnTamam.THBText = "";
			this.btnTamam.ThumbnailColor = Str(93370);
			this.btnTamam.ThumbnailSize = 0;
			this.btnTamam.Click += new EventHandler(this.btnTamam_Click);
			// 
			// btnKapat
			// 
			this.btnKapat.BackColor = Color.Transparent;
			this.btnKapat.BGColor = Str(227088);
			this.btnKapat.Font = new Font(Str(93706), 10f, FontStyle.Bold);
			this.btnKapat.FontColor = Str(93316);
			this.btnKapat.ForeColor = Color.Black;
			this.btnKapat.Image = (Image)resources.GetObject(Str(116882));
			this.btnKapat.IsThumbnail = true;
			this.btnKapat.Location = new Point(730, 1);
			this.btnKapat.Name = Str(116916);
			this.btnKapat.Radius = 1f;
			this.btnKapat.Size = new Size(70, 70);
			this.btnKapat.TabIndex = 43;
			this.btnKapat.TBX = 0f;
			this.btnKapat.TBY = 20f;
			this.btnKapat.THBText = "";
			this.btnKapat.ThumbnailColor = Str(93370);
			this.btnKapat.ThumbnailSize = 65;
			this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
			// 
			// edtUrunAdi
			// 
			this.edtUrunAdi.BackColor = Color.Transparent;
			this.edtUrunAdi.BGColor = Str(227400);
			this.edtUrunAdi.Font = new Font(Str(93406), 16f);
			this.edtUrunAdi.FontColor = Str(93316);
			this.edtUrunAdi.ForeColor = Color.Black;
			this.edtUrunAdi.Image = null;
			this.edtUrunAdi.IsThumbnail = false;
			this.edtUrunAdi.Location = new Point(3, 1);
			this.edtUrunAdi.Name = Str(227418);
			this.edtUrunAdi.Radius = 1f;
			this.edtUrunAdi.Size = new Size(605, 40);
			this.edtUrunAdi.TabIndex = 41;
			this.edtUrunAdi.TBX = 0f;
			this.edtUrunAdi.TBY = 0f;
			this.edtUrunAdi.THBText = "";
			this.edtUrunAdi.ThumbnailColor = Str(93370);
			this.edtUrunAdi.ThumbnailSize = 0;
			// 
			// edtTutar
			// 
			this.edtTutar.BackColor = Color.Transparent;
			this.edtTutar.BGColor = Str(227442);
			this.edtTutar.Font = new Font(Str(93406), 28f);
			this.edtTutar.FontColor = Str(93316);
			this.edtTutar.ForeColor = Color.Tomato;
			this.edtTutar.Image = null;
			this.edtTutar.IsThumbnail = false;
			this.edtTutar.Location = new Point(416, 136);
			this.edtTutar.Name = Str(139346);
			this.edtTutar.Radius = 1f;
			this.edtTutar.Size = new Size(192, 53);
			this.edtTutar.TabIndex = 37;
			this.edtTutar.TBX = 0f;
			this.edtTutar.TBY = 0f;
			this.edtTutar.Text = Str(3132);
			this.edtTutar.THBText = "";
			this.edtTutar.ThumbnailColor = Str(93370);
			this.edtTutar.ThumbnailSize = 0;
			// 
			// edtFiyat
			// 
			this.edtFiyat.BackColor = Color.Transparent;
			this.edtFiyat.BGColor = Str(227460);
			this.edtFiyat.Font = new Font(Str(93406), 28f);
			this.edtFiyat.FontColor = Str(93316);
			this.edtFiyat.ForeColor = Color.Maroon;
			this.edtFiyat.Image = null;
			this.edtFiyat.IsThumbnail = false;
			this.edtFiyat.Location = new Point(416, 62);
			this.edtFiyat.Name = Str(227478);
			this.edtFiyat.Radius = 1f;
			this.edtFiyat.Size = new Size(192, 53);
			this.edtFiyat.TabIndex = 31;
			this.edtFiyat.TBX = 0f;
			this.edtFiyat.TBY = 0f;
			this.edtFiyat.Text = Str(3132);
			this.edtFiyat.THBText = "";
			this.edtFiyat.ThumbnailColor = Str(93370);
			this.edtFiyat.ThumbnailSize = 0;
			// 
			// frmTeraziOlcum
			// 
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = Color.FromArgb(42, 35, 25);
			this.ClientSize = new Size(808, 282);
			this.ControlBox = false;
			this.Controls.Add(this.btnFiyatGonder);
			this.Controls.Add(this.lblTerazi);
			this.Controls.Add(this.edtdara);
			this.Controls.Add(this.edtAgirlik);
			this.Controls.Add(this.pnlTuslar);
			this.Controls.Add(this.btnDaraSifirla);
			this.Controls.Add(this.edtTeraziToplam);
			this.Controls.Add(this.lblToplam);
			this.Controls.Add(this.lblVeri);
			this.Controls.Add(this.btnDaraliTamam);
			this.Controls.Add(this.btnTamam);
			this.Controls.Add(this.btnKapat);
			this.Controls.Add(this.edtUrunAdi);
			this.Controls.Add(this.edtTutar);
			this.Controls.Add(this.lblMesaj);
			this.Controls.Add(this.lblHataMsg);
			this.Controls.Add(this.edtFiyat);
			this.Controls.Add(this.lblTeraziDurum);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = Str(227498);
			this.Opacity = 0.95;
			this.Text = Str(227530);
			this.Activated += new EventHandler(this.frmTeraziOlcum_Activated);
			this.Closing += new CancelEventHandler(this.frmTeraziOlcum_Closing);
			this.Closed += new EventHandler(this.frmTeraziOlcum_Closed);
			this.Load += new EventHandler(this.frmTeraziOlcum_Load);
			this.pnlTuslar.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Signature that BeginInvoke uses to pass one received line to TeraziVeriIsle.
		/// </summary>
		private delegate void VeriIsleDelegate(string text);
	}
}
