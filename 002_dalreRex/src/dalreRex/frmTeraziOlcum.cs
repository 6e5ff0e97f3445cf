/*
 * Shows a weighing screen that reads a weight from a serial scale, subtracts tare and works out
 * the amount from the price. Load sets the timer and DataReceived handler by scale model, then
 * PortAyarla sets up and opens the port from SrvLib's comma-separated settings. Readings arrive
 * through DataReceived or the timer tick, both under the isSerialRead lock, and reach
 * TeraziVerisiIsle, which writes the net weight into edtAgirlik. edtAgirlik's TextChanged then
 * sets edtTutar. One model instead sends the price through FiyatGonder and reads the weight from
 * the reply. Each closing button sets DialogResult, and the caller reads the public fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace dalreRex;

public partial class frmTeraziOlcum : Form
{
	/// <summary>
	/// Used with BeginInvoke so a line read on the serial port's thread is handled on the UI
	/// thread.
	/// </summary>
	private delegate void AppendTextDelegate(string text);

	/// <summary>
	/// Start of the weight inside each scale line, set by PortAyarla from BilgiBasBitText; "2,6"
	/// gives start 2 and length 6.
	/// </summary>
	private int weightStartIndex;

	private int weightLength;

	/// <summary>
	/// Divides the raw scale number into kilograms; it is 1000 until PortAyarla copies
	/// SrvLib.MiktarBolen.
	/// </summary>
	public double MiktarBolen;

	/// <summary>
	/// Gross kilograms from the last reading, before any tare is taken off.
	/// </summary>
	public double TeraziGelenKg;

	/// <summary>
	/// Tare taken from the scale by btnDaraAl, or by btnKaydet when TeraziDaraliKullan is set, and
	/// cleared by btnDaraSifirla.
	/// </summary>
	public double DaraKg;

	/// <summary>
	/// Tare typed into edtdara, parsed again on each reading.
	/// </summary>
	public double DaraKgM;

	public double ToplamSatis;

	public dravoZo SrvLib;

	/// <summary>
	/// Shared by DataReceived and the timer tick so only one of them reads the port at a time.
	/// </summary>
	private readonly object isSerialRead;

	private IContainer components;

	private Label lblFiyat;

	private Label lblAgirlik;

	private Label lblTutar;

	private Button btnIptal;

	public Button edtFiyat;

	public Button edtTutar;

	private Button btnDaraAl;

	private Label lblBilgi;

	public Button edtUrunAdi;

	private Label lblTeraziToplam;

	public Button edtTeraziToplam;

	public TextBox edtAgirlik;

	private Button btnDaraSifirla;

	private Panel pnlTuslar;

	private Button btnTus8;

	private Button btnTamam;

	private Button btnTus11;

	private Button btnTus1;

	private Button btnTus2;

	private Button btnTus9;

	private Button btnTus3;

	private Button btnTus4;

	private Button btnTus7;

	private Button btnTus5;

	private Button btnTus6;

	private Button btnTemizle;

	public TextBox edtdara;

	private Label lblDara;

	private Button btnFiyatGonder;

	public SerialPort spTerazi;

	public Timer tmrverial;

	private Button btnTus10;

	public Button btnKaydet;

	public frmTeraziOlcum()
	{
		weightStartIndex = 0;
		weightLength = 0;
		MiktarBolen = 1000.0;
		TeraziGelenKg = 0.0;
		DaraKg = 0.0;
		DaraKgM = 0.0;
		ToplamSatis = 0.0;
		isSerialRead = new object();
		components = null;
		InitializeComponent();
		Control.CheckForIllegalCrossThreadCalls = false;
	}

	private static string GetString(int id)
	{
		return Resources2.StringResources.GetString(id);
	}

	public void btnKaydet_Click(object sender, EventArgs e)
	{
		try
		{
			// A weight of zero or less keeps the form open.
			if (ObjectExtension.ToFloat(edtAgirlik.Text) <= 0.0)
			{
				return;
			}
			if (SrvLib.TeraziDaraliKullan)
			{
				DaraKg = TeraziGelenKg;
			}
			spTerazi.DataReceived -= spTerazi_DataReceived;
			spTerazi.Close();
			SrvLib.HafizaTemizle();
			Close();
			DialogResult = DialogResult.OK;
		}
		catch
		{
			spTerazi.DataReceived -= spTerazi_DataReceived;
			spTerazi.Close();
			DialogResult = DialogResult.OK;
		}
	}

	private void btnIptal_Click(object sender, EventArgs e)
	{
		spTerazi.DataReceived -= spTerazi_DataReceived;
		spTerazi.Close();
		DialogResult = DialogResult.Cancel;
	}

	/// <summary>
	/// A settings error is caught and shown as a message, and the port is left as it is.
	/// </summary>
	private void PortAyarla()
	{
		try
		{
			// PortBilgiText is read by position as port name, baud rate, parity, data bits and
			// stop bits. A value with fewer than five fields but more than one throws on indexing,
			// which lands in the catch.
			string[] portBilgi = SrvLib.PortBilgiText.Split(',');
			string[] bilgiBasBit = SrvLib.BilgiBasBitText.Split(',');
			if (portBilgi.Length == 1)
			{
				return;
			}
			if (bilgiBasBit.Length == 1)
			{
				return;
			}
			spTerazi.PortName = portBilgi[0];
			spTerazi.BaudRate = SrvLib.StrToInt(portBilgi[1]);
			if (portBilgi[2] == GetString(135102))
			{
				spTerazi.Parity = Parity.None;
			}
			else if (portBilgi[2] == GetString(6248))
			{
				spTerazi.Parity = Parity.Even;
			}
			else if (portBilgi[2] == GetString(15270))
			{
				spTerazi.Parity = Parity.Odd;
			}
			spTerazi.DataBits = SrvLib.StrToInt(portBilgi[3]);
			if (portBilgi[4] == GetString(2660))
			{
				spTerazi.StopBits = StopBits.One;
			}
			// The port is opened before the weight slice is read, so a bad BilgiBasBitText still
			// leaves the port open.
			SrvLib.PortAc(spTerazi);
			weightStartIndex = SrvLib.StrToInt(bilgiBasBit[0]);
			weightLength = SrvLib.StrToInt(bilgiBasBit[1]);
			MiktarBolen = SrvLib.MiktarBolen;
		}
		catch (Exception ex)
		{
			SrvLib.ShowMesaj(this, SrvLib.msg.msg_teraziayarlarihatali + ex.Message, Color.Red, true, POS.Controls.POSLoader.LoaderTheme.Default);
		}
	}

	public void frmTeraziOlcum_Load(object sender, EventArgs e)
	{
		SrvLib.loadLangFile(SrvLib.langid, this);
		if (SrvLib.TeraziModel == GetString(7162) || SrvLib.TeraziModel == GetString(4542))
		{
			tmrverial.Enabled = false;
			btnFiyatGonder.Visible = SrvLib.TeraziModel == GetString(7162);
		}
		// The designer already subscribed this handler and the closing buttons take it off, so it
		// is taken off here and added once. This model goes without it so FiyatGonder's
		// ReadExisting receives the scale's replies.
		spTerazi.DataReceived -= spTerazi_DataReceived;
		if (SrvLib.TeraziModel != GetString(7162))
		{
			spTerazi.DataReceived += spTerazi_DataReceived;
		}
		PortAyarla();
		edtAgirlik.TextAlign = HorizontalAlignment.Right;
		ActiveControl = edtAgirlik;
		edtAgirlik.Focus();
	}

	/// <summary>
	/// ReadLine waits for a full line. With a window handle the line is posted to the UI thread;
	/// without one it is handled on this thread.
	/// </summary>
	private void spTerazi_DataReceived(object sender, SerialDataReceivedEventArgs e)
	{
		lock (isSerialRead)
		{
			string text = "";
			try
			{
				if (IsHandleCreated)
				{
					text = ((SerialPort)sender).ReadLine();
					BeginInvoke(new AppendTextDelegate(TeraziVerisiIsle), new object[1] { text });
				}
				else
				{
					text = ((SerialPort)sender).ReadLine();
					TeraziVerisiIsle(text);
				}
			}
			catch (Exception)
			{
				edtAgirlik.Focus();
			}
		}
	}

	/// <summary>
	/// The model matched by GetString(7162) is skipped because FiyatGonder reads its replies
	/// itself.
	/// </summary>
	private void TeraziVerisiIsle(string data)
	{
		if (SrvLib.TeraziModel == GetString(7162))
		{
			return;
		}
		try
		{
			lblBilgi.Text = string.Concat(GetString(272774), data, GetString(272808), weightStartIndex.ToString(), GetString(272826), weightLength.ToString(), GetString(48936));
			// A slice that runs past the end of the line throws, and the empty catch drops that
			// reading.
			if (data == "" || SrvLib.StrToFloat(data.Substring(weightStartIndex, weightLength)) == 0.0)
			{
				edtAgirlik.Text = GetString(4542);
				return;
			}
			// If the slice parses to 1250 and MiktarBolen is 1000, the gross is 1.25. With DaraKg
			// 0.1 and DaraKgM 0.05, edtAgirlik shows 1.1.
			TeraziGelenKg = SrvLib.StrToFloatWithDesSep(data.Substring(weightStartIndex, weightLength)) / MiktarBolen;
			edtTeraziToplam.Text = TeraziGelenKg.ToString(GetString(180242));
			DaraKgM = SrvLib.StrToFloatWithDesSep(edtdara.Text);
			edtAgirlik.Text = (TeraziGelenKg - DaraKg - DaraKgM).ToString(GetString(180242));
			edtTeraziToplam.Text = (ToplamSatis + SrvLib.StrToFloat(edtTutar.Text)).ToString(GetString(189796));
		}
		catch
		{
		}
		finally
		{
			// The finally block clears the input buffer even on a failed parse, so the next
			// reading starts with fresh data.
			if (spTerazi.IsOpen)
			{
				spTerazi.DiscardInBuffer();
				spTerazi.DiscardInBuffer();
			}
		}
	}

	private void frmTeraziOlcum_Closing(object sender, CancelEventArgs e)
	{
		if (spTerazi.IsOpen)
		{
			spTerazi.Close();
		}
	}

	/// <summary>
	/// Keeps the current gross reading as tare and closes with OK, so the caller gets it in DaraKg.
	/// </summary>
	private void btnDaraAl_Click(object sender, EventArgs e)
	{
		spTerazi.DataReceived -= spTerazi_DataReceived;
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
	/// Sends the price framed by STX/ETX with ESC separators, then waits for the scale's reply in
	/// fixed sleeps instead of using the event.
	/// </summary>
	private void FiyatGonder(string fiyat)
	{
		char stx = '\u0002';
		char etx = '\u0003';
		char esc = '\u001b';
		char eot = '\u0004';
		char enq = '\u0005';
		string cevap = "";
		if (!spTerazi.IsOpen)
		{
			spTerazi.Open();
		}
		spTerazi.Write(string.Concat(stx.ToString(), GetString(272840), esc.ToString(), fiyat, esc.ToString(), etx.ToString()));
		System.Threading.Thread.Sleep(300);
		string ilkCevap = spTerazi.ReadExisting();
		cevap = ilkCevap;
		// On this reply, EOT then ENQ are sent and the answer to ENQ is read in its place.
		if (cevap == GetString(272848))
		{
			spTerazi.Write(eot.ToString());
			System.Threading.Thread.Sleep(100);
			spTerazi.Write(enq.ToString());
			System.Threading.Thread.Sleep(100);
			cevap = spTerazi.ReadExisting();
		}
		// This reply ends the exchange without the closing EOT.
		if (cevap == GetString(272854))
		{
			return;
		}
		cevap = cevap.Replace(GetString(272860), GetString(154766));
		cevap = cevap.Replace(GetString(272866), GetString(154766));
		cevap = cevap.Replace(GetString(272872), GetString(154766));
		cevap = cevap.Replace(GetString(272848), GetString(154766));
		string[] parcalar = cevap.Split('|');
		// Field 3 of the '|' reply is in thousandths, so "1250" becomes 1.25. Convert.ToDecimal
		// uses the current culture.
		if (cevap.Length >= 3 && parcalar.Length > 3 && parcalar[3] != "")
		{
			edtAgirlik.Text = (Convert.ToDecimal(parcalar[3].ToString()) / 1000m).ToString();
		}
		spTerazi.Write(eot.ToString());
	}

	private void frmTeraziOlcum_Activated(object sender, EventArgs e)
	{
	}

	private void btnFiyatGonder_Click(object sender, EventArgs e)
	{
		// The price is stripped of two strings and passed through KarakterTamamla with length 6
		// before sending.
		FiyatGonder(SrvLib.KarakterTamamla(edtFiyat.Text.Replace(GetString(434), "").Replace(GetString(440), ""), GetString(4542), 6, false));
	}

	private void edtAgirlik_TextChanged(object sender, EventArgs e)
	{
		// SrvLib is a public field set after construction, so it can still be null here.
		if (SrvLib == null)
		{
			return;
		}
		try
		{
			// Amount is price times net weight; any parse failure shows the fallback text instead.
			edtTutar.Text = (SrvLib.StrToFloatWithDesSep(edtFiyat.Text) * SrvLib.StrToFloatWithDesSep(edtAgirlik.Text)).ToString(GetString(215012));
		}
		catch
		{
			edtTutar.Text = GetString(46886);
		}
	}

	private void edtTutar_Click(object sender, EventArgs e)
	{
		pnlTuslar.Visible = true;
	}

	private void btnDaraSifirla_Click(object sender, EventArgs e)
	{
		DaraKg = 0.0;
	}

	private void btnTus_Click(object sender, EventArgs e)
	{
		// The tag matched here belongs to btnTemizle and clears the field. Every other key appends
		// its tag.
		if (((Button)sender).Tag.ToString() == GetString(192684))
		{
			edtAgirlik.Text = "";
			return;
		}
		edtAgirlik.Text = edtAgirlik.Text + ((Button)sender).Tag.ToString();
	}

	/// <summary>
	/// Polls the scale port while the form is open; a reading waiting in the buffer is handled as
	/// DataReceived handles one. ReadExisting does not block the UI thread.
	/// </summary>
	private void tmrverial_Tick(object sender, EventArgs e)
	{
		lock (isSerialRead)
		{
			try
			{
				if (spTerazi.IsOpen && spTerazi.BytesToRead > 0)
				{
					TeraziVerisiIsle(spTerazi.ReadExisting());
				}
			}
			catch (Exception)
			{
				edtAgirlik.Focus();
			}
		}
	}

	/// <summary>
	/// Keeps DaraKgM in step with what is typed, before the next reading comes in.
	/// </summary>
	private void edtdara_TextChanged(object sender, EventArgs e)
	{
		DaraKgM = SrvLib.StrToFloatWithDesSep(edtdara.Text);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// DataReceived is subscribed here and the timer starts enabled at 500 ms; Load then changes
	/// both by model.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmTeraziOlcum));
		lblFiyat = new Label();
		lblAgirlik = new Label();
		lblTutar = new Label();
		lblBilgi = new Label();
		lblTeraziToplam = new Label();
		edtAgirlik = new TextBox();
		pnlTuslar = new Panel();
		btnTus10 = new Button();
		btnTemizle = new Button();
		btnTus8 = new Button();
		btnTamam = new Button();
		btnTus11 = new Button();
		btnTus1 = new Button();
		btnTus2 = new Button();
		btnTus9 = new Button();
		btnTus3 = new Button();
		btnTus4 = new Button();
		btnTus7 = new Button();
		btnTus5 = new Button();
		btnTus6 = new Button();
		edtdara = new TextBox();
		lblDara = new Label();
		tmrverial = new Timer(components);
		spTerazi = new SerialPort(components);
		btnFiyatGonder = new Button();
		btnDaraSifirla = new Button();
		edtTeraziToplam = new Button();
		btnDaraAl = new Button();
		btnKaydet = new Button();
		btnIptal = new Button();
		edtUrunAdi = new Button();
		edtTutar = new Button();
		edtFiyat = new Button();
		pnlTuslar.SuspendLayout();
		SuspendLayout();
		lblFiyat.BackColor = Color.FromArgb(42, 35, 25);
		lblFiyat.Font = new Font(GetString(115966), 12f);
		lblFiyat.ForeColor = Color.Gainsboro;
		lblFiyat.Location = new Point(415, 42);
		lblFiyat.Name = GetString(149482);
		lblFiyat.Size = new Size(193, 20);
		lblFiyat.TabIndex = 76;
		lblFiyat.Text = GetString(47006);
		lblFiyat.TextAlign = ContentAlignment.TopCenter;
		lblAgirlik.BackColor = Color.FromArgb(42, 35, 25);
		lblAgirlik.Font = new Font(GetString(115966), 12f);
		lblAgirlik.ForeColor = Color.Gainsboro;
		lblAgirlik.Location = new Point(3, 115);
		lblAgirlik.Name = GetString(149850);
		lblAgirlik.Size = new Size(221, 20);
		lblAgirlik.TabIndex = 75;
		lblAgirlik.Text = GetString(272878);
		lblAgirlik.TextAlign = ContentAlignment.TopCenter;
		lblTutar.BackColor = Color.FromArgb(42, 35, 25);
		lblTutar.Font = new Font(GetString(115966), 12f);
		lblTutar.ForeColor = Color.Gainsboro;
		lblTutar.Location = new Point(416, 116);
		lblTutar.Name = GetString(149446);
		lblTutar.Size = new Size(192, 20);
		lblTutar.TabIndex = 74;
		lblTutar.Text = GetString(47198);
		lblTutar.TextAlign = ContentAlignment.TopCenter;
		lblBilgi.Dock = DockStyle.Bottom;
		lblBilgi.ForeColor = Color.White;
		lblBilgi.Location = new Point(0, 266);
		lblBilgi.Name = GetString(164896);
		lblBilgi.Size = new Size(808, 16);
		lblBilgi.TabIndex = 72;
		lblTeraziToplam.BackColor = Color.FromArgb(42, 35, 25);
		lblTeraziToplam.Font = new Font(GetString(115966), 12f);
		lblTeraziToplam.ForeColor = Color.Gainsboro;
		lblTeraziToplam.Location = new Point(416, 189);
		lblTeraziToplam.Name = GetString(149668);
		lblTeraziToplam.Size = new Size(192, 23);
		lblTeraziToplam.TabIndex = 71;
		lblTeraziToplam.Text = GetString(47558);
		lblTeraziToplam.TextAlign = ContentAlignment.TopCenter;
		edtAgirlik.BackColor = Color.FromArgb(42, 35, 25);
		edtAgirlik.Font = new Font(GetString(115966), 28f);
		edtAgirlik.ForeColor = Color.Lime;
		edtAgirlik.Location = new Point(3, 135);
		edtAgirlik.Name = GetString(272896);
		edtAgirlik.Size = new Size(221, 53);
		edtAgirlik.TabIndex = 0;
		edtAgirlik.TextChanged += edtAgirlik_TextChanged;
		pnlTuslar.BackColor = Color.FromArgb(42, 35, 25);
		pnlTuslar.Controls.Add(btnTus10);
		pnlTuslar.Controls.Add(btnTemizle);
		pnlTuslar.Controls.Add(btnTus8);
		pnlTuslar.Controls.Add(btnTamam);
		pnlTuslar.Controls.Add(btnTus11);
		pnlTuslar.Controls.Add(btnTus1);
		pnlTuslar.Controls.Add(btnTus2);
		pnlTuslar.Controls.Add(btnTus9);
		pnlTuslar.Controls.Add(btnTus3);
		pnlTuslar.Controls.Add(btnTus4);
		pnlTuslar.Controls.Add(btnTus7);
		pnlTuslar.Controls.Add(btnTus5);
		pnlTuslar.Controls.Add(btnTus6);
		pnlTuslar.Location = new Point(243, 42);
		pnlTuslar.Name = GetString(154772);
		pnlTuslar.Size = new Size(154, 221);
		pnlTuslar.TabIndex = 78;
		pnlTuslar.Tag = GetString(7162);
		btnTus10.BackColor = Color.FromArgb(42, 35, 25);
		btnTus10.FlatStyle = FlatStyle.Flat;
		btnTus10.Font = new Font(GetString(22162), 18f);
		btnTus10.ForeColor = Color.WhiteSmoke;
		btnTus10.Location = new Point(3, 125);
		btnTus10.Name = GetString(272920);
		btnTus10.Size = new Size(49, 40);
		btnTus10.TabIndex = 37;
		btnTus10.Tag = GetString(440);
		btnTus10.Text = GetString(440);
		btnTus10.UseVisualStyleBackColor = false;
		btnTus10.Click += btnTus_Click;
		btnTemizle.BackColor = Color.Transparent;
		btnTemizle.Dock = DockStyle.Bottom;
		btnTemizle.FlatStyle = FlatStyle.Flat;
		btnTemizle.Font = new Font(GetString(115966), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
		btnTemizle.ForeColor = Color.WhiteSmoke;
		btnTemizle.Location = new Point(0, 171);
		btnTemizle.Name = GetString(272940);
		btnTemizle.Size = new Size(154, 50);
		btnTemizle.TabIndex = 36;
		btnTemizle.Tag = GetString(192684);
		btnTemizle.Text = GetString(182446);
		btnTemizle.UseVisualStyleBackColor = false;
		btnTemizle.Click += btnTus_Click;
		btnTus8.BackColor = Color.FromArgb(42, 35, 25);
		btnTus8.FlatStyle = FlatStyle.Flat;
		btnTus8.Font = new Font(GetString(22162), 18f);
		btnTus8.ForeColor = Color.WhiteSmoke;
		btnTus8.Location = new Point(53, 84);
		btnTus8.Name = GetString(227962);
		btnTus8.Size = new Size(49, 40);
		btnTus8.TabIndex = 32;
		btnTus8.Tag = GetString(14942);
		btnTus8.Text = GetString(14942);
		btnTus8.UseVisualStyleBackColor = false;
		btnTus8.Click += btnTus_Click;
		btnTamam.BackColor = Color.FromArgb(42, 35, 25);
		btnTamam.FlatStyle = FlatStyle.Flat;
		btnTamam.Font = new Font(GetString(22162), 8f);
		btnTamam.ForeColor = Color.WhiteSmoke;
		btnTamam.Image = (Image)componentResourceManager.GetObject(GetString(272960));
		btnTamam.Location = new Point(103, 125);
		btnTamam.Name = GetString(151622);
		btnTamam.Size = new Size(49, 40);
		btnTamam.TabIndex = 12;
		btnTamam.UseVisualStyleBackColor = false;
		btnTamam.Click += btnKaydet_Click;
		btnTus11.BackColor = Color.FromArgb(42, 35, 25);
		btnTus11.FlatStyle = FlatStyle.Flat;
		btnTus11.Font = new Font(GetString(22162), 18f);
		btnTus11.ForeColor = Color.WhiteSmoke;
		btnTus11.Location = new Point(53, 125);
		btnTus11.Name = GetString(227972);
		btnTus11.Size = new Size(49, 40);
		btnTus11.TabIndex = 35;
		btnTus11.Tag = GetString(4542);
		btnTus11.Text = GetString(4542);
		btnTus11.UseVisualStyleBackColor = false;
		btnTus11.Click += btnTus_Click;
		btnTus1.BackColor = Color.FromArgb(42, 35, 25);
		btnTus1.FlatStyle = FlatStyle.Flat;
		btnTus1.Font = new Font(GetString(22162), 18f);
		btnTus1.ForeColor = Color.WhiteSmoke;
		btnTus1.Location = new Point(3, 2);
		btnTus1.Name = GetString(193346);
		btnTus1.Size = new Size(49, 40);
		btnTus1.TabIndex = 25;
		btnTus1.Tag = GetString(2660);
		btnTus1.Text = GetString(2660);
		btnTus1.UseVisualStyleBackColor = false;
		btnTus1.Click += btnTus_Click;
		btnTus2.BackColor = Color.FromArgb(42, 35, 25);
		btnTus2.FlatStyle = FlatStyle.Flat;
		btnTus2.Font = new Font(GetString(22162), 18f);
		btnTus2.ForeColor = Color.WhiteSmoke;
		btnTus2.Location = new Point(53, 2);
		btnTus2.Name = GetString(227982);
		btnTus2.Size = new Size(49, 40);
		btnTus2.TabIndex = 26;
		btnTus2.Tag = GetString(7162);
		btnTus2.Text = GetString(7162);
		btnTus2.UseVisualStyleBackColor = false;
		btnTus2.Click += btnTus_Click;
		btnTus9.BackColor = Color.FromArgb(42, 35, 25);
		btnTus9.FlatStyle = FlatStyle.Flat;
		btnTus9.Font = new Font(GetString(22162), 18f);
		btnTus9.ForeColor = Color.WhiteSmoke;
		btnTus9.Location = new Point(103, 84);
		btnTus9.Name = GetString(227992);
		btnTus9.Size = new Size(49, 40);
		btnTus9.TabIndex = 33;
		btnTus9.Tag = GetString(14948);
		btnTus9.Text = GetString(14948);
		btnTus9.UseVisualStyleBackColor = false;
		btnTus9.Click += btnTus_Click;
		btnTus3.BackColor = Color.FromArgb(42, 35, 25);
		btnTus3.FlatStyle = FlatStyle.Flat;
		btnTus3.Font = new Font(GetString(22162), 18f);
		btnTus3.ForeColor = Color.WhiteSmoke;
		btnTus3.Location = new Point(103, 2);
		btnTus3.Name = GetString(228002);
		btnTus3.Size = new Size(49, 40);
		btnTus3.TabIndex = 27;
		btnTus3.Tag = GetString(14924);
		btnTus3.Text = GetString(14924);
		btnTus3.UseVisualStyleBackColor = false;
		btnTus3.Click += btnTus_Click;
		btnTus4.BackColor = Color.FromArgb(42, 35, 25);
		btnTus4.FlatStyle = FlatStyle.Flat;
		btnTus4.Font = new Font(GetString(22162), 18f);
		btnTus4.ForeColor = Color.WhiteSmoke;
		btnTus4.Location = new Point(3, 43);
		btnTus4.Name = GetString(228012);
		btnTus4.Size = new Size(49, 40);
		btnTus4.TabIndex = 28;
		btnTus4.Tag = GetString(9046);
		btnTus4.Text = GetString(9046);
		btnTus4.UseVisualStyleBackColor = false;
		btnTus4.Click += btnTus_Click;
		btnTus7.BackColor = Color.FromArgb(42, 35, 25);
		btnTus7.FlatStyle = FlatStyle.Flat;
		btnTus7.Font = new Font(GetString(22162), 18f);
		btnTus7.ForeColor = Color.WhiteSmoke;
		btnTus7.Location = new Point(3, 84);
		btnTus7.Name = GetString(228022);
		btnTus7.Size = new Size(49, 40);
		btnTus7.TabIndex = 31;
		btnTus7.Tag = GetString(14936);
		btnTus7.Text = GetString(14936);
		btnTus7.UseVisualStyleBackColor = false;
		btnTus7.Click += btnTus_Click;
		btnTus5.BackColor = Color.FromArgb(42, 35, 25);
		btnTus5.FlatStyle = FlatStyle.Flat;
		btnTus5.Font = new Font(GetString(22162), 18f);
		btnTus5.ForeColor = Color.WhiteSmoke;
		btnTus5.Location = new Point(53, 43);
		btnTus5.Name = GetString(228032);
		btnTus5.Size = new Size(49, 40);
		btnTus5.TabIndex = 29;
		btnTus5.Tag = GetString(7168);
		btnTus5.Text = GetString(7168);
		btnTus5.UseVisualStyleBackColor = false;
		btnTus5.Click += btnTus_Click;
		btnTus6.BackColor = Color.FromArgb(42, 35, 25);
		btnTus6.FlatStyle = FlatStyle.Flat;
		btnTus6.Font = new Font(GetString(22162), 18f);
		btnTus6.ForeColor = Color.WhiteSmoke;
		btnTus6.Location = new Point(103, 43);
		btnTus6.Name = GetString(228042);
		btnTus6.Size = new Size(49, 40);
		btnTus6.TabIndex = 30;
		btnTus6.Tag = GetString(14930);
		btnTus6.Text = GetString(14930);
		btnTus6.UseVisualStyleBackColor = false;
		btnTus6.Click += btnTus_Click;
		edtdara.BackColor = Color.FromArgb(42, 35, 25);
		edtdara.Font = new Font(GetString(115966), 28f);
		edtdara.ForeColor = Color.Lime;
		edtdara.Location = new Point(3, 62);
		edtdara.Name = GetString(272992);
		edtdara.Size = new Size(221, 53);
		edtdara.TabIndex = 79;
		edtdara.TextAlign = HorizontalAlignment.Right;
		edtdara.TextChanged += edtdara_TextChanged;
		lblDara.BackColor = Color.FromArgb(42, 35, 25);
		lblDara.Font = new Font(GetString(115966), 12f);
		lblDara.ForeColor = Color.Gainsboro;
		lblDara.Location = new Point(3, 42);
		lblDara.Name = GetString(149620);
		lblDara.Size = new Size(221, 20);
		lblDara.TabIndex = 80;
		lblDara.Text = GetString(273010);
		lblDara.TextAlign = ContentAlignment.TopCenter;
		tmrverial.Enabled = true;
		tmrverial.Interval = 500;
		tmrverial.Tick += tmrverial_Tick;
		spTerazi.DataBits = 7;
		spTerazi.Parity = Parity.Odd;
		spTerazi.PortName = GetString(273022);
		spTerazi.DataReceived += spTerazi_DataReceived;
		btnFiyatGonder.BackColor = Color.Transparent;
		btnFiyatGonder.FlatStyle = FlatStyle.Flat;
		btnFiyatGonder.Font = new Font(GetString(115966), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
		btnFiyatGonder.ForeColor = Color.FromArgb(129, 152, 48);
		btnFiyatGonder.Location = new Point(3, 213);
		btnFiyatGonder.Name = GetString(273034);
		btnFiyatGonder.Size = new Size(217, 50);
		btnFiyatGonder.TabIndex = 81;
		btnFiyatGonder.Tag = GetString(192684);
		btnFiyatGonder.Text = GetString(273062);
		btnFiyatGonder.UseVisualStyleBackColor = false;
		btnFiyatGonder.Click += btnFiyatGonder_Click;
		btnDaraSifirla.BackColor = Color.FromArgb(163, 24, 3);
		btnDaraSifirla.FlatStyle = FlatStyle.Flat;
		btnDaraSifirla.Font = new Font(GetString(115966), 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
		btnDaraSifirla.ForeColor = Color.WhiteSmoke;
		btnDaraSifirla.Location = new Point(614, 193);
		btnDaraSifirla.Name = GetString(273086);
		btnDaraSifirla.Size = new Size(186, 70);
		btnDaraSifirla.TabIndex = 77;
		btnDaraSifirla.Text = GetString(273118);
		btnDaraSifirla.UseVisualStyleBackColor = false;
		btnDaraSifirla.Click += btnDaraSifirla_Click;
		edtTeraziToplam.BackColor = Color.Transparent;
		edtTeraziToplam.FlatStyle = FlatStyle.Flat;
		edtTeraziToplam.Font = new Font(GetString(115966), 28f);
		edtTeraziToplam.ForeColor = Color.Olive;
		edtTeraziToplam.Location = new Point(416, 213);
		edtTeraziToplam.Name = GetString(273146);
		edtTeraziToplam.Size = new Size(192, 50);
		edtTeraziToplam.TabIndex = 54;
		edtTeraziToplam.Text = GetString(4542);
		edtTeraziToplam.UseVisualStyleBackColor = false;
		btnDaraAl.BackColor = Color.FromArgb(86, 127, 123);
		btnDaraAl.FlatStyle = FlatStyle.Flat;
		btnDaraAl.Font = new Font(GetString(115966), 15f);
		btnDaraAl.ForeColor = Color.WhiteSmoke;
		btnDaraAl.Location = new Point(614, 110);
		btnDaraAl.Name = GetString(185104);
		btnDaraAl.Size = new Size(186, 72);
		btnDaraAl.TabIndex = 48;
		btnDaraAl.Text = GetString(273180);
		btnDaraAl.UseVisualStyleBackColor = false;
		btnDaraAl.Click += btnDaraAl_Click;
		btnKaydet.BackColor = Color.FromArgb(129, 152, 48);
		btnKaydet.FlatStyle = FlatStyle.Flat;
		btnKaydet.Font = new Font(GetString(115966), 15f);
		btnKaydet.ForeColor = Color.Black;
		btnKaydet.Location = new Point(614, 1);
		btnKaydet.Name = GetString(156406);
		btnKaydet.Size = new Size(110, 103);
		btnKaydet.TabIndex = 42;
		btnKaydet.Text = GetString(49424);
		btnKaydet.UseVisualStyleBackColor = false;
		btnKaydet.Click += btnKaydet_Click;
		btnIptal.BackColor = Color.FromArgb(63, 24, 3);
		btnIptal.FlatStyle = FlatStyle.Flat;
		btnIptal.Font = new Font(GetString(22162), 10f, FontStyle.Bold);
		btnIptal.ForeColor = Color.Black;
		btnIptal.Image = (Image)componentResourceManager.GetObject(GetString(273192));
		btnIptal.Location = new Point(730, 1);
		btnIptal.Name = GetString(156444);
		btnIptal.Size = new Size(70, 103);
		btnIptal.TabIndex = 43;
		btnIptal.UseVisualStyleBackColor = false;
		btnIptal.Click += btnIptal_Click;
		edtUrunAdi.BackColor = Color.Transparent;
		edtUrunAdi.Enabled = false;
		edtUrunAdi.FlatStyle = FlatStyle.Flat;
		edtUrunAdi.Font = new Font(GetString(115966), 16f);
		edtUrunAdi.ForeColor = Color.WhiteSmoke;
		edtUrunAdi.Location = new Point(3, 1);
		edtUrunAdi.Name = GetString(273226);
		edtUrunAdi.Size = new Size(605, 40);
		edtUrunAdi.TabIndex = 41;
		edtUrunAdi.UseVisualStyleBackColor = false;
		edtTutar.BackColor = Color.Transparent;
		edtTutar.FlatStyle = FlatStyle.Flat;
		edtTutar.Font = new Font(GetString(115966), 28f);
		edtTutar.ForeColor = Color.Tomato;
		edtTutar.Location = new Point(416, 136);
		edtTutar.Name = GetString(183748);
		edtTutar.Size = new Size(192, 53);
		edtTutar.TabIndex = 37;
		edtTutar.Text = GetString(4542);
		edtTutar.UseVisualStyleBackColor = false;
		edtFiyat.BackColor = Color.Transparent;
		edtFiyat.FlatStyle = FlatStyle.Flat;
		edtFiyat.Font = new Font(GetString(115966), 28f);
		edtFiyat.ForeColor = Color.Plum;
		edtFiyat.Location = new Point(416, 62);
		edtFiyat.Name = GetString(273250);
		edtFiyat.Size = new Size(192, 53);
		edtFiyat.TabIndex = 31;
		edtFiyat.Text = GetString(4542);
		edtFiyat.UseVisualStyleBackColor = false;
		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		BackColor = Color.FromArgb(42, 35, 25);
		ClientSize = new Size(808, 282);
		ControlBox = false;
		Controls.Add(btnFiyatGonder);
		Controls.Add(lblDara);
		Controls.Add(edtdara);
		Controls.Add(edtAgirlik);
		Controls.Add(pnlTuslar);
		Controls.Add(btnDaraSifirla);
		Controls.Add(edtTeraziToplam);
		Controls.Add(lblTeraziToplam);
		Controls.Add(lblBilgi);
		Controls.Add(btnDaraAl);
		Controls.Add(btnKaydet);
		Controls.Add(btnIptal);
		Controls.Add(edtUrunAdi);
		Controls.Add(edtTutar);
		Controls.Add(lblTutar);
		Controls.Add(lblAgirlik);
		Controls.Add(edtFiyat);
		Controls.Add(lblFiyat);
		DoubleBuffered = true;
		FormBorderStyle = FormBorderStyle.None;
		Name = GetString(273270);
		Text = GetString(273302);
		Activated += frmTeraziOlcum_Activated;
		Closing += frmTeraziOlcum_Closing;
		Closed += frmTeraziOlcum_Closed;
		Load += frmTeraziOlcum_Load;
		pnlTuslar.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
