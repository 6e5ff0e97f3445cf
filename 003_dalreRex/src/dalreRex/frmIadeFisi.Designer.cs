namespace dalreRex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

   public partial class frmIadeFisi
    {

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
           ComponentResourceManager resources = new ComponentResourceManager(typeof(frmIadeFisi));
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
           this.panel1 = new System.Windows.Forms.Panel();
           this.lblIadeNedeni = new dalreRex.LollipopLabel();
           this.lbliskToplam = new dalreRex.LollipopLabel();
           this.btnNedenKlavye = new dalreRex.LollipopButton();
           this.edtİadeNedeni = new System.Windows.Forms.TextBox();
           this.edtmik = new System.Windows.Forms.TextBox();
           this.btnCikis = new dalreRex.LollipopButton();
           this.btnIadeVar = new dalreRex.LollipopButton();
           this.btnToplamBaslik = new dalreRex.LollipopButton();
           this.lblOdenecekTutar = new dalreRex.LollipopButton();
           this.btnKlavye = new dalreRex.LollipopButton();
           this.label4 = new System.Windows.Forms.Label();
           this.btnSil = new dalreRex.LollipopButton();
           this.lblToplamTutar = new System.Windows.Forms.Label();
           this.btnEkle = new dalreRex.LollipopButton();
           this.btnStokAra = new dalreRex.LollipopButton();
           this.edtBarkod = new System.Windows.Forms.TextBox();
           this.label1 = new System.Windows.Forms.Label();
           this.dgFisDetay = new System.Windows.Forms.DataGrid();
           this.dataGridView1 = new System.Windows.Forms.DataGridView();
           this.BarkodCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.StokIdCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.StokAdıCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.MikCol = new System.Windows.Forms.DataGridViewButtonColumn();
           this.FiyatCol = new System.Windows.Forms.DataGridViewButtonColumn();
           this.TutarCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.EvrakSiraNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.panel1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.dgFisDetay)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
           this.SuspendLayout();
           // 
           // panel1
           // 
           this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
           this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.panel1.Controls.Add(this.lblIadeNedeni);
           this.panel1.Controls.Add(this.lbliskToplam);
           this.panel1.Controls.Add(this.btnNedenKlavye);
           this.panel1.Controls.Add(this.edtİadeNedeni);
           this.panel1.Controls.Add(this.edtmik);
           this.panel1.Controls.Add(this.btnCikis);
           this.panel1.Controls.Add(this.btnIadeVar);
           this.panel1.Controls.Add(this.btnToplamBaslik);
           this.panel1.Controls.Add(this.lblOdenecekTutar);
           this.panel1.Controls.Add(this.btnKlavye);
           this.panel1.Controls.Add(this.label4);
           this.panel1.Controls.Add(this.btnSil);
           this.panel1.Controls.Add(this.lblToplamTutar);
           this.panel1.Controls.Add(this.btnEkle);
           this.panel1.Controls.Add(this.btnStokAra);
           this.panel1.Controls.Add(this.edtBarkod);
           this.panel1.Controls.Add(this.label1);
           this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
           this.panel1.Location = new System.Drawing.Point(3, 3);
           this.panel1.Name = "panel1";
           this.panel1.Size = new System.Drawing.Size(685, 128);
           this.panel1.TabIndex = 5;
           // 
           // lblIadeNedeni
           // 
           this.lblIadeNedeni.AutoSize = true;
           this.lblIadeNedeni.BackColor = System.Drawing.Color.Transparent;
           this.lblIadeNedeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
           this.lblIadeNedeni.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
           this.lblIadeNedeni.Image = null;
           this.lblIadeNedeni.Location = new System.Drawing.Point(153, 70);
           this.lblIadeNedeni.Name = "lblIadeNedeni";
           this.lblIadeNedeni.Size = new System.Drawing.Size(79, 17);
           this.lblIadeNedeni.TabIndex = 99;
           this.lblIadeNedeni.Text = "İade Nedeni :";
           // 
           // lbliskToplam
           // 
           this.lbliskToplam.AutoSize = true;
           this.lbliskToplam.BackColor = System.Drawing.Color.Transparent;
           this.lbliskToplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
           this.lbliskToplam.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
           this.lbliskToplam.Image = null;
           this.lbliskToplam.Location = new System.Drawing.Point(6, 34);
           this.lbliskToplam.Name = "lbliskToplam";
           this.lbliskToplam.Size = new System.Drawing.Size(0, 17);
           this.lbliskToplam.TabIndex = 98;
           // 
           // btnNedenKlavye
           // 
           this.btnNedenKlavye.BackColor = System.Drawing.Color.Silver;
           this.btnNedenKlavye.BGColor = "Silver";
           this.btnNedenKlavye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
           this.btnNedenKlavye.FontColor = "White";
           this.btnNedenKlavye.Image = ((System.Drawing.Image)(resources.GetObject("btnNedenKlavye.Image")));
           this.btnNedenKlavye.IsThumbnail = true;
           this.btnNedenKlavye.Location = new System.Drawing.Point(378, 92);
           this.btnNedenKlavye.Name = "btnNedenKlavye";
           this.btnNedenKlavye.Radius = 1F;
           this.btnNedenKlavye.Size = new System.Drawing.Size(29, 26);
           this.btnNedenKlavye.TabIndex = 97;
           this.btnNedenKlavye.TBX = 0F;
           this.btnNedenKlavye.TBY = -2F;
           this.btnNedenKlavye.THBText = "";
           this.btnNedenKlavye.ThumbnailColor = "White";
           this.btnNedenKlavye.ThumbnailSize = 40;
           this.btnNedenKlavye.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNedenKlavye_MouseUp);
           // 
           // edtİadeNedeni
           // 
           this.edtİadeNedeni.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
           this.edtİadeNedeni.Location = new System.Drawing.Point(153, 92);
           this.edtİadeNedeni.Name = "edtİadeNedeni";
           this.edtİadeNedeni.Size = new System.Drawing.Size(219, 26);
           this.edtİadeNedeni.TabIndex = 96;
           // 
           // edtmik
           // 
           this.edtmik.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
           this.edtmik.Location = new System.Drawing.Point(192, 5);
           this.edtmik.Name = "edtmik";
           this.edtmik.Size = new System.Drawing.Size(40, 26);
           this.edtmik.TabIndex = 94;
           this.edtmik.Text = "1";
           // 
           // btnCikis
           // 
           this.btnCikis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
           this.btnCikis.BackColor = System.Drawing.Color.Silver;
           this.btnCikis.BGColor = "IndianRed";
           this.btnCikis.Font = new System.Drawing.Font("Tahoma", 8F);
           this.btnCikis.FontColor = "White";
           this.btnCikis.Image = ((System.Drawing.Image)(resources.GetObject("btnCikis.Image")));
           this.btnCikis.IsThumbnail = true;
           this.btnCikis.Location = new System.Drawing.Point(579, 3);
           this.btnCikis.Name = "btnCikis";
           this.btnCikis.Radius = 1F;
           this.btnCikis.Size = new System.Drawing.Size(99, 64);
           this.btnCikis.TabIndex = 90;
           this.btnCikis.TBX = 0F;
           this.btnCikis.TBY = 17F;
           this.btnCikis.Text = "Çıkış";
           this.btnCikis.THBText = "";
           this.btnCikis.ThumbnailColor = "White";
           this.btnCikis.ThumbnailSize = 65;
           this.btnCikis.Click += new System.EventHandler(this.lollipopButton2_Click);
           // 
           // btnIadeVar
           // 
           this.btnIadeVar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
           this.btnIadeVar.BackColor = System.Drawing.Color.Silver;
           this.btnIadeVar.BGColor = "Silver";
           this.btnIadeVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
           this.btnIadeVar.FontColor = "White";
           this.btnIadeVar.ForeColor = System.Drawing.Color.White;
           this.btnIadeVar.Image = ((System.Drawing.Image)(resources.GetObject("btnIadeVar.Image")));
           this.btnIadeVar.IsThumbnail = true;
           this.btnIadeVar.Location = new System.Drawing.Point(474, 3);
           this.btnIadeVar.Name = "btnIadeVar";
           this.btnIadeVar.Radius = 1F;
           this.btnIadeVar.Size = new System.Drawing.Size(99, 64);
           this.btnIadeVar.TabIndex = 86;
           this.btnIadeVar.TBX = 0F;
           this.btnIadeVar.TBY = 17F;
           this.btnIadeVar.Text = "Onayla";
           this.btnIadeVar.THBText = "";
           this.btnIadeVar.ThumbnailColor = "White";
           this.btnIadeVar.ThumbnailSize = 65;
           this.btnIadeVar.Click += new System.EventHandler(this.btnIadeVar_Click);
           // 
           // btnToplamBaslik
           // 
           this.btnToplamBaslik.AccessibleDescription = "Shower Head";
           this.btnToplamBaslik.BackColor = System.Drawing.Color.Transparent;
           this.btnToplamBaslik.BGColor = "DarkGray";
           this.btnToplamBaslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
           this.btnToplamBaslik.FontColor = "White";
           this.btnToplamBaslik.ForeColor = System.Drawing.Color.White;
           this.btnToplamBaslik.Image = null;
           this.btnToplamBaslik.IsThumbnail = false;
           this.btnToplamBaslik.Location = new System.Drawing.Point(502, 94);
           this.btnToplamBaslik.Name = "btnToplamBaslik";
           this.btnToplamBaslik.Radius = 1F;
           this.btnToplamBaslik.Size = new System.Drawing.Size(71, 29);
           this.btnToplamBaslik.TabIndex = 14;
           this.btnToplamBaslik.TBX = 0F;
           this.btnToplamBaslik.TBY = 0F;
           this.btnToplamBaslik.Text = "Toplam :";
           this.btnToplamBaslik.THBText = "";
           this.btnToplamBaslik.ThumbnailColor = "White";
           this.btnToplamBaslik.ThumbnailSize = 0;
           // 
           // lblOdenecekTutar
           // 
           this.lblOdenecekTutar.BackColor = System.Drawing.Color.Transparent;
           this.lblOdenecekTutar.BGColor = "DarkGray";
           this.lblOdenecekTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
           this.lblOdenecekTutar.FontColor = "White";
           this.lblOdenecekTutar.ForeColor = System.Drawing.Color.White;
           this.lblOdenecekTutar.Image = null;
           this.lblOdenecekTutar.IsThumbnail = false;
           this.lblOdenecekTutar.Location = new System.Drawing.Point(579, 94);
           this.lblOdenecekTutar.Name = "lblOdenecekTutar";
           this.lblOdenecekTutar.Radius = 1F;
           this.lblOdenecekTutar.Size = new System.Drawing.Size(107, 29);
           this.lblOdenecekTutar.TabIndex = 9;
           this.lblOdenecekTutar.TBX = 0F;
           this.lblOdenecekTutar.TBY = 0F;
           this.lblOdenecekTutar.Text = "0,00";
           this.lblOdenecekTutar.THBText = "";
           this.lblOdenecekTutar.ThumbnailColor = "White";
           this.lblOdenecekTutar.ThumbnailSize = 0;
           // 
           // btnKlavye
           // 
           this.btnKlavye.BackColor = System.Drawing.Color.Silver;
           this.btnKlavye.BGColor = "Silver";
           this.btnKlavye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
           this.btnKlavye.FontColor = "White";
           this.btnKlavye.Image = ((System.Drawing.Image)(resources.GetObject("btnKlavye.Image")));
           this.btnKlavye.IsThumbnail = true;
           this.btnKlavye.Location = new System.Drawing.Point(238, 5);
           this.btnKlavye.Name = "btnKlavye";
           this.btnKlavye.Radius = 1F;
           this.btnKlavye.Size = new System.Drawing.Size(66, 37);
           this.btnKlavye.TabIndex = 18;
           this.btnKlavye.TBX = 0F;
           this.btnKlavye.TBY = 3F;
           this.btnKlavye.THBText = "";
           this.btnKlavye.ThumbnailColor = "White";
           this.btnKlavye.ThumbnailSize = 60;
           this.btnKlavye.Click += new System.EventHandler(this.btnParekandeSatisIslemi_Click);
           // 
           // label4
           // 
           this.label4.AccessibleDescription = "Shower Head";
           this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
           this.label4.ForeColor = System.Drawing.Color.DarkGray;
           this.label4.Location = new System.Drawing.Point(545, 73);
           this.label4.Name = "label4";
           this.label4.Size = new System.Drawing.Size(91, 16);
           this.label4.TabIndex = 91;
           this.label4.Text = "Sipariş Toplamı :";
           // 
           // btnSil
           // 
           this.btnSil.AccessibleDescription = "Shower Head";
           this.btnSil.BackColor = System.Drawing.Color.Silver;
           this.btnSil.BGColor = "DarkGray";
           this.btnSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
           this.btnSil.FontColor = "White";
           this.btnSil.ForeColor = System.Drawing.Color.Black;
           this.btnSil.Image = null;
           this.btnSil.IsThumbnail = false;
           this.btnSil.Location = new System.Drawing.Point(77, 63);
           this.btnSil.Name = "btnSil";
           this.btnSil.Radius = 1F;
           this.btnSil.Size = new System.Drawing.Size(70, 58);
           this.btnSil.TabIndex = 1;
           this.btnSil.TBX = 0F;
           this.btnSil.TBY = 0F;
           this.btnSil.Text = "Sil";
           this.btnSil.THBText = "";
           this.btnSil.ThumbnailColor = "White";
           this.btnSil.ThumbnailSize = 0;
           this.btnSil.Click += new System.EventHandler(this.btnIadeSil_Click);
           // 
           // lblToplamTutar
           // 
           this.lblToplamTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
           this.lblToplamTutar.ForeColor = System.Drawing.Color.DarkGray;
           this.lblToplamTutar.Location = new System.Drawing.Point(642, 73);
           this.lblToplamTutar.Name = "lblToplamTutar";
           this.lblToplamTutar.Size = new System.Drawing.Size(40, 16);
           this.lblToplamTutar.TabIndex = 92;
           this.lblToplamTutar.Text = "_____";
           this.lblToplamTutar.TextAlign = System.Drawing.ContentAlignment.TopRight;
           // 
           // btnEkle
           // 
           this.btnEkle.BackColor = System.Drawing.Color.Silver;
           this.btnEkle.BGColor = "Silver";
           this.btnEkle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
           this.btnEkle.FontColor = "White";
           this.btnEkle.Image = null;
           this.btnEkle.IsThumbnail = false;
           this.btnEkle.Location = new System.Drawing.Point(238, 41);
           this.btnEkle.Name = "btnEkle";
           this.btnEkle.Radius = 1F;
           this.btnEkle.Size = new System.Drawing.Size(66, 37);
           this.btnEkle.TabIndex = 12;
           this.btnEkle.TBX = 0F;
           this.btnEkle.TBY = 0F;
           this.btnEkle.Text = "Ekle";
           this.btnEkle.THBText = "";
           this.btnEkle.ThumbnailColor = "White";
           this.btnEkle.ThumbnailSize = 0;
           this.btnEkle.Click += new System.EventHandler(this.btnSatisiTamamla_Click);
           // 
           // btnStokAra
           // 
           this.btnStokAra.AccessibleDescription = "Shower Head";
           this.btnStokAra.BackColor = System.Drawing.Color.Silver;
           this.btnStokAra.BGColor = "Silver";
           this.btnStokAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
           this.btnStokAra.FontColor = "White";
           this.btnStokAra.ForeColor = System.Drawing.Color.Black;
           this.btnStokAra.Image = null;
           this.btnStokAra.IsThumbnail = false;
           this.btnStokAra.Location = new System.Drawing.Point(5, 63);
           this.btnStokAra.Name = "btnStokAra";
           this.btnStokAra.Radius = 1F;
           this.btnStokAra.Size = new System.Drawing.Size(70, 58);
           this.btnStokAra.TabIndex = 5;
           this.btnStokAra.TBX = 0F;
           this.btnStokAra.TBY = 0F;
           this.btnStokAra.Text = "Stok Ara";
           this.btnStokAra.THBText = "";
           this.btnStokAra.ThumbnailColor = "White";
           this.btnStokAra.ThumbnailSize = 0;
           this.btnStokAra.Click += new System.EventHandler(this.btnStokAra_Click);
           // 
           // edtBarkod
           // 
           this.edtBarkod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
           this.edtBarkod.Location = new System.Drawing.Point(53, 5);
           this.edtBarkod.Name = "edtBarkod";
           this.edtBarkod.Size = new System.Drawing.Size(133, 26);
           this.edtBarkod.TabIndex = 0;
           this.edtBarkod.GotFocus += new System.EventHandler(this.edtBarkod_GotFocus);
           this.edtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtBarkod_KeyDown);
           // 
           // label1
           // 
           this.label1.AccessibleDescription = "Shower Head";
           this.label1.ForeColor = System.Drawing.Color.DarkRed;
           this.label1.Location = new System.Drawing.Point(6, 8);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(100, 20);
           this.label1.TabIndex = 93;
           this.label1.Text = "Barkod";
           // 
           // dgFisDetay
           // 
           this.dgFisDetay.BackColor = System.Drawing.Color.WhiteSmoke;
           this.dgFisDetay.BackgroundColor = System.Drawing.Color.WhiteSmoke;
           this.dgFisDetay.DataMember = "";
           this.dgFisDetay.Dock = System.Windows.Forms.DockStyle.Fill;
           this.dgFisDetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
           this.dgFisDetay.HeaderForeColor = System.Drawing.SystemColors.ControlText;
           this.dgFisDetay.Location = new System.Drawing.Point(3, 131);
           this.dgFisDetay.Name = "dgFisDetay";
           this.dgFisDetay.RowHeadersVisible = false;
           this.dgFisDetay.Size = new System.Drawing.Size(685, 634);
           this.dgFisDetay.TabIndex = 4;
           this.dgFisDetay.CurrentCellChanged += new System.EventHandler(this.dgFisDetay_CurrentCellChanged);
           // 
           // dataGridView1
           // 
           this.dataGridView1.AllowUserToAddRows = false;
           this.dataGridView1.AllowUserToDeleteRows = false;
           this.dataGridView1.AllowUserToResizeColumns = false;
           this.dataGridView1.AllowUserToResizeRows = false;
           dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightBlue;
           this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
           this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
           this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
           this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
           dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
           dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
           dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
           this.dataGridView1.ColumnHeadersHeight = 25;
           this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
           this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarkodCol,
            this.StokIdCol,
            this.StokAdıCol,
            this.MikCol,
            this.FiyatCol,
            this.TutarCol,
            this.EvrakSiraNo});
           this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
           this.dataGridView1.Location = new System.Drawing.Point(3, 131);
           this.dataGridView1.MultiSelect = false;
           this.dataGridView1.Name = "dataGridView1";
           this.dataGridView1.ReadOnly = true;
           this.dataGridView1.RowHeadersVisible = false;
           dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
           this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
           this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
           this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.dataGridView1.Size = new System.Drawing.Size(685, 634);
           this.dataGridView1.TabIndex = 6;
           this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
           this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
           // 
           // BarkodCol
           // 
           this.BarkodCol.DataPropertyName = "barkod_no";
           this.BarkodCol.HeaderText = "Barkod";
           this.BarkodCol.Name = "barkod_no";
           this.BarkodCol.ReadOnly = true;
           this.BarkodCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.BarkodCol.Width = 120;
           // 
           // StokIdCol
           // 
           this.StokIdCol.DataPropertyName = "Stok_id";
           this.StokIdCol.HeaderText = "StokId";
           this.StokIdCol.Name = "StokId";
           this.StokIdCol.ReadOnly = true;
           // 
           // StokAdıCol
           // 
           this.StokAdıCol.DataPropertyName = "STOK_ADI";
           dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.StokAdıCol.DefaultCellStyle = dataGridViewCellStyle4;
           this.StokAdıCol.HeaderText = "Stok Adı";
           this.StokAdıCol.Name = "STOK_ADI";
           this.StokAdıCol.ReadOnly = true;
           this.StokAdıCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.StokAdıCol.Width = 240;
           // 
           // MikCol
           // 
           this.MikCol.DataPropertyName = "Miktar";
           dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
           dataGridViewCellStyle5.Format = "N3";
           this.MikCol.DefaultCellStyle = dataGridViewCellStyle5;
           this.MikCol.HeaderText = "Adet";
           this.MikCol.Name = "Miktar";
           this.MikCol.ReadOnly = true;
           this.MikCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
           this.MikCol.Width = 70;
           // 
           // FiyatCol
           // 
           this.FiyatCol.DataPropertyName = "Fiyat";
           dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
           dataGridViewCellStyle6.Format = "N2";
           this.FiyatCol.DefaultCellStyle = dataGridViewCellStyle6;
           this.FiyatCol.HeaderText = "B.Fiyat";
           this.FiyatCol.Name = "Fiyat";
           this.FiyatCol.ReadOnly = true;
           this.FiyatCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
           this.FiyatCol.Width = 70;
           // 
           // TutarCol
           // 
           this.TutarCol.DataPropertyName = "Total";
           dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           dataGridViewCellStyle7.Format = "N2";
           dataGridViewCellStyle7.NullValue = null;
           this.TutarCol.DefaultCellStyle = dataGridViewCellStyle7;
           this.TutarCol.HeaderText = "Tutar";
           this.TutarCol.Name = "Total";
           this.TutarCol.ReadOnly = true;
           this.TutarCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
           this.TutarCol.Width = 85;
           // 
           // EvrakSiraNo
           // 
           this.EvrakSiraNo.DataPropertyName = "EvrakSiraNo";
           this.EvrakSiraNo.HeaderText = "Evrak Sıra No";
           this.EvrakSiraNo.Name = "EvrakSiraNo";
           this.EvrakSiraNo.ReadOnly = true;
           this.EvrakSiraNo.Visible = false;
           this.EvrakSiraNo.Width = 5;
           // 
           // frmIadeFisi
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
           this.AutoScroll = true;
           this.BackColor = System.Drawing.SystemColors.Highlight;
           this.ClientSize = new System.Drawing.Size(691, 768);
           this.ControlBox = false;
           this.Controls.Add(this.dataGridView1);
           this.Controls.Add(this.dgFisDetay);
           this.Controls.Add(this.panel1);
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
           this.Name = "frmIadeFisi";
           this.Padding = new System.Windows.Forms.Padding(3);
           this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
           this.Text = "frmIadeFisi";
           this.Activated += new System.EventHandler(this.frmIadeFisi_Activated);
           this.Load += new System.EventHandler(this.frmIadeFisi_Load);
           this.panel1.ResumeLayout(false);
           this.panel1.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.dgFisDetay)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
           this.ResumeLayout(false);

        }

        #endregion



        private System.Windows.Forms.Panel panel1;
        private LollipopButton btnKlavye;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblToplamTutar;
        private LollipopButton btnEkle;
        private LollipopButton btnStokAra;
        private System.Windows.Forms.Label label1;
        private LollipopButton btnToplamBaslik;
        private LollipopButton lblOdenecekTutar;
        private LollipopButton btnSil;
        private LollipopButton btnIadeVar;
        public System.Windows.Forms.DataGrid dgFisDetay;
        private LollipopButton btnCikis;
        public System.Windows.Forms.TextBox edtBarkod;
        public System.Windows.Forms.TextBox edtmik;
        private System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.TextBox edtİadeNedeni;
        private LollipopButton btnNedenKlavye;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarkodCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn StokIdCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn StokAdıCol;
        private System.Windows.Forms.DataGridViewButtonColumn MikCol;
        private System.Windows.Forms.DataGridViewButtonColumn FiyatCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn TutarCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn EvrakSiraNo;
        private LollipopLabel lblIadeNedeni;
        private LollipopLabel lbliskToplam;

    }
}
