using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Queue-number (numarator) pick: tab 0 holds one button per number, tab 1 the number count.
	public class frmNumarator : Form
	{
		public dravoZo SrvLib;
		public string LastSelectedText = "";
		public System.Windows.Forms.TabControl tabControl1;
		public FlowLayoutPanel pnlMainNum;
		private TabPage tabNumara;
		private TabPage tabAyar;
		private Label lblAdet;
		private NumericUpDown edtAdet;
		private Button btnKaydet;
		private Button btnIptal;

		public frmNumarator()
		{
			InitializeComponent();
		}

		private void frmNumarator_Load(object sender, EventArgs e)
		{
			edtAdet.Value = Math.Max(edtAdet.Minimum, Math.Min(edtAdet.Maximum, Properties.Settings.Default.NumaratorAdet));
			NumaralariOlustur();
		}

		private void NumaralariOlustur()
		{
			pnlMainNum.Controls.Clear();
			for (int i = 1; i <= (int)edtAdet.Value; i++)
			{
				Button b = new Button();
				b.Text = i.ToString();
				b.Size = new Size(80, 60);
				b.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
				b.Click += new EventHandler(Numara_Click);
				pnlMainNum.Controls.Add(b);
			}
		}

		private void Numara_Click(object sender, EventArgs e)
		{
			LastSelectedText = ((Button)sender).Text;
			DialogResult = DialogResult.OK;
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			Properties.Settings.Default.NumaratorAdet = (int)edtAdet.Value;
			Properties.Settings.Default.Save();
			NumaralariOlustur();
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			tabControl1 = new System.Windows.Forms.TabControl();
			tabNumara = new TabPage();
			tabAyar = new TabPage();
			pnlMainNum = new FlowLayoutPanel();
			lblAdet = new Label();
			edtAdet = new NumericUpDown();
			btnKaydet = new Button();
			btnIptal = new Button();
			SuspendLayout();
			tabControl1.Location = new Point(12, 12);
			tabControl1.Size = new Size(600, 420);
			tabControl1.TabPages.Add(tabNumara);
			tabControl1.TabPages.Add(tabAyar);
			tabNumara.Text = "Numara";
			tabNumara.Controls.Add(pnlMainNum);
			pnlMainNum.Dock = DockStyle.Fill;
			pnlMainNum.AutoScroll = true;
			tabAyar.Text = "Ayarlar";
			tabAyar.Controls.Add(lblAdet);
			tabAyar.Controls.Add(edtAdet);
			tabAyar.Controls.Add(btnKaydet);
			lblAdet.Location = new Point(12, 15);
			lblAdet.Size = new Size(120, 24);
			lblAdet.Text = "Numara Adedi";
			edtAdet.Location = new Point(140, 12);
			edtAdet.Size = new Size(100, 24);
			edtAdet.Minimum = 1;
			edtAdet.Maximum = 999;
			edtAdet.Value = 50;
			btnKaydet.Location = new Point(250, 8);
			btnKaydet.Size = new Size(120, 32);
			btnKaydet.Text = "Kaydet";
			btnKaydet.Click += new EventHandler(btnKaydet_Click);
			btnIptal.Location = new Point(12, 440);
			btnIptal.Size = new Size(600, 40);
			btnIptal.Text = "Kapat";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(624, 492);
			Controls.Add(tabControl1);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmNumarator";
			Text = "Numaratör";
			Load += new EventHandler(frmNumarator_Load);
			ResumeLayout(false);
		}
	}
}
