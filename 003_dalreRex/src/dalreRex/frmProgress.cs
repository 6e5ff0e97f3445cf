/*
 * Builds a borderless navy window whose message fills the top area, above a bottom-docked panel
 * holding a progress bar and label; both the panel and the label start hidden until other code
 * shows them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmProgress : Form
    {
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not on finalization.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.lblKayitBilgisi = new System.Windows.Forms.Label();
            this.pnlBar = new System.Windows.Forms.Panel();
            this.lblAciklama = new LollipopButton();
            this.pnlBar.SuspendLayout();
            this.SuspendLayout();
            // pnlBar
            pnlBar.BackColor = System.Drawing.Color.Navy;
            pnlBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBar.Size = new System.Drawing.Size(472, 51);
            pnlBar.Visible = false;
            // lblAciklama
            this.lblAciklama.BackColor = Color.Transparent;
            this.lblAciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAciklama.Size = new System.Drawing.Size(472, 143);
            this.lblAciklama.TabIndex = 3;
            this.lblAciklama.Location = new System.Drawing.Point(0, 0);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.BGColor = "Navy";
            this.lblAciklama.FontColor = "Yellow";
            this.lblAciklama.ForeColor = Color.Yellow;
            this.lblAciklama.Text = "";
            this.lblAciklama.THBText = "";
            this.lblAciklama.Image = null;
            this.lblAciklama.ThumbnailColor = "Transparent";
            this.lblAciklama.ThumbnailSize = 0;
            this.lblAciklama.Font = new System.Drawing.Font("Arial", 15.0F);
            this.lblAciklama.TBX = 0f;
            this.lblAciklama.TBY = 0f;
            this.lblAciklama.IsThumbnail = false;
            // pBar
            this.pBar.Location = new System.Drawing.Point(77, 6);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(308, 20);
            this.pBar.TabIndex = 1;
            // lblKayitBilgisi
            this.lblKayitBilgisi.BackColor = System.Drawing.Color.Navy;
            this.lblKayitBilgisi.ForeColor = System.Drawing.Color.White;
            this.lblKayitBilgisi.Location = new System.Drawing.Point(77, 20);
            this.lblKayitBilgisi.Name = "lblKayitBilgisi";
            this.lblKayitBilgisi.Size = new System.Drawing.Size(308, 23);
            this.lblKayitBilgisi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblKayitBilgisi.Font = new System.Drawing.Font("Arial", 15.0F);
            this.lblKayitBilgisi.TabIndex = 0;
            this.lblKayitBilgisi.Visible = false;
            pnlBar.Controls.Add(lblKayitBilgisi);
            pnlBar.Controls.Add(pBar);
            pnlBar.Location = new System.Drawing.Point(0, 143);
            pnlBar.Name = "pnlBar";
            pnlBar.TabIndex = 4;
            // frmProgress
            this.AutoScaleDimensions = new System.Drawing.SizeF(96.0F, 96.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Navy;
            this.ClientSize = new System.Drawing.Size(472, 194);
            this.ControlBox = false;
            this.Controls.Add(lblAciklama);
            this.Controls.Add(pnlBar);
            this.ForeColor = System.Drawing.Color.Lime;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmProgress";
            this.Text = "frmProgress";
            this.Activated += new EventHandler(frmProgress_Activated);
            this.Load += new EventHandler(frmProgress_Load);
            this.pnlBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// These controls are public so callers can set the text and progress directly.
        /// </summary>
        public Label lblKayitBilgisi;
        public ProgressBar pBar;
        public Panel pnlBar;
        public LollipopButton lblAciklama;
    }
}
