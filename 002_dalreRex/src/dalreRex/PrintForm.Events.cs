/*
 * Event handlers for PrintForm. Load decides which print buttons are visible from SrvLib's port
 * strings, the EIslemler flag and BelgeTipi. Most print handlers run GerekliAlanlariEkle on
 * dtMaster and dtDetail, query a header table keyed by the first master row's ODEMENO, and pass
 * all three tables with a report name to SrvLib.FastYazdir. Some of them then call
 * PrintStockReports. The forwarding handlers copy a button's Tag into lstFormlar.SelectedIndex and
 * then call btnYazdir_Click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using POS.Controls;

namespace dalreRex
{
	public partial class PrintForm : Form
	{
		private void OnOkClick(System.Object sender, System.EventArgs e)
		{
			// On a form shown modally, setting DialogResult closes it and returns OK to the
			// caller.
			this.DialogResult = DialogResult.OK;
		}

		private void ShowPreviewAfterConfirm(System.Object sender, System.EventArgs e)
		{
			// PreviewPanel is shown only when MsgSor returns true for the message built from
			// SrvLib.msg.
			if (MsgSor(SrvLib, GetChangesCancelMessage(SrvLib.msg)))
			{
				this.PreviewPanel.Show();
			}
		}

		public void frmYazdir_Load(System.Object sender, System.EventArgs e)
		{
			LoadLanguageFile(SrvLib, SrvLib.langid, this);
			this.TopMost = true;
			this.secondaryPrintButton.Height = 34;

			// These blocks run in order. With EIslemler set, a non-empty FaturaPortu and BelgeTipi
			// 1, the first block hides both invoice buttons and the second shows them again. The
			// FisPortu check below can still hide btnbilgifatura.
			if (SrvLib.FaturaPortu == "" || SrvLib.EIslemler)
			{
				this.btnFatura.Visible = false;
				this.btnbilgifatura.Visible = false;
			}

			if (SrvLib.FaturaPortu != "" && BelgeTipi == 1)
			{
				this.btnFatura.Visible = true;
				this.btnbilgifatura.Visible = true;
			}

			if (SrvLib.FisPortu == "")
			{
				this.btnBilgiFisi.Visible = false;
				this.btnbilgifatura.Visible = false;
				this.btnkopyayaz.Visible = false;
			}

			if (SrvLib.FisKopyaPortu == "")
			{
				this.btnkopyayaz.Visible = false;
			}

			if (SrvLib.FisAdresPortu == "")
			{
				this.btnAdresEtiketi.Visible = false;
			}

			if (SrvLib.edtYazarKasaPortu == "")
			{
				this.btnyKasaBilgi.Visible = false;
				this.btnYakasaFisi.Visible = false;
			}

			// BelgeTipi 4 with EIslemler shows only the cash drawer button, and 5 or 6 shows only
			// the print copy button. Every other case hides both.
			if (SrvLib.EIslemler && BelgeTipi == 4)
			{
				this.btnPrintCopy.Visible = false;
				this.btnCashDrawer.Visible = true;
			}
			else if (SrvLib.EIslemler && (BelgeTipi == 5 || BelgeTipi == 6))
			{
				this.btnPrintCopy.Visible = true;
				this.btnCashDrawer.Visible = false;
			}
			else
			{
				this.btnPrintCopy.Visible = false;
				this.btnCashDrawer.Visible = false;
			}

			// This restores the checkbox from SrvLib.chkyazKapat. SaveCloseSetting writes it back.
			this.closeAfterPrintCheck.Checked = SrvLib.chkyazKapat;
			ApplyControlScale(SrvLib, this);

			if (SrvLib.edtYazarKasaPortu != "")
			{
				// The serial port is assigned only when a register port string is configured.
				SetSerialPort(this.cashRegisterPort, SrvLib.edtYazarKasaPortu);
			}

			this.btnClose.Focus();
		}

		private void SaveCloseSetting(System.Object sender, System.EventArgs e)
		{
			// CheckState.ToString stores "Checked", "Unchecked" or "Indeterminate" under section
			// Yazdir, key chkyazKapat.
			WriteXmlValue(SrvLib, "Yazdir", "chkyazKapat", this.closeAfterPrintCheck.CheckState.ToString());
		}

		private void ForwardFormButtonClick(System.Object sender, System.EventArgs e)
		{
			// The button's Tag holds a list index as text, so btnYazdir_Click runs with that entry
			// already selected.
			lstFormlar.SelectedIndex = ParseInt(SrvLib, ((OptimizedIconButton)sender).Tag.ToString());
			btnYazdir_Click(btnYazdir, e);
		}

		private void PrintMasterDetail(System.Object sender, System.EventArgs e)
		{
			// The header query reads dtMaster.Rows[0]["ODEMENO"], so dtMaster needs at least one
			// row. With no rows, the indexer throws before anything prints.
			GerekliAlanlariEkle(this.dtMaster);
			GerekliAlanlariEkle(this.dtDetail);
			System.Data.DataTable dtHeader = (System.Data.DataTable) GetDataTable(SrvLib,
				"select * from " +
				GetCompanyWhere(SrvLib) +
				" where ODEMENO=" +
				dtMaster.Rows[0]["ODEMENO"]);

			// The same three tables are printed twice: first through FastYazdir with
			// PrintForm.Frx, then through PrintStockReports with PrintFormBottom.Frx.
			SrvLib.FastYazdir(dtMaster, dtDetail, dtHeader, "PrintForm.Frx", true, false, "", true, false, false, 1, null);
			PrintStockReports(SrvLib, dtMaster, dtDetail, "PrintFormBottom.Frx", dtHeader);
		}

		private void PrintDocumentSet(System.Object sender, System.EventArgs e)
		{
			GerekliAlanlariEkle(this.dtMaster);
			GerekliAlanlariEkle(this.dtDetail);
			System.Data.DataTable dtHeader = (System.Data.DataTable) GetDataTable(SrvLib,
				"select * from " +
				GetCompanyWhere(SrvLib) +
				" where ODEMENO=" +
				dtMaster.Rows[0]["ODEMENO"]);

			SrvLib.FastYazdir(dtMaster, dtDetail, dtHeader, "Etiket Bilgileri", true, false, "", true, false, false, 1, null);
		}

		private void FocusCloseButton(System.Object sender, System.EventArgs e)
		{
			this.btnClose.Focus();
		}

		private void PrintDocumentAlt(System.Object sender, System.EventArgs e)
		{
			GerekliAlanlariEkle(this.dtMaster);
			GerekliAlanlariEkle(this.dtDetail);
			System.Data.DataTable dtHeader = (System.Data.DataTable) GetDataTable(SrvLib,
				"select * from " +
				GetCompanyWhere(SrvLib) +
				" where ODEMENO=" +
				dtMaster.Rows[0]["ODEMENO"]);

			SrvLib.FastYazdir(dtMaster, dtDetail, dtHeader, "BstPrintForm", true, false, "", true, false, false, 1, null);
			// This is the same two-step pattern as PrintMasterDetail, using BstPrintForm and then
			// BstPrintForm 2.
			PrintStockReports(SrvLib, dtMaster, dtDetail, "BstPrintForm 2", dtHeader);
		}

		private void ForwardAddressButtonClick(System.Object sender, System.EventArgs e)
		{
			lstFormlar.SelectedIndex = ParseInt(SrvLib, ((OptimizedIconButton)sender).Tag.ToString());
			// Unlike ForwardFormButtonClick, this passes btnAdresEtiketi as the sender to
			// btnYazdir_Click.
			btnYazdir_Click(btnAdresEtiketi, e);
		}

		private void OnMenuItemPrint(System.Object sender, System.EventArgs e)
		{
			string ListeAdi = "";

			// Tags 6, 7 and 8 pick BstPrintForm, BstPrintForm 2 and PrintForm. Any other tag
			// leaves ListeAdi empty, and FastYazdir is still called with it.
			if (FieldAsInt(SrvLib, (sender as ToolStripMenuItem).Tag) == 6)
			{
				ListeAdi = "BstPrintForm";
			}
			else if (FieldAsInt(SrvLib, (sender as ToolStripMenuItem).Tag) == 7)
			{
				ListeAdi = "BstPrintForm 2";
			}
			else if (FieldAsInt(SrvLib, (sender as ToolStripMenuItem).Tag) == 8)
			{
				ListeAdi = "PrintForm";
			}

			GerekliAlanlariEkle(this.dtMaster);
			GerekliAlanlariEkle(this.dtDetail);
			System.Data.DataTable dtHeader = (System.Data.DataTable) GetDataTable(SrvLib,
				"select * from " +
				GetCompanyWhere(SrvLib) +
				" where ODEMENO=" +
				dtMaster.Rows[0]["ODEMENO"]);

			SrvLib.FastYazdir(dtMaster, dtDetail, dtHeader, ListeAdi, true, false, "", true, false, false, 1, null);
		}

		private void OnMenuItemClick(System.Object sender, System.EventArgs e)
		{
			// This forwards unchanged, so both menu events share one print path.
			OnMenuItemPrint(sender, e);
		}

		private void ForwardButtonClick(System.Object sender, System.EventArgs e)
		{
			lstFormlar.SelectedIndex = ParseInt(SrvLib, ((Button)sender).Tag.ToString());
			btnYazdir_Click(btnYazdir, e);
		}

		private void AddFormAndPrint(System.Object sender, System.EventArgs e)
		{
			lstFormlar.SelectedIndex = ParseInt(SrvLib, ((Button)sender).Tag.ToString());

			// When EFis is set, the selection moves one past the Tag's index. For example, a Tag
			// of "2" ends with index 3 selected.
			if (SrvLib.EFis)
			{
				this.lstFormlar.SelectedIndex = this.lstFormlar.SelectedIndex + 1;
			}

			btnYazdir_Click(btnYazdir, e);
		}

		private void ReleaseFormLock(System.Object sender, System.EventArgs e)
		{
			// This undoes the TopMost set in frmYazdir_Load.
			this.TopMost = false;
		}

		private void OnKeyDownShortcut(System.Object sender, KeyEventArgs e)
		{
			// Escape and F2 both end the dialog with OK, the same as OnOkClick.
			if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F2)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void PrintMasterDetailCopy(System.Object sender, System.EventArgs e)
		{
			GerekliAlanlariEkle(this.dtMaster);
			GerekliAlanlariEkle(this.dtDetail);
			System.Data.DataTable dtHeader = (System.Data.DataTable) GetDataTable(SrvLib,
				"select * from " +
				GetCompanyWhere(SrvLib) +
				" where ODEMENO=" +
				dtMaster.Rows[0]["ODEMENO"]);

			// Both calls use PrintFormBottom.Frx, unlike PrintMasterDetail, whose first call uses
			// PrintForm.Frx.
			SrvLib.FastYazdir(dtMaster, dtDetail, dtHeader, "PrintFormBottom.Frx", true, false, "", true, false, false, 1, null);
			PrintStockReports(SrvLib, dtMaster, dtDetail, "PrintFormBottom.Frx", dtHeader);
		}

		private void PrintDetailOnly(System.Object sender, System.EventArgs e)
		{
			GerekliAlanlariEkle(this.dtMaster);
			GerekliAlanlariEkle(this.dtDetail);
			System.Data.DataTable dtHeader = (System.Data.DataTable) GetDataTable(SrvLib,
				"select * from " +
				GetCompanyWhere(SrvLib) +
				" where ODEMENO=" +
				dtMaster.Rows[0]["ODEMENO"]);

			SrvLib.FastYazdir(dtMaster, dtDetail, dtHeader, "PrintForm", true, false, "", true, false, false, 1, null);
		}

		private void PrintNullMaster(System.Object sender, System.EventArgs e)
		{
			// No GerekliAlanlariEkle runs here, and FastYazdir receives a null master table. The
			// header holds only odeme rows whose odemeno is negative.
			System.Data.DataTable dtHeader = (System.Data.DataTable) GetDataTable(SrvLib, "Select * from odeme where odemeno <0");
			SrvLib.FastYazdir(null, dtDetail, dtHeader, "KasaBilgi", true, false, "", true, false, false, 1, null);
		}
	}
}
