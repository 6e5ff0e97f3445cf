/*
 * Shows a borderless dialog that receives a scanned QR code as text and returns a 13-character
 * slice of it in barkodno. The OK button stays hidden until the text is long enough for that
 * slice. OK stores the slice and closes with DialogResult.OK; cancel closes with
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
    public class frmQrOkut : Form
    {
        private IContainer components = null;
        private LollipopButton button2;
        public string barkodno;
        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private LollipopButton quitBtn;
        private TextBox t_barkod;
        public dravoZo SrvLib;
        public int StokId;

        public frmQrOkut()
        {

            InitializeComponent();
            // Callers reading barkodno after a cancel get an empty string.
            barkodno = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Keeps characters 3 to 15, so 17 scanned characters lose their first three and their
            // last one.
            barkodno = t_barkod.Text.Substring(3, 13);
            DialogResult = DialogResult.OK;
        }

        private void t_barkod_TextChanged(object sender, EventArgs e)
        {
            // Showing OK only above 16 characters leaves Substring(3, 13) in button2_Click enough
            // text.
            if (t_barkod.Text.Length > 16)
            {
                button2.Visible = true;
            }
            else
            {
                button2.Visible = false;

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            quitBtn = new LollipopButton();
            button2 = new LollipopButton();
            t_barkod = new TextBox();
            panel2 = new Panel();
            label1 = new Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();

            panel1.BackColor = Color.FromArgb(224, 224, 224);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(quitBtn);
            panel1.Controls.Add(button2);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(10, 276);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(3);
            panel1.Size = new Size(693, 48);
            panel1.TabIndex = 1;

            quitBtn.BackColor = Color.Transparent;
            quitBtn.BGColor = "#F44336";
            quitBtn.Dock = DockStyle.Left;
            quitBtn.Font = new Font("Segoe UI", 10f);
            quitBtn.FontColor = "#ffffff";
            quitBtn.Image = null;
            quitBtn.IsThumbnail = false;
            quitBtn.Location = new Point(3, 3);
            quitBtn.Name = "quitBtn";
            quitBtn.Radius = 1f;
            quitBtn.Size = new Size(82, 40);
            quitBtn.TabIndex = 3;
            quitBtn.TBX = 5f;
            quitBtn.TBY = 5f;
            quitBtn.Text = "İptal";
            quitBtn.THBText = "X";
            quitBtn.ThumbnailColor = "#ffffff";
            quitBtn.ThumbnailSize = 20;
            quitBtn.Click += new EventHandler(button1_Click);

            button2.BackColor = Color.Transparent;
            button2.BGColor = "#4CAF50";
            button2.Dock = DockStyle.Right;
            button2.Font = new Font("Segoe UI", 10f);
            button2.FontColor = "#ffffff";
            button2.Image = null;
            button2.IsThumbnail = false;
            button2.Location = new Point(599, 3);
            button2.Name = "button2";
            button2.Radius = 1f;
            button2.Size = new Size(89, 40);
            button2.TabIndex = 2;
            button2.TBX = 0f;
            button2.TBY = 0f;
            button2.Text = "Tamam";
            button2.THBText = "";
            button2.ThumbnailColor = "#ffffff";
            button2.ThumbnailSize = 0;
            button2.Visible = false;
            button2.Click += new EventHandler(button2_Click);

            t_barkod.BorderStyle = BorderStyle.None;
            t_barkod.Dock = DockStyle.Fill;
            t_barkod.Font = new Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
            t_barkod.Location = new Point(10, 58);
            t_barkod.Multiline = true;
            t_barkod.Name = "t_barkod";
            t_barkod.Size = new Size(693, 218);
            t_barkod.TabIndex = 0;
            t_barkod.TextChanged += new EventHandler(t_barkod_TextChanged);

            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(label1);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(10, 10);
            panel2.Margin = new Padding(3, 4, 3, 4);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(3);
            panel2.Size = new Size(693, 48);
            panel2.TabIndex = 3;

            label1.BackColor = Color.FromArgb(224, 224, 224);
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            label1.Location = new Point(3, 3);
            label1.Name = "label1";
            label1.Size = new Size(685, 40);
            label1.TabIndex = 0;
            label1.Text = "QR Kodu Okutunuz";
            label1.TextAlign = ContentAlignment.MiddleLeft;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            ClientSize = new Size(713, 334);
            Controls.Add(t_barkod);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmQrOkut";
            Padding = new Padding(10);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "QR Okut";
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
