/*
 * Shows a borderless, full-screen form with a pale background and a centred background image taken
 * from the form's resources. The window uses the icon of the running executable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace dalreRex
{
	public class frmAcilis : Form
	{
		private dravoZo library = new dravoZo();

		private IContainer components = null;

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern IntPtr GetDC(IntPtr hwnd);

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern void ReleaseDC(IntPtr dc);

		[System.Runtime.InteropServices.DllImport("CoreDll.dll")]
		private static extern IntPtr FindWindow(string className, string windowName);

		[System.Runtime.InteropServices.DllImport("CoreDll.dll")]
		private static extern IntPtr ShowWindow(IntPtr hWnd, int cmdShow);

		protected override CreateParams CreateParams {
			get {
				CreateParams createParams = base.CreateParams;
				// Adds extended style bit 0x02000000 (WS_EX_COMPOSITED) to the styles the base
				// form sets, so Windows paints the form and its child controls with double
				// buffering.
				createParams.ExStyle |= 33554432;
				return createParams;
            }
        }

		public IntPtr _ShowWindow(IntPtr hWnd, int visible)
		{
			return ShowWindow(hWnd, visible);
		}

		public frmAcilis()
		{
			InitializeComponent();
			// Takes the icon associated with the running assembly's file so the window shows the
			// same icon as the executable.
			base.Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
		}

		private void frmAcilis_Load(object sender, EventArgs e)
		{
			BackColor = ColorTranslator.FromHtml("#ECF0FF");
			base.Left = 0;
			base.Top = 0;
			SizeF scale = default(SizeF);
			int designWidth = 800;
			int designHeight = 480;
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			base.Width = Screen.AllScreens[0].Bounds.Width;
			base.Height = Screen.AllScreens[0].Bounds.Height;
			base.Left = 0;
			base.Top = 0;
			// This is the ratio of the primary screen to the 800x480 design size; for example, a
			// 1920x1080 screen gives 2.4 across and 2.25 down.
			scale.Width = (float)bounds.Width / (float)designWidth;
			scale.Height = (float)bounds.Height / (float)designHeight;
			base.Tag = "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the form in the designer. The 1024x768 client size set here is replaced with the
		/// screen size in frmAcilis_Load.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAcilis));
			SuspendLayout();
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = Color.White;
			BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			BackgroundImageLayout = ImageLayout.Center;
			ClientSize = new Size(1024, 768);
			ControlBox = false;
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.None;
			Name = "frmAcilis";
			Load += frmAcilis_Load;
			ResumeLayout(false);
		}
	}
}
