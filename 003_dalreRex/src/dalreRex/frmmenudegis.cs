using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Menu change: picks the stock (local STKTANIM) that goes into the menu; stockid 0 adds the
	// item without an extra.
	public class frmmenudegis : Form
	{
		public dravoZo SrvLib;
		public int stockid;
		public string stockname = "";
		private TextBox edtAra;
		private DataGridView dgStok;
		private Button btnTamam;
		private Button btnIptal;

		public frmmenudegis()
		{
			InitializeComponent();
		}

		private void frmmenudegis_Load(object sender, EventArgs e)
		{
			Listele();
		}

		private void edtAra_TextChanged(object sender, EventArgs e)
		{
			Listele();
		}

		private void Listele()
		{
			try
			{
				ArrayList prms = new ArrayList();
				SrvLib.CeAddParams(prms, "@companyid", SrvLib.Companyid);
				SrvLib.CeAddParams(prms, "@ara", "%" + edtAra.Text + "%");
				dgStok.DataSource = SrvLib.CeGetDataTableForParams("SELECT STKID, STKNAME FROM STKTANIM WHERE companyid = @companyid AND STKNAME LIKE @ara ORDER BY STKNAME", prms);
			}
			catch (Exception ex)
			{
				SrvLib.MsgUyar(ex.Message);
			}
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			stockid = 0;
			stockname = "";
			if (dgStok.CurrentRow != null)
			{
				DataRow dr = ((DataRowView)dgStok.CurrentRow.DataBoundItem).Row;
				int.TryParse(dr["STKID"].ToString(), out stockid);
				stockname = dr["STKNAME"].ToString();
			}
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			edtAra = new TextBox();
			dgStok = new DataGridView();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			edtAra.Location = new Point(12, 12);
			edtAra.Size = new Size(600, 26);
			edtAra.Font = new Font("Microsoft Sans Serif", 12F);
			edtAra.TextChanged += new EventHandler(edtAra_TextChanged);
			dgStok.Location = new Point(12, 46);
			dgStok.Size = new Size(600, 326);
			dgStok.ReadOnly = true;
			dgStok.AllowUserToAddRows = false;
			dgStok.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgStok.MultiSelect = false;
			dgStok.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgStok.DoubleClick += new EventHandler(btnTamam_Click);
			btnTamam.Location = new Point(12, 382);
			btnTamam.Size = new Size(295, 44);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(317, 382);
			btnIptal.Size = new Size(295, 44);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(624, 438);
			Controls.Add(edtAra);
			Controls.Add(dgStok);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmmenudegis";
			Text = "Menü Değiştir";
			Load += new EventHandler(frmmenudegis_Load);
			ResumeLayout(false);
		}
	}
}
