using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Edits the note of the receipt.
	public class frmNotesInput : Form
	{
		public dravoZo SrvLib;
		public Label lblinfo;
		public TextBox edtNotes;
		private Button btnTamam;
		private Button btnIptal;

		public frmNotesInput()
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
			edtNotes = new TextBox();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblinfo.Location = new Point(12, 9);
			lblinfo.Size = new Size(460, 24);
			lblinfo.Text = "";
			edtNotes.Location = new Point(12, 38);
			edtNotes.Multiline = true;
			edtNotes.Size = new Size(460, 150);
			edtNotes.Font = new Font("Microsoft Sans Serif", 12F);
			btnTamam.Location = new Point(12, 198);
			btnTamam.Size = new Size(225, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(247, 198);
			btnIptal.Size = new Size(225, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(484, 250);
			Controls.Add(lblinfo);
			Controls.Add(edtNotes);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmNotesInput";
			Text = "Not";
			ResumeLayout(false);
		}
	}
}
