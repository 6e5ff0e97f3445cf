/*
 * Shows a borderless, double-buffered splash form with a centred background image.
 * InitializeComponent sets the designer defaults and hooks frmBigView_Load. On first show, that
 * handler moves the form to the origin, sizes it to the first screen's bounds and swaps the white
 * background for a blue one. The window is created with a composited extended style so its
 * painting is buffered.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace dalreRex
{
    public class frmAcilis : Form
    {
        private dravoZo m_lorvilio;
        private IContainer components;

        [DllImport("user32.dll", EntryPoint = "GetDC")]

        public static extern IntPtr GetDC(IntPtr hwnd);
        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]

        public static extern void ReleaseDC(IntPtr dc);

        [DllImport("CoreDll.dll")]
        private static extern IntPtr FindWindow(string p0, string p1);
        [DllImport("CoreDll.dll")]
        private static extern IntPtr ShowWindow(IntPtr p0, int p1);

        public frmAcilis()
        {
            // Constructed before InitializeComponent, so it already exists when the designer code
            // and the Load handler run.
            this.m_lorvilio = new dravoZo();
            this.InitializeComponent();
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams Params;

                Params = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which makes Windows paint the form and its child
                // controls bottom-up through an off-screen buffer.
                Params.ExStyle |= 0x02000000;

                return Params;
            }
        }

        public IntPtr _ShowWindow(IntPtr hWnd, int visible)
        {
            return ShowWindow(hWnd, visible);
        }

        /// <summary>
        /// Runs after InitializeComponent, on first show, so the size and colour set here override
        /// the designer's 1024 by 768 client size and white background.
        /// </summary>
        private void frmBigView_Load(object sender, EventArgs e)
        {
            Rectangle rectangle = Screen.PrimaryScreen.Bounds;
            SizeF sizeF;
            int num = 800;
            int num2 = 480;
            sizeF = default(SizeF);
            float num3 = ((float)rectangle.Width * 1f) / ((float)num);
            float num4 = ((float)rectangle.Height * 1f) / ((float)num2);
            sizeF.Width = num3;
            sizeF.Height = num4;
            this.Left = 0;
            this.Top = 0;
            this.Width = Screen.AllScreens[0].Bounds.Width;
            this.Height = Screen.AllScreens[0].Bounds.Height;
            this.Top = 0;
            this.Left = 0;
            this.BackColor = Color.FromArgb(48, 120, 158);
            this.Tag = "renreVik_Hosgeldiniz_800600.bmp";
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcilis));
            this.SuspendLayout();
            // 
            // frmAcilis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAcilis";
            this.Load += new System.EventHandler(this.frmBigView_Load);
            this.ResumeLayout(false);

        }
    }
}
