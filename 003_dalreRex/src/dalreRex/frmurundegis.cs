using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Variant pick for a stock with variants (SP_GETSTOK_BILGILERI of stockidalter); stockid is the
	// chosen variant, 0 keeps the stock of the button.
	public class frmurundegis : Form
	{
		public dravoZo SrvLib;
		public int StockPriceTypeId;
		public int stockidalter;
		public int stockid;
		private DataGridView dgUrun;
		private Button btnTamam;
		private Button btnIptal;
		private DataTable dtUrun;

		public frmurundegis()
		{
			InitializeComponent();
		}

		private void frmurundegis_Load(object sender, EventArgs e)
		{
			try
			{
				ArrayList prms = new ArrayList();
				SrvLib.AddParams_(prms, "Companyid", SrvLib.Companyid);
				SrvLib.AddParams_(prms, "StockId", stockidalter);
				dtUrun = SrvLib.GetDataTableForParams_("EXEC SP_GETSTOK_BILGILERI @Companyid, @StockId", prms);
				dgUrun.DataSource = dtUrun;
			}
			catch (Exception ex)
			{
				SrvLib.MsgUyar(ex.Message);
			}
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			stockid = 0;
			if (dtUrun != null && dgUrun.CurrentRow != null)
			{
				DataRow dr = ((DataRowView)dgUrun.CurrentRow.DataBoundItem).Row;
				foreach (string kolon in new string[] { "StockId", "StokId", "ID" })
				{
					if (dtUrun.Columns.Contains(kolon))
					{
						int.TryParse(dr[kolon].ToString(), out stockid);
						break;
					}
				}
			}
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			dgUrun = new DataGridView();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			dgUrun.Location = new Point(12, 12);
			dgUrun.Size = new Size(600, 360);
			dgUrun.ReadOnly = true;
			dgUrun.AllowUserToAddRows = false;
			dgUrun.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgUrun.MultiSelect = false;
			dgUrun.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgUrun.DoubleClick += new EventHandler(btnTamam_Click);
			btnTamam.Location = new Point(12, 382);
			btnTamam.Size = new Size(295, 44);
			btnTamam.Text = "Tamam";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(317, 382);
			btnIptal.Size = new Size(295, 44);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(624, 438);
			Controls.Add(dgUrun);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmurundegis";
			Text = "Ürün Seçimi";
			Load += new EventHandler(frmurundegis_Load);
			ResumeLayout(false);
		}
	}
}
