namespace dalreRex
{
    partial class frmPromosyon
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.INDATA = new System.Windows.Forms.DataGridView();
            this.bsDevir = new LollipopButton();
            this.bsiptalPromosyon = new LollipopButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ZAR_MLY_TUTAR = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ZAR_MLY_ISK = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.ZAR_MLY = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ZAR_DOVTOP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ZAR_MAS_ISK1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.ZAR_MASKOLYFIY = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.ZAR_NAK_MIK = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.ZAR_MAS_ISK = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ZAR_TUT2 = new System.Windows.Forms.TextBox();
            this.labelAlt = new System.Windows.Forms.Label();
            this.ZAR_IND_SEC = new System.Windows.Forms.TextBox();
            this.lblIndirim = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ZAR_MUSKOD = new System.Windows.Forms.TextBox();
            this.ZAR_MUSADI = new System.Windows.Forms.TextBox();
            this.lbMusteriSec = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m16 = new System.Windows.Forms.Label();
            this.m1 = new System.Windows.Forms.Label();
            this.m14 = new System.Windows.Forms.Label();
            this.m3 = new System.Windows.Forms.Label();
            this.lblBakiyeHesapla = new System.Windows.Forms.Label();
            this.m15 = new System.Windows.Forms.Label();
            this.m5 = new System.Windows.Forms.Label();
            this.m30 = new System.Windows.Forms.Label();
            this.m20 = new System.Windows.Forms.Label();
            this.m40 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.INDATA)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panel1.Controls.Add(this.INDATA);
            this.panel1.Controls.Add(this.bsDevir);
            this.panel1.Controls.Add(this.bsiptalPromosyon);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(418, 452);
            this.panel1.TabIndex = 15;
            // 
            // INDATA
            // 
            this.INDATA.AllowUserToAddRows = false;
            this.INDATA.AllowUserToDeleteRows = false;
            this.INDATA.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.INDATA.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.INDATA.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.INDATA.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.INDATA.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.INDATA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.INDATA.DefaultCellStyle = dataGridViewCellStyle2;
            this.INDATA.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.INDATA.Location = new System.Drawing.Point(3, 207);
            this.INDATA.MultiSelect = false;
            this.INDATA.Name = "INDATA";
            this.INDATA.ReadOnly = true;
            this.INDATA.RowHeadersVisible = false;
            this.INDATA.RowHeadersWidth = 5;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.INDATA.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.INDATA.Size = new System.Drawing.Size(410, 201);
            this.INDATA.TabIndex = 19;
            // 
            // bsDevir
            // 
            this.bsDevir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(200)))), ((int)(((byte)(155)))));
            this.bsDevir.BGColor = "126, 200, 155";
            this.bsDevir.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsDevir.FontColor = "255, 255, 255";
            this.bsDevir.ForeColor = System.Drawing.Color.White;
            this.bsDevir.Image = null;
            this.bsDevir.IsThumbnail = false;
            this.bsDevir.Location = new System.Drawing.Point(8, 400);
            this.bsDevir.Name = "bsDevir";
            this.bsDevir.Radius = 10F;
            this.bsDevir.Size = new System.Drawing.Size(202, 50);
            this.bsDevir.TabIndex = 999;
            this.bsDevir.Text = "Promosyonu Aktar";
            this.bsDevir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bsDevir.TBX = 2F;
            this.bsDevir.TBY = 20F;
            this.bsDevir.THBText = null;
            this.bsDevir.ThumbnailColor = null;
            this.bsDevir.ThumbnailSize = 0;
            this.bsDevir.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // bsiptalPromosyon
            // 
            this.bsiptalPromosyon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(97)))), ((int)(((byte)(118)))));
            this.bsiptalPromosyon.BGColor = "237, 97, 118";
            this.bsiptalPromosyon.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsiptalPromosyon.FontColor = "255, 255, 255";
            this.bsiptalPromosyon.ForeColor = System.Drawing.Color.White;
            this.bsiptalPromosyon.Image = null;
            this.bsiptalPromosyon.IsThumbnail = false;
            this.bsiptalPromosyon.Location = new System.Drawing.Point(216, 400);
            this.bsiptalPromosyon.Name = "bsiptalPromosyon";
            this.bsiptalPromosyon.Radius = 10F;
            this.bsiptalPromosyon.Size = new System.Drawing.Size(199, 50);
            this.bsiptalPromosyon.TabIndex = 20;
            this.bsiptalPromosyon.Text = "İptal";
            this.bsiptalPromosyon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bsiptalPromosyon.TBX = 2F;
            this.bsiptalPromosyon.TBY = 20F;
            this.bsiptalPromosyon.THBText = null;
            this.bsiptalPromosyon.ThumbnailColor = null;
            this.bsiptalPromosyon.ThumbnailSize = 0;
            this.bsiptalPromosyon.Click += new System.EventHandler(this.btnPromosyonIptal_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ZAR_MLY_TUTAR);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.ZAR_MLY_ISK);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.ZAR_MLY);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.ZAR_DOVTOP);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.ZAR_MAS_ISK1);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.ZAR_MASKOLYFIY);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.ZAR_NAK_MIK);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.ZAR_MAS_ISK);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.ZAR_TUT2);
            this.groupBox4.Controls.Add(this.labelAlt);
            this.groupBox4.Controls.Add(this.ZAR_IND_SEC);
            this.groupBox4.Controls.Add(this.lblIndirim);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Location = new System.Drawing.Point(4, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(410, 201);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // ZAR_MLY_TUTAR
            // 
            this.ZAR_MLY_TUTAR.CausesValidation = false;
            this.ZAR_MLY_TUTAR.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZAR_MLY_TUTAR.Location = new System.Drawing.Point(143, 167);
            this.ZAR_MLY_TUTAR.MaxLength = 40;
            this.ZAR_MLY_TUTAR.Name = "ZAR_MLY_TUTAR";
            this.ZAR_MLY_TUTAR.Size = new System.Drawing.Size(151, 25);
            this.ZAR_MLY_TUTAR.TabIndex = 4;
            this.ZAR_MLY_TUTAR.Tag = "SENDENTER";
            this.ZAR_MLY_TUTAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(8, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 17);
            this.label3.TabIndex = 724;
            this.label3.Text = "Toplam KDV Dahil Tutar";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_MLY_ISK
            // 
            this.ZAR_MLY_ISK.CausesValidation = false;
            this.ZAR_MLY_ISK.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZAR_MLY_ISK.Location = new System.Drawing.Point(262, 95);
            this.ZAR_MLY_ISK.MaxLength = 40;
            this.ZAR_MLY_ISK.Name = "ZAR_MLY_ISK";
            this.ZAR_MLY_ISK.Size = new System.Drawing.Size(133, 25);
            this.ZAR_MLY_ISK.TabIndex = 2;
            this.ZAR_MLY_ISK.Tag = "EDT";
            this.ZAR_MLY_ISK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(155, 99);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(99, 17);
            this.label30.TabIndex = 722;
            this.label30.Text = "Miktara İndirim (-)";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_MLY
            // 
            this.ZAR_MLY.CausesValidation = false;
            this.ZAR_MLY.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZAR_MLY.Location = new System.Drawing.Point(143, 72);
            this.ZAR_MLY.MaxLength = 10;
            this.ZAR_MLY.Name = "ZAR_MLY";
            this.ZAR_MLY.Size = new System.Drawing.Size(151, 25);
            this.ZAR_MLY.TabIndex = 711;
            this.ZAR_MLY.Tag = "LOST SENDENTER";
            this.ZAR_MLY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Location = new System.Drawing.Point(8, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 720;
            this.label13.Text = "Fiyat Alış Miktarı";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_DOVTOP
            // 
            this.ZAR_DOVTOP.CausesValidation = false;
            this.ZAR_DOVTOP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZAR_DOVTOP.Location = new System.Drawing.Point(143, 143);
            this.ZAR_DOVTOP.MaxLength = 40;
            this.ZAR_DOVTOP.Name = "ZAR_DOVTOP";
            this.ZAR_DOVTOP.Size = new System.Drawing.Size(151, 25);
            this.ZAR_DOVTOP.TabIndex = 3;
            this.ZAR_DOVTOP.Tag = "SENDENTER";
            this.ZAR_DOVTOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(8, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 17);
            this.label4.TabIndex = 716;
            this.label4.Text = "Toplam KDV Hariç Tutar";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_MAS_ISK1
            // 
            this.ZAR_MAS_ISK1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZAR_MAS_ISK1.Location = new System.Drawing.Point(143, 49);
            this.ZAR_MAS_ISK1.MaxLength = 40;
            this.ZAR_MAS_ISK1.Name = "ZAR_MAS_ISK1";
            this.ZAR_MAS_ISK1.Size = new System.Drawing.Size(151, 25);
            this.ZAR_MAS_ISK1.TabIndex = 1;
            this.ZAR_MAS_ISK1.Tag = "LOST";
            this.ZAR_MAS_ISK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(8, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 17);
            this.label22.TabIndex = 714;
            this.label22.Text = "Toplam İnd";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_MASKOLYFIY
            // 
            this.ZAR_MASKOLYFIY.CausesValidation = false;
            this.ZAR_MASKOLYFIY.Location = new System.Drawing.Point(282, -119);
            this.ZAR_MASKOLYFIY.Name = "ZAR_MASKOLYFIY";
            this.ZAR_MASKOLYFIY.Size = new System.Drawing.Size(116, 31);
            this.ZAR_MASKOLYFIY.TabIndex = 727;
            this.ZAR_MASKOLYFIY.Tag = "EDT";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(244, -115);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(40, 16);
            this.label39.TabIndex = 726;
            this.label39.Text = "Filyat";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_NAK_MIK
            // 
            this.ZAR_NAK_MIK.CausesValidation = false;
            this.ZAR_NAK_MIK.Location = new System.Drawing.Point(212, -157);
            this.ZAR_NAK_MIK.Name = "ZAR_NAK_MIK";
            this.ZAR_NAK_MIK.Size = new System.Drawing.Size(116, 31);
            this.ZAR_NAK_MIK.TabIndex = 725;
            this.ZAR_NAK_MIK.Tag = "EDT";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(174, -153);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(31, 16);
            this.label37.TabIndex = 724;
            this.label37.Text = "mik";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_MAS_ISK
            // 
            this.ZAR_MAS_ISK.Enabled = false;
            this.ZAR_MAS_ISK.Location = new System.Drawing.Point(180, -5);
            this.ZAR_MAS_ISK.Name = "ZAR_MAS_ISK";
            this.ZAR_MAS_ISK.Size = new System.Drawing.Size(116, 31);
            this.ZAR_MAS_ISK.TabIndex = 719;
            this.ZAR_MAS_ISK.Tag = "EDT";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(97, -1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 16);
            this.label6.TabIndex = 718;
            this.label6.Text = "Çokay";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_TUT2
            // 
            this.ZAR_TUT2.CausesValidation = false;
            this.ZAR_TUT2.Location = new System.Drawing.Point(180, -43);
            this.ZAR_TUT2.MaxLength = 12;
            this.ZAR_TUT2.Name = "ZAR_TUT2";
            this.ZAR_TUT2.Size = new System.Drawing.Size(116, 31);
            this.ZAR_TUT2.TabIndex = 717;
            this.ZAR_TUT2.Tag = "EDT SENDENTER";
            // 
            // labelAlt
            // 
            this.labelAlt.AutoSize = true;
            this.labelAlt.Location = new System.Drawing.Point(97, -39);
            this.labelAlt.Name = "labelAlt";
            this.labelAlt.Size = new System.Drawing.Size(79, 16);
            this.labelAlt.TabIndex = 716;
            this.labelAlt.Text = "Genel Toplam";
            this.labelAlt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZAR_IND_SEC
            // 
            this.ZAR_IND_SEC.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZAR_IND_SEC.Location = new System.Drawing.Point(143, 25);
            this.ZAR_IND_SEC.MaxLength = 10;
            this.ZAR_IND_SEC.Name = "ZAR_IND_SEC";
            this.ZAR_IND_SEC.Size = new System.Drawing.Size(151, 25);
            this.ZAR_IND_SEC.TabIndex = 0;
            this.ZAR_IND_SEC.Tag = "LOST";
            this.ZAR_IND_SEC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblIndirim
            // 
            this.lblIndirim.AutoSize = true;
            this.lblIndirim.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndirim.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIndirim.Location = new System.Drawing.Point(8, 29);
            this.lblIndirim.Name = "lblIndirim";
            this.lblIndirim.Size = new System.Drawing.Size(85, 17);
            this.lblIndirim.TabIndex = 0;
            this.lblIndirim.Text = "Toplam Indirim";
            this.lblIndirim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ZAR_MUSKOD);
            this.groupBox3.Controls.Add(this.ZAR_MUSADI);
            this.groupBox3.Controls.Add(this.lbMusteriSec);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.lblBakiyeHesapla);
            this.groupBox3.Controls.Add(this.m15);
            this.groupBox3.Controls.Add(this.m5);
            this.groupBox3.Controls.Add(this.m30);
            this.groupBox3.Controls.Add(this.m20);
            this.groupBox3.Controls.Add(this.m40);
            this.groupBox3.Location = new System.Drawing.Point(632, -7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(408, 208);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // ZAR_MUSKOD
            // 
            this.ZAR_MUSKOD.CausesValidation = false;
            this.ZAR_MUSKOD.Location = new System.Drawing.Point(0, -5);
            this.ZAR_MUSKOD.MaxLength = 15;
            this.ZAR_MUSKOD.Name = "ZAR_MUSKOD";
            this.ZAR_MUSKOD.Size = new System.Drawing.Size(112, 24);
            this.ZAR_MUSKOD.TabIndex = 2;
            this.ZAR_MUSKOD.Tag = "LOST";
            // 
            // ZAR_MUSADI
            // 
            this.ZAR_MUSADI.Location = new System.Drawing.Point(120, -5);
            this.ZAR_MUSADI.MaxLength = 50;
            this.ZAR_MUSADI.Name = "ZAR_MUSADI";
            this.ZAR_MUSADI.Size = new System.Drawing.Size(284, 24);
            this.ZAR_MUSADI.TabIndex = 3;
            this.ZAR_MUSADI.Tag = "LOST";
            // 
            // lbMusteriSec
            // 
            this.lbMusteriSec.AutoSize = true;
            this.lbMusteriSec.Location = new System.Drawing.Point(42, 1);
            this.lbMusteriSec.Name = "lbMusteriSec";
            this.lbMusteriSec.Size = new System.Drawing.Size(58, 16);
            this.lbMusteriSec.TabIndex = 4;
            this.lbMusteriSec.Text = "Müşteri";
            this.lbMusteriSec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.m16);
            this.panel2.Controls.Add(this.m1);
            this.panel2.Controls.Add(this.m14);
            this.panel2.Controls.Add(this.m3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(178, 187);
            this.panel2.TabIndex = 5;
            // 
            // m16
            // 
            this.m16.AutoSize = true;
            this.m16.Location = new System.Drawing.Point(0, 8);
            this.m16.Name = "m16";
            this.m16.Size = new System.Drawing.Size(55, 16);
            this.m16.TabIndex = 4;
            this.m16.Text = "Borçlu";
            this.m16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m1
            // 
            this.m1.AutoSize = true;
            this.m1.Location = new System.Drawing.Point(0, 31);
            this.m1.Name = "m1";
            this.m1.Size = new System.Drawing.Size(66, 16);
            this.m1.TabIndex = 5;
            this.m1.Text = "Vadesiz";
            this.m1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m14
            // 
            this.m14.AutoSize = true;
            this.m14.Location = new System.Drawing.Point(0, 56);
            this.m14.Name = "m14";
            this.m14.Size = new System.Drawing.Size(66, 16);
            this.m14.TabIndex = 6;
            this.m14.Text = "Vadeli < 5";
            this.m14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m3
            // 
            this.m3.AutoSize = true;
            this.m3.Location = new System.Drawing.Point(0, 80);
            this.m3.Name = "m3";
            this.m3.Size = new System.Drawing.Size(72, 16);
            this.m3.TabIndex = 7;
            this.m3.Text = "Vadeli < 10";
            this.m3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBakiyeHesapla
            // 
            this.lblBakiyeHesapla.AutoSize = true;
            this.lblBakiyeHesapla.Location = new System.Drawing.Point(-31, -91);
            this.lblBakiyeHesapla.Name = "lblBakiyeHesapla";
            this.lblBakiyeHesapla.Size = new System.Drawing.Size(13, 16);
            this.lblBakiyeHesapla.TabIndex = 15;
            this.lblBakiyeHesapla.Text = "O";
            this.lblBakiyeHesapla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBakiyeHesapla.Visible = false;
            // 
            // m15
            // 
            this.m15.AutoSize = true;
            this.m15.Location = new System.Drawing.Point(184, 56);
            this.m15.Name = "m15";
            this.m15.Size = new System.Drawing.Size(72, 16);
            this.m15.TabIndex = 8;
            this.m15.Text = "Vadeli < 15";
            this.m15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m5
            // 
            this.m5.AutoSize = true;
            this.m5.Location = new System.Drawing.Point(184, 80);
            this.m5.Name = "m5";
            this.m5.Size = new System.Drawing.Size(72, 16);
            this.m5.TabIndex = 9;
            this.m5.Text = "Vadeli < 20";
            this.m5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m30
            // 
            this.m30.AutoSize = true;
            this.m30.Location = new System.Drawing.Point(184, 31);
            this.m30.Name = "m30";
            this.m30.Size = new System.Drawing.Size(72, 16);
            this.m30.TabIndex = 10;
            this.m30.Text = "Vadeli < 30";
            this.m30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m20
            // 
            this.m20.AutoSize = true;
            this.m20.Location = new System.Drawing.Point(184, 104);
            this.m20.Name = "m20";
            this.m20.Size = new System.Drawing.Size(72, 16);
            this.m20.TabIndex = 11;
            this.m20.Text = "Vadeli < 40";
            this.m20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m40
            // 
            this.m40.AutoSize = true;
            this.m40.Location = new System.Drawing.Point(184, 8);
            this.m40.Name = "m40";
            this.m40.Size = new System.Drawing.Size(78, 16);
            this.m40.TabIndex = 13;
            this.m40.Text = "Vadesi Geçen";
            this.m40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3: the promotion list, the receipt lines it applies to and the totals
            // 
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgPromoList = new System.Windows.Forms.DataGridView();
            this.dgPromoDetay = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBaslikDeger1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBaslikDeger2 = new System.Windows.Forms.TextBox();
            this.lblBaslikDeger1 = new System.Windows.Forms.Label();
            this.lblBaslikDeger2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSatirSayisi = new System.Windows.Forms.Label();
            this.lblDoviz = new System.Windows.Forms.Label();
            this.btnPromosyonTutari = new LollipopButton();
            this.btnKalan = new LollipopButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromoList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromoDetay)).BeginInit();
            this.panel3.Location = new System.Drawing.Point(420, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(480, 452);
            this.dgPromoList.AllowUserToAddRows = false;
            this.dgPromoList.AllowUserToDeleteRows = false;
            this.dgPromoList.ReadOnly = true;
            this.dgPromoList.RowHeadersVisible = false;
            this.dgPromoList.Location = new System.Drawing.Point(3, 3);
            this.dgPromoList.Name = "dgPromoList";
            this.dgPromoList.Size = new System.Drawing.Size(474, 140);
            this.dgPromoDetay.AllowUserToAddRows = false;
            this.dgPromoDetay.AllowUserToDeleteRows = false;
            this.dgPromoDetay.ReadOnly = true;
            this.dgPromoDetay.RowHeadersVisible = false;
            this.dgPromoDetay.Location = new System.Drawing.Point(3, 149);
            this.dgPromoDetay.Name = "dgPromoDetay";
            this.dgPromoDetay.Size = new System.Drawing.Size(474, 140);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 298);
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.txtBaslikDeger1.Location = new System.Drawing.Point(120, 295);
            this.txtBaslikDeger1.Name = "txtBaslikDeger1";
            this.txtBaslikDeger1.ReadOnly = true;
            this.txtBaslikDeger1.Size = new System.Drawing.Size(110, 25);
            this.txtBaslikDeger1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 298);
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.txtBaslikDeger2.Location = new System.Drawing.Point(360, 295);
            this.txtBaslikDeger2.Name = "txtBaslikDeger2";
            this.txtBaslikDeger2.ReadOnly = true;
            this.txtBaslikDeger2.Size = new System.Drawing.Size(110, 25);
            this.txtBaslikDeger2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblBaslikDeger1.Location = new System.Drawing.Point(120, 326);
            this.lblBaslikDeger1.Name = "lblBaslikDeger1";
            this.lblBaslikDeger1.Size = new System.Drawing.Size(110, 20);
            this.lblBaslikDeger1.Text = "";
            this.lblBaslikDeger1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBaslikDeger2.Location = new System.Drawing.Point(360, 326);
            this.lblBaslikDeger2.Name = "lblBaslikDeger2";
            this.lblBaslikDeger2.Size = new System.Drawing.Size(110, 20);
            this.lblBaslikDeger2.Text = "";
            this.lblBaslikDeger2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 352);
            this.label2.Name = "label2";
            this.label2.Text = "";
            this.lblSatirSayisi.Location = new System.Drawing.Point(120, 352);
            this.lblSatirSayisi.Name = "lblSatirSayisi";
            this.lblSatirSayisi.Size = new System.Drawing.Size(110, 20);
            this.lblSatirSayisi.Text = "";
            this.lblSatirSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDoviz.Location = new System.Drawing.Point(360, 352);
            this.lblDoviz.Name = "lblDoviz";
            this.lblDoviz.Size = new System.Drawing.Size(110, 20);
            this.lblDoviz.Text = "";
            this.lblDoviz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPromosyonTutari.Location = new System.Drawing.Point(3, 400);
            this.btnPromosyonTutari.Name = "btnPromosyonTutari";
            this.btnPromosyonTutari.Size = new System.Drawing.Size(230, 50);
            this.btnPromosyonTutari.Text = "";
            this.btnKalan.Location = new System.Drawing.Point(243, 400);
            this.btnKalan.Name = "btnKalan";
            this.btnKalan.Size = new System.Drawing.Size(230, 50);
            this.btnKalan.Text = "";
            this.panel3.Controls.Add(this.dgPromoList);
            this.panel3.Controls.Add(this.dgPromoDetay);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtBaslikDeger1);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.txtBaslikDeger2);
            this.panel3.Controls.Add(this.lblBaslikDeger1);
            this.panel3.Controls.Add(this.lblBaslikDeger2);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lblSatirSayisi);
            this.panel3.Controls.Add(this.lblDoviz);
            this.panel3.Controls.Add(this.btnPromosyonTutari);
            this.panel3.Controls.Add(this.btnKalan);
            ((System.ComponentModel.ISupportInitialize)(this.dgPromoList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromoDetay)).EndInit();
            // 
            // frmPromosyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(900, 452);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmPromosyon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Promosyon";
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.frmPromosyon_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPromosyon_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.INDATA)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView INDATA;
        private LollipopButton bsDevir;
        private LollipopButton bsiptalPromosyon;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.TextBox ZAR_MLY_TUTAR;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox ZAR_MLY_ISK;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox ZAR_MLY;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox ZAR_DOVTOP;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox ZAR_MAS_ISK1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox ZAR_MASKOLYFIY;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox ZAR_NAK_MIK;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox ZAR_MAS_ISK;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox ZAR_TUT2;
        private System.Windows.Forms.Label labelAlt;
        public System.Windows.Forms.TextBox ZAR_IND_SEC;
        private System.Windows.Forms.Label lblIndirim;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.TextBox ZAR_MUSKOD;
        public System.Windows.Forms.TextBox ZAR_MUSADI;
        private System.Windows.Forms.Label lbMusteriSec;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label m16;
        private System.Windows.Forms.Label m1;
        private System.Windows.Forms.Label m14;
        private System.Windows.Forms.Label m3;
        private System.Windows.Forms.Label lblBakiyeHesapla;
        private System.Windows.Forms.Label m15;
        private System.Windows.Forms.Label m5;
        private System.Windows.Forms.Label m30;
        private System.Windows.Forms.Label m20;
        private System.Windows.Forms.Label m40;
    }
}
