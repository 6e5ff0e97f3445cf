using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Exchange rates of the last rate day (local currencies table): shown, edited and saved;
	// "Kurları Al" fetches the daily rates again.
	public class frmcurrupdate : Form
	{
		public dravoZo SrvLib;
		private DataGridView dgKur;
		private Button btnKurAl;
		private Button btnKaydet;
		private Button btnKapat;
		private DataTable dtKur;
		private DateTime kurTarihi;

		public frmcurrupdate()
		{
			InitializeComponent();
		}

		private void frmcurrupdate_Load(object sender, EventArgs e)
		{
			KurlariGetir();
		}

		private void KurlariGetir()
		{
			try
			{
				kurTarihi = SrvLib.GetLastCurrDateCe();
				ArrayList prms = new ArrayList();
				SrvLib.CeAddParams(prms, "@tarih", kurTarihi);
				dtKur = SrvLib.CeGetDataTableForParams("Select para, alis from currencies Where isnull(deleted, 0) = 0 and convert(date, tarih) = convert(date, @tarih)", prms);
				dgKur.DataSource = dtKur;
				if (dgKur.Columns.Contains("para"))
					dgKur.Columns["para"].ReadOnly = true;
			}
			catch (Exception ex)
			{
				SrvLib.MsgUyar(ex.Message);
			}
		}

		private void btnKurAl_Click(object sender, EventArgs e)
		{
			SrvLib.GetGunlukDoviz();
			KurlariGetir();
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			if (dtKur == null)
				return;
			try
			{
				foreach (DataRow dr in dtKur.Rows)
				{
					if (dr.RowState != DataRowState.Modified)
						continue;
					ArrayList prms = new ArrayList();
					SrvLib.CeAddParams(prms, "@alis", dr["alis"]);
					SrvLib.CeAddParams(prms, "@para", dr["para"]);
					SrvLib.CeAddParams(prms, "@tarih", kurTarihi);
					SrvLib.CeRunCommand("Update currencies Set alis = @alis Where para = @para and isnull(deleted, 0) = 0 and convert(date, tarih) = convert(date, @tarih)", prms);
				}
				dtKur.AcceptChanges();
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				SrvLib.MsgUyar(ex.Message);
			}
		}

		private void btnKapat_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			dgKur = new DataGridView();
			btnKurAl = new Button();
			btnKaydet = new Button();
			btnKapat = new Button();
			SuspendLayout();
			dgKur.Location = new Point(12, 12);
			dgKur.Size = new Size(460, 300);
			dgKur.AllowUserToAddRows = false;
			dgKur.AllowUserToDeleteRows = false;
			dgKur.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			btnKurAl.Location = new Point(12, 322);
			btnKurAl.Size = new Size(146, 40);
			btnKurAl.Text = "Kurları Al";
			btnKurAl.Click += new EventHandler(btnKurAl_Click);
			btnKaydet.Location = new Point(169, 322);
			btnKaydet.Size = new Size(146, 40);
			btnKaydet.Text = "Kaydet";
			btnKaydet.Click += new EventHandler(btnKaydet_Click);
			btnKapat.Location = new Point(326, 322);
			btnKapat.Size = new Size(146, 40);
			btnKapat.Text = "Kapat";
			btnKapat.Click += new EventHandler(btnKapat_Click);
			ClientSize = new Size(484, 374);
			Controls.Add(dgKur);
			Controls.Add(btnKurAl);
			Controls.Add(btnKaydet);
			Controls.Add(btnKapat);
			CancelButton = btnKapat;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmcurrupdate";
			Text = "Döviz Kurları";
			Load += new EventHandler(frmcurrupdate_Load);
			ResumeLayout(false);
		}
	}
}
