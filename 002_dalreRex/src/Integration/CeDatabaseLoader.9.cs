/*
 * Turns the detail lines of a document into stock transaction records. BuildTransactions settles
 * the direction from rootType, reads a table name for that type, then queries the matching detail
 * lines. For each line it fills a StockTrans with the next item number, depot, price and
 * quantities. Each line is written once per lot found for it, or once with no lot when none exist.
 * Every write goes through AppendTransactionFields, which sends the record as a parameterized
 * command and then logs it.
 */
using System.Collections;
using System.Data;
using dravoZo;

namespace Integration
{
	internal partial class CeDatabaseLoader
	{
		/// <summary>
		/// The caller's isEntry only matters for StokTransfer_304 and for root types not listed
		/// below; the listed types override it.
		/// </summary>
		public void BuildTransactions(int rootType, int rootId, int detailId, bool isEntry)
		{
			// These two root types produce no transactions at all.
			if (rootType == rootList.SatisSiparis_103 || rootType == rootList.SatinalmaSip_203)
			{
				return;
			}

			if (rootType != rootList.StokTransfer_304)
			{
				if (rootType == rootList.SatisFatura_101 || rootType == rootList.StokCikis_303 || rootType == rootList.SatisIrsaliye_102 || rootType == rootList.SatinalmaIadeFat_204)
				{
					isEntry = false;
				}
				else if (rootType == rootList.SatinalmaFatura_201 || rootType == rootList.StokGiris_302 || rootType == rootList.SatinalmaIrs_202 || rootType == rootList.SatisIadeFat_104)
				{
					isEntry = true;
				}
			}

			// This lookup by rootType must return at least one row, since row 0 supplies the
			// header table name; the detail table name is that name plus a fixed suffix.
			DataTable table = GetTable(string.Concat((string)GetString(8980), rootType.ToString()));
			string tableName = table.Rows[0][(string)GetString(9078)].ToString();
			string detailTableName = string.Concat(tableName, (string)GetString(9104));
			// Transfers select a different field list, which is why the depot and price columns
			// are read under other names below.
			string fields = rootType == rootList.StokTransfer_304 ? (string)GetString(9116) : (string)GetString(91652);

			// The query text joins the field list, both table names, and the company and period
			// from Context with rootType, rootId and detailId.
			table = GetTable(string.Concat(new string[]
			{
				(string)GetString(91702), fields,
				(string)GetString(9562), tableName,
				(string)GetString(7644), detailTableName,
				(string)GetString(9578), Context.Companyid.ToString(),
				(string)GetString(7898), Context.Cperiodid.ToString(),
				(string)GetString(7940), rootType.ToString(),
				(string)GetString(7982), rootId.ToString(),
				(string)GetString(9816), detailId.ToString()
			}));

			for (int row = 0; row < table.Rows.Count; row++)
			{
				// A row holding this marker value ends the whole method, not just this row:
				// earlier rows are already written and later ones are skipped.
				if (table.Rows[row][(string)GetString(6848)].ToString() == (string)GetString(6864))
				{
					return;
				}

				DataRow line = table.Rows[row];
				StockTrans transaction = new StockTrans();
				transaction.StockId = Context.ToInt(line[(string)GetString(1058)].ToString());
				transaction.ActId = Context.ToInt(line[(string)GetString(6110)].ToString());
				transaction.TransDate = Context.GetDate();

				// ItemNo is looked up per line by company, period, stock and TransDate, and the
				// stored value plus one is the first number used. For example, 7 gives 8, and with
				// three lots the writes use 8, 9 and 10.
				ArrayList parameters = new ArrayList();
				AddParametersWithValue(parameters, (string)GetString(4192), Context.Companyid);
				AddParametersWithValue(parameters, (string)GetString(6462), Context.Cperiodid);
				AddParametersWithValue(parameters, (string)GetString(1058), transaction.StockId);
				AddParametersWithValue(parameters, (string)GetString(5572), transaction.TransDate);
				DataTable itemTable = QueryTable((string)GetString(10074), parameters);
				transaction.ItemNo = Context.ToInt(itemTable.Rows[0][(string)GetString(6712)].ToString()) + 1;

				// Amounts and quantities are reset so only the side chosen by isEntry below ends
				// up non-zero.
				transaction.TransType = 0;
				transaction.Debit = 0.0;
				transaction.Credit = 0.0;
				transaction.QEntry = 0.0;
				transaction.QExit = 0.0;
				transaction.Description = line[(string)GetString(7194)].ToString();
				transaction.EmployeeId = Context.ToInt(line[(string)GetString(4104)].ToString());
				transaction.Root = rootType;
				transaction.RootId = Context.ToInt(line[(string)GetString(6242)].ToString());
				transaction.RootReceiptNo = line[(string)GetString(6728)].ToString();
				transaction.RootReceiptItemNo = 1;

				// For a transfer, the entry and exit sides read the depot from different columns;
				// other types use a single depot column.
				if (rootType == rootList.StokTransfer_304 && isEntry)
				{
					transaction.DepotId = Context.ToInt(line[(string)GetString(10376)].ToString());
				}
				else if (rootType == rootList.StokTransfer_304 && !isEntry)
				{
					transaction.DepotId = Context.ToInt(line[(string)GetString(10404)].ToString());
				}
				else
				{
					transaction.DepotId = Context.ToInt(line[(string)GetString(8828)].ToString());
				}

				if (rootType == rootList.StokTransfer_304)
				{
					transaction.Price = Context.ToDouble(line[(string)GetString(5638)].ToString());
				}
				else
				{
					transaction.Price = Context.ToDouble(line[(string)GetString(5352)].ToString());
				}

				// Total comes from the line quantity, e.g. price 2.5 and quantity 4 give 10; each
				// lot row below replaces it with its own total.
				transaction.Total = transaction.Price * Context.ToDouble(line[(string)GetString(3336)].ToString());
				// Values are kept in the system currency at rate 1.0, so CurrPrice equals Price.
				transaction.CurrPrice = transaction.Price;
				transaction.CurrCode = Context.SystemDoviz;
				transaction.CurrExc = 1.0;
				transaction.CurrDate = Context.GetDate();
				transaction.StockLotsId = 0;

				// For example, an entry with price 2.5 and quantity 4 sets QEntry to 4 and Debit
				// to 10 while Credit stays 0, so CurrTotal is 10.
				if (isEntry)
				{
					transaction.TransType = 3549;
					transaction.QEntry = Context.ToDouble(line[(string)GetString(3336)].ToString());
					transaction.Debit = transaction.QEntry * transaction.Price;
				}
				else
				{
					transaction.TransType = 3550;
					transaction.QExit = Context.ToDouble(line[(string)GetString(3336)].ToString());
					transaction.Credit = transaction.QExit * transaction.Price;
				}
				transaction.CurrTotal = transaction.Debit + transaction.Credit;

				// Lots are fetched for this root type, the rootId argument and the line's stock
				// id, with the current database name placed in the query text.
				DataTable lots = GetTable(string.Concat(new string[]
				{
					(string)GetString(10430), Context.GetDatabaseName(),
					(string)GetString(10544), rootType.ToString(),
					(string)GetString(10572), rootId.ToString(),
					(string)GetString(10604), line[(string)GetString(1058)].ToString()
				}));

				// The same transaction object is reused for each lot: only the lot id, quantity
				// and amount change, and ItemNo is advanced after each write so lot rows get
				// consecutive numbers. Each lot's Total is its own amount.
				for (int lot = 0; lot < lots.Rows.Count; lot++)
				{
					DataRow lotRow = lots.Rows[lot];
					transaction.StockLotsId = Context.ToInt(lotRow[(string)GetString(10646)].ToString());
					if (isEntry)
					{
						transaction.TransType = 3549;
						transaction.QEntry = Context.ToDouble(lotRow[(string)GetString(3336)].ToString());
						transaction.Debit = transaction.QEntry * transaction.Price;
					}
					else
					{
						transaction.TransType = 3550;
						transaction.QExit = Context.ToDouble(lotRow[(string)GetString(3336)].ToString());
						transaction.Credit = transaction.QExit * transaction.Price;
					}
					transaction.CurrTotal = transaction.Debit + transaction.Credit;
					transaction.Total = transaction.CurrTotal;
					AppendTransactionFields(transaction);
					transaction.ItemNo++;
				}

				// Without lots the line is written once with StockLotsId 0, the line-level
				// quantity and the line's Total.
				if (lots.Rows.Count == 0)
				{
					AppendTransactionFields(transaction);
				}
			}
		}

		/// <summary>
		/// Sends one StockTrans as named parameters to a single command, then passes the whole
		/// object to LogStockTransaction. TransType, Debit, Credit, StockLotsId and the currency
		/// fields are not among the parameters sent here.
		/// </summary>
		private void AppendTransactionFields(StockTrans transaction)
		{
			ArrayList parameters = new ArrayList();
			AddParametersWithValue(parameters, (string)GetString(4192), Context.Companyid);
			AddParametersWithValue(parameters, (string)GetString(6462), Context.Cperiodid);
			AddParametersWithValue(parameters, (string)GetString(1058), transaction.StockId);
			AddParametersWithValue(parameters, (string)GetString(5572), transaction.TransDate);
			AddParametersWithValue(parameters, (string)GetString(6712), transaction.ItemNo);
			// Descriptions over 50 characters are cut to their first 50, so a 62-character text is
			// sent as 50; shorter ones pass unchanged.
			if (transaction.Description.Length > 50)
			{
				AddParametersWithValue(parameters, (string)GetString(7194), transaction.Description.Substring(0, 50));
			}
			else
			{
				AddParametersWithValue(parameters, (string)GetString(7194), transaction.Description);
			}
			AddParametersWithValue(parameters, (string)GetString(11812), transaction.Root);
			AddParametersWithValue(parameters, (string)GetString(11824), transaction.RootId);
			// This parameter takes a fixed value from GetString rather than a field of the
			// transaction.
			AddParametersWithValue(parameters, (string)GetString(91608), GetString(91630));
			AddParametersWithValue(parameters, (string)GetString(11840), transaction.RootReceiptNo);
			AddParametersWithValue(parameters, (string)GetString(11870), transaction.RootReceiptItemNo);
			AddParametersWithValue(parameters, (string)GetString(8828), transaction.DepotId);
			AddParametersWithValue(parameters, (string)GetString(11974), transaction.QExit);
			AddParametersWithValue(parameters, (string)GetString(11988), transaction.QEntry);
			AddParametersWithValue(parameters, (string)GetString(5638), transaction.Price);
			AddParametersWithValue(parameters, (string)GetString(3304), transaction.Total);
			ExecuteFilteredQuery((string)GetString(12026), parameters);
			// Logging follows the command, so it runs only if ExecuteFilteredQuery returns without
			// throwing.
			LogStockTransaction(transaction);
		}
	}
}
