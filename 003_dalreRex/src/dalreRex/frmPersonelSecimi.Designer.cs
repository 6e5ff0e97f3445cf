namespace dalreRex
{
    partial class frmPersonelSecimi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonelSecimi));
            this.pnlPersonelSablon = new System.Windows.Forms.Panel();
            this.lblPersonelSablon = new System.Windows.Forms.Label();
            this.picPersonelSablon = new System.Windows.Forms.PictureBox();
            this.pnlPersoneller = new System.Windows.Forms.Panel();
            this.pnlArama = new System.Windows.Forms.Panel();
            this.btnBos = new LollipopButton();
            this.btnOnayla = new LollipopButton();
            this.btnSil = new LollipopButton();
            this.txtPersonelAdi = new System.Windows.Forms.TextBox();
            this.lblPersonelAdi = new System.Windows.Forms.Label();
            this.btnGiris = new LollipopButton();
            this.btnIptal = new LollipopButton();
            this.trxGradientObject4 = new LollipopButton();
            this.btnYedek = new LollipopButton();
            this.pnlBaslik = new System.Windows.Forms.Panel();
            this.btnKapat = new LollipopButton();
            this.pnlPersonelSablon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPersonelSablon)).BeginInit();
            this.pnlPersoneller.SuspendLayout();
            this.pnlArama.SuspendLayout();
            this.pnlBaslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPersonelSablon
            // 
            this.pnlPersonelSablon.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlPersonelSablon.Controls.Add(this.lblPersonelSablon);
            this.pnlPersonelSablon.Controls.Add(this.picPersonelSablon);
            this.pnlPersonelSablon.Location = new System.Drawing.Point(3, 3);
            this.pnlPersonelSablon.Name = "pnlPersonelSablon";
            this.pnlPersonelSablon.Size = new System.Drawing.Size(107, 102);
            this.pnlPersonelSablon.TabIndex = 0;
            this.pnlPersonelSablon.Visible = false;
            // 
            // lblPersonelSablon
            // 
            this.lblPersonelSablon.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblPersonelSablon.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPersonelSablon.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPersonelSablon.ForeColor = System.Drawing.Color.White;
            this.lblPersonelSablon.Location = new System.Drawing.Point(0, 72);
            this.lblPersonelSablon.Name = "lblPersonelSablon";
            this.lblPersonelSablon.Size = new System.Drawing.Size(107, 30);
            this.lblPersonelSablon.TabIndex = 0;
            this.lblPersonelSablon.Text = "label1";
            this.lblPersonelSablon.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picPersonelSablon
            // 
            this.picPersonelSablon.Dock = System.Windows.Forms.DockStyle.Top;
            this.picPersonelSablon.Image = ((System.Drawing.Image)(resources.GetObject("o4QuEov3k2.Image")));
            this.picPersonelSablon.Location = new System.Drawing.Point(0, 0);
            this.picPersonelSablon.Name = "picPersonelSablon";
            this.picPersonelSablon.Size = new System.Drawing.Size(107, 69);
            this.picPersonelSablon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPersonelSablon.TabIndex = 1;
            this.picPersonelSablon.TabStop = false;
            // 
            // pnlPersoneller
            // 
            this.pnlPersoneller.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlPersoneller.Controls.Add(this.pnlPersonelSablon);
            this.pnlPersoneller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPersoneller.Location = new System.Drawing.Point(3, 79);
            this.pnlPersoneller.Name = "pnlPersoneller";
            this.pnlPersoneller.Size = new System.Drawing.Size(1018, 686);
            this.pnlPersoneller.TabIndex = 0;
            // 
            // pnlArama
            // 
            this.pnlArama.BackColor = System.Drawing.Color.White;
            this.pnlArama.Controls.Add(this.btnBos);
            this.pnlArama.Controls.Add(this.btnOnayla);
            this.pnlArama.Controls.Add(this.btnSil);
            this.pnlArama.Controls.Add(this.txtPersonelAdi);
            this.pnlArama.Controls.Add(this.lblPersonelAdi);
            this.pnlArama.Controls.Add(this.btnGiris);
            this.pnlArama.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArama.Location = new System.Drawing.Point(0, 0);
            this.pnlArama.Name = "pnlArama";
            this.pnlArama.Size = new System.Drawing.Size(619, 76);
            this.pnlArama.TabIndex = 0;
            // 
            // btnBos
            // 
            this.btnBos.BackColor = System.Drawing.Color.Transparent;
            this.btnBos.BGColor = "WhiteSmoke";
            this.btnBos.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnBos.FontColor = "Black";
            this.btnBos.Image = null;
            this.btnBos.IsThumbnail = false;
            this.btnBos.Location = new System.Drawing.Point(289, 4);
            this.btnBos.Name = "btnBos";
            this.btnBos.Size = new System.Drawing.Size(70, 70);
            this.btnBos.TabIndex = 60;
            this.btnBos.TBX = 0F;
            this.btnBos.TBY = 0F;
            this.btnBos.THBText = "";
            this.btnBos.ThumbnailColor = "Transparent";
            this.btnBos.ThumbnailSize = 0;
            // 
            // btnOnayla
            // 
            this.btnOnayla.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnOnayla.BGColor = "WhiteSmoke";
            this.btnOnayla.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnOnayla.FontColor = "Black";
            this.btnOnayla.ForeColor = System.Drawing.Color.White;
            this.btnOnayla.Image = ((System.Drawing.Image)(resources.GetObject("vuYuDjH9lX.Image")));
            this.btnOnayla.IsThumbnail = false;
            this.btnOnayla.Location = new System.Drawing.Point(726, 3);
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(70, 70);
            this.btnOnayla.TabIndex = 57;
            this.btnOnayla.TBX = 0F;
            this.btnOnayla.TBY = 0F;
            this.btnOnayla.THBText = "";
            this.btnOnayla.ThumbnailColor = "Transparent";
            this.btnOnayla.ThumbnailSize = 0;
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSil.BackColor = System.Drawing.Color.Black;
            this.btnSil.BGColor = "WhiteSmoke";
            this.btnSil.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.btnSil.FontColor = "Black";
            this.btnSil.ForeColor = System.Drawing.Color.White;
            this.btnSil.Image = ((System.Drawing.Image)(resources.GetObject("a7YuGEJbdS.Image")));
            this.btnSil.IsThumbnail = false;
            this.btnSil.Location = new System.Drawing.Point(362, 4);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(131, 70);
            this.btnSil.TabIndex = 54;
            this.btnSil.TBX = 0F;
            this.btnSil.TBY = 0F;
            this.btnSil.Text = "SİL";
            this.btnSil.THBText = "";
            this.btnSil.ThumbnailColor = "Transparent";
            this.btnSil.ThumbnailSize = 0;
            // 
            // txtPersonelAdi
            // 
            this.txtPersonelAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPersonelAdi.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.txtPersonelAdi.Location = new System.Drawing.Point(4, 40);
            this.txtPersonelAdi.Name = "txtPersonelAdi";
            this.txtPersonelAdi.Size = new System.Drawing.Size(282, 32);
            this.txtPersonelAdi.TabIndex = 52;
            // 
            // lblPersonelAdi
            // 
            this.lblPersonelAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPersonelAdi.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblPersonelAdi.Location = new System.Drawing.Point(4, 8);
            this.lblPersonelAdi.Name = "lblPersonelAdi";
            this.lblPersonelAdi.Size = new System.Drawing.Size(339, 28);
            this.lblPersonelAdi.TabIndex = 61;
            // 
            // btnGiris
            // 
            this.btnGiris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGiris.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnGiris.BGColor = "WhiteSmoke";
            this.btnGiris.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnGiris.FontColor = "Black";
            this.btnGiris.ForeColor = System.Drawing.Color.White;
            this.btnGiris.Image = null;
            this.btnGiris.IsThumbnail = false;
            this.btnGiris.Location = new System.Drawing.Point(654, 3);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new System.Drawing.Size(70, 70);
            this.btnGiris.TabIndex = 11;
            this.btnGiris.TBX = 0F;
            this.btnGiris.TBY = 0F;
            this.btnGiris.Text = "KAYDET";
            this.btnGiris.THBText = "";
            this.btnGiris.ThumbnailColor = "Transparent";
            this.btnGiris.ThumbnailSize = 0;
            // 
            // btnIptal
            // 
            this.btnIptal.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnIptal.BGColor = "WhiteSmoke";
            this.btnIptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnIptal.FontColor = "Black";
            this.btnIptal.ForeColor = System.Drawing.Color.White;
            this.btnIptal.Image = null;
            this.btnIptal.IsThumbnail = false;
            this.btnIptal.Location = new System.Drawing.Point(726, 3);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(70, 70);
            this.btnIptal.TabIndex = 57;
            this.btnIptal.TBX = 0F;
            this.btnIptal.TBY = 0F;
            this.btnIptal.THBText = "";
            this.btnIptal.ThumbnailColor = "Transparent";
            this.btnIptal.ThumbnailSize = 0;
            // 
            // trxGradientObject4
            // 
            this.trxGradientObject4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trxGradientObject4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.trxGradientObject4.BGColor = "WhiteSmoke";
            this.trxGradientObject4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.trxGradientObject4.FontColor = "Black";
            this.trxGradientObject4.ForeColor = System.Drawing.Color.White;
            this.trxGradientObject4.Image = null;
            this.trxGradientObject4.IsThumbnail = false;
            this.trxGradientObject4.Location = new System.Drawing.Point(654, 3);
            this.trxGradientObject4.Name = "trxGradientObject4";
            this.trxGradientObject4.Size = new System.Drawing.Size(70, 70);
            this.trxGradientObject4.TabIndex = 11;
            this.trxGradientObject4.TBX = 0F;
            this.trxGradientObject4.TBY = 0F;
            this.trxGradientObject4.Text = "KAYDET";
            this.trxGradientObject4.THBText = "";
            this.trxGradientObject4.ThumbnailColor = "Transparent";
            this.trxGradientObject4.ThumbnailSize = 0;
            // 
            // btnYedek
            // 
            this.btnYedek.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnYedek.BGColor = "WhiteSmoke";
            this.btnYedek.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnYedek.FontColor = "Black";
            this.btnYedek.ForeColor = System.Drawing.Color.White;
            this.btnYedek.Image = null;
            this.btnYedek.IsThumbnail = false;
            this.btnYedek.Location = new System.Drawing.Point(726, 3);
            this.btnYedek.Name = "btnYedek";
            this.btnYedek.Size = new System.Drawing.Size(70, 70);
            this.btnYedek.TabIndex = 57;
            this.btnYedek.TBX = 0F;
            this.btnYedek.TBY = 0F;
            this.btnYedek.THBText = "";
            this.btnYedek.ThumbnailColor = "Transparent";
            this.btnYedek.ThumbnailSize = 0;
            // 
            // pnlBaslik
            // 
            this.pnlBaslik.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBaslik.Controls.Add(this.btnKapat);
            this.pnlBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaslik.Location = new System.Drawing.Point(3, 3);
            this.pnlBaslik.Name = "pnlBaslik";
            this.pnlBaslik.Size = new System.Drawing.Size(1018, 76);
            this.pnlBaslik.TabIndex = 1;
            // 
            // btnKapat
            // 
            this.btnKapat.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnKapat.BGColor = "WhiteSmoke";
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnKapat.FontColor = "Black";
            this.btnKapat.ForeColor = System.Drawing.Color.White;
            this.btnKapat.Image = ((System.Drawing.Image)(resources.GetObject("uX6u37Obh1.Image")));
            this.btnKapat.IsThumbnail = true;
            this.btnKapat.Location = new System.Drawing.Point(948, 0);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(70, 76);
            this.btnKapat.TabIndex = 58;
            this.btnKapat.TBX = 0F;
            this.btnKapat.TBY = 23F;
            this.btnKapat.THBText = "";
            this.btnKapat.ThumbnailColor = "Transparent";
            this.btnKapat.ThumbnailSize = 65;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmPersonelSecimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlPersoneller);
            this.Controls.Add(this.pnlBaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPersonelSecimi";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "frmPersonelSecimi";
            this.Load += new System.EventHandler(this.frmPersonelSecimi_Load);
            this.pnlPersonelSablon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPersonelSablon)).EndInit();
            this.pnlPersoneller.ResumeLayout(false);
            this.pnlArama.ResumeLayout(false);
            this.pnlArama.PerformLayout();
            this.pnlBaslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPersonelSablon;
        private System.Windows.Forms.PictureBox picPersonelSablon;
        private System.Windows.Forms.Panel pnlPersoneller;
        private System.Windows.Forms.Panel pnlArama;
        private System.Windows.Forms.TextBox txtPersonelAdi;
        private System.Windows.Forms.Label lblPersonelAdi;
        public LollipopButton btnGiris;
        private LollipopButton btnIptal;
        public LollipopButton trxGradientObject4;
        private System.Windows.Forms.Panel pnlBaslik;
        private LollipopButton btnKapat;
        private System.Windows.Forms.Label lblPersonelSablon;
        private LollipopButton btnSil;
        private LollipopButton btnOnayla;
        private LollipopButton btnYedek;
        private LollipopButton btnBos;
    }
}
