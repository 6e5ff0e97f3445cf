using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Lists the held receipts (filled by the caller); OK returns with the chosen one selected.
	public class frmbekleyenfisler : Form
	{
		public ListView lv1;
		private Button btnTamam;
		private Button btnIptal;

		public frmbekleyenfisler()
		{
			InitializeComponent();
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			if (lv1.SelectedItems.Count == 0)
				return;
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			lv1 = new ListView();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lv1.Location = new Point(12, 12);
			lv1.Size = new Size(720, 360);
			lv1.View = View.Details;
			lv1.FullRowSelect = true;
			lv1.MultiSelect = false;
			lv1.HideSelection = false;
			lv1.Font = new Font("Microsoft Sans Serif", 12F);
			lv1.DoubleClick += new EventHandler(btnTamam_Click);
			btnTamam.Location = new Point(12, 382);
			btnTamam.Size = new Size(355, 44);
			btnTamam.Text = "Aç";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(377, 382);
			btnIptal.Size = new Size(355, 44);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(744, 438);
			Controls.Add(lv1);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmbekleyenfisler";
			Text = "Bekleyen Fişler";
			ResumeLayout(false);
		}
	}
}
