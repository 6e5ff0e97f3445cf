using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Shows what the register has taken and what is still to pay before the rest is paid in cash.
	public class frmYKasaStatus : Form
	{
		public dravoZo SrvLib;
		public Label lblAlinan;
		public Label lblkalan;
		private Button btnTamam;

		public frmYKasaStatus()
		{
			InitializeComponent();
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			lblAlinan = new Label();
			lblkalan = new Label();
			btnTamam = new Button();
			SuspendLayout();
			lblAlinan.Location = new Point(12, 12);
			lblAlinan.Size = new Size(460, 30);
			lblAlinan.Font = new Font("Microsoft Sans Serif", 14F);
			lblAlinan.Text = "";
			lblkalan.Location = new Point(12, 50);
			lblkalan.Size = new Size(460, 60);
			lblkalan.Font = new Font("Microsoft Sans Serif", 14F);
			lblkalan.Text = "";
			btnTamam.Location = new Point(292, 120);
			btnTamam.Size = new Size(180, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			ClientSize = new Size(484, 172);
			Controls.Add(lblAlinan);
			Controls.Add(lblkalan);
			Controls.Add(btnTamam);
			AcceptButton = btnTamam;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmYKasaStatus";
			Text = "Yazar Kasa Durumu";
			ResumeLayout(false);
		}
	}
}
