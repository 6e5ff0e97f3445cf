/*
 * A full-width confirmation dialog with Yes and No buttons that closes with OK or No as its dialog
 * result. When the toggle is on, Yes first shows a separate password form, and only if that form
 * returns OK does it call SrvLib to re-enable Ctrl+Alt+Del and show the Start menu before closing.
 * SrvLib has to be assigned before Yes (with the toggle on) or the keyboard button is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dalreRex;

namespace bralaFen

{
    public class frmUyari : Form
    {
        /// <summary>
        /// Handed on to the password form as well as used here, so both share one instance.
        /// </summary>
        public dravoZo SrvLib;
        /// <summary>
        /// Read only by ButonlariYerlestir, where it changes the button positions.
        /// </summary>
        public bool TekTus;
        private IContainer components = null;
        public Panel pnlSor;
        public LollipopButton btnEvet;
        public LollipopButton btnHayir;
        public ToggleButton_Demo.ToggleButton cbguvenlicik;
        public LollipopButton btnKlavye;
        public TextBox edtIlaveAdet;
        public LollipopLabel lblgucenlicik;
        public LollipopLabel lblIlaveAdet;
        public LollipopSmallCard lblSorUyar;
        private TableLayoutPanel tableLayoutPanel1;
        private ImageList imageList1;
        public frmUyari ()
        {
            InitializeComponent();
        }
        private void btnEvet_Click(object sender, EventArgs e)
        {
            if (cbguvenlicik.ToggleState==ToggleButton_Demo.ToggleButton.ToggleButtonState.ON)
            {
                using (dalreRex.frmPersonelPass frm = new dalreRex.frmPersonelPass())
                {
                    frm.SrvLib = SrvLib;
                    frm.GuvenliCik = true;
                    if (frm.ShowDialog()==DialogResult.OK)
                    {
                        SrvLib.EnableCTRLALTDEL();
                        SrvLib.ShowStartMenu();
                        DialogResult = DialogResult.OK;
                    }
                }
                // A cancelled password dialog leaves this form open with no result, so the user
                // can choose again.
                return;
            }
            DialogResult = DialogResult.OK;
        }
        private void btnHayir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
        private void ButonlariYerlestir()
        {
            // With Width 800, genislik is 200: both buttons get width 200, Evet goes to 100 and
            // Hayir to 500, or with TekTus only Hayir moves, to 300.
            int genislik = Width / 4;
            btnEvet.Width = genislik;
            btnHayir.Width = genislik;
            if (TekTus)
                btnHayir.Left = genislik + genislik / 2;
            else
            {
                btnEvet.Left = genislik / 2;
                btnHayir.Left = genislik * 2 + genislik / 2;
            }
        }
        private void frmUyari_Load(object sender, EventArgs e)
        {
            ButonlariYerlestir();
            BackColor = Color.Tomato;
            // The form spans the primary screen's working-area width from the left edge, and the
            // label is stretched to match.
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Left = 0;
            lblSorUyar.Width = Width;
        }
        private void btnKlavye_Click(object sender, EventArgs e)
        {
            SrvLib.SetTusTakimi(this,edtIlaveAdet);
        }
        private void frmUyari_Activated(object sender, EventArgs e)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUyari));
            this.pnlSor = new System.Windows.Forms.Panel();
            this.lblSorUyar = new LollipopSmallCard();
            this.lblgucenlicik = new LollipopLabel();
            this.lblIlaveAdet = new LollipopLabel();
            this.btnKlavye = new LollipopButton();
            this.edtIlaveAdet = new System.Windows.Forms.TextBox();
            this.cbguvenlicik = new ToggleButton_Demo.ToggleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnHayir = new LollipopButton();
            this.btnEvet = new LollipopButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlSor.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSor
            // 
            this.pnlSor.BackColor = System.Drawing.Color.FromArgb(8, 42, 61);
            this.pnlSor.Controls.Add(this.lblSorUyar);
            this.pnlSor.Controls.Add(this.lblgucenlicik);
            this.pnlSor.Controls.Add(this.lblIlaveAdet);
            this.pnlSor.Controls.Add(this.btnKlavye);
            this.pnlSor.Controls.Add(this.edtIlaveAdet);
            this.pnlSor.Controls.Add(this.cbguvenlicik);
            this.pnlSor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSor.Location = new System.Drawing.Point(0, 0);
            this.pnlSor.Name = "";
            this.pnlSor.Size = new System.Drawing.Size(838, 384);
            this.pnlSor.TabIndex = 0;
            // 
            // lblSorUyar
            // 
            this.lblSorUyar.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSorUyar.Font = new System.Drawing.Font("", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSorUyar.FontColor = "";
            this.lblSorUyar.Image = null;
            this.lblSorUyar.Info = "";
            this.lblSorUyar.IsThumbnail = false;
            this.lblSorUyar.Location = new System.Drawing.Point(2, 47);
            this.lblSorUyar.Name = "";
            this.lblSorUyar.NoBorder = true;
            this.lblSorUyar.Size = new System.Drawing.Size(833, 140);
            this.lblSorUyar.TabIndex = 30;
            this.lblSorUyar.Text = "";
            this.lblSorUyar.ThumbnailColor = "";
            // 
            // lblgucenlicik
            // 
            this.lblgucenlicik.AutoSize = true;
            this.lblgucenlicik.BackColor = System.Drawing.Color.Transparent;
            this.lblgucenlicik.Font = new System.Drawing.Font("", 15F);
            this.lblgucenlicik.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblgucenlicik.Image = null;
            this.lblgucenlicik.Location = new System.Drawing.Point(12, 9);
            this.lblgucenlicik.Name = "";
            this.lblgucenlicik.Size = new System.Drawing.Size(123, 24);
            this.lblgucenlicik.TabIndex = 29;
            this.lblgucenlicik.Text = "";
            this.lblgucenlicik.Visible = false;
            // 
            // lblIlaveAdet
            // 
            this.lblIlaveAdet.AutoSize = true;
            this.lblIlaveAdet.BackColor = System.Drawing.Color.Transparent;
            this.lblIlaveAdet.Font = new System.Drawing.Font("", 15F);
            this.lblIlaveAdet.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblIlaveAdet.Image = null;
            this.lblIlaveAdet.Location = new System.Drawing.Point(19, 210);
            this.lblIlaveAdet.Name = "";
            this.lblIlaveAdet.Size = new System.Drawing.Size(54, 24);
            this.lblIlaveAdet.TabIndex = 28;
            this.lblIlaveAdet.Text = "";
            this.lblIlaveAdet.Visible = false;
            // 
            // btnKlavye
            // 
            this.btnKlavye.BackColor = System.Drawing.Color.Black;
            this.btnKlavye.BGColor = "";
            this.btnKlavye.Font = new System.Drawing.Font("", 20F);
            this.btnKlavye.FontColor = "";
            this.btnKlavye.Image = null;
            this.btnKlavye.IsThumbnail = false;
            this.btnKlavye.Location = new System.Drawing.Point(565, 196);
            this.btnKlavye.Name = "";
            this.btnKlavye.Radius = 1F;
            this.btnKlavye.Size = new System.Drawing.Size(141, 47);
            this.btnKlavye.TabIndex = 25;
            this.btnKlavye.TBX = 0F;
            this.btnKlavye.TBY = 0F;
            this.btnKlavye.Text = "";
            this.btnKlavye.THBText = "";
            this.btnKlavye.ThumbnailColor = "";
            this.btnKlavye.ThumbnailSize = 0;
            this.btnKlavye.Visible = false;
            this.btnKlavye.Click += new System.EventHandler(this.btnKlavye_Click);
            // 
            // edtIlaveAdet
            // 
            this.edtIlaveAdet.Font = new System.Drawing.Font("", 25F);
            this.edtIlaveAdet.Location = new System.Drawing.Point(155, 196);
            this.edtIlaveAdet.Name = "";
            this.edtIlaveAdet.Size = new System.Drawing.Size(406, 48);
            this.edtIlaveAdet.TabIndex = 24;
            this.edtIlaveAdet.Tag = "";
            this.edtIlaveAdet.Visible = false;
            // 
            // cbguvenlicik
            // 
            this.cbguvenlicik.ActiveColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cbguvenlicik.ActiveText = "";
            this.cbguvenlicik.BackColor = System.Drawing.Color.Transparent;
            this.cbguvenlicik.InActiveColor = System.Drawing.Color.WhiteSmoke;
            this.cbguvenlicik.InActiveText = "";
            this.cbguvenlicik.Location = new System.Drawing.Point(155, 9);
            this.cbguvenlicik.MaximumSize = new System.Drawing.Size(135, 51);
            this.cbguvenlicik.MinimumSize = new System.Drawing.Size(93, 30);
            this.cbguvenlicik.Name = "";
            this.cbguvenlicik.Size = new System.Drawing.Size(119, 32);
            this.cbguvenlicik.SliderColor = System.Drawing.Color.Gainsboro;
            this.cbguvenlicik.SlidingAngle = 8;
            this.cbguvenlicik.TabIndex = 21;
            this.cbguvenlicik.Text = "";
            this.cbguvenlicik.TextColor = System.Drawing.Color.White;
            this.cbguvenlicik.ToggleState = ToggleButton_Demo.ToggleButton.ToggleButtonState.OFF;
            this.cbguvenlicik.ToggleStyle = ToggleButton_Demo.ToggleButton.ToggleButtonStyle.IOS;
            this.cbguvenlicik.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(8, 42, 61);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.54813F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.72593F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.72593F));
            this.tableLayoutPanel1.Controls.Add(this.btnHayir, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEvet, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 271);
            this.tableLayoutPanel1.Name = "";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 113);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnHayir
            // 
            this.btnHayir.BackColor = System.Drawing.Color.Transparent;
            this.btnHayir.BGColor = "";
            this.btnHayir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHayir.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnHayir.FontColor = "";
            this.btnHayir.ForeColor = System.Drawing.Color.Black;
            this.btnHayir.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnHayir.IsThumbnail = true;
            this.btnHayir.Location = new System.Drawing.Point(641, 3);
            this.btnHayir.Name = "";
            this.btnHayir.Radius = 1F;
            this.btnHayir.Size = new System.Drawing.Size(194, 107);
            this.btnHayir.TabIndex = 0;
            this.btnHayir.TBX = 0F;
            this.btnHayir.TBY = 38F;
            this.btnHayir.Text = "";
            this.btnHayir.THBText = "";
            this.btnHayir.ThumbnailColor = "";
            this.btnHayir.ThumbnailSize = 100;
            this.btnHayir.Click += new System.EventHandler(this.btnHayir_Click);
            // 
            // btnEvet
            // 
            this.btnEvet.BackColor = System.Drawing.Color.Transparent;
            this.btnEvet.BGColor = "";
            this.btnEvet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEvet.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnEvet.FontColor = "";
            this.btnEvet.ForeColor = System.Drawing.Color.Black;
            this.btnEvet.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnEvet.IsThumbnail = true;
            this.btnEvet.Location = new System.Drawing.Point(443, 3);
            this.btnEvet.Name = "";
            this.btnEvet.Radius = 1F;
            this.btnEvet.Size = new System.Drawing.Size(192, 107);
            this.btnEvet.TabIndex = 1;
            this.btnEvet.TBX = 0F;
            this.btnEvet.TBY = 38F;
            this.btnEvet.Text = "";
            this.btnEvet.THBText = "";
            this.btnEvet.ThumbnailColor = "";
            this.btnEvet.ThumbnailSize = 100;
            this.btnEvet.Click += new System.EventHandler(this.btnEvet_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // frmUyari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(838, 384);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlSor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Activated += new System.EventHandler(this.frmUyari_Activated);
            this.Load += new System.EventHandler(this.frmUyari_Load);
            this.pnlSor.ResumeLayout(false);
            this.pnlSor.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
