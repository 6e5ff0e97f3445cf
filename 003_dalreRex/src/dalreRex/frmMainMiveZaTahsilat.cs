/*
 * Shows a full-screen payment dialog for one bank. The user enters an amount, may pick an
 * installment count, and then confirms or cancels through DialogResult. The caller sets SrvLib,
 * selectedBankId, KartTutar and Kaydet before the form loads. Load reads the bank's currency from
 * BankPars; if it differs from SrvLib.SystemDoviz, Load fetches a rate, converts KartTutar into
 * that currency and shows the rate panel. Each edit to edtTutar refreshes KartTutar and, for a
 * foreign currency, the company-currency amount, while BankaTaksitListesiOlustur fills a panel
 * with installment buttons that set edttaksit.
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
    public class frmMainMiveZaTahsilat : Form
    {
        /// <summary>
        /// Must be assigned before the form loads, since Load and every handler call through it.
        /// </summary>
        public dravoZo SrvLib;
        /// <summary>
        /// Load uses this in its BankPars query, so it must be set before the form is shown.
        /// </summary>
        public int selectedBankId;
        public string selectedCurrCode;
        /// <summary>
        /// Stays 0 when the bank currency equals the system currency, because only the
        /// differing-currency branch in Load assigns it.
        /// </summary>
        public double Kur;

        /// <summary>
        /// Set by the caller in system currency, divided by Kur in Load, then overwritten from
        /// edtTutar on every text change.
        /// </summary>
        public double KartTutar;
        /// <summary>
        /// When true, Load runs the save handler at once, so the dialog closes with OK without user
        /// input if the amount is not negative.
        /// </summary>
        public bool Kaydet;
        private IContainer components;
        private Label lblDoviz;
        private LollipopButton btnIptal;
        public TextBox edtTutar;
        private Panel panButonlarKontrol;
        private LollipopButton btnKlavye;
        public Panel panTakislet;
        private LollipopButton btnTSira;
        public NumericUpDown edttaksit;
        private Label lblSirketD;
        public TextBox edtSirketDovizTutar;
        private Label lblSistemDoviz;
        private Label lblKur;
        public TextBox edtKur;
        private Panel panDoviz;
        public LollipopButton btnKaydet;
        private PopCalc.Library.CalculatorButton calculatorButton1;

        public frmMainMiveZaTahsilat()
        {
            this.InitializeComponent();
            this.Kaydet = false;
            this.Kur = 0.0;
            this.selectedCurrCode = "";
            this.KartTutar = 0.0;
            this.selectedBankId = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TaksitButon_Click(object sender, EventArgs e)
        {
            bool flag;
            // A declined confirmation leaves edttaksit unchanged; the Tag read here is the
            // TaksitSayi string stored when the button was built.
            flag = this.SrvLib.MsgSor("Taksit sayısı " + this.SrvLib.StrToInt((sender as LollipopButton).Tag.ToString())
                + " ile otomatik olarak kampanyalı taksitli tahsilat işlemi yapılsın mı?");
            if (!flag)
            {
                return;
            }
            // edttaksit starts with a Maximum of 12; a larger TaksitSayi raises the Maximum first.
            int taksit = this.SrvLib.StrToInt((sender as LollipopButton).Tag.ToString());
            if (taksit > this.edttaksit.Maximum)
            {
                this.edttaksit.Maximum = taksit;
            }
            this.edttaksit.Value = taksit;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BankaTaksitListesiOlustur(Panel Pnl, int BANKID)
        {
            DataTable dataTable;
            int num;
            LollipopButton lollipop;
            // A panel that already holds controls is left as is and false is returned, so calling
            // this again does not add a second set of buttons.
            if (Pnl.Controls.Count != 0)
            {
                return false;
            }
            Pnl.Controls.Clear();
            dataTable = this.SrvLib.CeGetDataTable("SELECT * FROM TaksitTanim WHERE CompanyId=" + this.SrvLib.Companyid + " AND BankId=" + BANKID);
            // No installment rows for this company and bank also yields false, with the panel left
            // empty.
            if (dataTable.Rows.Count <= 0)
            {
                return false;
            }
            num = 0;
            foreach (DataRow item in dataTable.Rows)
            {
                lollipop = new LollipopButton();
                lollipop.Parent = Pnl;
                lollipop.ForeColor = Color.Black;
                lollipop.Name = "btnTaksit" + item["TaksitSayi"].ToString();
                lollipop.Text = item["TaksitSayi"].ToString() + ". " + item["DOVIZ"].ToString();
                lollipop.Tag = item["TaksitSayi"].ToString();
                lollipop.Width = Pnl.Width - 18;
                // At designer size btnTSira is 27 high, so each button is 27*2-30 = 24 high and
                // 296-18 = 278 wide.
                lollipop.Height = this.btnTSira.Height * 2 - 30;
                lollipop.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);
                lollipop.Left = 5;
                // The first button sits at 5; later ones step by height plus 3, so with height 24
                // the tops run 5, 27, 54, 81.
                if (num == 0)
                {
                    lollipop.Top = 5;
                }
                else
                {
                    lollipop.Top = (lollipop.Height + 3) * num;
                }
                lollipop.Click += new EventHandler(this.TaksitButon_Click);
                num++;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void btnKaydet_Click_1(object sender, EventArgs e)
        {
            // Only negative amounts are refused; zero passes and closes the dialog with OK.
            if (this.SrvLib.StrToFloat(this.edtTutar.Text) < 0.0)
            {
                this.SrvLib.MsgUyar("Tutar sıfırdan küçük olamaz!");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtTutar_GotFocus(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMainMiveZaTahsilat_Load(object sender, EventArgs e)
        {
            this.Top = 0;
            this.Left = 0;
            using (DataTable dataTable = this.SrvLib.CeGetDataTable("SELECT * FROM BankPars WHERE CompanyId=" + this.SrvLib.Companyid + " AND BankId=" + this.selectedBankId))
            {
                // Expects at least one BankPars row; with none, Rows[0] throws before any label is
                // set.
                this.selectedCurrCode = dataTable.Rows[0]["Doviz"].ToString();
            }
            this.lblDoviz.Text = this.selectedCurrCode + " " + "Tutarı";
            this.lblSistemDoviz.Text = this.SrvLib.SystemDoviz + " " + "Tutarı";
            if (this.SrvLib.SystemDoviz != this.selectedCurrCode)
            {
                this.Kur = this.SrvLib.GetCurrExc(this.selectedCurrCode, true);
                this.panDoviz.Visible = true;
                // Example: KartTutar 100 with Kur 4 becomes 25, shown as 25.00. Setting
                // edtTutar.Text then fires edtTutar_TextChanged, which sets the company amount to
                // 100.00.
                this.KartTutar /= this.Kur;
                this.edtTutar.Text = this.KartTutar.ToString("0.00");
                this.edtKur.Text = this.Kur.ToString("0.00");
            }
            // Called explicitly because edtTutar.Text is not set when the currencies match, so
            // KartTutar must still be read back from the box.
            this.edtTutar_TextChanged(sender, e);
            this.edtTutar.TextAlign = HorizontalAlignment.Right;
            if (this.Kaydet)
            {
                this.btnKaydet_Click_1(sender, e);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMainMiveZaTahsilat_Activated(object sender, EventArgs e)
        {
            this.edtTutar.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnKlavye_Click(object sender, EventArgs e)
        {
            this.SrvLib.SetTusTakimi(this, this.edtTutar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows control keys, digits and '.', and blocks everything else.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.';
            // A second '.' is blocked when the text already holds one, so at most one separator
            // can be typed.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMainMiveZaTahsilat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // KeyPreview is true, so F5 reaches the form even while a text box has focus.
                this.btnKaydet_Click_1(sender, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtSirketDovizTutar_TextChanged(object sender, EventArgs e)
        {
            // Warns on more than 7 characters: 9999.99 passes, 12345.67 warns.
            if (this.edtSirketDovizTutar.Text.Length > 7)
            {
                this.SrvLib.MsgUyar("Şirket döviz tutarı çok yüksek: " + this.edtSirketDovizTutar.Text);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtTutar_Enter(object sender, EventArgs e)
        {
            // Points the calculator at whichever control was entered, so its result goes to that
            // box.
            this.calculatorButton1.ResultControl = sender as Control;
            this.calculatorButton1.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void calculatorButton1_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtTutar_TextChanged(object sender, EventArgs e)
        {
            this.KartTutar = this.SrvLib.StrToFloat(this.edtTutar.Text);
            if (this.SrvLib.SystemDoviz != this.selectedCurrCode)
            {
                // Multiplies back by Kur, turning the bank-currency amount into the company amount
                // shown in the disabled box.
                this.edtSirketDovizTutar.Text = (this.KartTutar * this.Kur).ToString("0.00");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// edttaksit and the rate boxes are disabled, so the installment count changes only through
        /// the buttons, and panDoviz stays hidden until Load finds a differing currency.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMainMiveZaTahsilat));
            this.edtTutar = new TextBox();
            this.lblDoviz = new Label();
            this.panButonlarKontrol = new Panel();
            this.calculatorButton1 = new PopCalc.Library.CalculatorButton();
            this.btnKlavye = new LollipopButton();
            this.btnKaydet = new LollipopButton();
            this.btnIptal = new LollipopButton();
            this.panTakislet = new Panel();
            this.edttaksit = new NumericUpDown();
            this.lblSirketD = new Label();
            this.edtSirketDovizTutar = new TextBox();
            this.lblSistemDoviz = new Label();
            this.lblKur = new Label();
            this.edtKur = new TextBox();
            this.panDoviz = new Panel();
            this.btnTSira = new LollipopButton();
            this.panButonlarKontrol.SuspendLayout();
            ((ISupportInitialize)this.edttaksit).BeginInit();
            this.panDoviz.SuspendLayout();
            this.SuspendLayout();

            this.edtTutar.Font = new Font("Microsoft Sans Serif", 38f);
            this.edtTutar.Location = new Point(315, 7);
            this.edtTutar.Name = "edtTutar";
            this.edtTutar.Size = new Size(237, 69);
            this.edtTutar.TabIndex = 56;
            this.edtTutar.TextChanged += new EventHandler(this.edtTutar_TextChanged);
            this.edtTutar.Enter += new EventHandler(this.edtTutar_Enter);
            this.edtTutar.GotFocus += new EventHandler(this.edtTutar_GotFocus);
            this.edtTutar.KeyPress += new KeyPressEventHandler(this.edtTutar_KeyPress);

            this.lblDoviz.Font = new Font("Microsoft Sans Serif", 30f);
            this.lblDoviz.ForeColor = Color.Gray;
            this.lblDoviz.Location = new Point(7, 15);
            this.lblDoviz.Name = "lblDoviz";
            this.lblDoviz.Size = new Size(271, 49);
            this.lblDoviz.TabIndex = 116;
            this.lblDoviz.Text = "Tutar";

            this.panButonlarKontrol.BackColor = Color.WhiteSmoke;
            this.panButonlarKontrol.Controls.Add(this.calculatorButton1);
            this.panButonlarKontrol.Controls.Add(this.btnKlavye);
            this.panButonlarKontrol.Controls.Add(this.btnKaydet);
            this.panButonlarKontrol.Controls.Add(this.btnIptal);
            this.panButonlarKontrol.Controls.Add(this.lblDoviz);
            this.panButonlarKontrol.Controls.Add(this.edtTutar);
            this.panButonlarKontrol.Dock = DockStyle.Top;
            this.panButonlarKontrol.Location = new Point(0, 0);
            this.panButonlarKontrol.Name = "panButonlarKontrol";
            this.panButonlarKontrol.Size = new Size(1024, 77);
            this.panButonlarKontrol.TabIndex = 115;

            this.calculatorButton1.BackColor = Color.WhiteSmoke;
            this.calculatorButton1.ButtonImage = (Image)resources.GetObject("calculatorButton1.ButtonImage");
            this.calculatorButton1.CalculatorBorderColor = Color.Blue;
            this.calculatorButton1.CalculatorNumberColor = Color.Blue;
            this.calculatorButton1.CalculatorOperatorColor = Color.Maroon;
            this.calculatorButton1.ImageOffset = new Point(25, 25);
            this.calculatorButton1.Location = new Point(558, 7);
            this.calculatorButton1.Name = "calculatorButton1";
            this.calculatorButton1.ResultControl = this.edtTutar;
            this.calculatorButton1.Size = new Size(71, 67);
            this.calculatorButton1.TabIndex = 130;
            this.calculatorButton1.Click += new EventHandler(this.calculatorButton1_Click);

            this.btnKlavye.BackColor = SystemColors.ControlDark;
            this.btnKlavye.BGColor = "White";
            this.btnKlavye.Font = new Font("Microsoft Sans Serif", 9f);
            this.btnKlavye.FontColor = "Black";
            this.btnKlavye.Image = (Image)resources.GetObject("btnKlavye.Image");
            this.btnKlavye.IsThumbnail = true;
            this.btnKlavye.Location = new Point(558, 7);
            this.btnKlavye.Name = "btnKlavye";
            this.btnKlavye.Radius = 1f;
            this.btnKlavye.Size = new Size(71, 65);
            this.btnKlavye.TabIndex = 114;
            this.btnKlavye.TBX = 0f;
            this.btnKlavye.TBY = 17f;
            this.btnKlavye.THBText = "";
            this.btnKlavye.ThumbnailColor = "Transparent";
            this.btnKlavye.ThumbnailSize = 65;
            this.btnKlavye.Click += new EventHandler(this.btnKlavye_Click);

            this.btnKaydet.BackColor = Color.Transparent;
            this.btnKaydet.BGColor = "White";
            this.btnKaydet.Dock = DockStyle.Right;
            this.btnKaydet.Font = new Font("Microsoft Sans Serif", 15f);
            this.btnKaydet.FontColor = "Black";
            this.btnKaydet.ForeColor = Color.Black;
            this.btnKaydet.Image = null;
            this.btnKaydet.IsThumbnail = false;
            this.btnKaydet.Location = new Point(796, 0);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Radius = 1f;
            this.btnKaydet.Size = new Size(158, 77);
            this.btnKaydet.TabIndex = 59;
            this.btnKaydet.TBX = 0f;
            this.btnKaydet.TBY = 0f;
            this.btnKaydet.Text = "Ödeme";
            this.btnKaydet.THBText = "";
            this.btnKaydet.ThumbnailColor = "Transparent";
            this.btnKaydet.ThumbnailSize = 0;
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click_1);

            this.btnIptal.BackColor = Color.Transparent;
            this.btnIptal.BGColor = "White";
            this.btnIptal.Dock = DockStyle.Right;
            this.btnIptal.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.btnIptal.FontColor = "Black";
            this.btnIptal.ForeColor = Color.Black;
            this.btnIptal.Image = (Image)resources.GetObject("btnIptal.Image");
            this.btnIptal.IsThumbnail = true;
            this.btnIptal.Location = new Point(954, 0);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Radius = 1f;
            this.btnIptal.Size = new Size(70, 77);
            this.btnIptal.TabIndex = 60;
            this.btnIptal.TBX = 0f;
            this.btnIptal.TBY = 23f;
            this.btnIptal.THBText = "";
            this.btnIptal.ThumbnailColor = "Transparent";
            this.btnIptal.ThumbnailSize = 65;
            this.btnIptal.Click += new EventHandler(this.btnIptal_Click);

            this.panTakislet.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panTakislet.AutoScroll = true;
            this.panTakislet.BackColor = Color.WhiteSmoke;
            this.panTakislet.Location = new Point(728, 116);
            this.panTakislet.Name = "panTakislet";
            this.panTakislet.Size = new Size(296, 652);
            this.panTakislet.TabIndex = 119;

            this.edttaksit.Enabled = false;
            this.edttaksit.Font = new Font("Microsoft Sans Serif", 36f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.edttaksit.Location = new Point(315, 83);
            this.edttaksit.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.edttaksit.Name = "edttaksit";
            this.edttaksit.Size = new Size(92, 65);
            this.edttaksit.TabIndex = 123;
            this.edttaksit.Value = new decimal(new int[] { 1, 0, 0, 0 });

            this.lblSirketD.Font = new Font("Microsoft Sans Serif", 30f);
            this.lblSirketD.ForeColor = Color.Gray;
            this.lblSirketD.Location = new Point(7, 93);
            this.lblSirketD.Name = "lblSirketD";
            this.lblSirketD.Size = new Size(271, 49);
            this.lblSirketD.TabIndex = 124;
            this.lblSirketD.Text = "Taksit Sayısı";

            this.edtSirketDovizTutar.Enabled = false;
            this.edtSirketDovizTutar.Font = new Font("Microsoft Sans Serif", 38f);
            this.edtSirketDovizTutar.Location = new Point(315, 10);
            this.edtSirketDovizTutar.Name = "edtSirketDovizTutar";
            this.edtSirketDovizTutar.Size = new Size(237, 69);
            this.edtSirketDovizTutar.TabIndex = 125;
            this.edtSirketDovizTutar.TextChanged += new EventHandler(this.edtSirketDovizTutar_TextChanged);

            this.lblSistemDoviz.Font = new Font("Microsoft Sans Serif", 30f);
            this.lblSistemDoviz.ForeColor = Color.Gray;
            this.lblSistemDoviz.Location = new Point(7, 24);
            this.lblSistemDoviz.Name = "lblSistemDoviz";
            this.lblSistemDoviz.Size = new Size(271, 49);
            this.lblSistemDoviz.TabIndex = 126;
            this.lblSistemDoviz.Text = "Tutar";

            this.lblKur.Font = new Font("Microsoft Sans Serif", 30f);
            this.lblKur.ForeColor = Color.Gray;
            this.lblKur.Location = new Point(12, 99);
            this.lblKur.Name = "lblKur";
            this.lblKur.Size = new Size(271, 49);
            this.lblKur.TabIndex = 128;
            this.lblKur.Text = "Kur";

            this.edtKur.Enabled = false;
            this.edtKur.Font = new Font("Microsoft Sans Serif", 38f);
            this.edtKur.Location = new Point(315, 85);
            this.edtKur.Name = "edtKur";
            this.edtKur.Size = new Size(237, 69);
            this.edtKur.TabIndex = 127;

            this.panDoviz.Controls.Add(this.lblSistemDoviz);
            this.panDoviz.Controls.Add(this.lblKur);
            this.panDoviz.Controls.Add(this.edtSirketDovizTutar);
            this.panDoviz.Controls.Add(this.edtKur);
            this.panDoviz.Location = new Point(0, 154);
            this.panDoviz.Name = "panDoviz";
            this.panDoviz.Size = new Size(603, 170);
            this.panDoviz.TabIndex = 129;
            this.panDoviz.Visible = false;

            this.btnTSira.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTSira.BackColor = Color.Silver;
            this.btnTSira.BGColor = "White";
            this.btnTSira.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.btnTSira.FontColor = "Black";
            this.btnTSira.Image = (Image)resources.GetObject("btnTSira.Image");
            this.btnTSira.IsThumbnail = false;
            this.btnTSira.Location = new Point(728, 83);
            this.btnTSira.Name = "btnTSira";
            this.btnTSira.Radius = 1f;
            this.btnTSira.Size = new Size(293, 27);
            this.btnTSira.TabIndex = 120;
            this.btnTSira.TBX = 0f;
            this.btnTSira.TBY = 0f;
            this.btnTSira.Text = "Taksitler";
            this.btnTSira.THBText = "";
            this.btnTSira.ThumbnailColor = "Transparent";
            this.btnTSira.ThumbnailSize = 0;

            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.panDoviz);
            this.Controls.Add(this.lblSirketD);
            this.Controls.Add(this.edttaksit);
            this.Controls.Add(this.btnTSira);
            this.Controls.Add(this.panTakislet);
            this.Controls.Add(this.panButonlarKontrol);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmMainMiveZaTahsilat";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tahsilat";
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(this.frmMainMiveZaTahsilat_Activated);
            this.Load += new EventHandler(this.frmMainMiveZaTahsilat_Load);
            this.KeyDown += new KeyEventHandler(this.frmMainMiveZaTahsilat_KeyDown);
            this.panButonlarKontrol.ResumeLayout(false);
            this.panButonlarKontrol.PerformLayout();
            ((ISupportInitialize)this.edttaksit).EndInit();
            this.panDoviz.ResumeLayout(false);
            this.panDoviz.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
