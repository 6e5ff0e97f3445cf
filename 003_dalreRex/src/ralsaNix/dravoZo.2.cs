/*
 * Writes stock movement records for one line of a document, identified by root, root id and item
 * number. It exits early for some flags and for sales and purchase orders, and takes the
 * entry/exit direction from the document header unless the document is a stock transfer. It
 * queries the line rows, fills one reused StockTrans from each, and saves it once per lot row, or
 * once when the line has no lots. The dsTemp field holds every intermediate table.
 */
using System;
using System.Collections;
using System.Data;

namespace ralsaNix
{
	public partial class dravoZo
	{
		/// <summary>
		/// Giris is used as passed only for stock transfers; every other root overwrites it from
		/// the document header.
		/// </summary>
		public void StokHareketOlustur(int VRoot, int VRootId, int VRootItemNo, bool Giris)
		{
			// When OnlineCalis is false, nothing is written if EvraklardaHareketOlusturma is set
			// or Online is off; when it is true both checks are skipped.
			if (!OnlineCalis)
			{
				if (EvraklardaHareketOlusturma)
					return;
				if (!Online)
					return;
			}

			// Sales orders and purchase orders produce no stock movement.
			if (VRoot == uCi4Ls1GX.SatisSiparis_103 || VRoot == uCi4Ls1GX.SatinalmaSip_203)
				return;

			if (VRoot != uCi4Ls1GX.StokTransfer_304)
			{
				// The direction comes from the header's first row, so an empty result throws here.
				DataTable Evraklar = GetDataTable_(string.Concat("queryRootsSL4ZQ61Od", VRoot.ToString()));
				Giris = FieldToBoolean(Evraklar.Rows[0]["RJLV8z7Ho"]);
			}

			dsTemp = GetDataTable_(string.Concat("getRootItemsLCB68RJ3s", VRoot.ToString()));
			// The detail table name is the main table name with a fixed suffix added.
			string anaTablo = dsTemp.Rows[0]["XcDLXBvy6"].ToString();
			string detayTablo = string.Concat(anaTablo, "d2fFGqrDV");
			string filtre;
			if (VRoot == uCi4Ls1GX.StokTransfer_304)
				filtre = "bIKw95YM3";
			else
				filtre = "fATvX3n9p";

			// The query is built by concatenating table names, company, period, root, root id and
			// item number.
			dsTemp = GetDataTable_(
				string.Concat(
					new string[] {
						"queryStokHareketOlustur",
						filtre,
						"QVhtgEfKx",
						anaTablo,
						"BvEhN7bq9",
						detayTablo,
						"QAjQDkocj",
						Companyid.ToString(),
						"vEZlmT5GX",
						Cperiodid.ToString(),
						"STofJYl0d",
						VRoot.ToString(),
						"c1WXTKhg1",
						VRootId.ToString(),
						"idkfbXM3x",
						VRootItemNo.ToString()
					}
				)
			);

			// One StockTrans instance is overwritten and saved again for every record.
			StockTrans trans = new StockTrans();
			// If the transaction type and debit/credit setup fails, nothing is saved.
			if (!SetTransTypeDebitCredit(VRoot, "VwIXX2YUy", ref trans.TransType, ref trans.Debit, ref trans.Credit, -1))
				return;

			for (int i = 0; i < dsTemp.Rows.Count; i++)
			{
				// An empty StockId ends the whole method, so the rows after it are not processed.
				if (dsTemp.Rows[i]["StockId"].ToString() == "")
					return;

				DataRow row = dsTemp.Rows[i];
				trans.StockId = StrToInt(row["WndkpQFqX"].ToString());
				trans.ActId = StrToInt(row["SILUSVxv7"].ToString());
				trans.GradeId = StrToInt(row["lmXNavW94"].ToString());
				trans.TransDate = FieldToDateTime(row["dXyS22PkP"].ToString());

				DataTable HareketGetir = GetDataTable_(string.Concat(new string[] {
					"query7yn9asiC",
					Companyid.ToString(),
					"eu8WJAPy9",
					Cperiodid.ToString(),
					"cA3PYKm1G",
					VRoot.ToString(),
					"lT80vORpf",
					VRootId.ToString()
				}));
				if (KayıtVarmi(HareketGetir))
					trans.StockLotsId = FieldToInt(HareketGetir.Rows[0][0]);

				ArrayList arrList = new ArrayList();
				AddParams_(arrList, "qMzi7KQne", Companyid);
				AddParams_(arrList, "nKY4SL0c3", Cperiodid);
				AddParams_(arrList, "WndkpQFqX", trans.StockId);
				AddParams_(arrList, "dXyS22PkP", trans.TransDate);
				dsTemp = GetDataTableForParams_("query7ZLbiZUof", arrList);
				// The item number is one past the value returned for this stock and date; for
				// example, 7 gives 8.
				trans.ItemNo = StrToInt(dsTemp.Rows[0]["PWB0iRa6G"].ToString()) + 1;

				trans.Debit = 0;
				trans.Credit = 0;
				trans.QEntry = 0;
				trans.QExit = 0;
				trans.Description = row["wuRNfm0PV"].ToString();
				trans.EmployeeId = StrToInt(row["yBPh6ROfh"].ToString());
				trans.Root = VRoot;
				trans.RootId = StrToInt(row["kavSvJdX6"].ToString());
				trans.RootReceiptNo = row["tXh4AvwX4"].ToString();
				trans.RootReceiptItemNo = VRootItemNo;

				// For transfers, the direction picks the depot column and a fixed transaction
				// type: 3549 for entry and 3550 for exit.
				if (VRoot == uCi4Ls1GX.StokTransfer_304 & Giris)
				{
					trans.DepotId = StrToInt(row["IYRsisER0"].ToString());
					trans.TransType = 3549;
				}
				else if (VRoot == uCi4Ls1GX.StokTransfer_304 & !Giris)
				{
					trans.DepotId = StrToInt(row["CtdEyT6RU"].ToString());
					trans.TransType = 3550;
				}
				else
				{
					trans.DepotId = StrToInt(row["xtrma5lmh"].ToString());
				}

				if (VRoot == uCi4Ls1GX.StokTransfer_304)
					trans.Price = StrToFloat(row["Zx6yZC6fW"].ToString());
				else
					trans.Price = StrToFloat(row["XyMg8fTz1"].ToString());

				// Total is price times quantity; for example, 12.5 × 4 = 50.
				trans.Total = trans.Price * StrToFloat(row["UOZYEhkC8"].ToString());
				trans.CurrPrice = trans.Price;
				trans.CurrCode = SystemDoviz;
				// Amounts stay in the system currency at rate 1, so CurrPrice equals Price.
				trans.CurrExc = 1;
				trans.CurrDate = GetDate();
				trans.Vat = 0;
				trans.VatTotal = 0;
				// The VAT columns are optional; when a column is absent, its value stays 0.
				if (row.Table.Columns.IndexOf("ZerZuOfFj") > -1)
					trans.Vat = FieldToFloat(row["ZerZuOfFj"]);
				if (row.Table.Columns.IndexOf("b0Okh2oLL") > -1)
					trans.VatTotal = FieldToFloat(row["b0Okh2oLL"]);
				trans.CurrDate = GetDate();
				trans.StockLotsId = 0;
				trans.QEntry = 0;
				trans.Debit = 0;
				trans.QExit = 0;
				trans.Credit = 0;

				// Only one pair is filled, so CurrTotal is that amount; for example, an entry of 3
				// at price 10 gives Debit 30 and CurrTotal 30.
				if (Giris)
				{
					trans.QEntry = StrToFloat(row["UOZYEhkC8"].ToString());
					trans.Debit = trans.QEntry * trans.Price;
				}
				else
				{
					trans.QExit = StrToFloat(row["UOZYEhkC8"].ToString());
					trans.Credit = trans.QExit * trans.Price;
				}
				trans.CurrTotal = trans.Debit + trans.Credit;

				DataTable Lotlar = GetDataTable_(string.Concat(new string[] {
					"queryWyTocuPJw",
					CompanyWhere(),
					"vlKffV0lg",
					VRoot.ToString(),
					"STam8eZoH",
					VRootId.ToString(),
					"3TqHCUj9q",
					trans.StockId.ToString()
				}));

				// Each lot sets the lot id, quantity and amount, and is saved as its own record with
				// the next item number.
				for (int sayac = 0; sayac < Lotlar.Rows.Count; sayac++)
				{
					// From here on, row points at the lot row, so quantities are read from the
					// lot.
					row = Lotlar.Rows[sayac];
					trans.StockLotsId = StrToInt(row["dyG29MKEj"].ToString());
					if (Giris)
					{
						trans.QEntry = StrToFloat(row["UOZYEhkC8"].ToString());
						trans.Debit = trans.QEntry * trans.Price;
					}
					else
					{
						trans.QExit = StrToFloat(row["UOZYEhkC8"].ToString());
						trans.Credit = trans.QExit * trans.Price;
					}
					trans.CurrTotal = trans.Debit + trans.Credit;
					trans.Total = trans.CurrTotal;
					StokHareketiKaydet(trans);
					// Each lot gets its own item number; starting at 8, three lots are saved as 8,
					// 9 and 10.
					trans.ItemNo++;
				}

				// A line without lot rows is saved once with the line's own values.
				if (Lotlar.Rows.Count == 0)
					StokHareketiKaydet(trans);
			}
		}
	}
}
