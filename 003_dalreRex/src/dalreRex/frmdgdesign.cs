using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Grid column chooser: FieldList holds one checked item per column (caption, column name).
	public class frmdgdesign : Form
	{
		public dravoZo SrvLib;
		public ListView FieldList;
		private Button btnTamam;
		private Button btnIptal;

		public frmdgdesign()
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
			FieldList = new ListView();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			FieldList.Location = new Point(12, 12);
			FieldList.Size = new Size(360, 380);
			FieldList.View = View.Details;
			FieldList.CheckBoxes = true;
			FieldList.FullRowSelect = true;
			FieldList.Columns.Add("Alan", 200);
			FieldList.Columns.Add("Kolon", 140);
			btnTamam.Location = new Point(12, 402);
			btnTamam.Size = new Size(175, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(197, 402);
			btnIptal.Size = new Size(175, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(384, 454);
			Controls.Add(FieldList);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmdgdesign";
			Text = "Kolon Seçimi";
			ResumeLayout(false);
		}
	}
}
