using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Starts the partial return of the last Pavo sale through the sale screen.
	public class FrmPartialReturn : Form
	{
		public frmMainSys mainFrm;
		private Label lblinfo;
		private Button btnIade;
		private Button btnIptal;

		public FrmPartialReturn()
		{
			InitializeComponent();
		}

		private async void btnIade_Click(object sender, EventArgs e)
		{
			btnIade.Enabled = false;
			try
			{
				if (await mainFrm.PartialReturnTest())
					DialogResult = DialogResult.OK;
			}
			finally
			{
				btnIade.Enabled = true;
			}
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			lblinfo = new Label();
			btnIade = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblinfo.Location = new Point(12, 12);
			lblinfo.Size = new Size(360, 40);
			lblinfo.Text = "Satış Pavo cihazından kısmi iade edilecek.";
			btnIade.Location = new Point(12, 60);
			btnIade.Size = new Size(175, 40);
			btnIade.Text = "İade";
			btnIade.Click += new EventHandler(btnIade_Click);
			btnIptal.Location = new Point(197, 60);
			btnIptal.Size = new Size(175, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(384, 112);
			Controls.Add(lblinfo);
			Controls.Add(btnIade);
			Controls.Add(btnIptal);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "FrmPartialReturn";
			Text = "Kısmi İade";
			ResumeLayout(false);
		}
	}
}
