/*
 * Turns the lines of one source document into stock movement rows. BuildTransactions settles the
 * direction (entry or exit) from the root code and looks up the document's table name, from which
 * it also derives the line table name. It then reads that document's lines and fills one
 * StockTrans per line. It hands that object to PostTransaction once per lot row, or once when the
 * line has no lot rows. PostTransaction maps the object's fields to named parameters, runs the
 * insert and then passes the object to WriteStockLog.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using mJRwogmGxMYaoTs3ra;

namespace mJRwogmGxMYaoTs3ra
{
	internal partial class L4ddtlordHrUIDJWI4
	{
		/// <summary>
		/// Posts a stock movement for each line of the document identified by root, firstKey and
		/// secondKey within the current company and period. The roots matched below force their own
		/// direction; for the transfer root and any root not matched, the caller's isEntry stands.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void BuildTransactions(int root, int firstKey, int secondKey, bool isEntry)
		{
			// Order roots produce no movement, so the method returns before any query runs.
			if (root == ((dravoZo.RootList)RootCodes).SatisSiparis_103 || root == ((dravoZo.RootList)RootCodes).SatinalmaSip_203)
			{
				return;
			}
			if (root != ((dravoZo.RootList)RootCodes).StokTransfer_304)
			{
				if (root == ((dravoZo.RootList)RootCodes).SatisFatura_101 || root == ((dravoZo.RootList)RootCodes).StokCikis_303 || root == ((dravoZo.RootList)RootCodes).SatisIrsaliye_102 || root == ((dravoZo.RootList)RootCodes).SatinalmaIadeFat_204)
				{
					isEntry = false;
				}
				else if (root == ((dravoZo.RootList)RootCodes).SatinalmaFatura_201 || root == ((dravoZo.RootList)RootCodes).StokGiris_302 || root == ((dravoZo.RootList)RootCodes).SatinalmaIrs_202 || root == ((dravoZo.RootList)RootCodes).SatisIadeFat_104)
				{
					isEntry = true;
				}
			}
			// Sets the direction again for these roots; the literal 204 is compared with root
			// directly rather than through RootCodes.
			if (root == ((dravoZo.RootList)RootCodes).SatisFatura_101 || root == ((dravoZo.RootList)RootCodes).StokCikis_303)
			{
				isEntry = false;
			}
			else if (root == ((dravoZo.RootList)RootCodes).SatinalmaFatura_201 || root == ((dravoZo.RootList)RootCodes).StokGiris_302)
			{
				isEntry = true;
			}
			else if (root == ((dravoZo.RootList)RootCodes).SatisIadeFat_104)
			{
				isEntry = true;
			}
			else if (root == 204)
			{
				isEntry = false;
			}
			string filter = "";
			DataTable table = LoadTable(GetText(8962) + root.ToString());
			// The root lookup gives the document's table name, and its line table is that name plus
			// a suffix. Assumes the lookup has a row for this root; an empty result throws on
			// Rows[0].
			string tableName = table.Rows[0][GetText(9060)].ToString();
			string detailTableName = tableName + GetText(9086);
			// The select list differs for transfers, and the column reads further down split the
			// same way.
			if (root == ((dravoZo.RootList)RootCodes).StokTransfer_304)
			{
				filter = GetText(9098);
			}
			else
			{
				filter = GetText(91846);
			}
			// Selects the lines of this one document: company and period come from Context, then
			// root, firstKey and secondKey narrow it.
			table = LoadTable(string.Concat(new string[]
			{
				GetText(91896),
				filter,
				GetText(9544),
				tableName,
				GetText(7626),
				detailTableName,
				GetText(9560),
				((dravoZo)Context).Companyid.ToString(),
				GetText(7880),
				((dravoZo)Context).Cperiodid.ToString(),
				GetText(7922),
				root.ToString(),
				GetText(7964),
				firstKey.ToString(),
				GetText(9798),
				secondKey.ToString()
			}));
			for (int lineIndex = 0; lineIndex < table.Rows.Count; lineIndex++)
			{
				// A line with KOD_3 equal to "3" ends the whole method, so later lines are not
				// posted while earlier ones already were.
				if (table.Rows[lineIndex]["KOD_3"].ToString() == "3")
				{
					return;
				}
				DataRow row = table.Rows[lineIndex];
				dravoZo.StockTrans trans = new dravoZo.StockTrans();
				trans.StockId = ToInt32(Context, row["STOK_ID"].ToString());
				trans.ActId = ToInt32(Context, row[GetText(6092)].ToString());
				trans.TransDate = GetDate(Context);
				ArrayList parameters = new ArrayList();
				AddXmlParameter(parameters, "KARSI_ISC_HES_ID", ((dravoZo)Context).Companyid);
				AddXmlParameter(parameters, GetText(6444), ((dravoZo)Context).Cperiodid);
				AddXmlParameter(parameters, "STOK_ID", trans.StockId);
				AddXmlParameter(parameters, "TARIH", trans.TransDate);
				// The next item number is the SIRA from the first row of this per-stock, per-date
				// query plus one; for example, 7 gives 8. An empty result throws on Rows[0].
				DataTable itemTable = ExecuteQuery(GetText(10056), parameters);
				trans.ItemNo = ToInt32(Context, itemTable.Rows[0]["SIRA"].ToString()) + 1;
				trans.TransType = 0;
				trans.Debit = 0.0;
				trans.Credit = 0.0;
				trans.QEntry = 0.0;
				trans.QExit = 0.0;
				trans.Description = row[GetText(7176)].ToString();
				trans.EmployeeId = ToInt32(Context, row["PERSONEL_ID"].ToString());
				trans.Root = root;
				trans.RootId = ToInt32(Context, row["FISI_ID"].ToString());
				trans.RootReceiptNo = row["FISNO"].ToString();
				trans.RootReceiptItemNo = 1;
				// For transfers, isEntry picks which of two depot columns applies; other roots use
				// DEPO_ID.
				if (root == ((dravoZo.RootList)RootCodes).StokTransfer_304 && isEntry)
				{
					trans.DepotId = ToInt32(Context, row[GetText(10358)].ToString());
				}
				else if (root == ((dravoZo.RootList)RootCodes).StokTransfer_304 && !isEntry)
				{
					trans.DepotId = ToInt32(Context, row[GetText(10386)].ToString());
				}
				else
				{
					trans.DepotId = ToInt32(Context, row["DEPO_ID"].ToString());
				}
				if (root == ((dravoZo.RootList)RootCodes).StokTransfer_304)
				{
					trans.Price = ToDouble(Context, row["FIYAT"].ToString());
				}
				else
				{
					trans.Price = ToDouble(Context, row[GetText(5334)].ToString());
				}
				// Total uses the full line quantity here; when the movement is split by lot,
				// each per-lot row replaces it with its own share.
				trans.Total = trans.Price * ToDouble(Context, row["MIKTAR"].ToString());
				trans.CurrPrice = trans.Price;
				trans.CurrCode = ((dravoZo)Context).SystemDoviz;
				trans.CurrExc = 1.0;
				trans.CurrDate = GetDate(Context);
				trans.StockLotsId = 0;
				// Only one side is filled, since both start at zero. With MIKTAR 5 and price 10,
				// an entry gets QEntry 5, Debit 50 and Credit 0, and CurrTotal below becomes 50.
				if (isEntry)
				{
					trans.TransType = 3549;
					trans.QEntry = ToDouble(Context, row["MIKTAR"].ToString());
					trans.Debit = trans.QEntry * trans.Price;
				}
				else
				{
					trans.TransType = 3550;
					trans.QExit = ToDouble(Context, row["MIKTAR"].ToString());
					trans.Credit = trans.QExit * trans.Price;
				}
				trans.CurrTotal = trans.Debit + trans.Credit;
				// Lot rows are receipt rows of the current receipt type whose KOD_1, KOD_2 and
				// FISNO hold root, firstKey and this line's STOK_ID.
				DataTable lots = LoadTable(string.Concat(new string[]
				{
					"SELECT * FROM STOK_FISI WHERE FISI_TIPI = ",
					GetReceiptType(Context),
					" AND KOD_1 = ",
					root.ToString(),
					" AND KOD_2 = ",
					firstKey.ToString(),
					" AND FISNO = ",
					row["STOK_ID"].ToString()
				}));
				// The same trans object is reused for every lot. Each pass overwrites lot id,
				// quantity, amount and total, posts the object, then moves ItemNo on, so two lots
				// after SIRA 7 post as 8 and 9. Only the side chosen by isEntry changes, and the
				// other stays zero.
				for (int lotIndex = 0; lotIndex < lots.Rows.Count; lotIndex++)
				{
					DataRow lotRow = lots.Rows[lotIndex];
					trans.StockLotsId = ToInt32(Context, lotRow["LOT_NO"].ToString());
					trans.Total = trans.Price * ToDouble(Context, lotRow["MIKTAR"].ToString());
					if (isEntry)
					{
						trans.TransType = 3549;
						trans.QEntry = ToDouble(Context, lotRow["MIKTAR"].ToString());
						trans.Debit = trans.QEntry * trans.Price;
					}
					else
					{
						trans.TransType = 3550;
						trans.QExit = ToDouble(Context, lotRow["MIKTAR"].ToString());
						trans.Credit = trans.QExit * trans.Price;
					}
					trans.CurrTotal = trans.Debit + trans.Credit;
					PostTransaction(trans);
					trans.ItemNo += 1;
				}
				// Without lot rows, the line is posted once with lot id 0 and the full line
				// quantity.
				if (lots.Rows.Count == 0)
				{
					PostTransaction(trans);
				}
			}
		}

		/// <summary>
		/// Inserts one movement row from trans and then logs it. TransType, Debit, Credit, the
		/// currency fields and StockLotsId are not among the insert's parameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PostTransaction(dravoZo.StockTrans trans)
		{
			ArrayList parameters = new ArrayList();
			AddXmlParameter(parameters, "KARSI_ISC_HES_ID", ((dravoZo)Context).Companyid);
			AddXmlParameter(parameters, GetText(6444), ((dravoZo)Context).Cperiodid);
			AddXmlParameter(parameters, "STOK_ID", trans.StockId);
			AddXmlParameter(parameters, "TARIH", trans.TransDate);
			AddXmlParameter(parameters, "SIRA", trans.ItemNo);
			// The description is cut to its first 50 characters before it is sent.
			if (trans.Description.Length > 50)
			{
				AddXmlParameter(parameters, GetText(7176), trans.Description.Substring(0, 50));
			}
			else
			{
				AddXmlParameter(parameters, GetText(7176), trans.Description);
			}
			AddXmlParameter(parameters, "KAYNAK_ID", trans.Root);
			AddXmlParameter(parameters, "KAYNAK_AID", trans.RootId);
			AddXmlParameter(parameters, GetText(91802), GetText(91824));
			AddXmlParameter(parameters, GetText(11822), trans.RootReceiptNo);
			AddXmlParameter(parameters, GetText(11852), trans.RootReceiptItemNo);
			AddXmlParameter(parameters, "DEPO_ID", trans.DepotId);
			// Both quantities are sent; when called from BuildTransactions, the one not used by
			// the movement's direction is zero.
			AddXmlParameter(parameters, "MIKTAR_C", trans.QExit);
			AddXmlParameter(parameters, "MIKTAR_G", trans.QEntry);
			AddXmlParameter(parameters, "FIYAT", trans.Price);
			AddXmlParameter(parameters, "TUTAR_A", trans.Total);
			// WriteStockLog runs only after ExecuteWithOnlineCheck returns without throwing.
			ExecuteWithOnlineCheck("STOK_FISI_SATIR_INSERT_OLD", parameters);
			WriteStockLog(trans);
		}
	}
}
