using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Receipt-copy (EKÜ) report: by Z number + receipt number + EKÜ number, or by date and time
	// when the Z number is left empty.
	public class frmyKasaRapor : Form
	{
		public dravoZo SrvLib;
		public string Zno = "";
		public string Fisno = "";
		public string EkuNo = "";
		public DateTime FisDateTime;
		public TextBox edtZno;
		public TextBox edtfisno;
		private TextBox edtEkuNo;
		private DateTimePicker dtFisTarih;
		private Label lblZno;
		private Label lblFisno;
		private Label lblEkuNo;
		private Label lblTarih;
		private Button btnTamam;
		private Button btnIptal;

		public frmyKasaRapor()
		{
			InitializeComponent();
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			Zno = edtZno.Text.Trim();
			Fisno = edtfisno.Text.Trim();
			EkuNo = edtEkuNo.Text.Trim();
			FisDateTime = dtFisTarih.Value;
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			lblZno = new Label();
			edtZno = new TextBox();
			lblFisno = new Label();
			edtfisno = new TextBox();
			lblEkuNo = new Label();
			edtEkuNo = new TextBox();
			lblTarih = new Label();
			dtFisTarih = new DateTimePicker();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblZno.Location = new Point(12, 15);
			lblZno.Size = new Size(110, 24);
			lblZno.Text = "Z No";
			edtZno.Location = new Point(130, 12);
			edtZno.Size = new Size(200, 24);
			lblFisno.Location = new Point(12, 48);
			lblFisno.Size = new Size(110, 24);
			lblFisno.Text = "Fiş No";
			edtfisno.Location = new Point(130, 45);
			edtfisno.Size = new Size(200, 24);
			lblEkuNo.Location = new Point(12, 81);
			lblEkuNo.Size = new Size(110, 24);
			lblEkuNo.Text = "EKÜ No";
			edtEkuNo.Location = new Point(130, 78);
			edtEkuNo.Size = new Size(200, 24);
			lblTarih.Location = new Point(12, 114);
			lblTarih.Size = new Size(110, 24);
			lblTarih.Text = "Tarih / Saat";
			dtFisTarih.Location = new Point(130, 111);
			dtFisTarih.Size = new Size(200, 24);
			dtFisTarih.Format = DateTimePickerFormat.Custom;
			dtFisTarih.CustomFormat = "dd.MM.yyyy HH:mm";
			btnTamam.Location = new Point(12, 150);
			btnTamam.Size = new Size(154, 40);
			btnTamam.Text = "Yazdır";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(176, 150);
			btnIptal.Size = new Size(154, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(344, 202);
			Controls.Add(lblZno);
			Controls.Add(edtZno);
			Controls.Add(lblFisno);
			Controls.Add(edtfisno);
			Controls.Add(lblEkuNo);
			Controls.Add(edtEkuNo);
			Controls.Add(lblTarih);
			Controls.Add(dtFisTarih);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmyKasaRapor";
			Text = "Fiş Kopyası";
			ResumeLayout(false);
		}
	}
}
