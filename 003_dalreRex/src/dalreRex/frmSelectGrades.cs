using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Order notes: the caller puts one check button per note in pnlGrades; lsnotes lists the
	// checked ones.
	public class frmSelectGrades : Form
	{
		public FlowLayoutPanel pnlGrades;
		public ListBox lsnotes;
		private Button btnTamam;
		private Button btnIptal;

		public frmSelectGrades()
		{
			InitializeComponent();
		}

		public void Chk_CheckStateChanged(object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			if (chk.Checked)
				lsnotes.Items.Add(chk.Text);
			else
				lsnotes.Items.Remove(chk.Text);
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
			pnlGrades = new FlowLayoutPanel();
			lsnotes = new ListBox();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			pnlGrades.Location = new Point(12, 12);
			pnlGrades.Size = new Size(560, 500);
			pnlGrades.AutoScroll = true;
			lsnotes.Location = new Point(582, 12);
			lsnotes.Size = new Size(250, 500);
			lsnotes.Font = new Font("Microsoft Sans Serif", 12F);
			btnTamam.Location = new Point(12, 522);
			btnTamam.Size = new Size(405, 44);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(427, 522);
			btnIptal.Size = new Size(405, 44);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(844, 578);
			Controls.Add(pnlGrades);
			Controls.Add(lsnotes);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmSelectGrades";
			Text = "Notlar";
			ResumeLayout(false);
		}
	}
}
