/*
 * Shows a barcode price lookup or a price-type picker in one borderless dialog, with all query
 * text, column names and captions taken from numbered resource strings. The caller sets SrvLib
 * (and FRMMAIN for barcode lookups) before the form loads, then calls VeriHazirla to pick the
 * mode. In lookup mode, pressing Enter in edtBarkod reruns VeriHazirla(false), which fetches the
 * product row into bas and its price rows into dt. In picker mode, the price-type list goes into
 * dt, and btnDegistir copies the selected row's id into FiyatTipId before returning OK.
 */
using FontAwesome.Sharp;
using POS.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace dalreRex
{
    public class frmFiyat : Form
    {

        /// <summary>
        /// Every query, setting and helper call goes through this, so it must be assigned before
        /// Load runs.
        /// </summary>
        public dravoZo SrvLib;
        public frmMainSys FRMMAIN;
        /// <summary>
        /// Bound to the grid in either mode; it is kept between lookups so that a failed lookup can
        /// empty the rows already shown.
        /// </summary>
        DataTable dt;
        DataTable bas;

        /// <summary>
        /// Stays 0 unless OK is pressed in picker mode while a grid row is current.
        /// </summary>
        public int FiyatTipId;
        public bool OnShow;
        /// <summary>
        /// Updated only when a lookup finds a product, so a failed lookup leaves the previous
        /// barcode here.
        /// </summary>
        public string barkodno;

        /// <summary>
        /// Appended to the price query; empty means every price type is listed, otherwise only the
        /// default type.
        /// </summary>
        public string EkSQL;
        IContainer components = null;
        Label lblFiyat;
        OptimizedIconButton btnSat;
        public OptimizedIconButton btnDegistir;
        Panel pnlbottom;
        public TextBox edtBarkod;
        OptimizedIconButton btnclose;
        Panel pnltop;
        public OptimizedIconButton btnclear;
        Label lblBrm;
        Label lblAciklama;
        DataGridView dgvIalist;
        DataGridViewTextBoxColumn FiyatTipi;
        DataGridViewTextBoxColumn Fiyat;
        dalreRex.Controls.DobuleBufferTableTayoutPanel tableLayoutPanel1;
        DataGridViewTextBoxColumn Column1;
        DataGridViewTextBoxColumn Column2;
        Label lblUrunAdi;
        Label lblKdv;
        Label lblKdv1;
        Label lblUrunKodu;
        Label lblKod;

        public frmFiyat()
        {
            InitializeComponent();
            OnShow = false;
            FiyatTipId = 0;
            barkodno = "";
            EkSQL = "";

        }

        static string GetString(int id)
        {
            return Resources2.StringResources.GetString(id);
        }

        /// <summary>
        /// Pass true to load the price-type list, or false to look up the text in edtBarkod.
        /// </summary>
        public void VeriHazirla(bool FiyatTipleriniGetir)
        {
            string sstokid;

            pnlbottom.Visible = !FiyatTipleriniGetir;

            if (FiyatTipleriniGetir)
            {
                // pnlbottom is docked Top, so shrinking the form by its height and zeroing it
                // leaves pnltop filling the rest.
                this.Height = this.Height - pnlbottom.Height;
                pnlbottom.Height = 0;
                pnltop.Location = new Point(0, 0);
                // Index 1 is the Fiyat column, because InitializeComponent adds FiyatTipi then
                // Fiyat to the grid.
                dgvIalist.Columns[1].Visible = false;
            }

            btnDegistir.Visible = false;

            if (FiyatTipleriniGetir)
            {
                btnDegistir.Text = SrvLib.msg.btn_degistir;
                // btnDegistir_Click compares this Tag to decide whether to read FiyatTipId.
                btnDegistir.Tag = GetString(135006);
                btnDegistir.Visible = true;
            }
            else
            {
                btnDegistir.Text = SrvLib.msg.btn_urunusat;
                btnDegistir.Tag = GetString(15294);
            }

            // sstokid starts at this resource value and changes only when a barcode matches, so
            // the stock block below runs only after a successful lookup.
            sstokid = GetString(180352);

            if (FiyatTipleriniGetir)
            {
                dt = SrvLib.CeGetDataTable(GetString(19050) + SrvLib.CompanyWhere());
            }
            else
            {
                // An empty barcode returns here, leaving the labels and the grid binding
                // untouched.
                if (edtBarkod.Text.Length == 0)
                {
                    return;
                }

                // Single quotes are doubled before the barcode goes into the query text, so O'Ka
                // becomes O''Ka.
                bas = SrvLib.CeGetDataTable(string.Concat(new string[] {
                    GetString(180360), SrvLib.Companyid.ToString(), GetString(24748),
                    edtBarkod.Text.Replace("'", "''"), GetString(2794) }));

                if (SrvLib.KayitVarmi(bas))
                {
                    sstokid = bas.Rows[0][GetString(2730)].ToString();

                    bool tumfiyatlar = SrvLib.TumFiyatlariGetirFiyatgor;

                    if (tumfiyatlar)
                    {
                        EkSQL = "";
                    }
                    else
                    {
                        EkSQL = GetString(180756) + SrvLib.DefaultStockPriceTypeId.ToString();
                    }

                    btnDegistir.Visible = true;
                    barkodno = edtBarkod.Text;
                    btnDegistir.BringToFront();

                    lblFiyat.Text = bas.Rows[0][GetString(30642)].ToString();
                    lblUrunKodu.Text = bas.Rows[0][GetString(94686)].ToString();
                    lblKdv.Text = bas.Rows[0][GetString(94708)].ToString();

                    dt = SrvLib.CeGetDataTable(string.Concat(new string[] {
                        GetString(180808), SrvLib.Companyid.ToString(), GetString(30498),
                        SrvLib.StrToInt(bas.Rows[0][GetString(2730)].ToString()).ToString(),
                        GetString(181216), EkSQL }));

                    // Only the first price row is passed on to FRMMAIN.
                    if (dt.Rows.Count > 0)
                    {
                        FRMMAIN.MusteriGosterkesiSatirEkle(GetString(181284), dt.Rows[0][GetString(7776)].ToString(), GetString(2660), GetString(4542), lblFiyat.Text);
                    }
                }
                else
                {
                    lblFiyat.Text = "";
                    btnDegistir.Visible = false;
                    edtBarkod.Text = "";

                    // dt is still null if no lookup or picker load has run yet.
                    if (dt != null)
                    {
                        dt.Rows.Clear();
                    }
                }
            }

            if (sstokid != GetString(180352))
            {
                if (SrvLib.CeTabloVarmi(GetString(97146)) || SrvLib.CeTabloVarmi(GetString(97176)))
                {
                    DataTable t = SrvLib.CeGetDataTable(string.Concat(new string[] {
                        GetString(181296), sstokid, GetString(181772), SrvLib.Companyid.ToString(),
                        GetString(181810), SrvLib.SubeId.ToString(), GetString(18958) }));

                    if (t.Rows.Count > 0)
                    {
                        lblUrunAdi.Visible = true;
                        // Parses a value from the first result row and formats it with a resource
                        // format string.
                        lblUrunAdi.Text = GetString(181846) + SrvLib.StrToFloat(t.Rows[0][GetString(14216)].ToString()).ToString(GetString(46846));
                        lblUrunAdi.BringToFront();
                    }
                    else
                    {
                        lblUrunAdi.Text = "";
                        lblUrunAdi.Visible = false;
                    }
                }
            }

            // Without this, the grid would add a column for every DataTable field instead of using
            // only the two designer columns.
            dgvIalist.AutoGenerateColumns = false;
            dgvIalist.DataSource = dt;
        }

        private void edtBarkod_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                String[] barc;

                // Keeps only the second '|' segment, so "A|123|B" becomes "123"; text without '|'
                // is left unchanged.
                barc = edtBarkod.Text.Split(new char[] { '|' });
                if (barc.Length > 1)
                {
                    edtBarkod.Text = barc[1];
                }

                VeriHazirla(false);
            }
        }

        private void btnSat_Click(object sender, EventArgs e)
        {
            // On a modal form, Close leaves DialogResult as Cancel, so the caller ignores
            // FiyatTipId.
            this.Close();
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            if (btnDegistir.Tag.ToString() == GetString(135006))
            {
                // In barcode mode the Tag does not match, so OK is returned without touching
                // FiyatTipId.
                if (dgvIalist.CurrentRow != null && dgvIalist.CurrentRow.Index > -1)
                {
                    // Reads the bound row behind the current grid row, so grid sorting does not
                    // matter.
                    FiyatTipId = SrvLib.FieldToInt(((DataRowView)dgvIalist.CurrentRow.DataBoundItem).Row[GetString(19290)]);
                }
            }

            // Setting DialogResult closes a modal form.
            this.DialogResult = DialogResult.OK;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            SrvLib.SetTusTakimi(this, edtBarkod);
        }

        private void frmFiyat_Load(object sender, EventArgs e)
        {
            SrvLib.loadLangFile(SrvLib.langid, this);
            // The autocomplete source is built from a company-filtered query.
            SrvLib.AutoCompleteText(edtBarkod, GetString(181888) + SrvLib.Companyid.ToString() + GetString(2794), GetString(30642));
            ControlPainter.SetRoundedShadowWithBorder(edtBarkod, 5, 5, Color.FromArgb(120, Color.Black), Color.Black, 1f);
        }

        private void lblUrunAdi_Click(object sender, EventArgs e)
        {
        }

        private void edtBarkod_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnclear_Click(object sender, EventArgs e)
        {
            // Only the barcode, the price label and the grid binding are reset; dt, bas, barkodno
            // and the other labels keep their values.
            edtBarkod.Text = "";
            lblFiyat.Text = "";
            dgvIalist.DataSource = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Column1 and Column2 are configured but never added to dgvIalist, so the grid's column
        /// indexes come only from FiyatTipi and Fiyat.
        /// </summary>
        void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.pnlbottom = new Panel();
            this.tableLayoutPanel1 = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
            this.lblKdv = new Label();
            this.lblKdv1 = new Label();
            this.lblUrunKodu = new Label();
            this.lblKod = new Label();
            this.lblFiyat = new Label();
            this.lblBrm = new Label();
            this.lblAciklama = new Label();
            this.btnclear = new OptimizedIconButton();
            this.edtBarkod = new TextBox();
            this.btnclose = new OptimizedIconButton();
            this.pnltop = new Panel();
            this.lblUrunAdi = new Label();
            this.btnSat = new OptimizedIconButton();
            this.btnDegistir = new OptimizedIconButton();
            this.dgvIalist = new DataGridView();
            this.FiyatTipi = new DataGridViewTextBoxColumn();
            this.Fiyat = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.pnlbottom.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnltop.SuspendLayout();
            ((ISupportInitialize)(this.dgvIalist)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlbottom
            // 
            this.pnlbottom.BackColor = Color.WhiteSmoke;
            this.pnlbottom.Controls.Add(this.tableLayoutPanel1);
            this.pnlbottom.Dock = DockStyle.Top;
            this.pnlbottom.Location = new Point(3, 3);
            this.pnlbottom.Name = GetString(182222);
            this.pnlbottom.Size = new Size(715, 166);
            this.pnlbottom.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.WhiteSmoke;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.5132F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 74.48679F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 78F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 359F));
            this.tableLayoutPanel1.Controls.Add(this.lblKdv, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblKdv1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUrunKodu, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblKod, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFiyat, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBrm, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAciklama, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnclear, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.edtBarkod, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnclose, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = GetString(182250);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new Size(715, 166);
            this.tableLayoutPanel1.TabIndex = 62;
            // 
            // lblKdv
            // 
            this.lblKdv.AutoSize = true;
            this.lblKdv.BackColor = Color.Transparent;
            this.lblKdv.Dock = DockStyle.Fill;
            this.lblKdv.Font = new Font(GetString(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblKdv.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblKdv.Image = null;
            this.lblKdv.Location = new Point(358, 110);
            this.lblKdv.Name = GetString(182312);
            this.lblKdv.Size = new Size(354, 56);
            this.lblKdv.TabIndex = 65;
            this.lblKdv.Text = GetString(440);
            this.lblKdv.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblKdv1
            // 
            this.lblKdv1.AutoSize = true;
            this.lblKdv1.BackColor = Color.Transparent;
            this.lblKdv1.Dock = DockStyle.Fill;
            this.lblKdv1.Font = new Font(GetString(115966), 10F);
            this.lblKdv1.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblKdv1.Image = null;
            this.lblKdv1.Location = new Point(280, 110);
            this.lblKdv1.Name = GetString(156094);
            this.lblKdv1.Size = new Size(72, 56);
            this.lblKdv1.TabIndex = 64;
            this.lblKdv1.Text = GetString(182332);
            this.lblKdv1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUrunKodu
            // 
            this.lblUrunKodu.AutoSize = true;
            this.lblUrunKodu.BackColor = Color.Transparent;
            this.lblUrunKodu.Dock = DockStyle.Fill;
            this.lblUrunKodu.Font = new Font(GetString(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunKodu.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblUrunKodu.Image = null;
            this.lblUrunKodu.Location = new Point(73, 110);
            this.lblUrunKodu.Name = GetString(182346);
            this.lblUrunKodu.Size = new Size(201, 56);
            this.lblUrunKodu.TabIndex = 63;
            this.lblUrunKodu.Text = GetString(440);
            this.lblUrunKodu.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblKod
            // 
            this.lblKod.AutoSize = true;
            this.lblKod.BackColor = Color.Transparent;
            this.lblKod.Dock = DockStyle.Fill;
            this.lblKod.Font = new Font(GetString(115966), 10F);
            this.lblKod.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblKod.Image = null;
            this.lblKod.Location = new Point(3, 110);
            this.lblKod.Name = GetString(157086);
            this.lblKod.Size = new Size(64, 56);
            this.lblKod.TabIndex = 62;
            this.lblKod.Text = GetString(182366);
            this.lblKod.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblFiyat
            // 
            this.lblFiyat.BackColor = Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblFiyat, 3);
            this.lblFiyat.Dock = DockStyle.Fill;
            this.lblFiyat.Font = new Font(GetString(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblFiyat.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblFiyat.Location = new Point(73, 55);
            this.lblFiyat.Name = GetString(182380);
            this.lblFiyat.Size = new Size(639, 55);
            this.lblFiyat.TabIndex = 20;
            this.lblFiyat.Text = GetString(4324);
            this.lblFiyat.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBrm
            // 
            this.lblBrm.AutoSize = true;
            this.lblBrm.BackColor = Color.Transparent;
            this.lblBrm.Dock = DockStyle.Fill;
            this.lblBrm.Font = new Font(GetString(115966), 10F);
            this.lblBrm.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblBrm.Image = null;
            this.lblBrm.Location = new Point(3, 55);
            this.lblBrm.Name = GetString(162340);
            this.lblBrm.Size = new Size(64, 55);
            this.lblBrm.TabIndex = 61;
            this.lblBrm.Text = GetString(48180);
            this.lblBrm.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.BackColor = Color.Transparent;
            this.lblAciklama.Dock = DockStyle.Fill;
            this.lblAciklama.Font = new Font(GetString(115966), 10F);
            this.lblAciklama.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblAciklama.Image = null;
            this.lblAciklama.Location = new Point(3, 0);
            this.lblAciklama.Name = GetString(182404);
            this.lblAciklama.Size = new Size(64, 55);
            this.lblAciklama.TabIndex = 60;
            this.lblAciklama.Text = GetString(48022);
            this.lblAciklama.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnclear
            // 
            this.btnclear.AccessibleDescription = GetString(135054);
            this.btnclear.BackColor = Color.WhiteSmoke;
            this.btnclear.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnclear.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnclear.BorderRadius = 6;
            this.btnclear.BorderSize = 1;
            this.btnclear.Cursor = Cursors.Hand;
            this.btnclear.Dock = DockStyle.Fill;
            this.btnclear.Font = new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnclear.ForeColor = Color.Black;
            this.btnclear.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnclear.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnclear.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnclear.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnclear.IconChar = IconChar.Eraser;
            this.btnclear.IconColor = Color.DarkRed;
            this.btnclear.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnclear.IconSize = 36;
            this.btnclear.IconSpacing = 8;
            this.btnclear.Location = new Point(358, 3);
            this.btnclear.Name = GetString(182426);
            this.btnclear.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnclear.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnclear.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnclear.Size = new Size(354, 49);
            this.btnclear.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnclear.TabIndex = 59;
            this.btnclear.Text = GetString(182446);
            this.btnclear.TextColor = Color.FromArgb(102, 102, 102);
            this.btnclear.Click += new EventHandler(btnclear_Click);
            // 
            // edtBarkod
            // 
            this.edtBarkod.BackColor = Color.Silver;
            this.edtBarkod.BorderStyle = BorderStyle.None;
            this.edtBarkod.Dock = DockStyle.Fill;
            this.edtBarkod.Font = new Font(GetString(115966), 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.edtBarkod.Location = new Point(73, 3);
            this.edtBarkod.Name = GetString(182464);
            this.edtBarkod.Size = new Size(201, 29);
            this.edtBarkod.TabIndex = 1;
            this.edtBarkod.TextChanged += new EventHandler(edtBarkod_TextChanged);
            this.edtBarkod.KeyDown += new KeyEventHandler(edtBarkod_KeyDown);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = Color.WhiteSmoke;
            this.btnclose.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnclose.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnclose.BorderRadius = 6;
            this.btnclose.BorderSize = 1;
            this.btnclose.Cursor = Cursors.Hand;
            this.btnclose.Dock = DockStyle.Fill;
            this.btnclose.Font = new Font(GetString(115966), 9F);
            this.btnclose.ForeColor = Color.White;
            this.btnclose.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnclose.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnclose.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnclose.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnclose.IconChar = IconChar.Keyboard;
            this.btnclose.IconColor = Color.FromArgb(128, 128, 255);
            this.btnclose.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnclose.IconSize = 36;
            this.btnclose.IconSpacing = 8;
            this.btnclose.Location = new Point(280, 3);
            this.btnclose.Name = GetString(148440);
            this.btnclose.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnclose.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnclose.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnclose.Size = new Size(72, 49);
            this.btnclose.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnclose.TabIndex = 19;
            this.btnclose.TextColor = Color.FromArgb(102, 102, 102);
            this.btnclose.Click += new EventHandler(btnclose_Click);
            // 
            // pnltop
            // 
            this.pnltop.BackColor = Color.WhiteSmoke;
            this.pnltop.Controls.Add(this.lblUrunAdi);
            this.pnltop.Controls.Add(this.btnSat);
            this.pnltop.Controls.Add(this.btnDegistir);
            this.pnltop.Controls.Add(this.dgvIalist);
            this.pnltop.Dock = DockStyle.Fill;
            this.pnltop.Location = new Point(3, 169);
            this.pnltop.Name = GetString(154772);
            this.pnltop.Size = new Size(715, 437);
            this.pnltop.TabIndex = 1;
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.BackColor = Color.WhiteSmoke;
            this.lblUrunAdi.Dock = DockStyle.Fill;
            this.lblUrunAdi.Font = new Font(GetString(115966), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi.ForeColor = Color.FromArgb(30, 41, 59);
            this.lblUrunAdi.Image = null;
            this.lblUrunAdi.Location = new Point(67, 339);
            this.lblUrunAdi.Name = GetString(182486);
            this.lblUrunAdi.Size = new Size(318, 98);
            this.lblUrunAdi.TabIndex = 62;
            this.lblUrunAdi.Text = GetString(182524);
            this.lblUrunAdi.TextAlign = ContentAlignment.MiddleCenter;
            this.lblUrunAdi.Visible = false;
            this.lblUrunAdi.Click += new EventHandler(lblUrunAdi_Click);
            // 
            // btnSat
            // 
            this.btnSat.BackColor = Color.WhiteSmoke;
            this.btnSat.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnSat.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnSat.BorderRadius = 6;
            this.btnSat.BorderSize = 1;
            this.btnSat.Cursor = Cursors.Hand;
            this.btnSat.Dock = DockStyle.Left;
            this.btnSat.Font = new Font(GetString(115966), 5.25F);
            this.btnSat.ForeColor = Color.Black;
            this.btnSat.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnSat.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnSat.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnSat.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnSat.IconChar = (IconChar)0xE3AF;
            this.btnSat.IconColor = Color.FromArgb(217, 83, 79);
            this.btnSat.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnSat.IconSize = 36;
            this.btnSat.IconSpacing = 8;
            this.btnSat.Location = new Point(0, 339);
            this.btnSat.Name = GetString(151502);
            this.btnSat.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnSat.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnSat.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnSat.Size = new Size(67, 98);
            this.btnSat.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnSat.TabIndex = 59;
            this.btnSat.TextColor = Color.FromArgb(102, 102, 102);
            this.btnSat.Click += new EventHandler(btnSat_Click);
            // 
            // btnDegistir
            // 
            this.btnDegistir.AccessibleDescription = GetString(135054);
            this.btnDegistir.BackColor = Color.WhiteSmoke;
            this.btnDegistir.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnDegistir.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnDegistir.BorderRadius = 6;
            this.btnDegistir.BorderSize = 1;
            this.btnDegistir.Cursor = Cursors.Hand;
            this.btnDegistir.Dock = DockStyle.Right;
            this.btnDegistir.Font = new Font(GetString(115966), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.btnDegistir.ForeColor = Color.Black;
            this.btnDegistir.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnDegistir.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnDegistir.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnDegistir.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnDegistir.IconChar = IconChar.Check;
            this.btnDegistir.IconColor = Color.FromArgb(0, 192, 0);
            this.btnDegistir.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnDegistir.IconSize = 36;
            this.btnDegistir.IconSpacing = 8;
            this.btnDegistir.Location = new Point(385, 339);
            this.btnDegistir.Name = GetString(182538);
            this.btnDegistir.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnDegistir.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnDegistir.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnDegistir.Size = new Size(330, 98);
            this.btnDegistir.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnDegistir.TabIndex = 58;
            this.btnDegistir.Text = GetString(115836);
            this.btnDegistir.TextColor = Color.FromArgb(102, 102, 102);
            this.btnDegistir.Click += new EventHandler(btnDegistir_Click);
            // 
            // dgvIalist
            // 
            this.dgvIalist.AllowUserToAddRows = false;
            this.dgvIalist.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(230, 230, 230);
            this.dgvIalist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(30, 41, 59);
            dataGridViewCellStyle2.Font = new Font(GetString(115966), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.Info;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(101, 112, 130);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvIalist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvIalist.ColumnHeadersHeight = 50;
            this.dgvIalist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvIalist.Columns.AddRange(new DataGridViewColumn[] {
            this.FiyatTipi,
            this.Fiyat});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font(GetString(120904), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(101, 112, 130);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvIalist.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvIalist.Dock = DockStyle.Top;
            this.dgvIalist.EnableHeadersVisualStyles = false;
            this.dgvIalist.Location = new Point(0, 0);
            this.dgvIalist.Name = GetString(46956);
            this.dgvIalist.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font(GetString(120904), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvIalist.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvIalist.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new Font(GetString(115966), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.dgvIalist.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvIalist.RowTemplate.Height = 60;
            this.dgvIalist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvIalist.Size = new Size(715, 339);
            this.dgvIalist.TabIndex = 61;
            // 
            // FiyatTipi
            // 
            this.FiyatTipi.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FiyatTipi.DataPropertyName = GetString(19250);
            this.FiyatTipi.HeaderText = GetString(46982);
            this.FiyatTipi.Name = GetString(19250);
            this.FiyatTipi.ReadOnly = true;
            // 
            // Fiyat
            // 
            this.Fiyat.DataPropertyName = GetString(7776);
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = GetString(179530);
            this.Fiyat.DefaultCellStyle = dataGridViewCellStyle6;
            this.Fiyat.HeaderText = GetString(47006);
            this.Fiyat.Name = GetString(7776);
            this.Fiyat.ReadOnly = true;
            this.Fiyat.Width = 200;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = GetString(19250);
            this.Column1.HeaderText = GetString(46982);
            this.Column1.Name = GetString(151710);
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = GetString(7776);
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = GetString(179530);
            this.Column2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column2.HeaderText = GetString(47006);
            this.Column2.Name = GetString(151766);
            this.Column2.ReadOnly = true;
            this.Column2.Width = 200;
            // 
            // frmFiyat
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Highlight;
            this.ClientSize = new Size(721, 609);
            this.ControlBox = false;
            this.Controls.Add(this.pnltop);
            this.Controls.Add(this.pnlbottom);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = GetString(182564);
            this.Padding = new Padding(3);
            this.Text = GetString(4324);
            this.Load += new EventHandler(frmFiyat_Load);
            this.pnlbottom.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnltop.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvIalist)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
