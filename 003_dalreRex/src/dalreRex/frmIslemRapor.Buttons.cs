/*
 * Button handlers for a report form. Two of them load stock rows where ortakdepo=1, read a
 * date-named XML file into the same table when it exists, and show the rows sorted by dovizid,
 * largest first, in dgvStok on a panel docked to fill the form. Most of the others open modal
 * dialogs and pass them the shared SrvLib. Several handlers reassign the cariTahsilatForm field,
 * so it always holds the dialog opened most recently. One handler writes price rows to a delimited
 * text file and then runs a command on that file's path.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmIslemRapor : Form
	{
		private void button6_Click(object sender, EventArgs e)
		{
			DataTable dataTable = (DataTable)SrvLib.FnveriTabload("select * from stok_bilgi where ortakdepo=1");
			// Day and month are padded to two digits, so 1 November (01+11) and 11 January
			// (11+01) give different file names.
			string text = SrvLib.ProgramPath + "\\image\\" + DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString() + "follarba.png";
			// If FnFileExit reports liste.xml missing, its path goes to XmlFileExit; the table in
			// this handler never reads liste.xml.
			if (!dravoZo.FnFileExit(SrvLib.ProgramPath + "\\liste.xml"))
			{
				dravoZo.XmlFileExit(SrvLib.ProgramPath + "\\liste.xml");
			}
			if (File.Exists(text))
			{
				dataTable.ReadXml(text);
			}
			// A null filter selects every row and the sort string orders them by dovizid
			// descending. Clone copies only the schema, so ImportRow fills a fresh table in sorted
			// order, and that table becomes the grid's source.
			DataRow[] array = dataTable.Select(null, " dovizid Desc");
			DataTable dataValue = dataTable.Clone();
			for (int i = 0; i < array.Length; i++)
			{
				dataValue.ImportRow(array[i]);
			}
			dgvStok.DataSource = dataValue;
			panelListe.Visible = true;
			panelListe.Dock = DockStyle.Fill;
		}

		private void btnPanelGizle_Click(object sender, EventArgs e)
		{
			panelListe.Visible = false;
		}

		/// <summary>
		/// Runs the same steps as button6_Click, but builds the file name's day, month and year
		/// from dateTimePickerTarih instead of the current date.
		/// </summary>
		private void btnTarihRapor_Click(object sender, EventArgs e)
		{
			DataTable dataTable = (DataTable)SrvLib.FnveriTabload("select * from stok_bilgi where ortakdepo=1");
			DateTime tarih = dateTimePickerTarih.Value;
			string text = SrvLib.ProgramPath + "\\image\\" + tarih.Day.ToString("00") + tarih.Month.ToString("00") + tarih.Year.ToString() + "follarba.png";
			if (!dravoZo.FnFileExit(SrvLib.ProgramPath + "\\liste.xml"))
			{
				dravoZo.XmlFileExit(SrvLib.ProgramPath + "\\liste.xml");
			}
			if (File.Exists(text))
			{
				dataTable.ReadXml(text);
			}
			DataRow[] array = dataTable.Select(null, " dovizid Desc");
			DataTable dataValue = dataTable.Clone();
			for (int i = 0; i < array.Length; i++)
			{
				dataValue.ImportRow(array[i]);
			}
			dgvStok.DataSource = dataValue;
			panelListe.Visible = true;
			panelListe.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// The using block disposes the dialog once ShowDialog returns.
		/// </summary>
		private void btnSayim_Click(object sender, EventArgs e)
		{
			using (frmSayim frmSayim = new frmSayim())
			{
				SrvLib.FormAyarla(frmSayim);
				frmSayim.SrvLib = SrvLib;
				frmSayim.ShowDialog();
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			frmStokKartiAc frmStokKartiAc = new frmStokKartiAc();
			frmStokKartiAc.SrvLib = SrvLib;
			frmStokKartiAc.ShowDialog();
		}

		private void button4_Click(object sender, EventArgs e)
		{
			frmTalepFisi frmTalepFisi = new frmTalepFisi();
			frmTalepFisi.SrvLib = SrvLib;
			frmTalepFisi.ShowDialog();
		}

		private void btnKonsinyeRapor_Click(object sender, EventArgs e)
		{
			// Root and Width are both set to 704. Header rows are those with provizyon 1 and
			// detail rows those with 2; isnull turns a null provizyon into 0, so such rows match
			// neither query. Tab 4 is selected before VerileriYukle and ShowDialog run.
			using (cariTahsilatForm = new frmCariTahsilat())
			{
				SrvLib.FormAyarla(cariTahsilatForm);
				cariTahsilatForm.SrvLib = SrvLib;
				cariTahsilatForm.Root = 704;
				cariTahsilatForm.MasterTableName = "STRFISSTOKDETAY";
				cariTahsilatForm.dtFisBaslik = (DataTable)SrvLib.FnveriTabload("select * from " + cariTahsilatForm.MasterTableName + " where isnull(provizyon, 0) = 1");
				cariTahsilatForm.dtFisDetay = (DataTable)SrvLib.FnveriTabload("select * from " + cariTahsilatForm.MasterTableName + " where isnull(provizyon, 0) = 2");
				cariTahsilatForm.Width = 704;
				cariTahsilatForm.tcMain.SelectedIndex = 4;
				cariTahsilatForm.lblBaslik.Text = "Konsinye Satış ve İade Raporu";
				cariTahsilatForm.VerileriYukle();
				cariTahsilatForm.ShowDialog();
			}
		}

		private void btnYazarKasa_Click(object sender, EventArgs e)
		{
			// Cancels through the main form's register object, then records that the register
			// application ran.
			FRMMainSys.YAZARKASA.OlivettiDRANOTRO990.olivetti_KONTROL_Iptal();
			YazarKasaMaliUygulamaCalisti = true;
		}

		private void ShowHelpMessage(object sender, EventArgs e)
		{
			StartAppAssistant(GetLookupValue(186126));
		}

		private void btnBilgi_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Bilgi");
		}

		private void button2_Click(object sender, EventArgs e)
		{
			using (cariTahsilatForm = new frmCariTahsilat())
			{
				SrvLib.FormAyarla(cariTahsilatForm);
				cariTahsilatForm.SrvLib = SrvLib;
				cariTahsilatForm.lblBaslik.Text = "Perakende Satış Raporu";
				cariTahsilatForm.ShowDialog();
				// The main form is activated after the modal dialog closes and before the using
				// block disposes it.
				FRMMainSys.Activate();
			}
		}

		private void PostCashCollection(object sender, EventArgs e)
		{
			frmCariTahsilat frm = null;
			// The finally block disposes the dialog even if a step throws. frm stays null until
			// after the constructor, so a failing constructor skips Dispose. SendDataToMainMachine
			// runs only when ShowDialog returns normally.
			try
			{
				cariTahsilatForm = new frmCariTahsilat();
				frm = cariTahsilatForm;
				ScaleControlWith(SrvLib, frm);
				frm.SrvLib = SrvLib;
				frm.lblBaslik.Text = (string)GetLookupValue(169972);
				frm.ShowDialog();
				SendDataToMainMachine(FRMMainSys);
			}
			finally
			{
				if (frm != null) ((IDisposable)frm).Dispose();
			}
		}
		private void OpenCashCollection(object sender, EventArgs e)
		{
			frmCariTahsilat frm = null;
			try
			{
				cariTahsilatForm = new frmCariTahsilat();
				frm = cariTahsilatForm;
				ScaleControlWith(SrvLib, frm);
				frm.SrvLib = SrvLib;
				frm.Root = 704;
				// MasterTableName must be set before the next two queries, because both are built
				// by concatenating it. Both tables are loaded before BuildBankList,
				// StartNewReceipt and ShowDialog.
				frm.MasterTableName = (string)GetLookupValue(43100);

				frm.dtFisBaslik = (DataTable)CeGetDataTable(SrvLib, GetLookupValue(8464) + frm.MasterTableName + GetLookupValue(79412));
				frm.dtFisDetay = (DataTable)CeGetDataTable(SrvLib, GetLookupValue(8464) + frm.MasterTableName + GetLookupValue(170482));
				BuildBankList(frm, 704);
				frm.tcMain.SelectedIndex = 4;
				SetControlText(frm.lblBaslik, GetBankPaymentLabel(SrvLib.msg));
				StartNewReceipt(frm);

				frm.ShowDialog();

			}
			finally
			{
				if (frm != null) ((IDisposable)frm).Dispose();
			}
		}

		private void btnKurGuncelle_Click(object sender, EventArgs e)
		{
			frmcurrupdate frmcurrupdate = new frmcurrupdate();
			frmcurrupdate.SrvLib = SrvLib;
			frmcurrupdate.ShowDialog();
		}

		private void btnFiyatAktar_Click(object sender, EventArgs e)
		{
			using (DataTable dataTable = (DataTable)SrvLib.FnveriTabload("SORGU_BASLANGIC" + SrvLib.DefaultStockPriceTypeId.ToString() + "SORGU_SIRKET" + SrvLib.Companyid.ToString()))
			{
				// GetDirectoryName drops the last path segment, and the file name is appended
				// straight after it with no separator added.
				string text = Path.GetDirectoryName(SrvLib.ProgramPath);
				StreamWriter streamWriter = new StreamWriter(text + "DOSYA_ADI", false, Encoding.GetEncoding("KODLAMA"));
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					DataRow dataRow = dataTable.Rows[i];
					string adi = dataRow["ADI"].ToString();
					// A name longer than 25 characters is cut to 25 and then padded to 25, so a
					// 30-character name loses its last 5 characters. The price is formatted and
					// padded to 6. Every field, including the last, is followed by the separator.
					if (adi.Length > 25)
					{
						adi = adi.Substring(0, 25);
					}
					streamWriter.WriteLine(string.Concat(new string[]
					{
						dataRow["KOD"].ToString(),
						"AYRAC",
						dataRow["BARKOD"].ToString(),
						"AYRAC",
						SrvLib.StrPad(adi, "AYRAC", 25, true),
						"AYRAC",
						SrvLib.StrPad(string.Format("BICIM", SrvLib.ToDecimal(dataRow["FIYAT"])), "DOLGU", 6, false),
						"AYRAC",
						dataRow["BIRIM"].ToString(),
						"AYRAC"
					}));
				}
				// The writer is closed, which flushes it, before Calistir receives the file's
				// path.
				streamWriter.Close();
				SrvLib.Calistir("KOMUT" + text + "DOSYA_ADI");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true; base.Dispose always runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
