/*
 * Builds a borderless, topmost, 80% opaque black form sized to the primary screen. It is kept out
 * of the taskbar so it can dim the display behind other windows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace POS.Controls
{
    public partial class TransparentOverlay : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TransparentOverlay()
        {
            InitializeComponent();

            this.BackColor = Color.Black;
            this.Opacity = 0.8;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            // Manual start position is needed so the Location set below is used instead of a
            // computed one.
            this.StartPosition = FormStartPosition.Manual;
            
            // Only the primary screen's bounds are used, so other monitors stay uncovered.
            this.Location = Screen.PrimaryScreen.Bounds.Location;
            this.Size = Screen.PrimaryScreen.Bounds.Size;
            
            this.TopMost = true;
            this.DoubleBuffered = true;
            this.Enabled = false;
            
            this.Click += new EventHandler(OnLoaderClick);
        }

        /// <summary>
        /// The 800x600 client size here is replaced by the screen size in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 600);
            this.Name = "TransparentOverlay";
            this.Text = "";
            this.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLoaderClick(object sender, EventArgs e)

        {
            this.SendToBack();
        }
    }
}
