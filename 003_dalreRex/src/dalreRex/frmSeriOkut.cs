using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Reads the serial number of a serial-tracked stock before it is added to the sale.
	public class frmSeriOkut : Form
	{
		public dravoZo SrvLib;
		public int SecilenStockId;
		public int UrunSeriId;
		public string UrunSeriNo = "";
		private Label lblinfo;
		private TextBox edtSeriNo;
		private Button btnTamam;
		private Button btnIptal;

		public frmSeriOkut()
		{
			InitializeComponent();
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			if (edtSeriNo.Text.Trim() == "")
				return;
			UrunSeriNo = edtSeriNo.Text.Trim();
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			lblinfo = new Label();
			edtSeriNo = new TextBox();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblinfo.Location = new Point(12, 12);
			lblinfo.Size = new Size(360, 24);
			lblinfo.Text = "Seri No";
			edtSeriNo.Location = new Point(12, 40);
			edtSeriNo.Size = new Size(360, 30);
			edtSeriNo.Font = new Font("Microsoft Sans Serif", 16F);
			btnTamam.Location = new Point(12, 82);
			btnTamam.Size = new Size(175, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(197, 82);
			btnIptal.Size = new Size(175, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(384, 134);
			Controls.Add(lblinfo);
			Controls.Add(edtSeriNo);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			AcceptButton = btnTamam;
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmSeriOkut";
			Text = "Seri No Okut";
			ResumeLayout(false);
		}
	}
}
