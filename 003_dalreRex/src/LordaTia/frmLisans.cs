using System;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DalmeLin;

namespace LordaTia
{
	// Licence check and activation. The serial is kept in the settings; the licence service
	// (address from the settings) decides, and without an answer from it nothing is licensed.
	public class frmLisans : Form
	{
		public class ProgramBilgi
		{
			public string SeriNo = "";
		}

		public dravoZo SrvLib;
		public ProgramBilgi ProBil = new ProgramBilgi();
		private Label lblSeriNo;
		private TextBox edtSeriNo;
		private Label lblDurum;
		private Button btnAktivasyon;
		private Button btnIptal;

		public frmLisans()
		{
			InitializeComponent();
			ProBil.SeriNo = dalreRex.Properties.Settings.Default.LisansSeriNo;
		}

		public ProgramBilgi SellaRa
		{
			get { return ProBil; }
		}

		private DalmeLinClient Istemci()
		{
			return new DalmeLinClient(dalreRex.Properties.Settings.Default.LisansServisAdresi);
		}

		public bool LisansKontrol()
		{
			ProBil.SeriNo = dalreRex.Properties.Settings.Default.LisansSeriNo;
			if (string.IsNullOrEmpty(ProBil.SeriNo))
				return false;
			try
			{
				return Istemci().LicenceControl(ProBil.SeriNo) == 1;
			}
			catch (Exception ex)
			{
				lblDurum.Text = ex.Message;
				return false;
			}
		}

		private void btnAktivasyon_Click(object sender, EventArgs e)
		{
			string seriNo = edtSeriNo.Text.Trim();
			if (seriNo == "")
				return;
			try
			{
				string mac = NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault(m => m != "") ?? "";
				int sonuc = Istemci().ActivateLicence("1", seriNo, Application.ProductVersion, mac);
				if (sonuc != 1)
				{
					lblDurum.Text = "Lisans onaylanmadı (" + sonuc + ")";
					return;
				}
			}
			catch (Exception ex)
			{
				lblDurum.Text = ex.Message;
				return;
			}
			dalreRex.Properties.Settings.Default.LisansSeriNo = seriNo;
			dalreRex.Properties.Settings.Default.Save();
			ProBil.SeriNo = seriNo;
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			lblSeriNo = new Label();
			edtSeriNo = new TextBox();
			lblDurum = new Label();
			btnAktivasyon = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblSeriNo.Location = new Point(12, 15);
			lblSeriNo.Size = new Size(100, 24);
			lblSeriNo.Text = "Seri No";
			edtSeriNo.Location = new Point(120, 12);
			edtSeriNo.Size = new Size(252, 24);
			lblDurum.Location = new Point(12, 45);
			lblDurum.Size = new Size(360, 40);
			lblDurum.ForeColor = Color.Red;
			lblDurum.Text = "";
			btnAktivasyon.Location = new Point(12, 92);
			btnAktivasyon.Size = new Size(175, 40);
			btnAktivasyon.Text = "Aktivasyon";
			btnAktivasyon.Click += new EventHandler(btnAktivasyon_Click);
			btnIptal.Location = new Point(197, 92);
			btnIptal.Size = new Size(175, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(384, 144);
			Controls.Add(lblSeriNo);
			Controls.Add(edtSeriNo);
			Controls.Add(lblDurum);
			Controls.Add(btnAktivasyon);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmLisans";
			Text = "Lisans";
			ResumeLayout(false);
		}
	}
}
