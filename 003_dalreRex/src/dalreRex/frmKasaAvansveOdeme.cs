using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Asks the amount of a cash advance / cash withdrawal on the register.
	public class frmKasaAvansveOdeme : Form
	{
		public dravoZo SrvLib;
		public Label lblinfo;
		public TextBox edtTutar;
		private Button btnTamam;
		private Button btnIptal;

		public frmKasaAvansveOdeme()
		{
			InitializeComponent();
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			lblinfo = new Label();
			edtTutar = new TextBox();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblinfo.Location = new Point(12, 12);
			lblinfo.Size = new Size(360, 26);
			lblinfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			lblinfo.Text = "";
			edtTutar.Location = new Point(12, 46);
			edtTutar.Size = new Size(360, 30);
			edtTutar.Font = new Font("Microsoft Sans Serif", 16F);
			edtTutar.TextAlign = HorizontalAlignment.Right;
			btnTamam.Location = new Point(12, 90);
			btnTamam.Size = new Size(175, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(197, 90);
			btnIptal.Size = new Size(175, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(384, 142);
			Controls.Add(lblinfo);
			Controls.Add(edtTutar);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			AcceptButton = btnTamam;
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmKasaAvansveOdeme";
			Text = "Kasa Avans / Çıkış";
			ResumeLayout(false);
		}
	}
}
