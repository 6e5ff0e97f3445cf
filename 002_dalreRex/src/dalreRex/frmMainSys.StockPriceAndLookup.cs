/*
 * Finds a stock by a scanned or typed value, loads that stock's details into the sales form, and
 * works out a unit price and currency for it. GetStockId first zeroes the barcode price,
 * price-type and quantity values on SrvLib, then looks the stock up. YeniStokKartiAc opens the
 * stock card dialog and, on OK, runs GetStockId and then SetStockInfo. GetStockId, SetStockInfo
 * and GetFiyat all write the shared ActSummaryTable, so each call replaces the table the previous
 * one read. Every method catches its own exceptions and reports them through SrvLib instead of
 * rethrowing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmMainSys : System.Windows.Forms.Form
	{
		public double GetFiyat(int StockId, ref string VCurrCode)
		{
			// Reset on every call; only the early-return path below sets it back to true.
			isCustomerSelected = false;
			System.Data.DataTable dtper = null;
			System.Data.DataTable dtfiyat = new System.Data.DataTable();
			try{
				double fiyat = 0;
				int ctype = 0;
				// When either setting is active and the branch lookup finds a row, that row's
				// price wins outright and every later override is skipped, including the quantity
				// defaulting at the end.
				if(SrvLib.AyarAktif(GetResourceString(97146)) || SrvLib.AyarAktif(GetResourceString(97176)))
				{
					dtfiyat = SrvLib.LibServisCagir(string.Concat(new string[]{GetResourceString(181296), StockId.ToString(), GetResourceString(181772), SrvLib.Companyid.ToString(),
						GetResourceString(195580), SrvLib.SubeId.ToString(), GetResourceString(18958)}));
					if(dtfiyat.Rows.Count > 0)
					{
						VCurrCode = dtfiyat.Rows[0][GetResourceString(7174)].ToString();
						if(string.IsNullOrEmpty(VCurrCode))
							VCurrCode = SrvLib.SystemDoviz;
						isCustomerSelected = true;
						return SrvLib.ToDouble(dtfiyat.Rows[0][GetResourceString(14216)].ToString());
					}
				}

				// Price type precedence, last writer wins: StockPriceTypeId, then a positive type
				// from the receipt type, then a positive BarkodFiyaTipi. For example 1, then 3
				// from the receipt, then BarkodFiyaTipi 0 gives ctype 3.
				ctype = StockPriceTypeId;
				if(ReceiptType > 0)
					dtper = SrvLib.LibServisCagir(string.Concat(new string[]{GetResourceString(64208), SrvLib.Baglanti, GetResourceString(14708), ReceiptType.ToString(), GetResourceString(195620)}));

				// When ReceiptType is zero or less, dtper is still null at this point.
				if(SrvLib.KayitVarmi(dtper) && SrvLib.ToInt(dtper.Rows[0][GetResourceString(64304)].ToString()) > 0)
					ctype = SrvLib.ToInt(dtper.Rows[0][GetResourceString(64304)].ToString());

				if(SrvLib.BarkodFiyaTipi > 0)
					ctype = SrvLib.BarkodFiyaTipi;

				// A positive barcode price sets ctype to 0, so the price-type query below is
				// skipped. For example BarkodFiyat 12.5 returns 12.5 in the system currency.
				if(SrvLib.BarkodFiyat > 0)
				{
					ctype = 0;
					fiyat = SrvLib.BarkodFiyat;
					VCurrCode = SrvLib.SystemDoviz;
				}

				// If ctype ends at 0 and there is no barcode price, fiyat stays 0 and the caller's
				// VCurrCode is left unchanged.
				if(ctype > 0)
				{
					ActSummaryTable = SrvLib.LibServisCagir(string.Concat(new string[]{GetResourceString(195650), SrvLib.Baglanti, GetResourceString(28188), StockId.ToString(), GetResourceString(66606), ctype.ToString()}));
					if(SrvLib.KayitVarmi(ActSummaryTable))
					{
						// A stored price of zero or less is ignored and fiyat stays 0, but the
						// row's currency is still taken.
						if(SrvLib.ToDouble(ActSummaryTable.Rows[0][GetResourceString(7776)].ToString()) > 0)
							fiyat = SrvLib.ToDouble(ActSummaryTable.Rows[0][GetResourceString(7776)].ToString());
						VCurrCode = ActSummaryTable.Rows[0][GetResourceString(7174)].ToString();
						if(VCurrCode == "")
							VCurrCode = SrvLib.SystemDoviz;
					}
					else
						VCurrCode = SrvLib.SystemDoviz;
				}

				if(SrvLib.QTYSELECTQTY > 0)
					edtMiktar.Text = SrvLib.QTYSELECTQTY.ToString();
				if(edtMiktar.Text == "")
					edtMiktar.Text = GetResourceString(2660);

				return fiyat;
			}
			catch (Exception e)
			{
				SrvLib.frmUnHandledExceptionEvent(GetResourceString(195742) + e.Message, e);
				SrvLib.ErrorLog(e.Message);
				// Any currency already written to VCurrCode before the exception stays with the
				// caller.
				return 0;
			}
		}
		public void SetStockInfo(int VStockId)
		{
			try
			{
				// Stored before the lookup, so it keeps this id even when the stock is not found
				// and the stock card dialog is opened.
				SonOkutulanStokId = VStockId;
				ActSummaryTable = SrvLib.LibServisCagir(string.Concat(GetResourceString(195762), SrvLib.Companyid.ToString(), GetResourceString(30498), VStockId.ToString()));
				if(SrvLib.KayitVarmi(ActSummaryTable))
				{
					// These are the same two columns that are copied into NetTextBox and
					// TaxTextBox at the end.
					HasStockQuantity = SrvLib.ToDouble(ActSummaryTable.Rows[0][GetResourceString(7510)]) > 0 || SrvLib.ToDouble(ActSummaryTable.Rows[0][GetResourceString(7552)]) > 0;
					edtBarkod.Text = ActSummaryTable.Rows[0][GetResourceString(28234)].ToString();
					// Falls back to a second column when the first barcode column is empty.
					if(edtBarkod.Text == "") edtBarkod.Text = ActSummaryTable.Rows[0][GetResourceString(39596)].ToString();
					ItemIconButton.Text = ActSummaryTable.Rows[0][GetResourceString(30642)].ToString();
					System.Data.DataTable dt = SrvLib.LibServisCagir(string.Concat(new string[]{GetResourceString(196374), SrvLib.Baglanti,
					                                                                                                  GetResourceString(91544), itemSequence.ToString(), GetResourceString(13800), VStockId.ToString()}));
					if(dt.Rows.Count > 0)
					{
						amountLabel02.Visible = true;
						StatusLabel.Visible = true;
						StatusLabel.Text = SrvLib.Yuvarla(SrvLib.ToDouble(dt.Rows[0][GetResourceString(47330)]), 2).ToString();
						// A value of zero or less gets the second colour, not the first.
						if(SrvLib.ToDouble(dt.Rows[0][GetResourceString(47330)]) > 0)
						{
							amountLabel02.BackColor = System.Drawing.ColorTranslator.FromHtml(GetResourceString(196456));
							amountLabel02.ForeColor = System.Drawing.Color.WhiteSmoke;
						}
						else
						{
							amountLabel02.BackColor = System.Drawing.ColorTranslator.FromHtml(GetResourceString(196474));
							amountLabel02.ForeColor = System.Drawing.Color.WhiteSmoke;
						}
					}
					else
				   	{
						amountLabel02.Visible = false;
						StatusLabel.Visible = false;
						StatusLabel.Text = GetResourceString(4542);
					}
					SrvLib.ComboDoldur(comboBox01, string.Concat(new string[]{GetResourceString(196492), SrvLib.Companyid.ToString(), GetResourceString(30498), VStockId.ToString(),
					                                                         GetResourceString(196752), SrvLib.Companyid.ToString(), GetResourceString(30498), VStockId.ToString()}), GetResourceString(40096), GetResourceString(24796));
					// A pending document overrides the price below even when keepPriceCheckBox is
					// checked.
					if (!keepPriceCheckBox.Checked)
					{
						if(Satis)
							UnitPriceTextBox.Text = ActSummaryTable.Rows[0][GetResourceString(94530)].ToString();
						else
							UnitPriceTextBox.Text = ActSummaryTable.Rows[0][GetResourceString(94550)].ToString();
					}
					if(hasPendingDocument)
				   	{
						System.Data.DataTable dtMaxFiyat = SrvLib.LibServisCagir(string.Concat(GetResourceString(197044), SrvLib.Companyid.ToString(),
						                                                                                             GetResourceString(197142), ActSummaryTable.Rows[0][GetResourceString(46316)].ToString()));
						try
						{
							if(SrvLib.KayitVarmi(dtMaxFiyat))
							{
								UnitPriceTextBox.Text = dtMaxFiyat.Rows[0][GetResourceString(7326)].ToString();
							}
						}
						finally
						{
							if (dtMaxFiyat != null) ((IDisposable)dtMaxFiyat).Dispose();
						}
				   	}
					NetTextBox.Text = ActSummaryTable.Rows[0][GetResourceString(7510)].ToString();
					TaxTextBox.Text = ActSummaryTable.Rows[0][GetResourceString(7552)].ToString();
				}
				else
				{
					if (SrvLib.SesKullan)
					{
						// Beeps for half a second at 1000 Hz, then waits a short pause.
						Console.Beep(1000, 500);
						Thread.Sleep(100);
					}
					if (SrvLib.StokAc)
					{
						// A new dialog is created here each time, whereas YeniStokKartiAc reuses
						// an existing stockCardForm.
						this.stockCardForm = new frmStokKartiAc();
						this.stockCardForm.SrvLib = SrvLib;
						stockCardForm.ShowDialog();
					}
					else
					{
						SrvLib.ShowMesaj(this, (string)GetStockCardNotFoundMessage(SrvLib.msg), System.Drawing.Color.Red, false, POS.Controls.POSLoader.LoaderTheme.Danger);
						Console.Beep(2430, 1000);
						SrvLib.SetFocusBarkod(this);
						SonOkutulanStokId = 0;
					}
					// These fields are cleared after either branch, so the form does not keep
					// details from the previous stock.
					this.edtBarkod.Text = "";
					this.ItemIconButton.Text  = "";
					this.StatusLabel.Text  = "";
					this.edtMiktar.Text = GetResourceString(2660);
				}
			}
			catch (Exception e)
			{
				SrvLib.frmUnHandledExceptionEvent(GetResourceString(197182) + e.Message, e);
			}
		}
		public  int GetStockId(string VFieldName, string VValue)
		{
			try
			{
				SrvLib.QTYSELECT = 0;
				SrvLib.BarkodFiyaTipi = 0;
				SrvLib.QTYSELECTQTY = 0;
				SrvLib.BarkodFiyat = 0;
				bool stokKart = VFieldName == GetResourceString(28234);
				if(stokKart)
				{
					this.ActSummaryTable = SrvLib.StokBul(VValue, "");
				}
				else
				{
					// Each single quote is doubled before the value is concatenated into the
					// request.
					string safeValue = (VValue ?? "").Replace("'", "''");
					ActSummaryTable = SrvLib.LibServisCagir(string.Concat(new string[]{GetResourceString(197212), SrvLib.Companyid.ToString(),
					                                                                                         GetResourceString(197644), VFieldName,
					                                                                                         GetResourceString(197662), safeValue, GetResourceString(2794)}));
				}
				if(SrvLib.KayitVarmi(ActSummaryTable))
					return SrvLib.ToInt(ActSummaryTable.Rows[0][GetResourceString(2730)].ToString());
				else
					return 0;
			}
			catch (Exception e)
			{
				// Failures return 0, the same value as "not found", so callers cannot tell the two
				// apart.
				SrvLib.SendMail(e, false, GetResourceString(197674) + e.Message);
				SrvLib.ErrorLog(e.Message);
				return 0;
			}
		}
		public bool YeniStokKartiAc(string VFieldName, string VValue)
		{
			// The dialog is created once and then reused by later calls.
			if (stockCardForm == null)
			{
				stockCardForm = new frmStokKartiAc();
			}
			stockCardForm.SrvLib = SrvLib;
			// The barcode box is filled only for these two field names; for other names it keeps
			// whatever text it already holds.
			bool stokKart = VFieldName == GetResourceString(28234);
			if(stokKart)
			{
				stockCardForm.edtBarkod.Text = VValue;
			}
			else if(VFieldName == GetResourceString(30642))
				stockCardForm.edtBarkod.Text = VValue;
			if (stockCardForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// The lookup is repeated with the original field and value. If it still finds
				// nothing, SecilenStockId becomes 0, SetStockInfo takes its not-found path, and
				// the method still returns true.
				SecilenStockId = GetStockId(VFieldName, VValue);
				SetStockInfo(SecilenStockId);
				return true;
			}
			else
				return false;
		}
		
	}
}
