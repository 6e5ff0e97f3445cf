/*
 * A borderless, topmost, maximized, semi-transparent form shows one message label over its whole
 * client area, and each time it is activated it passes that label to SrvLib's FontSizeA.
 */
namespace dalreRex
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmSplash : Form
    {
        /// <summary>
        /// Set this before the form is first shown, because the Activated handler uses it without a
        /// null check.
        /// </summary>
        public dravoZo SrvLib;
        private System.ComponentModel.IContainer components;
        public Label pnlMsg;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmSplash()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmSplash_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmSplash_Activated(object sender, EventArgs e)
        {
            // This runs on every activation, not only the first, so the label is passed again
            // whenever the form regains focus.
            SrvLib.FontSizeA(this.pnlMsg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pnlMsg = new Label();
            base.SuspendLayout();
            this.pnlMsg.Dock = DockStyle.Fill;
            this.pnlMsg.Font = new Font("Tahoma", 10f);
            this.pnlMsg.Location = new Point(0, 0);
            this.pnlMsg.Name = "pnlMsg";
            this.pnlMsg.Size = new Size(0x11c, 0x105);
            this.pnlMsg.TabIndex = 1;
            this.pnlMsg.Text = "Message";
            this.pnlMsg.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlDark;
            this.ClientSize = new Size(0x11c, 0x105);
            this.ControlBox = false;
            base.Controls.Add(this.pnlMsg);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmBlank";
            this.Opacity = 0.9;
            this.Text = "frmSplash1";
            this.TopMost = true;
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(this.frmSplash_Activated);
            this.Load += new EventHandler(this.frmSplash_Load);
            base.ResumeLayout(false);
        }
    }
}
