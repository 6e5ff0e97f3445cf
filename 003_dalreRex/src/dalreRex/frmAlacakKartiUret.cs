using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Asks how many receivable cards to produce and the amount loaded on each.
	public class frmAlacakKartiUret : Form
	{
		public dravoZo SrvLib;
		public NumericUpDown edtAdet;
		public NumericUpDown edtTutar;
		private Label lblAdet;
		private Label lblTutar;
		private Button btnTamam;
		private Button btnIptal;

		public frmAlacakKartiUret()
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
			lblAdet = new Label();
			edtAdet = new NumericUpDown();
			lblTutar = new Label();
			edtTutar = new NumericUpDown();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblAdet.Location = new Point(12, 15);
			lblAdet.Size = new Size(120, 24);
			lblAdet.Text = "Kart Adedi";
			edtAdet.Location = new Point(140, 12);
			edtAdet.Size = new Size(120, 24);
			edtAdet.Maximum = 10000;
			lblTutar.Location = new Point(12, 48);
			lblTutar.Size = new Size(120, 24);
			lblTutar.Text = "Tutar";
			edtTutar.Location = new Point(140, 45);
			edtTutar.Size = new Size(120, 24);
			edtTutar.DecimalPlaces = 2;
			edtTutar.Maximum = 1000000;
			btnTamam.Location = new Point(12, 85);
			btnTamam.Size = new Size(120, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(140, 85);
			btnIptal.Size = new Size(120, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(274, 137);
			Controls.Add(lblAdet);
			Controls.Add(edtAdet);
			Controls.Add(lblTutar);
			Controls.Add(edtTutar);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmAlacakKartiUret";
			Text = "Alacak Kartı Üret";
			ResumeLayout(false);
		}
	}
}
