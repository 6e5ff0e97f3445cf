/*
 * Shows a borderless keypad password form whose behavior the caller picks through two public flags
 * before showing it. Digit buttons add to edtpass, and Enter, Giriş or btnOnay run btnGiris_Click.
 * With SatisSifreSor set, the form looks the password up in Personel and reports the result
 * through DialogResult. Otherwise, without GuvenliCik, it compares the text to pnlinfo.Tag. With
 * GuvenliCik, it checks DashYetkisi and then exits the application. SrvLib must be assigned before
 * the form loads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PrireRio;

namespace dalreRex
{
	public class frmPersonelPass : Form
	{
		/// <summary>
		/// Load and btnGiris_Click dereference this, so the caller must set it before Show or
		/// ShowDialog.
		/// </summary>
		public dravoZo SrvLib;

		public bool GuvenliCik;

		/// <summary>
		/// When true, this mode is checked before GuvenliCik, and the Load handler skips
		/// repositioning.
		/// </summary>
		public bool SatisSifreSor;

		private IContainer components;

		private Panel pnlMain;

		private Panel pnlHeader;

		private LollipopButton btnGiris;

		private LollipopButton btnPersonel;

		private LollipopButton btnCikis;

		public TextBox edtpass;

		public LollipopButton pnlinfo;

		private dalreRex.Controls.DobuleBufferTableTayoutPanel tblKeypad;

		private LollipopButton btnTemizle;

		private LollipopButton btnOnay;

		private LollipopButton btnR3;

		private LollipopButton btnR0;

		private LollipopButton btnR1;

		private LollipopButton btnR2;

		private LollipopButton btnR4;

		private LollipopButton btnR5;

		private LollipopButton btnR6;

		private LollipopButton btnR7;

		private LollipopButton btnR8;

		private LollipopButton btnR9;

		private LollipopButton btnAvans;

		private LollipopButton btnFis;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public frmPersonelPass()
		{
			GuvenliCik = false;
			SatisSifreSor = false;
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCikis_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnGiris_Click(object sender, EventArgs e)
		{
			if (SatisSifreSor)
			{
				// Apostrophes are doubled so the text stays inside the SQL literal; for example,
				// a'b becomes a''b.
				DataTable personel = SrvLib.CeGetDataTable("Select * from Personel where [Pass] = '" + edtpass.Text.Replace("'", "''") + "'");
				if (!SrvLib.KayıtVarmi(personel))
				{
					DialogResult = DialogResult.Abort;
					return;
				}
				// Re-reads the matched row by its id so that DashYetkisi decides between OK and
				// Abort.
				DataTable yetki = SrvLib.CeGetDataTable("Select * From Personel Where id = '" + personel.Rows[0]["id"]?.ToString() + "'");
				if (SrvLib.KayıtVarmi(yetki) && SrvLib.FieldToBoolean(yetki.Rows[0]["DashYetkisi"]))
				{
					DialogResult = DialogResult.OK;
					return;
				}
				DialogResult = DialogResult.Abort;
				return;
			}
			if (!GuvenliCik)
			{
				// The caller must put the expected password in pnlinfo.Tag, because a null Tag
				// throws here.
				if (pnlinfo.Tag.ToString() == edtpass.Text)
				{
					Close();
					DialogResult = DialogResult.OK;
					return;
				}
				// On a mismatch the form stays open, shows the error on btnPersonel and clears the
				// entry.
				btnPersonel.Text = "Hatalı Şifre";
				edtpass.Text = "";
				return;
			}
			DataTable kayit = SrvLib.CeGetDataTable("Select * from Personel where [Pass] = '" + edtpass.Text.Replace("'", "''") + "'");
			if (!SrvLib.KayıtVarmi(kayit))
			{
				pnlinfo.Text = "Personel bulunamadı";
				return;
			}
			DataTable kayitYetki = SrvLib.CeGetDataTable("Select * From Personel Where id = '" + kayit.Rows[0]["id"]?.ToString() + "'");
			if (!SrvLib.KayıtVarmi(kayitYetki))
			{
				return;
			}
			if (!SrvLib.FieldToBoolean(kayitYetki.Rows[0]["DashYetkisi"]))
			{
				pnlinfo.Text = "Çıkış yetkiniz yok";
				return;
			}
			// This is reached only when a Personel row matches and its DashYetkisi is true.
			SrvLib.EnableCTRLALTDEL();
			SrvLib.ShowStartMenu();
			Application.Exit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnRakam_Click(object sender, EventArgs e)
		{
			// Only btnTemizle carries "-", and it clears the whole entry, not one digit.
			if (((LollipopButton)sender).Tag.ToString() == "-")
			{
				edtpass.Text = "";
				return;
			}
			string tus = ((LollipopButton)sender).Tag.ToString();
			// Multi-character tags such as "Avans Al" and "Z Kapat" fall out here, so those
			// buttons add nothing.
			if (tus.Length != 1 || !char.IsDigit(tus[0]))
			{
				return;
			}
			edtpass.Text = edtpass.Text + tus;
			edtpass.Focus();
			// Moves the caret to the end so typing on a physical keyboard continues after the
			// added digit.
			edtpass.SelectionStart = edtpass.Text.Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmPersonelPass_Load(object sender, EventArgs e)
		{
			string text = "";
			// If this returns true, the dialog ends at once with OK and the layout steps are
			// skipped.
			if (SrvLib.check_usblock(ref text))
			{
				DialogResult = DialogResult.OK;
				return;
			}
			if (ActiveControl != null)
			{
				SrvLib.SetTusTakimi(this, ActiveControl);
			}
			SrvLib.ScaleControl(this);
			if (!SatisSifreSor)
			{
				Top = 0;
				// Centers the form horizontally; for example, a screen width of 1920 and a form
				// width of 618 give Left = 651.
				Left = (SrvLib.ScreenWidth() - Width) / 2;
			}
			edtpass.Font = new Font("Times New Roman", 24f, FontStyle.Regular);
			pnlinfo.Font = new Font("Times New Roman", 24f, FontStyle.Regular);
			if (!SatisSifreSor)
			{
				StartPosition = FormStartPosition.CenterScreen;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void edtpass_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter submits exactly as the Giriş button does.
			if (e.KeyCode == Keys.Return)
			{
				btnGiris_Click(sender, e);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btnOnay's Click goes to btnGiris_Click, so despite its text it acts as a second confirm
		/// key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPersonelPass));
			pnlMain = new Panel();
			tblKeypad = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
			btnTemizle = new LollipopButton();
			btnOnay = new LollipopButton();
			btnR3 = new LollipopButton();
			btnR0 = new LollipopButton();
			btnR1 = new LollipopButton();
			btnR2 = new LollipopButton();
			btnR4 = new LollipopButton();
			btnR5 = new LollipopButton();
			btnR6 = new LollipopButton();
			btnR7 = new LollipopButton();
			btnR8 = new LollipopButton();
			btnR9 = new LollipopButton();
			btnAvans = new LollipopButton();
			btnFis = new LollipopButton();
			pnlHeader = new Panel();
			btnCikis = new LollipopButton();
			btnGiris = new LollipopButton();
			btnPersonel = new LollipopButton();
			pnlinfo = new LollipopButton();
			edtpass = new TextBox();
			pnlMain.SuspendLayout();
			tblKeypad.SuspendLayout();
			pnlHeader.SuspendLayout();
			SuspendLayout();
			pnlMain.BackColor = Color.Black;
			pnlMain.Controls.Add(pnlHeader);
			pnlMain.Controls.Add(tblKeypad);
			pnlMain.Dock = DockStyle.Fill;
			pnlMain.Location = new Point(5, 5);
			pnlMain.Name = "Panel1";
			pnlMain.Size = new Size(608, 265);
			pnlMain.TabIndex = 0;
			tblKeypad.BackColor = Color.WhiteSmoke;
			tblKeypad.ColumnCount = 4;
			tblKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			tblKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			tblKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			tblKeypad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			tblKeypad.Controls.Add(btnTemizle, 3, 0);
			tblKeypad.Controls.Add(btnOnay, 3, 2);
			tblKeypad.Controls.Add(btnR3, 2, 0);
			tblKeypad.Controls.Add(btnR0, 0, 0);
			tblKeypad.Controls.Add(btnR1, 1, 0);
			tblKeypad.Controls.Add(btnR2, 0, 1);
			tblKeypad.Controls.Add(btnR4, 1, 1);
			tblKeypad.Controls.Add(btnR5, 2, 1);
			tblKeypad.Controls.Add(btnR6, 0, 2);
			tblKeypad.Controls.Add(btnR7, 1, 2);
			tblKeypad.Controls.Add(btnR8, 2, 2);
			tblKeypad.Controls.Add(btnR9, 0, 3);
			tblKeypad.Controls.Add(btnAvans, 1, 3);
			tblKeypad.Controls.Add(btnFis, 2, 3);
			tblKeypad.Dock = DockStyle.Right;
			tblKeypad.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			tblKeypad.Location = new Point(399, 0);
			tblKeypad.Margin = new Padding(0);
			tblKeypad.Name = "Panel2";
			tblKeypad.RowCount = 4;
			tblKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			tblKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			tblKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			tblKeypad.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
			tblKeypad.Size = new Size(209, 265);
			tblKeypad.TabIndex = 16;
			btnTemizle.BackColor = Color.Transparent;
			btnTemizle.BGColor = "Transparent";
			btnTemizle.Dock = DockStyle.Fill;
			btnTemizle.Font = new Font("Times New Roman", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			btnTemizle.FontColor = "0,0,0";
			btnTemizle.Image = null;
			btnTemizle.IsThumbnail = false;
			btnTemizle.Location = new Point(156, 0);
			btnTemizle.Margin = new Padding(0);
			btnTemizle.Name = "ButtonB1";
			tblKeypad.SetRowSpan(btnTemizle, 2);
			btnTemizle.Size = new Size(53, 132);
			btnTemizle.TabIndex = 50;
			btnTemizle.Tag = "-";
			btnTemizle.TBX = 4f;
			btnTemizle.TBY = 46f;
			btnTemizle.Text = "Geri Sil";
			btnTemizle.THBText = "";
			btnTemizle.ThumbnailColor = "Transparent";
			btnTemizle.ThumbnailSize = 0;
			btnTemizle.Click += btnRakam_Click;
			btnOnay.BackColor = Color.Transparent;
			btnOnay.BGColor = "Transparent";
			btnOnay.Dock = DockStyle.Fill;
			btnOnay.Font = new Font("Times New Roman", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			btnOnay.FontColor = "0,0,0";
			btnOnay.Image = null;
			btnOnay.IsThumbnail = false;
			btnOnay.Location = new Point(156, 132);
			btnOnay.Margin = new Padding(0);
			btnOnay.Name = "btnBackspace";
			tblKeypad.SetRowSpan(btnOnay, 2);
			btnOnay.Size = new Size(53, 133);
			btnOnay.TabIndex = 49;
			btnOnay.Tag = "1";
			btnOnay.TBX = 4f;
			btnOnay.TBY = 47f;
			btnOnay.Text = "Geri Sil";
			btnOnay.THBText = "";
			btnOnay.ThumbnailColor = "Transparent";
			btnOnay.ThumbnailSize = 0;
			btnOnay.Click += btnGiris_Click;
			btnR3.BackColor = Color.Transparent;
			btnR3.BGColor = "Transparent";
			btnR3.Dock = DockStyle.Fill;
			btnR3.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR3.FontColor = "0,0,0";
			btnR3.Image = null;
			btnR3.IsThumbnail = false;
			btnR3.Location = new Point(104, 0);
			btnR3.Margin = new Padding(0);
			btnR3.Name = "BtnR3";
			btnR3.Size = new Size(52, 66);
			btnR3.TabIndex = 39;
			btnR3.Tag = "3";
			btnR3.TBX = 14f;
			btnR3.TBY = 14f;
			btnR3.Text = "3";
			btnR3.THBText = "";
			btnR3.ThumbnailColor = "Transparent";
			btnR3.ThumbnailSize = 0;
			btnR3.Click += btnRakam_Click;
			btnR0.BackColor = Color.Transparent;
			btnR0.BGColor = "Transparent";
			btnR0.Dock = DockStyle.Fill;
			btnR0.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR0.FontColor = "0,0,0";
			btnR0.Image = null;
			btnR0.IsThumbnail = false;
			btnR0.Location = new Point(0, 0);
			btnR0.Margin = new Padding(0);
			btnR0.Name = "BtnR0";
			btnR0.Size = new Size(52, 66);
			btnR0.TabIndex = 15;
			btnR0.Tag = "0";
			btnR0.TBX = 14f;
			btnR0.TBY = 14f;
			btnR0.Text = "0";
			btnR0.THBText = "";
			btnR0.ThumbnailColor = "Transparent";
			btnR0.ThumbnailSize = 0;
			btnR0.Click += btnRakam_Click;
			btnR1.BackColor = Color.Transparent;
			btnR1.BGColor = "Transparent";
			btnR1.Dock = DockStyle.Fill;
			btnR1.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR1.FontColor = "0,0,0";
			btnR1.Image = null;
			btnR1.IsThumbnail = false;
			btnR1.Location = new Point(52, 0);
			btnR1.Margin = new Padding(0);
			btnR1.Name = "BtnR1";
			btnR1.Size = new Size(52, 66);
			btnR1.TabIndex = 38;
			btnR1.Tag = "1";
			btnR1.TBX = 14f;
			btnR1.TBY = 14f;
			btnR1.Text = "1";
			btnR1.THBText = "";
			btnR1.ThumbnailColor = "Transparent";
			btnR1.ThumbnailSize = 0;
			btnR1.Click += btnRakam_Click;
			btnR2.BackColor = Color.Transparent;
			btnR2.BGColor = "Transparent";
			btnR2.Dock = DockStyle.Fill;
			btnR2.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR2.FontColor = "0,0,0";
			btnR2.Image = null;
			btnR2.IsThumbnail = false;
			btnR2.Location = new Point(0, 66);
			btnR2.Margin = new Padding(0);
			btnR2.Name = "BtnR2";
			btnR2.Size = new Size(52, 66);
			btnR2.TabIndex = 40;
			btnR2.Tag = "2";
			btnR2.TBX = 14f;
			btnR2.TBY = 14f;
			btnR2.Text = "2";
			btnR2.THBText = "";
			btnR2.ThumbnailColor = "Transparent";
			btnR2.ThumbnailSize = 0;
			btnR2.Click += btnRakam_Click;
			btnR4.BackColor = Color.Transparent;
			btnR4.BGColor = "Transparent";
			btnR4.Dock = DockStyle.Fill;
			btnR4.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR4.FontColor = "0,0,0";
			btnR4.Image = null;
			btnR4.IsThumbnail = false;
			btnR4.Location = new Point(52, 66);
			btnR4.Margin = new Padding(0);
			btnR4.Name = "BtnR4";
			btnR4.Size = new Size(52, 66);
			btnR4.TabIndex = 41;
			btnR4.Tag = "4";
			btnR4.TBX = 14f;
			btnR4.TBY = 14f;
			btnR4.Text = "4";
			btnR4.THBText = "";
			btnR4.ThumbnailColor = "Transparent";
			btnR4.ThumbnailSize = 0;
			btnR4.Click += btnRakam_Click;
			btnR5.BackColor = Color.Transparent;
			btnR5.BGColor = "Transparent";
			btnR5.Dock = DockStyle.Fill;
			btnR5.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR5.FontColor = "0,0,0";
			btnR5.Image = null;
			btnR5.IsThumbnail = false;
			btnR5.Location = new Point(104, 66);
			btnR5.Margin = new Padding(0);
			btnR5.Name = "BtnR5";
			btnR5.Size = new Size(52, 66);
			btnR5.TabIndex = 42;
			btnR5.Tag = "5";
			btnR5.TBX = 14f;
			btnR5.TBY = 14f;
			btnR5.Text = "5";
			btnR5.THBText = "";
			btnR5.ThumbnailColor = "Transparent";
			btnR5.ThumbnailSize = 0;
			btnR5.Click += btnRakam_Click;
			btnR6.BackColor = Color.Transparent;
			btnR6.BGColor = "Transparent";
			btnR6.Dock = DockStyle.Fill;
			btnR6.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR6.FontColor = "0,0,0";
			btnR6.Image = null;
			btnR6.IsThumbnail = false;
			btnR6.Location = new Point(0, 132);
			btnR6.Margin = new Padding(0);
			btnR6.Name = "BtnR6";
			btnR6.Size = new Size(52, 66);
			btnR6.TabIndex = 43;
			btnR6.Tag = "6";
			btnR6.TBX = 14f;
			btnR6.TBY = 14f;
			btnR6.Text = "6";
			btnR6.THBText = "";
			btnR6.ThumbnailColor = "Transparent";
			btnR6.ThumbnailSize = 0;
			btnR6.Click += btnRakam_Click;
			btnR7.BackColor = Color.Transparent;
			btnR7.BGColor = "Transparent";
			btnR7.Dock = DockStyle.Fill;
			btnR7.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR7.FontColor = "0,0,0";
			btnR7.Image = null;
			btnR7.IsThumbnail = false;
			btnR7.Location = new Point(52, 132);
			btnR7.Margin = new Padding(0);
			btnR7.Name = "BtnR7";
			btnR7.Size = new Size(52, 66);
			btnR7.TabIndex = 44;
			btnR7.Tag = "7";
			btnR7.TBX = 14f;
			btnR7.TBY = 14f;
			btnR7.Text = "7";
			btnR7.THBText = "";
			btnR7.ThumbnailColor = "Transparent";
			btnR7.ThumbnailSize = 0;
			btnR7.Click += btnRakam_Click;
			btnR8.BackColor = Color.Transparent;
			btnR8.BGColor = "Transparent";
			btnR8.Dock = DockStyle.Fill;
			btnR8.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR8.FontColor = "0,0,0";
			btnR8.Image = null;
			btnR8.IsThumbnail = false;
			btnR8.Location = new Point(104, 132);
			btnR8.Margin = new Padding(0);
			btnR8.Name = "BtnR8";
			btnR8.Size = new Size(52, 66);
			btnR8.TabIndex = 45;
			btnR8.Tag = "8";
			btnR8.TBX = 14f;
			btnR8.TBY = 14f;
			btnR8.Text = "8";
			btnR8.THBText = "";
			btnR8.ThumbnailColor = "Transparent";
			btnR8.ThumbnailSize = 0;
			btnR8.Click += btnRakam_Click;
			btnR9.BackColor = Color.Transparent;
			btnR9.BGColor = "Transparent";
			btnR9.Dock = DockStyle.Fill;
			btnR9.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnR9.FontColor = "0,0,0";
			btnR9.Image = null;
			btnR9.IsThumbnail = false;
			btnR9.Location = new Point(0, 198);
			btnR9.Margin = new Padding(0);
			btnR9.Name = "BtnR9";
			btnR9.Size = new Size(52, 67);
			btnR9.TabIndex = 46;
			btnR9.Tag = "9";
			btnR9.TBX = 14f;
			btnR9.TBY = 15f;
			btnR9.Text = "9";
			btnR9.THBText = "";
			btnR9.ThumbnailColor = "Transparent";
			btnR9.ThumbnailSize = 0;
			btnR9.Click += btnRakam_Click;
			btnAvans.BackColor = Color.Transparent;
			btnAvans.BGColor = "Transparent";
			btnAvans.Dock = DockStyle.Fill;
			btnAvans.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnAvans.FontColor = "0,0,0";
			btnAvans.Image = null;
			btnAvans.IsThumbnail = false;
			btnAvans.Location = new Point(52, 198);
			btnAvans.Margin = new Padding(0);
			btnAvans.Name = "ButtonB3";
			btnAvans.Size = new Size(52, 67);
			btnAvans.TabIndex = 47;
			btnAvans.Tag = "Avans Al";
			btnAvans.TBX = 14f;
			btnAvans.TBY = 15f;
			btnAvans.Text = "Avans Al";
			btnAvans.THBText = "";
			btnAvans.ThumbnailColor = "Transparent";
			btnAvans.ThumbnailSize = 0;
			btnAvans.Click += btnRakam_Click;
			btnFis.BackColor = Color.Transparent;
			btnFis.BGColor = "Transparent";
			btnFis.Dock = DockStyle.Fill;
			btnFis.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnFis.FontColor = "0,0,0";
			btnFis.Image = null;
			btnFis.IsThumbnail = false;
			btnFis.Location = new Point(104, 198);
			btnFis.Margin = new Padding(0);
			btnFis.Name = "ButtonB4";
			btnFis.Size = new Size(52, 67);
			btnFis.TabIndex = 48;
			btnFis.Tag = "Z Kapat";
			btnFis.TBX = 14f;
			btnFis.TBY = 15f;
			btnFis.Text = "Fiş Yazdır";
			btnFis.THBText = "";
			btnFis.ThumbnailColor = "Transparent";
			btnFis.ThumbnailSize = 0;
			btnFis.Click += btnRakam_Click;
			pnlHeader.BackColor = Color.WhiteSmoke;
			pnlHeader.Controls.Add(btnCikis);
			pnlHeader.Controls.Add(btnGiris);
			pnlHeader.Controls.Add(btnPersonel);
			pnlHeader.Controls.Add(pnlinfo);
			pnlHeader.Controls.Add(edtpass);
			pnlHeader.Dock = DockStyle.Fill;
			pnlHeader.Location = new Point(0, 0);
			pnlHeader.Name = "pnlHeader";
			pnlHeader.Size = new Size(399, 265);
			pnlHeader.TabIndex = 0;
			btnCikis.BackColor = Color.Transparent;
			btnCikis.BGColor = "Transparent";
			btnCikis.Font = new Font("Times New Roman", 10f, FontStyle.Bold);
			btnCikis.FontColor = "0,0,0";
			btnCikis.Image = (Image)resources.GetObject("btnCikis.Image");
			btnCikis.IsThumbnail = false;
			btnCikis.Location = new Point(3, 192);
			btnCikis.Name = "btnCikis";
			btnCikis.Size = new Size(164, 72);
			btnCikis.TabIndex = 37;
			btnCikis.TBX = 0f;
			btnCikis.TBY = 0f;
			btnCikis.Text = "Çıkış";
			btnCikis.THBText = "";
			btnCikis.ThumbnailColor = "Silver";
			btnCikis.ThumbnailSize = 0;
			btnCikis.Click += btnCikis_Click;
			btnGiris.BackColor = Color.Transparent;
			btnGiris.BGColor = "Transparent";
			btnGiris.Font = new Font("Times New Roman", 10f, FontStyle.Bold);
			btnGiris.FontColor = "0,0,0";
			btnGiris.Image = (Image)resources.GetObject("BtnGiris.Image");
			btnGiris.IsThumbnail = false;
			btnGiris.Location = new Point(237, 192);
			btnGiris.Name = "BtnGiris";
			btnGiris.Size = new Size(159, 72);
			btnGiris.TabIndex = 36;
			btnGiris.TBX = 0f;
			btnGiris.TBY = 0f;
			btnGiris.Text = "Giriş";
			btnGiris.THBText = "";
			btnGiris.ThumbnailColor = "Silver";
			btnGiris.ThumbnailSize = 0;
			btnGiris.Click += btnGiris_Click;
			btnPersonel.BackColor = Color.FromArgb(128, 192, 255);
			btnPersonel.BGColor = "Transparent";
			btnPersonel.Font = new Font("Times New Roman", 10f, FontStyle.Bold);
			btnPersonel.FontColor = "0,0,0";
			btnPersonel.Image = (Image)resources.GetObject("LollipopButton1.Image");
			btnPersonel.IsThumbnail = false;
			btnPersonel.Location = new Point(3, 88);
			btnPersonel.Name = "BtnG5";
			btnPersonel.Size = new Size(393, 38);
			btnPersonel.TabIndex = 35;
			btnPersonel.TBX = 0f;
			btnPersonel.TBY = 0f;
			btnPersonel.Text = "Personel Seçiniz";
			btnPersonel.THBText = "";
			btnPersonel.ThumbnailColor = "Silver";
			btnPersonel.ThumbnailSize = 0;
			pnlinfo.BackColor = Color.Transparent;
			pnlinfo.BGColor = "Transparent";
			pnlinfo.Font = new Font("Times New Roman", 10f, FontStyle.Bold);
			pnlinfo.FontColor = "0,0,0";
			pnlinfo.Image = null;
			pnlinfo.IsThumbnail = false;
			pnlinfo.Location = new Point(3, 3);
			pnlinfo.Name = "BtnUyari";
			pnlinfo.Size = new Size(393, 79);
			pnlinfo.TabIndex = 34;
			pnlinfo.TBX = 0f;
			pnlinfo.TBY = 0f;
			pnlinfo.THBText = "";
			pnlinfo.ThumbnailColor = "Silver";
			pnlinfo.ThumbnailSize = 0;
			edtpass.Anchor = AnchorStyles.Top;
			edtpass.BackColor = Color.FromArgb(192, 255, 192);
			edtpass.Font = new Font("Times New Roman", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
			edtpass.Location = new Point(0, 132);
			edtpass.Name = "EdPass";
			edtpass.PasswordChar = '•';
			edtpass.Size = new Size(396, 40);
			edtpass.TabIndex = 0;
			edtpass.KeyDown += edtpass_KeyDown;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoScroll = true;
			BackColor = Color.Black;
			ClientSize = new Size(618, 275);
			ControlBox = false;
			Controls.Add(pnlMain);
			FormBorderStyle = FormBorderStyle.None;
			MinimizeBox = false;
			Name = "frmPersonelPass";
			Padding = new Padding(5);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "frmPersonelPass";
			Load += frmPersonelPass_Load;
			pnlMain.ResumeLayout(false);
			tblKeypad.ResumeLayout(false);
			pnlHeader.ResumeLayout(false);
			pnlHeader.PerformLayout();
			ResumeLayout(false);
		}
	}
}
