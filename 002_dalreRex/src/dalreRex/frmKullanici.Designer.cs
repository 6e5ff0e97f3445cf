namespace dalreRex
{
    public partial class frmKullanici : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblSube;
        private System.Windows.Forms.Label lblLisansAnahtari;
        private System.Windows.Forms.Label lblSunucu;
        private System.Windows.Forms.Button btnClose;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKullanici));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pbBaslik = new System.Windows.Forms.PictureBox();
            this.pbVarsayilanResim = new System.Windows.Forms.PictureBox();
            this.pnlListe = new System.Windows.Forms.FlowLayoutPanel();
            this.edtSifre = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
            this.btnGiris = new LollipopButton();
            this.lollipopButton2 = new LollipopButton();
            this.lollipopButton3 = new LollipopButton();
            this.lollipopButton4 = new LollipopButton();
            this.lollipopButton5 = new LollipopButton();
            this.lollipopButton6 = new LollipopButton();
            this.lollipopButton7 = new LollipopButton();
            this.lollipopButton8 = new LollipopButton();
            this.lollipopButton9 = new LollipopButton();
            this.lollipopButton10 = new LollipopButton();
            this.lollipopButton11 = new LollipopButton();
            this.lollipopButton12 = new LollipopButton();
            this.lollipopButton13 = new LollipopButton();
            this.lollipopButton14 = new LollipopButton();
            this.lollipopButton15 = new LollipopButton();
            this.lblSecim = new LollipopSmallCard();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAyar = new LollipopButton();
            this.Ifff5wrc2P = new LollipopButton();
            this.lblSeriNo = new LollipopLabel();
            this.lblTarih = new LollipopLabel();
            this.lblVersiyon = new LollipopLabel();
            this.lblSube = new System.Windows.Forms.Label();
            this.lblLisansAnahtari = new System.Windows.Forms.Label();
            this.lblSunucu = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pbBaslik
            // 
            this.pbBaslik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbBaslik.Location = new System.Drawing.Point(0, 0);
            this.pbBaslik.Name = "pbBaslik";
            this.pbBaslik.Size = new System.Drawing.Size(1024, 80);
            this.pbBaslik.TabStop = false;
            this.pbBaslik.Click += new System.EventHandler(this.BaslikResmi_Click);
            // 
            // pbVarsayilanResim
            // 
            this.pbVarsayilanResim.Location = new System.Drawing.Point(8, 88);
            this.pbVarsayilanResim.Name = "pbVarsayilanResim";
            this.pbVarsayilanResim.Size = new System.Drawing.Size(56, 64);
            this.pbVarsayilanResim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbVarsayilanResim.TabStop = false;
            // 
            // pnlListe
            // 
            this.pnlListe.AutoScroll = true;
            this.pnlListe.BackColor = System.Drawing.Color.Gray;
            this.pnlListe.Location = new System.Drawing.Point(8, 160);
            this.pnlListe.Name = "pnlListe";
            this.pnlListe.Size = new System.Drawing.Size(380, 600);
            // 
            // edtSifre
            // 
            this.edtSifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F);
            this.edtSifre.Location = new System.Drawing.Point(400, 88);
            this.edtSifre.Name = "edtSifre";
            this.edtSifre.PasswordChar = '•';
            this.edtSifre.Size = new System.Drawing.Size(385, 52);
            this.edtSifre.TabIndex = 0;
            this.edtSifre.Click += new System.EventHandler(this.Sifre_Click);
            this.edtSifre.Enter += new System.EventHandler(this.Sifre_Enter);
            this.edtSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sifre_KeyDown);
            // 
            // tableLayoutPanel2 (keypad: digits, delete, login, exit, performance)
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel2.RowCount = 5;
            for (int row = 0; row < 5; row++)
            {
                this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            }
            LollipopButton[] digits = { this.lollipopButton12, this.lollipopButton3, this.lollipopButton4, this.lollipopButton5, this.lollipopButton6,
                this.lollipopButton7, this.lollipopButton8, this.lollipopButton9, this.lollipopButton10, this.lollipopButton11 };
            for (int digit = 0; digit < digits.Length; digit++)
            {
                digits[digit].Name = "lollipopButtonDigit" + digit.ToString();
                digits[digit].Tag = digit.ToString();
                digits[digit].Text = digit.ToString();
                digits[digit].Dock = System.Windows.Forms.DockStyle.Fill;
                digits[digit].Click += new System.EventHandler(this.TusTakimi_Click);
                if (digit > 0)
                {
                    this.tableLayoutPanel2.Controls.Add(digits[digit], (digit - 1) % 3, 2 - (digit - 1) / 3);
                }
            }
            this.tableLayoutPanel2.Controls.Add(this.lollipopButton2, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lollipopButton12, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnGiris, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lollipopButton13, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lollipopButton14, 2, 4);
            this.tableLayoutPanel2.SetColumnSpan(this.lollipopButton13, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(400, 150);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Size = new System.Drawing.Size(385, 520);
            // 
            // lollipopButton2 (delete the last character)
            // 
            this.lollipopButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lollipopButton2.Name = "lollipopButton2";
            this.lollipopButton2.Tag = "Sil";
            this.lollipopButton2.Text = "Sil";
            this.lollipopButton2.Click += new System.EventHandler(this.TusTakimi_Click);
            // 
            // btnGiris (login)
            // 
            this.btnGiris.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Text = "Giris";
            this.btnGiris.Click += new System.EventHandler(this.btnGiris_Click);
            // 
            // lollipopButton13 (exit)
            // 
            this.lollipopButton13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lollipopButton13.Name = "btnCikis";
            this.lollipopButton13.Text = "Cikis";
            this.lollipopButton13.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // lollipopButton14 (performance test)
            // 
            this.lollipopButton14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lollipopButton14.Name = "btnPerformans";
            this.lollipopButton14.Text = "Performans";
            this.lollipopButton14.Click += new System.EventHandler(this.btnPerformans_Click);
            // 
            // lblSecim (selected user or branch)
            // 
            this.lblSecim.Location = new System.Drawing.Point(800, 88);
            this.lblSecim.Name = "lblSecim";
            this.lblSecim.Size = new System.Drawing.Size(216, 52);
            this.lblSecim.Text = "";
            // 
            // lollipopButton15 (clear the selection and list the branches again)
            // 
            this.lollipopButton15.Location = new System.Drawing.Point(800, 150);
            this.lollipopButton15.Name = "lollipopButton15";
            this.lollipopButton15.Size = new System.Drawing.Size(216, 44);
            this.lollipopButton15.Text = "Sube";
            this.lollipopButton15.Click += new System.EventHandler(this.lollipopButton15_Click);
            // 
            // lblSube, lblLisansAnahtari, lblSunucu, lblTarih, lblVersiyon (branch, licence key, server, date, version)
            // 
            System.Windows.Forms.Control[] infoLabels = { this.lblSube, this.lblLisansAnahtari, this.lblSunucu, this.lblTarih, this.lblVersiyon };
            string[] infoNames = { "lblSube", "lblLisansAnahtari", "lblSunucu", "lblTarih", "lblVersiyon" };
            for (int i = 0; i < infoLabels.Length; i++)
            {
                infoLabels[i].ForeColor = System.Drawing.Color.White;
                infoLabels[i].Location = new System.Drawing.Point(800, 204 + i * 26);
                infoLabels[i].Name = infoNames[i];
                infoLabels[i].Size = new System.Drawing.Size(216, 22);
                infoLabels[i].Text = "";
            }
            // 
            // panel1 (settings, licence, serial number)
            // 
            this.panel1.Controls.Add(this.btnAyar);
            this.panel1.Controls.Add(this.Ifff5wrc2P);
            this.panel1.Controls.Add(this.lblSeriNo);
            this.panel1.Location = new System.Drawing.Point(800, 340);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(216, 100);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnAyar (connection settings)
            // 
            this.btnAyar.Location = new System.Drawing.Point(0, 0);
            this.btnAyar.Name = "btnAyar";
            this.btnAyar.Size = new System.Drawing.Size(104, 44);
            this.btnAyar.Text = "Ayar";
            this.btnAyar.Click += new System.EventHandler(this.btnAyar_Click);
            // 
            // Ifff5wrc2P (licence)
            // 
            this.Ifff5wrc2P.Location = new System.Drawing.Point(112, 0);
            this.Ifff5wrc2P.Name = "btnLisans";
            this.Ifff5wrc2P.Size = new System.Drawing.Size(104, 44);
            this.Ifff5wrc2P.Text = "Lisans";
            this.Ifff5wrc2P.Click += new System.EventHandler(this.btnLisans_Click);
            // 
            // lblSeriNo (serial number)
            // 
            this.lblSeriNo.ForeColor = System.Drawing.Color.White;
            this.lblSeriNo.Location = new System.Drawing.Point(0, 52);
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.Size = new System.Drawing.Size(216, 22);
            this.lblSeriNo.Text = "";
            // 
            // pictureBox3, label2 (program update)
            // 
            this.pictureBox3.Location = new System.Drawing.Point(800, 450);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(26, 25);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.btnGuncelle_Click);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.label2.Location = new System.Drawing.Point(832, 450);
            this.label2.Name = "btnGuncelle";
            this.label2.Size = new System.Drawing.Size(184, 25);
            this.label2.Text = "Guncelle";
            this.label2.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.LinkColor = System.Drawing.Color.Gray;
            this.linkLabel1.Location = new System.Drawing.Point(800, 485);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(216, 22);
            this.linkLabel1.Text = "";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(800, 716);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(216, 44);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmKullanici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pbBaslik);
            this.Controls.Add(this.pbVarsayilanResim);
            this.Controls.Add(this.pnlListe);
            this.Controls.Add(this.edtSifre);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.lblSecim);
            this.Controls.Add(this.lollipopButton15);
            this.Controls.AddRange(infoLabels);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKullanici";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmKullanici_Load);
            this.Shown += new System.EventHandler(this.frmKullanici_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUser_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
