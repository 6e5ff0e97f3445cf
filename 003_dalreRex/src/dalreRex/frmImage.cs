using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Shows a stock picture.
	public class frmImage : Form
	{
		public PictureBox pbstockimage;

		public frmImage()
		{
			InitializeComponent();
		}

		private void pbstockimage_Click(object sender, EventArgs e)
		{
			Hide();
		}

		private void InitializeComponent()
		{
			pbstockimage = new PictureBox();
			SuspendLayout();
			pbstockimage.Dock = DockStyle.Fill;
			pbstockimage.SizeMode = PictureBoxSizeMode.Zoom;
			pbstockimage.Click += new EventHandler(pbstockimage_Click);
			ClientSize = new Size(480, 480);
			Controls.Add(pbstockimage);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmImage";
			Text = "";
			ResumeLayout(false);
		}
	}
}
