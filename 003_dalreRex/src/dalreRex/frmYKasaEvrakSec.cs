using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Document type choice for the register: 0 invoice, 1 receipt, 4 e-invoice, 5 e-archive,
	// 6 e-receipt; the tax number and document number go back with it.
	public class frmYKasaEvrakSec : Form
	{
		public dravoZo SrvLib;
		public int BelgeTipi = 1;
		public string vkno = "";
		public string documentno = "";
		public Label lblInfo;
		public TextBox edttaxnotcno;
		public TextBox edtdocumentno;
		public Button btnfatura;
		public Button btnfis;
		public Button btnEFatura;
		public Button btnEarsiv;
		public Button btneFis;
		private Label lblVkno;
		private Label lblDocumentno;
		private FlowLayoutPanel pnlBelge;
		private Button btnTamam;
		private Button btnIptal;

		public frmYKasaEvrakSec()
		{
			InitializeComponent();
		}

		private void BelgeButon_Click(object sender, EventArgs e)
		{
			BelgeTipi = Convert.ToInt32(((Button)sender).Tag);
			lblInfo.Text = ((Button)sender).Text;
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			vkno = edttaxnotcno.Text;
			documentno = edtdocumentno.Text;
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private Button BelgeButonu(string ad, string metin, int tip)
		{
			Button b = new Button();
			b.Name = ad;
			b.Text = metin;
			b.Tag = tip;
			b.Size = new Size(110, 50);
			b.Click += new EventHandler(BelgeButon_Click);
			pnlBelge.Controls.Add(b);
			return b;
		}

		private void InitializeComponent()
		{
			lblInfo = new Label();
			pnlBelge = new FlowLayoutPanel();
			lblVkno = new Label();
			edttaxnotcno = new TextBox();
			lblDocumentno = new Label();
			edtdocumentno = new TextBox();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			lblInfo.Location = new Point(12, 9);
			lblInfo.Size = new Size(580, 24);
			lblInfo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			lblInfo.Text = "";
			pnlBelge.Location = new Point(12, 40);
			pnlBelge.Size = new Size(580, 60);
			btnfatura = BelgeButonu("btnfatura", "Fatura", 0);
			btnfis = BelgeButonu("btnfis", "Fiş", 1);
			btnEFatura = BelgeButonu("btnEFatura", "e-Fatura", 4);
			btnEarsiv = BelgeButonu("btnEarsiv", "e-Arşiv", 5);
			btneFis = BelgeButonu("btneFis", "e-Fiş", 6);
			lblVkno.Location = new Point(12, 113);
			lblVkno.Size = new Size(150, 24);
			lblVkno.Text = "VKN / TCKN";
			edttaxnotcno.Location = new Point(170, 110);
			edttaxnotcno.Size = new Size(200, 24);
			lblDocumentno.Location = new Point(12, 146);
			lblDocumentno.Size = new Size(150, 24);
			lblDocumentno.Text = "Belge No";
			edtdocumentno.Location = new Point(170, 143);
			edtdocumentno.Size = new Size(200, 24);
			btnTamam.Location = new Point(12, 185);
			btnTamam.Size = new Size(180, 40);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(202, 185);
			btnIptal.Size = new Size(180, 40);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(604, 237);
			Controls.Add(lblInfo);
			Controls.Add(pnlBelge);
			Controls.Add(lblVkno);
			Controls.Add(edttaxnotcno);
			Controls.Add(lblDocumentno);
			Controls.Add(edtdocumentno);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmYKasaEvrakSec";
			Text = "Belge Seçimi";
			ResumeLayout(false);
		}
	}
}
