using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Sale-screen menu; iname is the name of the chosen item, read by frmMainSys.
	public class frmmenu : Form
	{
		public dravoZo SrvLib;
		public string iname = "";
		private FlowLayoutPanel pnlMenu;
		private Button btnIptal;

		public frmmenu()
		{
			InitializeComponent();
		}

		private void MenuButon_Click(object sender, EventArgs e)
		{
			iname = ((Button)sender).Name;
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void MenuButonu(string ad, string metin)
		{
			Button b = new Button();
			b.Name = ad;
			b.Text = metin;
			b.Size = new Size(200, 70);
			b.Font = new Font("Microsoft Sans Serif", 12F);
			b.Click += new EventHandler(MenuButon_Click);
			pnlMenu.Controls.Add(b);
		}

		private void InitializeComponent()
		{
			pnlMenu = new FlowLayoutPanel();
			btnIptal = new Button();
			SuspendLayout();
			pnlMenu.Location = new Point(12, 12);
			pnlMenu.Size = new Size(420, 240);
			MenuButonu("GetirSiradakiFisleriAl", "İşlemler / Raporlar");
			MenuButonu("Mutfak", "Senkronizasyon");
			MenuButonu("OyunlarLotoScore", "Ayarlar");
			MenuButonu("Sms", "Yeniden Başlat");
			MenuButonu("YenileAll", "Çıkış");
			btnIptal.Location = new Point(12, 262);
			btnIptal.Size = new Size(420, 44);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(444, 318);
			Controls.Add(pnlMenu);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmmenu";
			Text = "Menü";
			ResumeLayout(false);
		}
	}
}
