using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Progress window of the integration: a title and the list of finished step numbers.
	public class frmTaskProgress : Form
	{
		public dravoZo SrvLib;
		private Label lblBaslik;
		private ListBox lstAdim;

		public frmTaskProgress()
		{
			InitializeComponent();
		}

		public void DataDialogTitle(string baslik)
		{
			lblBaslik.Text = baslik ?? "";
			lblBaslik.Refresh();
		}

		public void DataDialogUpdate(int id)
		{
			lstAdim.Items.Add("Adım " + id + " tamamlandı");
			lstAdim.TopIndex = lstAdim.Items.Count - 1;
			lstAdim.Refresh();
		}

		private void InitializeComponent()
		{
			lblBaslik = new Label();
			lstAdim = new ListBox();
			SuspendLayout();
			lblBaslik.Location = new Point(12, 9);
			lblBaslik.Size = new Size(400, 24);
			lblBaslik.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			lblBaslik.Text = "";
			lstAdim.Location = new Point(12, 38);
			lstAdim.Size = new Size(400, 240);
			ClientSize = new Size(424, 290);
			Controls.Add(lblBaslik);
			Controls.Add(lstAdim);
			ControlBox = false;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmTaskProgress";
			Text = "Entegrasyon";
			ResumeLayout(false);
		}
	}
}
