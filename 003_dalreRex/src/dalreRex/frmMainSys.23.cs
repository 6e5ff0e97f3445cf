/*
 * Runs the payment step of a sale. btnOdeme_Click checks the slip limit and that there are rows,
 * recalculates totals and fills a frmMainSysNakit form with totals, currency fields and the grid
 * from dXHik4FR8A. When cC03W42pyA is false, the cashier confirms in a modal dialog; on OK the
 * drBaslik payment columns are written and the sale is saved with type 1, otherwise OdemeIptal
 * runs. When cC03W42pyA is true, OnShow runs with no dialog and the sale is saved with type 2. On
 * both saving paths, IadeFisiniKaydet then saves any return rows as a separate document with type
 * 3.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace dalreRex
{
	public partial class frmMainSys : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOdeme_Click(object sender, EventArgs e)
		{
			// The limit applies only when a cash register model is set and QAY3dqV2p3 equals 1.
			bool limitKontrol;
			if (YazarKasaModel == frmMainSys.YazarKasaModelEnum.Yok)
			{
				limitKontrol = false;
			}
			else
			{
				limitKontrol = QAY3dqV2p3 == 1;
			}
			// Conversion.Val reads the leading number of the text, so "150.00" gives 150; a total
			// above YazarKasaFislimiti stops here, before PFctxSyNmj is disabled.
			if (limitKontrol && SrvLib.YazarKasaFislimiti < Conversion.Val(NumericMe(ToStringMe(drBaslik["TOPLAM"]))))
			{
				MsgBoxV(SrvLib, "Fiş limitini aştınız! Devam edemezsiniz. Limit: " + SrvLib.YazarKasaFislimiti.ToString());
				return;
			}

			try
			{
				// A slip with no sale rows may still go on if it holds return rows, after the user
				// confirms.
				if (dtFisDetay.Rows.Count == 0)
				{
					if (dtIadeFisDetay.Rows.Count == 0)
					{
						MsgBoxV(SrvLib, "Fiş boş olamaz.");
						return;
					}
					if (!MsgAsk(SrvLib, "Fiş boş. Yine de devam?"))
					{
						return;
					}
				}
				bool otomatikOdeme = cC03W42pyA;
				if (!otomatikOdeme)
				{
					// PFctxSyNmj stays disabled for the manual payment; the finally block turns it
					// back on on every exit from the try.
					PFctxSyNmj.Enabled = false;
				}
				ToplamYazVfd("toplam");
				ToplamlariHesapla();
				// Status 1 marks an automatic payment and 2 a manual one.
				FisDurumunuAyarla(otomatikOdeme ? 1 : 2, true);
				// The flag is consumed and cleared, and the click ends here; finally still runs.
				if (fgO35mAj7N)
				{
					fgO35mAj7N = false;
					return;
				}
				ToplamlariHesapla();
				r9PicBUyiO = new frmMainSysNakit();
				SrvLib.FormAyarla(r9PicBUyiO);
				r9PicBUyiO.FRMMainSys = this;
				r9PicBUyiO.SrvLib = SrvLib;
				// Load runs directly, before the fields below are set on the form.
				r9PicBUyiO.frmMainSysNakit_Load(sender, e);
				r9PicBUyiO.dtTahsilat = QEsiOYfOgk;
				r9PicBUyiO.CashId = O1M3KK14te;
				r9PicBUyiO.IlkClick = false;
				r9PicBUyiO.iade = dtIadeFisDetay.Rows.Count > 0;
				// The amount due is the slip total less returns; with TOPLAM 150 and returns 30,
				// FisToplami is 120 and the labels show "120.00".
				r9PicBUyiO.FisToplami = System.Convert.ToDouble(Conversion.Val(NumericMe(ToStringMe(drBaslik["TOPLAM"]))) - GetIadeToplam());
				r9PicBUyiO.lblToplam.Text = r9PicBUyiO.FisToplami.ToString("0.00");
				r9PicBUyiO.lblKartAlinan.Text = GetKartTahsilatToplam().ToString("0.00");
				r9PicBUyiO.timer1.Enabled = true;
				r9PicBUyiO.smg1.Text = SrvLib.SystemDoviz;
				r9PicBUyiO.smg2.Text = SrvLib.SystemDoviz;
				r9PicBUyiO.smg3.Text = SrvLib.SystemDoviz;
				r9PicBUyiO.smg4.Text = SrvLib.SystemDoviz;
				r9PicBUyiO.smg5.Text = SrvLib.SystemDoviz;
				r9PicBUyiO.smg6.Text = SrvLib.SystemDoviz;
				r9PicBUyiO.smg7.Text = SrvLib.SystemDoviz;
				r9PicBUyiO.SetTestKontrolleri();
				r9PicBUyiO.edtAlinan.Text = (Conversion.Val(NumericMe(ToStringMe(drBaslik["TOPLAM"]))) - GetIadeToplam()).ToString("0.00");
				// The currency list is filled only once, while the combo box is empty.
				if (r9PicBUyiO.cbDoviz.Items.Count == 0)
				{
					FillDataComboBoxFromDataTable(SrvLib, r9PicBUyiO.cbDoviz, "select sf.CARIKOD as code, sf.UNVAN1 as name from CARI_HESAP_BILGILERI_DRANOTRO as sf where sf.TIP =0", "code", "code");
				}
				// When editing, the stored currency values are restored, and only positive ones
				// are shown; a new slip starts with no currency selected.
				if (isEditing)
				{
					r9PicBUyiO.cbDoviz.SelectedValue = ToStringMe(drBaslik["DOVIZCINSI"]);
					r9PicBUyiO.edtDovizKur.Text = "";
					if (Conversion.Val(NumericMe(ToStringMe(drBaslik["FAKT_KUR"]))) > (double)0)
					{
						r9PicBUyiO.edtDovizKur.Text = ToStringMe(drBaslik["FAKT_KUR"]);
					}
					r9PicBUyiO.edtDovizAlinan.Text = "";
					if (Conversion.Val(NumericMe(ToStringMe(drBaslik["DOVIZ"]))) > (double)0)
					{
						r9PicBUyiO.edtDovizAlinan.Text = ToStringMe(drBaslik["DOVIZ"]);
					}
					r9PicBUyiO.lblDovizParaUstu.Text = "";
					if (Conversion.Val(NumericMe(ToStringMe(drBaslik["DOVIZ_PARA_U"]))) > (double)0)
					{
						r9PicBUyiO.lblDovizParaUstu.Text = ToStringMe(drBaslik["DOVIZ_PARA_U"]);
					}
				}
				else
				{
					r9PicBUyiO.cbDoviz.SelectedIndex = -1;
					r9PicBUyiO.edtDovizAlinan.Text = "";
					r9PicBUyiO.edtDovizKur.Text = "";
					r9PicBUyiO.lblDovizParaUstu.Text = "";
				}
				FillDataGridViewWithDataTable(SrvLib, r9PicBUyiO.dgKdv, dXHik4FR8A);
				if (!otomatikOdeme)
				{
					r9PicBUyiO.SetTotals();
					if (r9PicBUyiO.ShowDialog() == DialogResult.OK)
					{
						// The currency columns are reset first, so a payment without foreign
						// currency leaves no earlier values behind.
						setValue(drBaslik, "PARALAR", 0);
						setValue(drBaslik, "DOVIZCINSI", "");
						setValue(drBaslik, "FAKT_KUR", 0);
						setValue(drBaslik, "IVZ_USER_NO", SrvLib.UserId);
						setValue(drBaslik, "DOVIZ", 0);
						setValue(drBaslik, "DOVIZ_PARA_U", 0);
						setValue(drBaslik, "DOVIZDEGER", 0);
						setValue(drBaslik, "DOVIZAK_TIP", 0);
						setValue(drBaslik, "IOPSK", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtIskonto.Text))));
						setValue(drBaslik, "IOPSP", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtIskontoYuzde.Text))));
						// With 100 received, 20 points spent and 30 returned, NAKIT is 150; with
						// 10 change, ODENEN becomes 140.
						setValue(drBaslik, "NAKIT", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtAlinan.Text))) + Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtPuanHarca.Text))) + GetIadeToplam());
						setValue(drBaslik, "ODENEN", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtAlinan.Text))) + Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtPuanHarca.Text))) + GetIadeToplam() - r9PicBUyiO.ParaUstu);
						setValue(drBaslik, "PARALAR", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.ParaUstu))));
						if (r9PicBUyiO.cbDoviz.SelectedValue != null)
						{
							// A currency with no rate row gives 0, which falls back to jDc3ayomn3
							// below.
							CpG3IuEn4p = GetDovizTipi(r9PicBUyiO.cbDoviz.SelectedValue.ToString());
						}
						if (CpG3IuEn4p == 0)
						{
							CpG3IuEn4p = jDc3ayomn3;
						}
						// Currency columns are written only when a foreign amount was typed that
						// is not blank or exactly "0"; ODENEN then equals NAKIT, with the change
						// left in.
						if (r9PicBUyiO.edtDovizAlinan.Text != "" && r9PicBUyiO.edtDovizAlinan.Text != "0")
						{
							setValue(drBaslik, "DOVIZCINSI", r9PicBUyiO.cbDoviz.SelectedValue);
							setValue(drBaslik, "FAKT_KUR", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtDovizKur.Text))));
							setValue(drBaslik, "IVZ_USER_NO", SrvLib.UserId);
							setValue(drBaslik, "DOVIZ", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtDovizAlinan.Text))));
							setValue(drBaslik, "PARALAR", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.ParaUstu))));
							setValue(drBaslik, "DOVIZ_PARA_U", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.lblDovizParaUstu.Text))));
							setValue(drBaslik, "DOVIZDEGER", r9PicBUyiO.ParaUstuDoviz);
							setValue(drBaslik, "DOVIZAK_TIP", CpG3IuEn4p);
							setValue(drBaslik, "ODENEN", drBaslik["NAKIT"]);
						}
						setValue(drBaslik, "SMRPUAN", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtPuanHarca.Text))));
						if (r9PicBUyiO.cbDiscount.Items.Count > 0)
						{
							// The discount text has its percent sign removed before parsing, so
							// "%10" is stored as 10.
							setValue(drBaslik, "ISK_CARIKOD", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.cbDiscount.Text.Replace("%", "")))));
						}
						ToplamlariHesapla();
						int fisActId;
						// ActId is read before saving and before the return save, which rebuilds
						// the datasets, so card usage is booked under this sale's id.
						fisActId = ActId;
						if (dtFisDetay.Rows.Count != 0)
						{
							// A slip holding only returns skips this save; its rows are saved by
							// IadeFisiniKaydet.
							FaturaKaydet(1, false, true);
						}
						if (r9PicBUyiO.edtgsm.Text != "")
						{
							r9PicBUyiO.SetAlisVerisSon(r9PicBUyiO.edtgsm.Text, Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.lblToplam.Text))), SrvLib.TekUser, SrvLib.TekPass, Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtPuanHarca.Text))), r9PicBUyiO.edtgsmcode.Text);
						}
						SatisSonuIslemleri();
						PrintOnlineHistory();
						SetSecondDisplayTextToDefault();
						IadeFisiniKaydet();
						double alacakKartiTutari;
						alacakKartiTutari = r9PicBUyiO.AlacakKartiTutari;
						SaveSalesCardUsage(fisActId, r9PicBUyiO.edtAlacakKarti.Text, alacakKartiTutari, 0d);
						PrintStokBakiye();
					}
					else
					{
						// On cancel the payment is undone and the totals are recalculated.
						OdemeIptal();
						ToplamlariHesapla();
					}
					return;
				}
				// Automatic mode runs the form's show logic without a dialog, then takes its
				// values straight from the form.
				r9PicBUyiO.OnShow(sender, e);
				// Only Root 101 and 104 write payment columns; for other Root values the header is
				// saved as it stands.
				if (Root == 101 || Root == 104)
				{
					// A negative vswiGI71f4 is stored as 0; for example, -5 gives 0.
					setValue(drBaslik, "PARALAR", (vswiGI71f4 > 0d ? vswiGI71f4 : 0d));
					setValue(drBaslik, "DOVIZCINSI", "");
					setValue(drBaslik, "FAKT_KUR", 0);
					setValue(drBaslik, "IVZ_USER_NO", SrvLib.UserId);
					setValue(drBaslik, "DOVIZ", 0);
					setValue(drBaslik, "DOVIZ_PARA_U", (vswiGI71f4 > 0d ? vswiGI71f4 : 0d));
					setValue(drBaslik, "DOVIZDEGER", false);
					setValue(drBaslik, "DOVIZAK_TIP", 0);
					// Unlike the manual path, the new discount is added to the IOPSK already in
					// the header.
					setValue(drBaslik, "IOPSK", Conversion.Val(NumericMe(ToStringMe(drBaslik["IOPSK"]))) + Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtIskonto.Text))));
					setValue(drBaslik, "IOPSP", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtIskontoYuzde.Text))));
					setValue(drBaslik, "NAKIT", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtAlinan.Text))) + GetIadeToplam());
					setValue(drBaslik, "ODENEN", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtAlinan.Text))) + GetIadeToplam() - r9PicBUyiO.ParaUstu);
					if (r9PicBUyiO.edtDovizAlinan.Text != "" && r9PicBUyiO.edtDovizAlinan.Text != "0")
					{
						setValue(drBaslik, "DOVIZCINSI", r9PicBUyiO.cbDoviz.SelectedValue);
						setValue(drBaslik, "FAKT_KUR", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtDovizKur.Text))));
						setValue(drBaslik, "IVZ_USER_NO", SrvLib.UserId);
						setValue(drBaslik, "DOVIZ", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.edtDovizAlinan.Text))));
						setValue(drBaslik, "PARALAR", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.ParaUstu))));
						setValue(drBaslik, "DOVIZ_PARA_U", Conversion.Val(NumericMe(ToStringMe(r9PicBUyiO.lblDovizParaUstu.Text))));
						setValue(drBaslik, "DOVIZDEGER", r9PicBUyiO.ParaUstuDoviz);
						setValue(drBaslik, "DOVIZAK_TIP", CpG3IuEn4p);
						setValue(drBaslik, "ODENEN", drBaslik["NAKIT"]);
					}
				}
				ToplamlariHesapla();
				if (dtFisDetay.Rows.Count != 0)
				{
					FaturaKaydet(2, false, true);
				}
				IadeFisiniKaydet();
				PrintOnlineHistory();
				SetSecondDisplayTextToDefault();
				PrintStokBakiye();
			}
			catch (Exception bh)
			{
				HataGoster(SrvLib, bh, true, "Vadeli Satış yaparken hata oldu.");
			}
			finally
			{
				MusteriYazVfd();
				// The payment form is disposed on every exit from the try, after its timer is
				// stopped.
				if (r9PicBUyiO != null)
				{
					r9PicBUyiO.timer1.Enabled = false;
					r9PicBUyiO.Dispose();
				}
				if (!PFctxSyNmj.Enabled)
				{
					PFctxSyNmj.Enabled = true;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetDovizTipi(string dovizCinsi)
		{
			// Quotes in the currency code are doubled before it goes into the query text, and rows
			// are limited to the current branch.
			fsuiV4v0ZY = SrvLib.ExecuteDataTable("SELECT DOVIZAK_TIP FROM " + SrvLib.DbPrefix + "DOVIZ_KURU WHERE DOVIZCINSI='" + (dovizCinsi ?? "").Replace("'", "''") + "' AND SUBEID = " + SrvLib.SubeId.ToString());
			if (fsuiV4v0ZY.Rows.Count > 0)
			{
				// The first column of the first row is parsed with Val, so a non-numeric value
				// yields 0.
				return System.Convert.ToInt32(Conversion.Val(NumericMe(fsuiV4v0ZY.Rows[0][0].ToString())));
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IadeFisiniKaydet()
		{
			bool iadeYok;
			bool iadeVar;

			// With no return rows, the method returns before the form refresh and the stock
			// printout.
			iadeYok = dtIadeFisDetay.Rows.Count == 0;
			if (iadeYok)
			{
				return;
			}
			try
			{
				SrvLib.IslemKaydet(this, "FatIptal", DateTime.Now);
				iadeVar = dtIadeFisDetay.Rows.Count > 0;
				if (iadeVar)
				{
					// The discount is zeroed so that it does not carry into the return document.
					setValue(drBaslik, "IOPSK", 0);
					// The sale detail table is reused: its rows are replaced by a copy of the
					// return rows and saved as type 3.
					dtFisDetay.Rows.Clear();
					SrvLib.TabloKopyala(dtIadeFisDetay, dtFisDetay);
					ToplamlariHesapla();
					FaturaKaydet(3, true, true);
					// Clearing the return rows makes later calls return at once.
					dtIadeFisDetay.Rows.Clear();
					// Root is reset to 101 and the datasets are rebuilt from the default id, ready
					// for a new slip.
					Root = 101;
					AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
				}
			}
			catch (Exception ex)
			{
				MsgBoxV(SrvLib, "Sipariş iptalinde hata: " + ex.Message);
			}
			// The refresh and stock print run after either success or a caught error.
			SrvLib.FormYenile(this);
			PrintStokBakiye();
		}
	}
}
