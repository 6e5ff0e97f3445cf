using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Canteen card screen: shows the card holder read on the sale screen with balance, daily
	// limit and what is left of it today.
	public class frmkartokut : Form
	{
		public frmMainSys FRMMainSys;
		public dravoZo SrvLib;
		private Label lblMusteri;
		private Label lblBakiye;
		private Label lblLimit;
		private Button btnTamam;

		public frmkartokut()
		{
			InitializeComponent();
		}

		private void frmkartokut_Load(object sender, EventArgs e)
		{
			lblMusteri.Text = FRMMainSys.edtCariAdi.Text;
			lblBakiye.Text = "Bakiye: " + FRMMainSys.bakiye.ToString("N2");
			lblLimit.Text = FRMMainSys.gunlimit > 0
				? "Günlük limit: " + FRMMainSys.gunlimit.ToString("N2") + "  Kalan: " + (FRMMainSys.gunlimit - FRMMainSys.gunharcama).ToString("N2")
				: "";
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			lblMusteri = new Label();
			lblBakiye = new Label();
			lblLimit = new Label();
			btnTamam = new Button();
			SuspendLayout();
			lblMusteri.Location = new Point(12, 12);
			lblMusteri.Size = new Size(460, 30);
			lblMusteri.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
			lblMusteri.Text = "";
			lblBakiye.Location = new Point(12, 50);
			lblBakiye.Size = new Size(460, 30);
			lblBakiye.Font = new Font("Microsoft Sans Serif", 14F);
			lblBakiye.Text = "";
			lblLimit.Location = new Point(12, 88);
			lblLimit.Size = new Size(460, 30);
			lblLimit.Font = new Font("Microsoft Sans Serif", 14F);
			lblLimit.Text = "";
			btnTamam.Location = new Point(292, 130);
			btnTamam.Size = new Size(180, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			ClientSize = new Size(484, 182);
			Controls.Add(lblMusteri);
			Controls.Add(lblBakiye);
			Controls.Add(lblLimit);
			Controls.Add(btnTamam);
			AcceptButton = btnTamam;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmkartokut";
			Text = "Kart";
			Load += new EventHandler(frmkartokut_Load);
			ResumeLayout(false);
		}
	}
}
