/*
 * Turns one source row into ledger entries in TEVIRMN and keeps stock-tracking rows in TEUSTOKSET.
 * FillTransaction filters the row, picks a type code and a debit or credit side from the document
 * kind, and takes the item number from TEAFATURADETAY. It then hands the entry to SaveTransaction,
 * which inserts it and calls CheckAccountBalance to add a summed row for the same FATURAID.
 * LogStockTransaction works on its own. It and CheckAccountBalance return early when OnlineCalis
 * is set, and they report failures through ShowError instead of throwing.
 */
using Integration;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using dravoZo;
using YazarKasaDll;

namespace Integration
{
	internal partial class CeDatabaseLoader
	{
		/// <summary>
		/// Skips rows whose etiket is empty or "-", amounts of exactly zero, and any c outside the
		/// eight RootList kinds. A negative e passes and is written to the chosen side.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FillTransaction(DataRow a, int c, double e)
		{
			if (this.TextEquals(this.GetItem(a, "etiket").ToString(), ""))
			{
				return;
			}
			if (this.TextEquals(this.GetItem(a, "etiket").ToString(), "-"))
			{
				return;
			}
			if (e == 0)
			{
				return;
			}
			// Because of this filter, the else-if chain below always matches one branch, so
			// TransType never stays 0.
			if (c != ((RootList)this.rootList).MusteriSenetGiris_511 && c != ((RootList)this.rootList).MusteriCekGiris_503 && c != ((RootList)this.rootList).SatisFatura_101 && c != ((RootList)this.rootList).SatisIadeFat_104 && c != ((RootList)this.rootList).SatinalmaFatura_201 && c != ((RootList)this.rootList).SatinalmaIadeFat_204 && c != ((RootList)this.rootList).NakitTahsilat_406 && c != ((RootList)this.rootList).KrediKartiTahsilat_605)
			{
				return;
			}
			ActTrans actTrans = new ActTrans();
			actTrans.ActId = this.ParseInteger(this.Context, this.GetItem(a, "FATURAID").ToString());
			actTrans.TransDate = this.GetNow(this.Context);
			actTrans.TransType = 0;
			actTrans.Debit = 0;
			actTrans.Credit = 0;
			// Sales invoices and purchase returns post e as debit; the other six kinds post it as
			// credit. For example, c = SatinalmaFatura_201 with e = 250 gives TransType 3522,
			// Debit 0 and Credit 250.
			if (c == ((RootList)this.rootList).SatisFatura_101)
			{
				actTrans.TransType = 3522;
				actTrans.Debit = e;
			}
			else if (c == ((RootList)this.rootList).SatisIadeFat_104)
			{
				actTrans.TransType = 3522;
				actTrans.Credit = e;
			}
			else if (c == ((RootList)this.rootList).SatinalmaFatura_201)
			{
				actTrans.TransType = 3522;
				actTrans.Credit = e;
			}
			else if (c == ((RootList)this.rootList).SatinalmaIadeFat_204)
			{
				actTrans.TransType = 3522;
				actTrans.Debit = e;
			}
			else if (c == ((RootList)this.rootList).KrediKartiTahsilat_605)
			{
				actTrans.TransType = 3572;
				actTrans.Credit = e;
			}
			else if (c == ((RootList)this.rootList).NakitTahsilat_406)
			{
				actTrans.TransType = 3519;
				actTrans.Credit = e;
			}
			else if (c == ((RootList)this.rootList).MusteriCekGiris_503)
			{
				actTrans.TransType = 3514;
				actTrans.Credit = e;
			}
			else if (c == ((RootList)this.rootList).MusteriSenetGiris_511)
			{
				actTrans.TransType = 3533;
				actTrans.Credit = e;
			}
			ArrayList arrayLists = new ArrayList();
			this.AddParametersWithValue(arrayLists, "FIRMAID", ((dravoZo.dravoZo)this.Context).Companyid);
			this.AddParametersWithValue(arrayLists, "PERIODID", ((dravoZo.dravoZo)this.Context).Cperiodid);
			this.AddParametersWithValue(arrayLists, "FATURAID", actTrans.ActId);
			this.AddParametersWithValue(arrayLists, "FAITARIH", actTrans.TransDate);
			this.AddParametersWithValue(arrayLists, "FBEDEL", e);
			// The lookup filters on invoice id, company, the TransDate just taken from GetNow, and
			// the amount e.
			DataTable dataTable = this.QueryTable("SELECT * FROM TEAFATURADETAY WHERE FATURAID=@FATURAID AND FIRMAID=@FIRMAID AND FAITARIH=@FAITARIH AND FBEDEL=@FBEDEL", arrayLists);
			// The item number is the SIRANO of the first returned row plus one, so SIRANO 4 gives
			// ItemNo 5.
			actTrans.ItemNo = this.ParseInteger(this.Context, this.GetItem(GetRow(GetRows(dataTable), 0), "SIRANO").ToString()) + 1;
			actTrans.Description = this.GetItem(a, "ACIKLAMA").ToString();
			actTrans.EmployeeId = this.ParseInteger(this.Context, this.GetItem(a, "car").ToString());
			actTrans.CurrCode = ((dravoZo.dravoZo)this.Context).SystemDoviz;
			actTrans.CurrDate = this.GetNow(this.Context);
			actTrans.CurrExc = 1;
			// The four collection kinds leave DepotId unset; only the four invoice kinds read
			// DEPOID from the row.
			if (c != ((RootList)this.rootList).MusteriSenetGiris_511 && c != ((RootList)this.rootList).MusteriCekGiris_503 && c != ((RootList)this.rootList).NakitTahsilat_406 && c != ((RootList)this.rootList).KrediKartiTahsilat_605)
			{
				actTrans.DepotId = this.ToInteger(this.Context, this.GetItem(a, "DEPOID"));
			}
			// Amounts are in the system currency at rate 1, so the currency-side amounts copy the
			// local ones.
			actTrans.CurrDebit = actTrans.Debit;
			actTrans.CurrCredit = actTrans.Credit;
			// Root is read from cKod and RootId from cBanka; SaveTransaction stores them in the
			// cBanka and creditext_id columns respectively.
			actTrans.Root = this.ToInteger(this.Context, this.GetItem(a, "cKod"));
			actTrans.RootId = this.ToInteger(this.Context, this.GetItem(a, "cBanka"));
			actTrans.RootReceiptItemNo = 1;
			actTrans.RootReceiptNo = this.GetItem(a, "portfoyNo").ToString();
			// The first entry is saved before the FSATISTIP checks, so a row without that column,
			// or with a value other than YOL, yields exactly one entry.
			this.SaveTransaction(actTrans);
			if (this.IndexOfColumn(this.GetColumns(this.GetRowTable(a)), "FSATISTIP") <= -1)
			{
				return;
			}
			if (!this.TextEquals(this.GetItem(a, "FSATISTIP").ToString(), "YOL"))
			{
				return;
			}
			// A YOL row gets a second, offsetting entry with the next item number. Credit is taken
			// from CurrDebit because Debit has already been overwritten by then. For example,
			// Debit 250 and Credit 0 become Debit 0 and Credit 250.
			actTrans.ItemNo++;
			actTrans.Debit = actTrans.Credit;
			actTrans.Credit = actTrans.CurrDebit;
			actTrans.CurrDebit = actTrans.Debit;
			actTrans.CurrCredit = actTrans.Credit;
			// A positive cShutOffPlugin gives the offsetting entry type 3551; otherwise it gets
			// 3519.
			if (this.ToInteger(this.Context, this.GetItem(a, "cShutOffPlugin")) > 0)
			{
				actTrans.TransType = 3551;
			}
			else
			{
				actTrans.TransType = 3519;
			}
			// The same object is reused, so ActId, TransDate, Description and the other fields
			// match the first entry.
			this.SaveTransaction(actTrans);
		}

		/// <summary>
		/// Binds the stock entry's keys as parameters. For a positive DepotId, it deletes the
		/// matching TEUSTOKSET rows for the date, type, invoice and company, then inserts one fresh
		/// row. Entries without a depot write nothing here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LogStockTransaction(StockTrans a)
		{
			if (((dravoZo.dravoZo)this.Context).OnlineCalis)
			{
				return;
			}
			try
			{
				ArrayList arrayLists = new ArrayList();
				this.AddParametersWithValue(arrayLists, "FIRMAID", ((dravoZo.dravoZo)this.Context).Companyid);
				this.AddParametersWithValue(arrayLists, "#STOKID#", a.StockId);
				this.AddParametersWithValue(arrayLists, "CAKTIFTARIH", a.QEntry);
				this.AddParametersWithValue(arrayLists, "ISLEMTARIH", a.QExit);
				this.AddParametersWithValue(arrayLists, "DEPOID", a.DepotId);
				this.AddParametersWithValue(arrayLists, "FAITARIH", a.TransDate);
				this.AddParametersWithValue(arrayLists, "FATURATIP", a.TransType);
				this.AddParametersWithValue(arrayLists, "FATURAID", a.ActId);
				this.ExecuteScript("", arrayLists);
				this.ExecuteScript("", arrayLists);
				if (a.DepotId > 0)
				{
					// AdaptQuery receives both delete texts and the server-mode flag. The first
					// text also matches rows whose TSONTARIH equals the date.
					string str = this.ExecuteScript((string)this.AdaptQuery("DELETE FROM TEUSTOKSET WHERE ((TBAHARTIHI=@FAITARIH) OR (TSONTARIH=@FAITARIH)) AND (TFAITURATIP=@FATURATIP) AND (TFATURAID=@FATURAID) AND (TFIRMAID=@FIRMAID)", this.IsServerMode(this.Context), "DELETE FROM TEUSTOKSET WHERE (TBAHARTIHI=@FAITARIH) AND (TFAITURATIP=@FATURATIP) AND (TFATURAID=@FATURAID) AND (TFIRMAID=@FIRMAID)"), arrayLists);
					// The insert runs only when the delete's returned text is null; any other
					// result skips it.
					if (this.TextEquals(str, null))
					{
						this.ExecuteScript("INSERT INTO TEUSTOKSET (TFIRMAID,TBAHARTIHI,TSONTARIH,TFAITURATIP,TFATURAID,TDEPOID,TURUNID) VALUES (@FIRMAID,@CAKTIFTARIH,@ISLEMTARIH,@FATURATIP,@FATURAID,@DEPOID,@#STOKID#)", arrayLists);
					}
				}
			}
			catch (Exception exception1)
			{
				// The error is shown and swallowed, so the caller carries on as if the write
				// succeeded.
				Exception exception = exception1;
				this.ShowError(this.Context, "Gelir gider takip tablosu kayitlari yazilirken hata olustu.\n\n" + this.GetErrorMessage(exception), exception);
			}
		}

		/// <summary>
		/// Sums the TFUYBORC and TFUYALAC already stored for this FATURAID and adds the entry's own
		/// amounts. It then inserts a TEVIRMN row for the invoice that carries COALESCE'd
		/// company-wide sums.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CheckAccountBalance(ActTrans a)
		{
			if (((dravoZo.dravoZo)this.Context).OnlineCalis)
			{
				return;
			}
			try
			{
				DataTable dataTable = (DataTable)this.RunQuery(this.Context, this.BuildQuery("SELECT SUM(TFUYBORC) AS TFUYBORC, SUM(TFUYALAC) AS TFUYALAC FROM TEVIRMN (NOLOCK) WHERE (TFIRMAID=@FIRMAID) AND (TFATURAID=@FATURAID)", this.IsServerMode(this.Context), "FATURAID", a.ActId.ToString()));
				// The filter stays set only when the combined balance is exactly zero; in that
				// case the inserted sums exclude this invoice's rows. Any nonzero balance clears
				// it, so those rows are included.
				string str = "AND TFATURAID!=@FATURAID";
				string str1 = "";
				// For example, stored sums of 100 and 40 plus an entry with Debit 0 and Credit 60
				// give 100 − 100 = 0. Neither branch fires, so the filter stays in place.
				if (this.ToDouble(this.Context, this.GetItem(GetRow(GetRows(dataTable), 0), "TFUYBORC")) + a.Debit - (this.ToDouble(this.Context, this.GetItem(GetRow(GetRows(dataTable), 0), "TFUYALAC")) + a.Credit) > 0)
				{
					str = "";
					str1 = "";
				}
				if (this.ToDouble(this.Context, this.GetItem(GetRow(GetRows(dataTable), 0), "TFUYBORC")) + a.Debit - (this.ToDouble(this.Context, this.GetItem(GetRow(GetRows(dataTable), 0), "TFUYALAC")) + a.Credit) < 0)
				{
					str = "";
					str1 = "";
				}
				ArrayList arrayLists = new ArrayList();
				this.AddParametersWithValue(arrayLists, "FIRMAID", ((dravoZo.dravoZo)this.Context).Companyid);
				this.AddParametersWithValue(arrayLists, "FATURAID", a.ActId);
				this.AddParametersWithValue(arrayLists, "TFUYBORC", a.Debit);
				this.AddParametersWithValue(arrayLists, "TFUYALAC", a.Credit);
				this.ExecuteScript("", arrayLists);
				// COALESCE turns an empty match into zeros, so the inserted row never carries null
				// amounts.
				this.ExecuteScript(ConcatAll(new string[] { "INSERT INTO TEVIRMN (TFATURAID,TFIRMAID,TFUYBORC,TFUYALAC) SELECT @FATURAID AS TFATURAID,@FIRMAID AS TFIRMAID,COALESCE(SUM(TFUYBORC),0) AS TFUYBORC,COALESCE(SUM(TFUYALAC),0) AS TFUYALAC FROM TEVIRMN (NOLOCK) WHERE (TFIRMAID=@FIRMAID) ", str, "", str1, "" }), arrayLists);
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				this.ShowError(this.Context, "Gelir gider takibi kayitlari yazilirken hata olustu.\n\n" + this.GetErrorMessage(exception), exception);
			}
		}

		/// <summary>
		/// Writes one TEVIRMN row from the entry, with creditext_SOURCE fixed to CIRO.
		/// FillTransaction's YOL path therefore produces two of these inserts, each followed by a
		/// balance row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveTransaction(ActTrans a)
		{
			ArrayList arrayLists = new ArrayList();
			this.AddParametersWithValue(arrayLists, "FATURAID", a.ActId);
			this.AddParametersWithValue(arrayLists, "SIRANO", a.ItemNo);
			this.AddParametersWithValue(arrayLists, "ACIKLAMA", a.Description);
			this.AddParametersWithValue(arrayLists, "ISLEMTURU", a.TransType);
			this.AddParametersWithValue(arrayLists, "FIRMAID", ((dravoZo.dravoZo)this.Context).Companyid);
			this.AddParametersWithValue(arrayLists, "PERIODID", ((dravoZo.dravoZo)this.Context).Cperiodid);
			this.AddParametersWithValue(arrayLists, "cBanka", a.Root);
			this.AddParametersWithValue(arrayLists, "depo", a.DepotId);
			this.AddParametersWithValue(arrayLists, "creditext_id", a.RootId);
			this.AddParametersWithValue(arrayLists, "creditext_SOURCE", "CIRO");
			this.AddParametersWithValue(arrayLists, "fRoot_Item_No", a.RootReceiptItemNo);
			this.AddParametersWithValue(arrayLists, "fbsistip", a.RootReceiptNo);
			this.AddParametersWithValue(arrayLists, "FAITARIH", a.TransDate);
			this.AddParametersWithValue(arrayLists, "TFUYBORC", a.Debit);
			this.AddParametersWithValue(arrayLists, "TFUYALAC", a.Credit);
			this.ExecuteFilteredQuery("INSERT INTO TEVIRMN (TFATURAID,SIRANO,ACIKLAMA,ISLEMTURU,TFIRMAID,PERIODID,cBanka,creditext_id,creditext_SOURCE,depo,fRoot_Item_No,fbsistip,FAITARIH,TFUYBORC,TFUYALAC) VALUES (@FATURAID,@SIRANO,@ACIKLAMA,@ISLEMTURU,@FIRMAID,@PERIODID,@cBanka,@creditext_id,@creditext_SOURCE,@depo,@fRoot_Item_No,@fbsistip,@FAITARIH,@TFUYBORC,@TFUYALAC)", arrayLists);
			// This runs after the insert, so its sums already include the row just written.
			this.CheckAccountBalance(a);
		}
	}
}
