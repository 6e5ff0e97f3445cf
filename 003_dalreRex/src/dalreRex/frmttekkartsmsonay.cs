using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Asks the SMS confirmation code sent by the loyalty-card service.
	public class frmttekkartsmsonay : Form
	{
		public TextBox edtValue;
		private Label lblinfo;
		private Button btnTamam;
		private Button btnIptal;

		public frmttekkartsmsonay()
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
			edtValue = new TextBox();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblinfo.Location = new Point(12, 12);
			lblinfo.Size = new Size(260, 24);
			lblinfo.Text = "SMS Onay Kodu";
			edtValue.Location = new Point(12, 40);
			edtValue.Size = new Size(260, 30);
			edtValue.Font = new Font("Microsoft Sans Serif", 16F);
			btnTamam.Location = new Point(12, 82);
			btnTamam.Size = new Size(125, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(147, 82);
			btnIptal.Size = new Size(125, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(284, 134);
			Controls.Add(lblinfo);
			Controls.Add(edtValue);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			AcceptButton = btnTamam;
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmttekkartsmsonay";
			Text = "SMS Onay";
			ResumeLayout(false);
		}
	}
}
