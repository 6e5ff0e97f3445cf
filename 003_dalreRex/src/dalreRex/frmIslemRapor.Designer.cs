namespace dalreRex
{
    partial class frmIslemRapor
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIslemRapor));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageRaporlar = new System.Windows.Forms.TabPage();
            this.panelListe = new System.Windows.Forms.Panel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.dgvStok = new System.Windows.Forms.DataGridView();
            this.colStokKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStokAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBarkod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelUst = new System.Windows.Forms.Panel();
            this.dateTimePickerTarih = new System.Windows.Forms.DateTimePicker();
            this.btnDepoListele = new dalreRex.LollipopButton();
            this.btnTarih = new dalreRex.LollipopButton();
            this.tableLayoutPanelButonlar = new System.Windows.Forms.TableLayoutPanel();
            this.btnStokListesi = new dalreRex.LollipopButton();
            this.btnEntegrasyon = new dalreRex.LollipopButton();
            this.btnOlivettiMaliAyar = new dalreRex.LollipopButton();
            this.btnSiparisListesi = new dalreRex.LollipopButton();
            this.btnRaporlar = new dalreRex.LollipopButton();
            this.btnKdvOranlari = new dalreRex.LollipopButton();
            this.btnStokHareketAnalizi = new dalreRex.LollipopButton();
            this.trxGradientObject4 = new dalreRex.LollipopButton();
            this.btnDovizTeminTarihi = new dalreRex.LollipopButton();
            this.trxGradientObject5 = new dalreRex.LollipopButton();
            this.btnTahsilat = new dalreRex.LollipopButton();
            this.btnStokAc = new dalreRex.LollipopButton();
            this.olivettiServisUygulama = new dalreRex.LollipopButton();
            this.btntediye = new dalreRex.LollipopButton();
            this.btnIslem = new dalreRex.LollipopButton();
            this.tabPageDiger = new System.Windows.Forms.TabPage();
            this.btnBaslik = new dalreRex.LollipopButton();
            this.btnterazidosyasiolustur = new dalreRex.LollipopButton();
            this.btnSayim = new dalreRex.LollipopButton();
            this.btnGider = new dalreRex.LollipopButton();
            this.btnEtiket = new dalreRex.LollipopButton();
            this.btnKonsinyeRapor = new dalreRex.LollipopButton();
            this.button2 = new dalreRex.LollipopButton();
            this.tabControl1.SuspendLayout();
            this.tabPageRaporlar.SuspendLayout();
            this.panelListe.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStok)).BeginInit();
            this.panelUst.SuspendLayout();
            this.tableLayoutPanelButonlar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageRaporlar);
            this.tabControl1.Controls.Add(this.tabPageDiger);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1024, 612);
            this.tabControl1.TabIndex = 11;
            // 
            // tabPageRaporlar
            // 
            this.tabPageRaporlar.BackColor = System.Drawing.Color.White;
            this.tabPageRaporlar.Controls.Add(this.panelListe);
            this.tabPageRaporlar.Controls.Add(this.tableLayoutPanelButonlar);
            this.tabPageRaporlar.Location = new System.Drawing.Point(4, 22);
            this.tabPageRaporlar.Name = "tabPageRaporlar";
            this.tabPageRaporlar.Size = new System.Drawing.Size(1016, 586);
            this.tabPageRaporlar.TabIndex = 0;
            this.tabPageRaporlar.Text = "tabPageRaporlar";
            // 
            // panelListe
            // 
            this.panelListe.Controls.Add(this.panelGrid);
            this.panelListe.Controls.Add(this.panelUst);
            this.panelListe.Location = new System.Drawing.Point(490, 511);
            this.panelListe.Name = "panelListe";
            this.panelListe.Size = new System.Drawing.Size(369, 114);
            this.panelListe.TabIndex = 38;
            this.panelListe.Visible = false;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.dgvStok);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 67);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(369, 47);
            this.panelGrid.TabIndex = 1;
            // 
            // dgvStok
            // 
            this.dgvStok.AllowUserToAddRows = false;
            this.dgvStok.AllowUserToDeleteRows = false;
            this.dgvStok.AllowUserToResizeColumns = false;
            this.dgvStok.AllowUserToResizeRows = false;
            this.dgvStok.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStok.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.dgvStok.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            this.dgvStok.ColumnHeadersHeight = 25;
            this.dgvStok.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStokKodu,
            this.colStokAdi,
            this.colBarkod});
            this.dgvStok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStok.Location = new System.Drawing.Point(0, 0);
            this.dgvStok.Name = "dgvStok";
            this.dgvStok.ReadOnly = true;
            this.dgvStok.RowHeadersWidth = 60;
            this.dgvStok.Size = new System.Drawing.Size(369, 47);
            this.dgvStok.TabIndex = 0;
            // 
            // colStokKodu
            // 
            this.colStokKodu.DataPropertyName = "colStokKodu";
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colStokKodu.DefaultCellStyle = dataGridViewCellStyle1;
            this.colStokKodu.Frozen = true;
            this.colStokKodu.HeaderText = "Stok Kodu";
            this.colStokKodu.Name = "colStokKodu";
            this.colStokKodu.ReadOnly = true;
            this.colStokKodu.Width = 150;
            // 
            // colStokAdi
            // 
            this.colStokAdi.DataPropertyName = "colStokAdi";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colStokAdi.DefaultCellStyle = dataGridViewCellStyle2;
            this.colStokAdi.HeaderText = "Stok Adı";
            this.colStokAdi.Name = "colStokAdi";
            this.colStokAdi.ReadOnly = true;
            this.colStokAdi.Width = 350;
            // 
            // colBarkod
            // 
            this.colBarkod.DataPropertyName = "colBarkod";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colBarkod.DefaultCellStyle = dataGridViewCellStyle3;
            this.colBarkod.HeaderText = "Barkod Kodu";
            this.colBarkod.Name = "colBarkod";
            this.colBarkod.ReadOnly = true;
            this.colBarkod.Width = 350;
            // 
            // panelUst
            // 
            this.panelUst.Controls.Add(this.dateTimePickerTarih);
            this.panelUst.Controls.Add(this.btnDepoListele);
            this.panelUst.Controls.Add(this.btnTarih);
            this.panelUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUst.Location = new System.Drawing.Point(0, 0);
            this.panelUst.Name = "panelUst";
            this.panelUst.Size = new System.Drawing.Size(369, 67);
            this.panelUst.TabIndex = 0;
            // 
            // dateTimePickerTarih
            // 
            this.dateTimePickerTarih.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePickerTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTarih.Location = new System.Drawing.Point(14, 27);
            this.dateTimePickerTarih.Name = "dateTimePickerTarih";
            this.dateTimePickerTarih.Size = new System.Drawing.Size(132, 27);
            this.dateTimePickerTarih.TabIndex = 40;
            // 
            // btnDepoListele
            // 
            this.btnDepoListele.BackColor = System.Drawing.Color.Transparent;
            this.btnDepoListele.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDepoListele.Image = ((System.Drawing.Image)(resources.GetObject("btnDepoListele.Image")));
            this.btnDepoListele.Location = new System.Drawing.Point(152, 19);
            this.btnDepoListele.Name = "btnDepoListele";
            this.btnDepoListele.Size = new System.Drawing.Size(100, 45);
            this.btnDepoListele.TabIndex = 39;
            this.btnDepoListele.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnTarih
            // 
            this.btnTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTarih.BackColor = System.Drawing.Color.Transparent;
            this.btnTarih.Font = new System.Drawing.Font("Arial", 18F);
            this.btnTarih.Image = ((System.Drawing.Image)(resources.GetObject("btnTarih.Image")));
            this.btnTarih.Location = new System.Drawing.Point(315, 19);
            this.btnTarih.Name = "btnTarih";
            this.btnTarih.Size = new System.Drawing.Size(51, 45);
            this.btnTarih.TabIndex = 30;
            this.btnTarih.Click += new System.EventHandler(this.btnTarihRapor_Click);
            // 
            // tableLayoutPanelButonlar
            // 
            this.tableLayoutPanelButonlar.ColumnCount = 6;
            this.tableLayoutPanelButonlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelButonlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelButonlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelButonlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelButonlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelButonlar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelButonlar.Controls.Add(this.btnStokListesi, 0, 2);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnEntegrasyon, 0, 0);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnOlivettiMaliAyar, 3, 1);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnSiparisListesi, 0, 2);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnRaporlar, 1, 0);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnStokHareketAnalizi, 2, 0);
            this.tableLayoutPanelButonlar.Controls.Add(this.trxGradientObject4, 2, 2);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnDovizTeminTarihi, 1, 2);
            this.tableLayoutPanelButonlar.Controls.Add(this.trxGradientObject5, 3, 0);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnTahsilat, 0, 1);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnStokAc, 2, 1);
            this.tableLayoutPanelButonlar.Controls.Add(this.olivettiServisUygulama, 4, 1);
            this.tableLayoutPanelButonlar.Controls.Add(this.btntediye, 1, 1);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnIslem, 3, 2);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnKdvOranlari, 5, 0);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnterazidosyasiolustur, 4, 0);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnSayim, 0, 3);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnGider, 1, 3);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnEtiket, 2, 3);
            this.tableLayoutPanelButonlar.Controls.Add(this.btnKonsinyeRapor, 3, 3);
            this.tableLayoutPanelButonlar.Controls.Add(this.button2, 4, 3);
            this.tableLayoutPanelButonlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButonlar.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelButonlar.Name = "tableLayoutPanelButonlar";
            this.tableLayoutPanelButonlar.RowCount = 4;
            this.tableLayoutPanelButonlar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelButonlar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelButonlar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelButonlar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelButonlar.Size = new System.Drawing.Size(1016, 586);
            this.tableLayoutPanelButonlar.TabIndex = 44;
            // 
            // btnStokListesi
            // 
            this.btnStokListesi.BackColor = System.Drawing.Color.Transparent;
            this.btnStokListesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStokListesi.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokListesi.Image = null;
            this.btnStokListesi.Location = new System.Drawing.Point(172, 393);
            this.btnStokListesi.Name = "btnStokListesi";
            this.btnStokListesi.Size = new System.Drawing.Size(163, 190);
            this.btnStokListesi.TabIndex = 46;
            this.btnStokListesi.Text = "Stok Listesi";
            this.btnStokListesi.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnEntegrasyon
            // 
            this.btnEntegrasyon.BackColor = System.Drawing.Color.Transparent;
            this.btnEntegrasyon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEntegrasyon.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEntegrasyon.Image = null;
            this.btnEntegrasyon.Location = new System.Drawing.Point(3, 3);
            this.btnEntegrasyon.Name = "btnEntegrasyon";
            this.btnEntegrasyon.Size = new System.Drawing.Size(163, 189);
            this.btnEntegrasyon.TabIndex = 32;
            this.btnEntegrasyon.Text = "Entegrasyon";
            this.btnEntegrasyon.Click += new System.EventHandler(this.btnEntegrasyon_Click);
            // 
            // btnOlivettiMaliAyar
            // 
            this.btnOlivettiMaliAyar.BackColor = System.Drawing.Color.Transparent;
            this.btnOlivettiMaliAyar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOlivettiMaliAyar.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOlivettiMaliAyar.Image = null;
            this.btnOlivettiMaliAyar.Location = new System.Drawing.Point(510, 198);
            this.btnOlivettiMaliAyar.Name = "btnOlivettiMaliAyar";
            this.btnOlivettiMaliAyar.Size = new System.Drawing.Size(163, 189);
            this.btnOlivettiMaliAyar.TabIndex = 43;
            this.btnOlivettiMaliAyar.Text = "Olivetti Mali Ayar";
            this.btnOlivettiMaliAyar.Click += new System.EventHandler(this.btnYazarKasa_Click);
            // 
            // btnSiparisListesi
            // 
            this.btnSiparisListesi.BackColor = System.Drawing.Color.Transparent;
            this.btnSiparisListesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSiparisListesi.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSiparisListesi.Image = null;
            this.btnSiparisListesi.Location = new System.Drawing.Point(3, 393);
            this.btnSiparisListesi.Name = "btnSiparisListesi";
            this.btnSiparisListesi.Size = new System.Drawing.Size(163, 190);
            this.btnSiparisListesi.TabIndex = 37;
            this.btnSiparisListesi.Text = "Sipariş Listesi";
            // 
            // btnRaporlar
            // 
            this.btnRaporlar.BackColor = System.Drawing.Color.Transparent;
            this.btnRaporlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRaporlar.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRaporlar.Image = null;
            this.btnRaporlar.Location = new System.Drawing.Point(172, 3);
            this.btnRaporlar.Name = "btnRaporlar";
            this.btnRaporlar.Size = new System.Drawing.Size(163, 189);
            this.btnRaporlar.TabIndex = 31;
            this.btnRaporlar.Text = "Stok Raporları";
            this.btnRaporlar.Click += new System.EventHandler(this.btnRaporlar_Click);
            // 
            // btnKdvOranlari
            // 
            this.btnKdvOranlari.BackColor = System.Drawing.Color.Transparent;
            this.btnKdvOranlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKdvOranlari.Font = new System.Drawing.Font("Arial", 18F);
            this.btnKdvOranlari.Image = null;
            this.btnKdvOranlari.Location = new System.Drawing.Point(848, 3);
            this.btnKdvOranlari.Name = "btnKdvOranlari";
            this.btnKdvOranlari.Size = new System.Drawing.Size(165, 189);
            this.btnKdvOranlari.TabIndex = 29;
            this.btnKdvOranlari.Text = "KDV Oranlarını Ayarla";
            // 
            // btnStokHareketAnalizi
            // 
            this.btnStokHareketAnalizi.BackColor = System.Drawing.Color.Transparent;
            this.btnStokHareketAnalizi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStokHareketAnalizi.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokHareketAnalizi.Image = null;
            this.btnStokHareketAnalizi.Location = new System.Drawing.Point(341, 3);
            this.btnStokHareketAnalizi.Name = "btnStokHareketAnalizi";
            this.btnStokHareketAnalizi.Size = new System.Drawing.Size(163, 189);
            this.btnStokHareketAnalizi.TabIndex = 36;
            this.btnStokHareketAnalizi.Text = "Stok Hareket Analizi";
            // 
            // trxGradientObject4
            // 
            this.trxGradientObject4.BackColor = System.Drawing.Color.Transparent;
            this.trxGradientObject4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trxGradientObject4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.trxGradientObject4.Image = null;
            this.trxGradientObject4.Location = new System.Drawing.Point(510, 393);
            this.trxGradientObject4.Name = "trxGradientObject4";
            this.trxGradientObject4.Size = new System.Drawing.Size(163, 190);
            this.trxGradientObject4.TabIndex = 41;
            this.trxGradientObject4.Text = "Stok Sipariş";
            this.trxGradientObject4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnDovizTeminTarihi
            // 
            this.btnDovizTeminTarihi.BackColor = System.Drawing.Color.Transparent;
            this.btnDovizTeminTarihi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDovizTeminTarihi.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDovizTeminTarihi.Image = null;
            this.btnDovizTeminTarihi.Location = new System.Drawing.Point(341, 393);
            this.btnDovizTeminTarihi.Name = "btnDovizTeminTarihi";
            this.btnDovizTeminTarihi.Size = new System.Drawing.Size(163, 190);
            this.btnDovizTeminTarihi.TabIndex = 39;
            this.btnDovizTeminTarihi.Text = "Döviz Temin Tarihi";
            this.btnDovizTeminTarihi.Click += new System.EventHandler(this.btnKurGuncelle_Click);
            // 
            // trxGradientObject5
            // 
            this.trxGradientObject5.BackColor = System.Drawing.Color.Transparent;
            this.trxGradientObject5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trxGradientObject5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.trxGradientObject5.Image = null;
            this.trxGradientObject5.Location = new System.Drawing.Point(510, 3);
            this.trxGradientObject5.Name = "trxGradientObject5";
            this.trxGradientObject5.Size = new System.Drawing.Size(163, 189);
            this.trxGradientObject5.TabIndex = 42;
            this.trxGradientObject5.Text = "Randevu";
            this.trxGradientObject5.Click += new System.EventHandler(this.OpenCashCollection);
            // 
            // btnTahsilat
            // 
            this.btnTahsilat.BackColor = System.Drawing.Color.Transparent;
            this.btnTahsilat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTahsilat.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTahsilat.Image = null;
            this.btnTahsilat.Location = new System.Drawing.Point(3, 198);
            this.btnTahsilat.Name = "btnTahsilat";
            this.btnTahsilat.Size = new System.Drawing.Size(163, 189);
            this.btnTahsilat.TabIndex = 30;
            this.btnTahsilat.Text = "Tahsilat / Ödeme Raporu";
            this.btnTahsilat.Click += new System.EventHandler(this.btnTahsilat_Click);
            // 
            // btnStokAc
            // 
            this.btnStokAc.BackColor = System.Drawing.Color.Transparent;
            this.btnStokAc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStokAc.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnStokAc.Image = null;
            this.btnStokAc.Location = new System.Drawing.Point(341, 198);
            this.btnStokAc.Name = "btnStokAc";
            this.btnStokAc.Size = new System.Drawing.Size(163, 189);
            this.btnStokAc.TabIndex = 40;
            this.btnStokAc.Text = "Cari Listesi";
            this.btnStokAc.Click += new System.EventHandler(this.button1_Click);
            // 
            // olivettiServisUygulama
            // 
            this.olivettiServisUygulama.BackColor = System.Drawing.Color.Transparent;
            this.olivettiServisUygulama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olivettiServisUygulama.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.olivettiServisUygulama.Image = null;
            this.olivettiServisUygulama.Location = new System.Drawing.Point(679, 198);
            this.olivettiServisUygulama.Name = "olivettiServisUygulama";
            this.olivettiServisUygulama.Size = new System.Drawing.Size(163, 189);
            this.olivettiServisUygulama.TabIndex = 44;
            this.olivettiServisUygulama.Text = "Olivetti Servis Uygulamaları";
            this.olivettiServisUygulama.Click += new System.EventHandler(this.ShowHelpMessage);
            // 
            // btntediye
            // 
            this.btntediye.BackColor = System.Drawing.Color.Transparent;
            this.btntediye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btntediye.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btntediye.Image = null;
            this.btntediye.Location = new System.Drawing.Point(172, 198);
            this.btntediye.Name = "btntediye";
            this.btntediye.Size = new System.Drawing.Size(163, 189);
            this.btntediye.TabIndex = 45;
            this.btntediye.Text = "Dükkan Tarife";
            this.btntediye.Click += new System.EventHandler(this.PostCashCollection);
            // 
            // btnIslem
            // 
            this.btnIslem.BackColor = System.Drawing.Color.Transparent;
            this.btnIslem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIslem.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIslem.Image = null;
            this.btnIslem.Location = new System.Drawing.Point(679, 393);
            this.btnIslem.Name = "btnIslem";
            this.btnIslem.Size = new System.Drawing.Size(163, 190);
            this.btnIslem.TabIndex = 35;
            // 
            // tabPageDiger
            // 
            this.tabPageDiger.BackColor = System.Drawing.Color.White;
            this.tabPageDiger.Location = new System.Drawing.Point(4, 22);
            this.tabPageDiger.Name = "tabPageDiger";
            this.tabPageDiger.Size = new System.Drawing.Size(1016, 586);
            this.tabPageDiger.TabIndex = 1;
            this.tabPageDiger.Text = "tabPageDiger";
            // 
            // btnBaslik
            // 
            this.btnBaslik.BackColor = System.Drawing.Color.Transparent;
            this.btnBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBaslik.Font = new System.Drawing.Font("Arial", 14F);
            this.btnBaslik.Image = null;
            this.btnBaslik.Location = new System.Drawing.Point(0, 0);
            this.btnBaslik.Name = "btnBaslik";
            this.btnBaslik.Size = new System.Drawing.Size(1024, 34);
            this.btnBaslik.TabIndex = 36;
            // 
            // btnterazidosyasiolustur
            // 
            this.btnterazidosyasiolustur.BackColor = System.Drawing.Color.Transparent;
            this.btnterazidosyasiolustur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnterazidosyasiolustur.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnterazidosyasiolustur.Image = null;
            this.btnterazidosyasiolustur.Location = new System.Drawing.Point(679, 3);
            this.btnterazidosyasiolustur.Name = "btnterazidosyasiolustur";
            this.btnterazidosyasiolustur.Size = new System.Drawing.Size(163, 189);
            this.btnterazidosyasiolustur.TabIndex = 47;
            this.btnterazidosyasiolustur.Text = "Terazi Tartım Plan.";
            this.btnterazidosyasiolustur.Click += new System.EventHandler(this.btnFiyatAktar_Click);
            // 
            // btnSayim
            // 
            this.btnSayim.BackColor = System.Drawing.Color.Transparent;
            this.btnSayim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSayim.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSayim.Image = null;
            this.btnSayim.Name = "btnSayim";
            this.btnSayim.Text = "Sayım";
            this.btnSayim.Click += new System.EventHandler(this.btnSayim_Click);
            // 
            // btnGider
            // 
            this.btnGider.BackColor = System.Drawing.Color.Transparent;
            this.btnGider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGider.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGider.Image = null;
            this.btnGider.Name = "btnGider";
            this.btnGider.Text = "Gider";
            this.btnGider.Click += new System.EventHandler(this.btnGider_Click);
            // 
            // btnEtiket
            // 
            this.btnEtiket.BackColor = System.Drawing.Color.Transparent;
            this.btnEtiket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEtiket.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEtiket.Image = null;
            this.btnEtiket.Name = "btnEtiket";
            this.btnEtiket.Text = "Etiket";
            this.btnEtiket.Click += new System.EventHandler(this.btnEtiket_Click);
            // 
            // btnKonsinyeRapor
            // 
            this.btnKonsinyeRapor.BackColor = System.Drawing.Color.Transparent;
            this.btnKonsinyeRapor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKonsinyeRapor.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKonsinyeRapor.Image = null;
            this.btnKonsinyeRapor.Name = "btnKonsinyeRapor";
            this.btnKonsinyeRapor.Text = "Konsinye Satış ve İade Raporu";
            this.btnKonsinyeRapor.Click += new System.EventHandler(this.btnKonsinyeRapor_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button2.Image = null;
            this.button2.Name = "button2";
            this.button2.Text = "Perakende Satış Raporu";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmIslemRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 612);
            this.ControlBox = false;
            this.Controls.Add(this.btnBaslik);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmIslemRapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmIslemRapor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmIslemRapor_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageRaporlar.ResumeLayout(false);
            this.panelListe.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStok)).EndInit();
            this.panelUst.ResumeLayout(false);
            this.tableLayoutPanelButonlar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

		private dalreRex.LollipopButton btnBaslik;
		private dalreRex.LollipopButton btnSayim;
		private dalreRex.LollipopButton btnGider;
		private dalreRex.LollipopButton btnEtiket;
		private dalreRex.LollipopButton btnKonsinyeRapor;
		private dalreRex.LollipopButton button2;
		private dalreRex.LollipopButton btnDepoListele;
		private dalreRex.LollipopButton btnDovizTeminTarihi;
		private dalreRex.LollipopButton btnIslem;
		private dalreRex.LollipopButton btnKdvOranlari;
		private dalreRex.LollipopButton btnSiparisListesi;
		private dalreRex.LollipopButton btnStokHareketAnalizi;
		private dalreRex.LollipopButton btnStokListesi;
		private dalreRex.LollipopButton btnTarih;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBarkod;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStokAdi;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStokKodu;
		private System.Windows.Forms.DateTimePicker dateTimePickerTarih;
		private System.Windows.Forms.DataGridView dgvStok;
		private System.Windows.Forms.Panel panelGrid;
		private System.Windows.Forms.Panel panelListe;
		private System.Windows.Forms.Panel panelUst;
		private System.Windows.Forms.TabPage tabPageDiger;
		private System.Windows.Forms.TabPage tabPageRaporlar;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButonlar;

    }
}
