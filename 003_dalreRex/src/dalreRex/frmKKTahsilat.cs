using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using D10IntegrationLib;
using dalreRex.PaymentSystems;

namespace dalreRex
{
	// Card / meal-voucher collection: the user picks the bank (or the meal-voucher account) and
	// the instalment count; with a Verifone terminal the amount is asked from the terminal.
	public class frmKKTahsilat : Form
	{
		public dravoZo SrvLib;
		public bool YemekCekimi;
		public bool YemekCekiIskonto;
		public double KartTutar;
		public int selectedBankId;
		public int selectedYemekCekId;
		public int TaksitBanka;
		public PaymentResponse BankResPonseData;
		public string BankResponseJson = "";
		public Label pnlinfo;
		public TextBox edtTaksitSayisi;
		private Label lblTutar;
		private Label lblTaksit;
		private ListBox lstBanka;
		private CheckBox chkIskonto;
		private Button btnTamam;
		private Button btnIptal;

		public frmKKTahsilat()
		{
			InitializeComponent();
		}

		private void frmKKTahsilat_Load(object sender, EventArgs e)
		{
			lblTutar.Text = KartTutar.ToString("N2");
			chkIskonto.Visible = YemekCekimi;
			lstBanka.Items.Clear();
			try
			{
				if (SrvLib.UseVeriFoneP400 && !YemekCekimi)
				{
					PaymentResponse r = VerifoneD10.BankaListesi();
					if (r != null && r.BankList != null)
					{
						foreach (BankListResponse bl in r.BankList)
						{
							if (bl.BankAccId != "")
								lstBanka.Items.Add(new ListItem(Convert.ToInt32(bl.BankAccId), bl.BankName));
						}
					}
				}
				else
				{
					ArrayList prms = new ArrayList();
					SrvLib.CeAddParams(prms, "@CompanyId", SrvLib.Companyid);
					using (DataTable dt = SrvLib.CeGetDataTableForParams("SELECT * FROM BankPars WHERE CompanyId=@CompanyId", prms))
					{
						foreach (DataRow dr in dt.Rows)
						{
							string ad = dt.Columns.Contains("BankName") ? dr["BankName"].ToString() : dr["BankId"].ToString();
							lstBanka.Items.Add(new ListItem(Convert.ToInt32(dr["BankId"]), ad));
						}
					}
				}
			}
			catch (Exception ex)
			{
				SrvLib.MsgUyar(ex.Message);
			}
			if (lstBanka.Items.Count > 0)
				lstBanka.SelectedIndex = 0;
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			ListItem secilen = lstBanka.SelectedItem as ListItem;
			if (secilen == null)
				return;
			int taksit;
			int.TryParse(edtTaksitSayisi.Text, out taksit);
			if (YemekCekimi)
			{
				selectedYemekCekId = secilen.Id;
				YemekCekiIskonto = chkIskonto.Checked;
				DialogResult = DialogResult.OK;
				return;
			}
			selectedBankId = secilen.Id;
			TaksitBanka = taksit;
			if (SrvLib.UseVeriFoneP400)
			{
				// The terminal answers for the amount; only a completed payment closes with OK.
				Tuple<PaymentResponse, string> sonuc = VerifoneD10.OdemeAl(KartTutar.ToString("F2"), selectedBankId.ToString(), null, taksit.ToString());
				BankResPonseData = sonuc.Item1;
				BankResponseJson = Newtonsoft.Json.JsonConvert.SerializeObject(sonuc.Item1);
				if (BankResPonseData == null || !BankResPonseData.PaymentCompleted)
				{
					SrvLib.MsgUyar(sonuc.Item2);
					return;
				}
			}
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private class ListItem
		{
			public int Id;
			public string Ad;

			public ListItem(int id, string ad)
			{
				Id = id;
				Ad = ad;
			}

			public override string ToString()
			{
				return Ad;
			}
		}

		private void InitializeComponent()
		{
			pnlinfo = new Label();
			lblTutar = new Label();
			lblTaksit = new Label();
			edtTaksitSayisi = new TextBox();
			lstBanka = new ListBox();
			chkIskonto = new CheckBox();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			pnlinfo.Location = new Point(12, 9);
			pnlinfo.Size = new Size(360, 24);
			pnlinfo.Text = "";
			pnlinfo.Font = new Font("Microsoft Sans Serif", 12F);
			lblTutar.Location = new Point(12, 38);
			lblTutar.Size = new Size(360, 24);
			lblTutar.Text = "";
			lblTutar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			lstBanka.Location = new Point(12, 68);
			lstBanka.Size = new Size(360, 160);
			lstBanka.Font = new Font("Microsoft Sans Serif", 12F);
			lstBanka.DoubleClick += new EventHandler(btnTamam_Click);
			lblTaksit.Location = new Point(12, 240);
			lblTaksit.Size = new Size(120, 24);
			lblTaksit.Text = "Taksit Sayısı";
			edtTaksitSayisi.Location = new Point(140, 237);
			edtTaksitSayisi.Size = new Size(80, 24);
			edtTaksitSayisi.Text = "0";
			chkIskonto.Location = new Point(230, 237);
			chkIskonto.Size = new Size(142, 24);
			chkIskonto.Text = "İskonto";
			btnTamam.Location = new Point(12, 275);
			btnTamam.Size = new Size(175, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(197, 275);
			btnIptal.Size = new Size(175, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(384, 327);
			Controls.Add(pnlinfo);
			Controls.Add(lblTutar);
			Controls.Add(lstBanka);
			Controls.Add(lblTaksit);
			Controls.Add(edtTaksitSayisi);
			Controls.Add(chkIskonto);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmKKTahsilat";
			Text = "Kredi Kartı Tahsilat";
			Load += new EventHandler(frmKKTahsilat_Load);
			ResumeLayout(false);
		}
	}
}
