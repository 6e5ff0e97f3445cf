using PrireRio;

namespace dalreRex
{
    partial class frmStokFiyat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStokFiyat));
            this.btnTamam = new LollipopButton();
            this.pnlUst = new System.Windows.Forms.Panel();
            this.btnVazgec = new LollipopButton();
            this.pnlTuslar = new System.Windows.Forms.Panel();
            this.btnSil = new LollipopButton();
            this.btn2 = new LollipopButton();
            this.btnGiris = new LollipopButton();
            this.btn0 = new LollipopButton();
            this.btn7 = new LollipopButton();
            this.btnVirgul = new LollipopButton();
            this.btn8 = new LollipopButton();
            this.btn3 = new LollipopButton();
            this.btn9 = new LollipopButton();
            this.btn4 = new LollipopButton();
            this.btn1 = new LollipopButton();
            this.btn5 = new LollipopButton();
            this.btn6 = new LollipopButton();
            this.lblFiyat = new System.Windows.Forms.Label();
            this.lblStokAdi = new System.Windows.Forms.Label();
            this.edtFiyat = new System.Windows.Forms.TextBox();
            this.lbcaption = new System.Windows.Forms.Label();
            this.pnlUst.SuspendLayout();
            this.pnlTuslar.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTamam
            // 
            this.btnTamam.BackColor = System.Drawing.Color.Transparent;
            this.btnTamam.BGColor = "#F5F5F5";
            this.btnTamam.Font = new System.Drawing.Font("Tahoma", 15F);
            this.btnTamam.FontColor = "#000000";
            this.btnTamam.ForeColor = System.Drawing.Color.Black;
            this.btnTamam.Image = null;
            this.btnTamam.IsThumbnail = false;
            this.btnTamam.Location = new System.Drawing.Point(3, 3);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Radius = 1F;
            this.btnTamam.Size = new System.Drawing.Size(111, 50);
            this.btnTamam.TabIndex = 59;
            this.btnTamam.TabStop = false;
            this.btnTamam.TBX = 0F;
            this.btnTamam.TBY = 0F;
            this.btnTamam.Text = "TAMAM";
            this.btnTamam.THBText = "";
            this.btnTamam.ThumbnailColor = "#FFFFFF";
            this.btnTamam.ThumbnailSize = 0;
            this.btnTamam.Click += new System.EventHandler(this.OnTamamClickHandler);
            // 
            // pnlUst
            // 
            this.pnlUst.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUst.Controls.Add(this.btnVazgec);
            this.pnlUst.Controls.Add(this.btnTamam);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Location = new System.Drawing.Point(3, 3);
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(358, 54);
            this.pnlUst.TabIndex = 122;
            // 
            // btnVazgec
            // 
            this.btnVazgec.BackColor = System.Drawing.Color.Transparent;
            this.btnVazgec.BGColor = "#F44336";
            this.btnVazgec.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.FontColor = "#000000";
            this.btnVazgec.ForeColor = System.Drawing.Color.Black;
            this.btnVazgec.Image = ((System.Drawing.Image)(resources.GetObject("btnVazgec.Image")));
            this.btnVazgec.IsThumbnail = true;
            this.btnVazgec.Location = new System.Drawing.Point(116, 3);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Radius = 1F;
            this.btnVazgec.Size = new System.Drawing.Size(60, 49);
            this.btnVazgec.TabIndex = 60;
            this.btnVazgec.TabStop = false;
            this.btnVazgec.TBX = 0F;
            this.btnVazgec.TBY = 9F;
            this.btnVazgec.THBText = "";
            this.btnVazgec.ThumbnailColor = "#FFFFFF";
            this.btnVazgec.ThumbnailSize = 50;
            this.btnVazgec.Click += new System.EventHandler(this.OnaylaClickHandler);
            // 
            // pnlTuslar
            // 
            this.pnlTuslar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTuslar.Controls.Add(this.btn8);
            this.pnlTuslar.Controls.Add(this.btn0);
            this.pnlTuslar.Controls.Add(this.btnGiris);
            this.pnlTuslar.Controls.Add(this.btn1);
            this.pnlTuslar.Controls.Add(this.btn2);
            this.pnlTuslar.Controls.Add(this.btn6);
            this.pnlTuslar.Controls.Add(this.btnVirgul);
            this.pnlTuslar.Controls.Add(this.btn5);
            this.pnlTuslar.Controls.Add(this.btn3);
            this.pnlTuslar.Controls.Add(this.btn9);
            this.pnlTuslar.Controls.Add(this.btn4);
            this.pnlTuslar.Controls.Add(this.btn7);
            this.pnlTuslar.Controls.Add(this.btnSil);
            this.pnlTuslar.Location = new System.Drawing.Point(184, 57);
            this.pnlTuslar.Name = "pnlTuslar";
            this.pnlTuslar.Size = new System.Drawing.Size(173, 236);
            this.pnlTuslar.TabIndex = 126;
            this.pnlTuslar.Tag = "8";
            // 
            // btnSil
            // 
            this.btnSil.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnSil.BGColor = "#F5F5F5";
            this.btnSil.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.FontColor = "#000000";
            this.btnSil.Image = null;
            this.btnSil.IsThumbnail = false;
            this.btnSil.Location = new System.Drawing.Point(0, 209);
            this.btnSil.Name = "btnSil";
            this.btnSil.Radius = 1F;
            this.btnSil.Size = new System.Drawing.Size(173, 27);
            this.btnSil.TabIndex = 36;
            this.btnSil.Tag = "SIL";
            this.btnSil.TBX = 0F;
            this.btnSil.TBY = 0F;
            this.btnSil.Text = "Temizle";
            this.btnSil.THBText = "";
            this.btnSil.ThumbnailColor = "#FFFFFF";
            this.btnSil.ThumbnailSize = 0;
            this.btnSil.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn2.BGColor = "#F5F5F5";
            this.btn2.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn2.FontColor = "#000000";
            this.btn2.Image = ((System.Drawing.Image)(resources.GetObject("btn2.Image")));
            this.btn2.IsThumbnail = false;
            this.btn2.Location = new System.Drawing.Point(62, 107);
            this.btn2.Name = "btn2";
            this.btn2.Radius = 1F;
            this.btn2.Size = new System.Drawing.Size(49, 50);
            this.btn2.TabIndex = 32;
            this.btn2.Tag = "2";
            this.btn2.TBX = 0F;
            this.btn2.TBY = 0F;
            this.btn2.Text = "2";
            this.btn2.THBText = "";
            this.btn2.ThumbnailColor = "#FFFFFF";
            this.btn2.ThumbnailSize = 0;
            this.btn2.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btnGiris
            // 
            this.btnGiris.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnGiris.BGColor = "#4CAF50";
            this.btnGiris.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnGiris.FontColor = "#000000";
            this.btnGiris.Image = ((System.Drawing.Image)(resources.GetObject("btnGiris.Image")));
            this.btnGiris.IsThumbnail = true;
            this.btnGiris.Location = new System.Drawing.Point(120, 159);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Radius = 1F;
            this.btnGiris.Size = new System.Drawing.Size(49, 50);
            this.btnGiris.TabIndex = 12;
            this.btnGiris.TBX = 0F;
            this.btnGiris.TBY = 10F;
            this.btnGiris.THBText = "";
            this.btnGiris.ThumbnailColor = "#FFFFFF";
            this.btnGiris.ThumbnailSize = 50;
            this.btnGiris.Click += new System.EventHandler(this.OnGirisClickHandler);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn0.BGColor = "#F5F5F5";
            this.btn0.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn0.FontColor = "#000000";
            this.btn0.Image = ((System.Drawing.Image)(resources.GetObject("btn0.Image")));
            this.btn0.IsThumbnail = false;
            this.btn0.Location = new System.Drawing.Point(62, 159);
            this.btn0.Name = "btn0";
            this.btn0.Radius = 1F;
            this.btn0.Size = new System.Drawing.Size(49, 50);
            this.btn0.TabIndex = 35;
            this.btn0.Tag = "0";
            this.btn0.TBX = 0F;
            this.btn0.TBY = 0F;
            this.btn0.Text = "0";
            this.btn0.THBText = "";
            this.btn0.ThumbnailColor = "#FFFFFF";
            this.btn0.ThumbnailSize = 0;
            this.btn0.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn7.BGColor = "#F5F5F5";
            this.btn7.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn7.FontColor = "#000000";
            this.btn7.Image = ((System.Drawing.Image)(resources.GetObject("btn7.Image")));
            this.btn7.IsThumbnail = false;
            this.btn7.Location = new System.Drawing.Point(3, 2);
            this.btn7.Name = "btn7";
            this.btn7.Radius = 1F;
            this.btn7.Size = new System.Drawing.Size(49, 50);
            this.btn7.TabIndex = 25;
            this.btn7.Tag = "7";
            this.btn7.TBX = 0F;
            this.btn7.TBY = 0F;
            this.btn7.Text = "7";
            this.btn7.THBText = "";
            this.btn7.ThumbnailColor = "#FFFFFF";
            this.btn7.ThumbnailSize = 0;
            this.btn7.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btnVirgul
            // 
            this.btnVirgul.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnVirgul.BGColor = "#F5F5F5";
            this.btnVirgul.Font = new System.Drawing.Font("Segoe UI", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnVirgul.FontColor = "#000000";
            this.btnVirgul.Image = ((System.Drawing.Image)(resources.GetObject("btnVirgul.Image")));
            this.btnVirgul.IsThumbnail = false;
            this.btnVirgul.Location = new System.Drawing.Point(3, 159);
            this.btnVirgul.Name = "btnVirgul";
            this.btnVirgul.Radius = 1F;
            this.btnVirgul.Size = new System.Drawing.Size(49, 50);
            this.btnVirgul.TabIndex = 34;
            this.btnVirgul.Tag = ",";
            this.btnVirgul.TBX = 0F;
            this.btnVirgul.TBY = 0F;
            this.btnVirgul.Text = ",";
            this.btnVirgul.THBText = "";
            this.btnVirgul.ThumbnailColor = "#FFFFFF";
            this.btnVirgul.ThumbnailSize = 0;
            this.btnVirgul.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn8.BGColor = "#F5F5F5";
            this.btn8.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn8.FontColor = "#000000";
            this.btn8.Image = ((System.Drawing.Image)(resources.GetObject("btn8.Image")));
            this.btn8.IsThumbnail = false;
            this.btn8.Location = new System.Drawing.Point(62, 2);
            this.btn8.Name = "btn8";
            this.btn8.Radius = 1F;
            this.btn8.Size = new System.Drawing.Size(49, 50);
            this.btn8.TabIndex = 26;
            this.btn8.Tag = "8";
            this.btn8.TBX = 0F;
            this.btn8.TBY = 2F;
            this.btn8.Text = "8";
            this.btn8.THBText = "";
            this.btn8.ThumbnailColor = "#FFFFFF";
            this.btn8.ThumbnailSize = 0;
            this.btn8.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn3.BGColor = "#F5F5F5";
            this.btn3.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn3.FontColor = "#000000";
            this.btn3.Image = ((System.Drawing.Image)(resources.GetObject("btn3.Image")));
            this.btn3.IsThumbnail = false;
            this.btn3.Location = new System.Drawing.Point(120, 107);
            this.btn3.Name = "btn3";
            this.btn3.Radius = 1F;
            this.btn3.Size = new System.Drawing.Size(49, 50);
            this.btn3.TabIndex = 33;
            this.btn3.Tag = "3";
            this.btn3.TBX = 0F;
            this.btn3.TBY = 0F;
            this.btn3.Text = "3";
            this.btn3.THBText = "";
            this.btn3.ThumbnailColor = "#FFFFFF";
            this.btn3.ThumbnailSize = 0;
            this.btn3.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn9.BGColor = "#F5F5F5";
            this.btn9.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn9.FontColor = "#000000";
            this.btn9.Image = ((System.Drawing.Image)(resources.GetObject("btn9.Image")));
            this.btn9.IsThumbnail = false;
            this.btn9.Location = new System.Drawing.Point(120, 2);
            this.btn9.Name = "btn9";
            this.btn9.Radius = 1F;
            this.btn9.Size = new System.Drawing.Size(49, 50);
            this.btn9.TabIndex = 27;
            this.btn9.Tag = "9";
            this.btn9.TBX = 0F;
            this.btn9.TBY = 0F;
            this.btn9.Text = "9";
            this.btn9.THBText = "";
            this.btn9.ThumbnailColor = "#FFFFFF";
            this.btn9.ThumbnailSize = 0;
            this.btn9.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn4.BGColor = "#F5F5F5";
            this.btn4.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn4.FontColor = "#000000";
            this.btn4.Image = ((System.Drawing.Image)(resources.GetObject("btn4.Image")));
            this.btn4.IsThumbnail = false;
            this.btn4.Location = new System.Drawing.Point(3, 55);
            this.btn4.Name = "btn4";
            this.btn4.Radius = 1F;
            this.btn4.Size = new System.Drawing.Size(49, 50);
            this.btn4.TabIndex = 28;
            this.btn4.Tag = "4";
            this.btn4.TBX = 0F;
            this.btn4.TBY = 0F;
            this.btn4.Text = "4";
            this.btn4.THBText = "";
            this.btn4.ThumbnailColor = "#FFFFFF";
            this.btn4.ThumbnailSize = 0;
            this.btn4.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn1.BGColor = "#F5F5F5";
            this.btn1.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn1.FontColor = "#000000";
            this.btn1.Image = ((System.Drawing.Image)(resources.GetObject("btn1.Image")));
            this.btn1.IsThumbnail = false;
            this.btn1.Location = new System.Drawing.Point(3, 107);
            this.btn1.Name = "btn1";
            this.btn1.Radius = 1F;
            this.btn1.Size = new System.Drawing.Size(49, 50);
            this.btn1.TabIndex = 31;
            this.btn1.Tag = "1";
            this.btn1.TBX = 0F;
            this.btn1.TBY = 0F;
            this.btn1.Text = "1";
            this.btn1.THBText = "";
            this.btn1.ThumbnailColor = "#FFFFFF";
            this.btn1.ThumbnailSize = 0;
            this.btn1.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn5.BGColor = "#F5F5F5";
            this.btn5.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn5.FontColor = "#000000";
            this.btn5.Image = ((System.Drawing.Image)(resources.GetObject("btn5.Image")));
            this.btn5.IsThumbnail = false;
            this.btn5.Location = new System.Drawing.Point(62, 55);
            this.btn5.Name = "btn5";
            this.btn5.Radius = 1F;
            this.btn5.Size = new System.Drawing.Size(49, 50);
            this.btn5.TabIndex = 29;
            this.btn5.Tag = "5";
            this.btn5.TBX = 0F;
            this.btn5.TBY = 0F;
            this.btn5.Text = "5";
            this.btn5.THBText = "";
            this.btn5.ThumbnailColor = "#FFFFFF";
            this.btn5.ThumbnailSize = 0;
            this.btn5.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btn6.BGColor = "#F5F5F5";
            this.btn6.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.btn6.FontColor = "#000000";
            this.btn6.Image = ((System.Drawing.Image)(resources.GetObject("btn6.Image")));
            this.btn6.IsThumbnail = false;
            this.btn6.Location = new System.Drawing.Point(120, 55);
            this.btn6.Name = "btn6";
            this.btn6.Radius = 1F;
            this.btn6.Size = new System.Drawing.Size(49, 50);
            this.btn6.TabIndex = 30;
            this.btn6.Tag = "6";
            this.btn6.TBX = 0F;
            this.btn6.TBY = 0F;
            this.btn6.Text = "6";
            this.btn6.THBText = "";
            this.btn6.ThumbnailColor = "#FFFFFF";
            this.btn6.ThumbnailSize = 0;
            this.btn6.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // lblFiyat
            // 
            this.lblFiyat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFiyat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFiyat.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFiyat.ForeColor = System.Drawing.Color.Black;
            this.lblFiyat.Location = new System.Drawing.Point(2, 154);
            this.lblFiyat.Name = "lblFiyat";
            this.lblFiyat.Size = new System.Drawing.Size(176, 29);
            this.lblFiyat.TabIndex = 130;
            this.lblFiyat.Text = "0,00";
            this.lblFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblStokAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStokAdi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokAdi.ForeColor = System.Drawing.Color.Black;
            this.lblStokAdi.Location = new System.Drawing.Point(2, 119);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Size = new System.Drawing.Size(176, 35);
            this.lblStokAdi.TabIndex = 129;
            // 
            // edtFiyat
            // 
            this.edtFiyat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtFiyat.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.edtFiyat.Location = new System.Drawing.Point(2, 84);
            this.edtFiyat.Name = "edtFiyat";
            this.edtFiyat.Size = new System.Drawing.Size(176, 35);
            this.edtFiyat.TabIndex = 0;
            this.edtFiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtFiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.A_texCODE_KeyDown);
            // 
            // lbcaption
            // 
            this.lbcaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbcaption.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbcaption.ForeColor = System.Drawing.Color.Gray;
            this.lbcaption.Location = new System.Drawing.Point(3, 57);
            this.lbcaption.Name = "lbcaption";
            this.lbcaption.Size = new System.Drawing.Size(175, 27);
            this.lbcaption.TabIndex = 128;
            this.lbcaption.Text = "Fiyat Giriniz";
            this.lbcaption.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // frmStokFiyat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(364, 294);
            this.ControlBox = false;
            this.Controls.Add(this.lblFiyat);
            this.Controls.Add(this.lblStokAdi);
            this.Controls.Add(this.edtFiyat);
            this.Controls.Add(this.lbcaption);
            this.Controls.Add(this.pnlTuslar);
            this.Controls.Add(this.pnlUst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStokFiyat";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStokFiyat";
            this.Load += new System.EventHandler(this.frmStokFiyat_Load);
            this.pnlUst.ResumeLayout(false);
            this.pnlTuslar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private LollipopButton btnTamam;
        private System.Windows.Forms.Panel pnlUst;
        private System.Windows.Forms.Panel pnlTuslar;
        private LollipopButton btnSil;
        private LollipopButton btn2;
        private LollipopButton btnGiris;
        private LollipopButton btn0;
        private LollipopButton btn7;
        private LollipopButton btnVirgul;
        private LollipopButton btn8;
        private LollipopButton btn3;
        private LollipopButton btn9;
        private LollipopButton btn4;
        private LollipopButton btn1;
        private LollipopButton btn5;
        private LollipopButton btn6;
        private LollipopButton btnVazgec;
        public System.Windows.Forms.Label lblFiyat;
        public System.Windows.Forms.Label lblStokAdi;
        public System.Windows.Forms.TextBox edtFiyat;
        public System.Windows.Forms.Label lbcaption;
    }
}
