/*
 * Writes accounting and stock transaction rows by collecting named values into an ArrayList and
 * passing them, with a statement key, to BuildUpdateStatement. FillStockTransactions decides the
 * stock direction from the root code and reads a source table name. It then queries detail rows
 * for the host's company and period and the given branch and cash register. Each detail row
 * becomes a StockTrans whose item number continues after the last stored one. It is written once
 * per lot row, or once if there are no lots, through BuildStockTransactionParams, which logs each
 * row after writing it.
 */
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

namespace AccountingIntegration
{
	internal partial class IntegrationRunner
	{
		/// <summary>
		/// Adds company, period and the transaction's fields to the list in a fixed order, requests
		/// the write, and only then calls CheckBalance with the same transaction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildAccountParams(dravoZo.ActTrans actTrans)
		{
			ArrayList arrayList = new ArrayList();
			this.AddXmlParameterValue(arrayList, this.DecryptString(4174), (object)((dravoZo)this.Host).Companyid);
			this.AddXmlParameterValue(arrayList, this.DecryptString(6444), (object)((dravoZo)this.Host).Cperiodid);
			this.AddXmlParameterValue(arrayList, this.DecryptString(6092), (object)actTrans.ActId);
			this.AddXmlParameterValue(arrayList, this.DecryptString(5554), (object)actTrans.TransDate);
			this.AddXmlParameterValue(arrayList, this.DecryptString(6694), (object)actTrans.ItemNo);
			this.AddXmlParameterValue(arrayList, this.DecryptString(7176), actTrans.Description);
			this.AddXmlParameterValue(arrayList, this.DecryptString(11794), (object)actTrans.Root);
			this.AddXmlParameterValue(arrayList, this.DecryptString(11806), (object)actTrans.RootId);
			// This parameter gets a fixed string rather than a transaction field;
			// BuildStockTransactionParams sends the same pair.
			this.AddXmlParameterValue(arrayList, this.DecryptString(91802), this.DecryptString(91824));
			this.AddXmlParameterValue(arrayList, this.DecryptString(11822), actTrans.RootReceiptNo);
			this.AddXmlParameterValue(arrayList, this.DecryptString(11852), (object)actTrans.RootReceiptItemNo);
			this.AddXmlParameterValue(arrayList, this.DecryptString(8366), (object)actTrans.Debit);
			this.AddXmlParameterValue(arrayList, this.DecryptString(8350), (object)actTrans.Credit);
			this.BuildUpdateStatement(this.DecryptString(11936), arrayList);
			this.CheckBalance(actTrans);
		}

		/// <summary>
		/// The isEntry argument is only a default: every root listed in the chains below overrides
		/// it, while a transfer keeps the caller's value. Order roots return before any query runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FillStockTransactions(int root, int branchId, int cashRegisterId, bool isEntry)
		{
			dravoZo.RootList roots = (dravoZo.RootList)this.rootList;
			dravoZo host = (dravoZo)this.Host;

			if (root == roots.SatisSiparis_103 || root == roots.SatinalmaSip_203)
			{
				return;
			}

			// For a transfer, the caller's isEntry is kept because it chooses which of two depot
			// columns is read for each row.
			if (root != roots.StokTransfer_304)
			{
				if (root == roots.SatisFatura_101 || root == roots.StokCikis_303 || root == roots.SatisIrsaliye_102 || root == roots.SatinalmaIadeFat_204)
				{
					isEntry = false;
				}
				else if (root == roots.SatinalmaFatura_201 || root == roots.StokGiris_302 || root == roots.SatinalmaIrs_202 || root == roots.SatisIadeFat_104)
				{
					isEntry = true;
				}
			}

			// This chain runs for every root, transfer included; for the roots that also appear in
			// the chain above, it sets the same value.
			if (root == roots.SatisFatura_101 || root == roots.StokCikis_303)
			{
				isEntry = false;
			}
			else if (root == roots.SatinalmaFatura_201 || root == roots.StokGiris_302)
			{
				isEntry = true;
			}
			else if (root == roots.SatisIadeFat_104)
			{
				isEntry = true;
			}
			else if (root == 204)
			{
				isEntry = false;
			}

			// The first row of this lookup gives the source name, and the detail name is that name
			// plus a suffix; an empty result makes Rows[0] throw.
			DataTable dataTable = this.GetTable(this.DecryptString(8962) + root.ToString());
			string sourceName = dataTable.Rows[0][this.DecryptString(9060)].ToString();
			string detailName = sourceName + this.DecryptString(9086);
			// A transfer uses a different query fragment from all other roots.
			string condition = (root == roots.StokTransfer_304) ? this.DecryptString(9098) : this.DecryptString(91846);

			// The query text is built by concatenating the integer identifiers, each turned into
			// text with ToString, between the fixed fragments.
			dataTable = this.GetTable(string.Concat(new string[]
			{
				this.DecryptString(91896),
				condition,
				this.DecryptString(9544),
				sourceName,
				this.DecryptString(7626),
				detailName,
				this.DecryptString(9560),
				host.Companyid.ToString(),
				this.DecryptString(7880),
				host.Cperiodid.ToString(),
				this.DecryptString(7922),
				root.ToString(),
				this.DecryptString(7964),
				branchId.ToString(),
				this.DecryptString(9798),
				cashRegisterId.ToString()
			}));

			for (int rowIndex = 0; rowIndex < dataTable.Rows.Count; rowIndex++)
			{
				// A row matching this value ends the whole method rather than skipping one row, so
				// it and every later row write nothing.
				if (dataTable.Rows[rowIndex][this.DecryptString(6830)].ToString() == this.DecryptString(6846))
				{
					return;
				}

				DataRow dataRow = dataTable.Rows[rowIndex];
				dravoZo.StockTrans stockTrans = new dravoZo.StockTrans();
				stockTrans.StockId = this.ToInt32(this.Host, dataRow[this.DecryptString(1058)].ToString());
				stockTrans.ActId = this.ToInt32(this.Host, dataRow[this.DecryptString(6092)].ToString());
				stockTrans.TransDate = this.GetWorkDate(this.Host);

				ArrayList arrayList = new ArrayList();
				this.AddXmlParameterValue(arrayList, this.DecryptString(4174), (object)host.Companyid);
				this.AddXmlParameterValue(arrayList, this.DecryptString(6444), (object)host.Cperiodid);
				this.AddXmlParameterValue(arrayList, this.DecryptString(1058), (object)stockTrans.StockId);
				this.AddXmlParameterValue(arrayList, this.DecryptString(5554), (object)stockTrans.TransDate);
				// The next item number is the stored value for this stock and date plus one, e.g.
				// 7 gives 8; the query must return a row.
				DataTable itemNoTable = this.ExecuteQuery(this.DecryptString(10056), arrayList);
				stockTrans.ItemNo = this.ToInt32(this.Host, itemNoTable.Rows[0][this.DecryptString(6694)].ToString()) + 1;

				// Both sides start at zero, so the direction branch below fills only one quantity
				// and one amount.
				stockTrans.TransType = 0;
				stockTrans.Debit = 0.0;
				stockTrans.Credit = 0.0;
				stockTrans.QEntry = 0.0;
				stockTrans.QExit = 0.0;
				stockTrans.Description = dataRow[this.DecryptString(7176)].ToString();
				stockTrans.EmployeeId = this.ToInt32(this.Host, dataRow[this.DecryptString(4086)].ToString());
				stockTrans.Root = root;
				stockTrans.RootId = this.ToInt32(this.Host, dataRow[this.DecryptString(6224)].ToString());
				stockTrans.RootReceiptNo = dataRow[this.DecryptString(6710)].ToString();
				stockTrans.RootReceiptItemNo = 1;

				// A transfer reads the depot from one of two columns according to its direction;
				// every other root reads a single depot column.
				if (root == roots.StokTransfer_304 && isEntry)
				{
					stockTrans.DepotId = this.ToInt32(this.Host, dataRow[this.DecryptString(10358)].ToString());
				}
				else if (root == roots.StokTransfer_304 && !isEntry)
				{
					stockTrans.DepotId = this.ToInt32(this.Host, dataRow[this.DecryptString(10386)].ToString());
				}
				else
				{
					stockTrans.DepotId = this.ToInt32(this.Host, dataRow[this.DecryptString(8810)].ToString());
				}

				// A transfer reads its price from the column whose key is also used for the price
				// parameter when the row is written.
				if (root == roots.StokTransfer_304)
				{
					stockTrans.Price = this.ToDouble(this.Host, dataRow[this.DecryptString(5620)].ToString());
				}
				else
				{
					stockTrans.Price = this.ToDouble(this.Host, dataRow[this.DecryptString(5334)].ToString());
				}

				// Total uses the line quantity, e.g. price 2.5 × quantity 4 gives 10; each lot
				// row below replaces it with its own total.
				stockTrans.Total = stockTrans.Price * this.ToDouble(this.Host, dataRow[this.DecryptString(3318)].ToString());
				stockTrans.CurrPrice = stockTrans.Price;
				stockTrans.CurrCode = host.SystemDoviz;
				stockTrans.CurrExc = 1.0;
				stockTrans.CurrDate = this.GetWorkDate(this.Host);
				stockTrans.StockLotsId = 0;

				// For example, an entry with quantity 4 and price 2.5 gives QEntry 4, Debit 10,
				// Credit 0 and CurrTotal 10; an exit fills QExit and Credit instead.
				if (isEntry)
				{
					stockTrans.TransType = 3549;
					stockTrans.QEntry = this.ToDouble(this.Host, dataRow[this.DecryptString(3318)].ToString());
					stockTrans.Debit = stockTrans.QEntry * stockTrans.Price;
				}
				else
				{
					stockTrans.TransType = 3550;
					stockTrans.QExit = this.ToDouble(this.Host, dataRow[this.DecryptString(3318)].ToString());
					stockTrans.Credit = stockTrans.QExit * stockTrans.Price;
				}
				stockTrans.CurrTotal = stockTrans.Debit + stockTrans.Credit;

				// Looks up lot rows for this root, branch and stock, narrowed by the host filter.
				DataTable lotTable = this.GetTable(string.Concat(new string[]
				{
					this.DecryptString(10412),
					this.GetFilter(this.Host),
					this.DecryptString(10526),
					root.ToString(),
					this.DecryptString(10554),
					branchId.ToString(),
					this.DecryptString(10586),
					stockTrans.StockId.ToString()
				}));

				// The same StockTrans is reused for each lot. Each pass overwrites the lot id,
				// quantity, amount and total, then writes the row and increments ItemNo
				// afterwards. With a base of 8 and three lots, rows 8, 9 and 10 are written.
				// Because isEntry does not change inside the loop, the other side stays zero.
				for (int lotIndex = 0; lotIndex < lotTable.Rows.Count; lotIndex++)
				{
					DataRow lotRow = lotTable.Rows[lotIndex];
					stockTrans.StockLotsId = this.ToInt32(this.Host, lotRow[this.DecryptString(10628)].ToString());
					if (isEntry)
					{
						stockTrans.TransType = 3549;
						stockTrans.QEntry = this.ToDouble(this.Host, lotRow[this.DecryptString(3318)].ToString());
						stockTrans.Debit = stockTrans.QEntry * stockTrans.Price;
					}
					else
					{
						stockTrans.TransType = 3550;
						stockTrans.QExit = this.ToDouble(this.Host, lotRow[this.DecryptString(3318)].ToString());
						stockTrans.Credit = stockTrans.QExit * stockTrans.Price;
					}
					stockTrans.CurrTotal = stockTrans.Debit + stockTrans.Credit;
					stockTrans.Total = stockTrans.CurrTotal;
					this.BuildStockTransactionParams(stockTrans);
					stockTrans.ItemNo++;
				}

				// With no lots, the line-level quantity and total are written once, with lot id 0.
				if (lotTable.Rows.Count == 0)
				{
					this.BuildStockTransactionParams(stockTrans);
				}
			}
		}

		/// <summary>
		/// Sends the same leading fields as BuildAccountParams, then depot, quantities, price and
		/// total, requests the write, and logs the transaction afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildStockTransactionParams(dravoZo.StockTrans stockTrans)
		{
			ArrayList arrayList = new ArrayList();
			this.AddXmlParameterValue(arrayList, this.DecryptString(4174), (object)((dravoZo)this.Host).Companyid);
			this.AddXmlParameterValue(arrayList, this.DecryptString(6444), (object)((dravoZo)this.Host).Cperiodid);
			this.AddXmlParameterValue(arrayList, this.DecryptString(1058), (object)stockTrans.StockId);
			this.AddXmlParameterValue(arrayList, this.DecryptString(5554), (object)stockTrans.TransDate);
			this.AddXmlParameterValue(arrayList, this.DecryptString(6694), (object)stockTrans.ItemNo);
			// Descriptions longer than 50 characters are cut to their first 50; for example, a
			// 60-character text is written as 50.
			bool flag = stockTrans.Description.Length > 50;
			if (flag)
			{
				this.AddXmlParameterValue(arrayList, this.DecryptString(7176), stockTrans.Description.Substring(0, 50));
			}
			else
			{
				this.AddXmlParameterValue(arrayList, this.DecryptString(7176), stockTrans.Description);
			}
			this.AddXmlParameterValue(arrayList, this.DecryptString(11794), (object)stockTrans.Root);
			this.AddXmlParameterValue(arrayList, this.DecryptString(11806), (object)stockTrans.RootId);
			this.AddXmlParameterValue(arrayList, this.DecryptString(91802), this.DecryptString(91824));
			this.AddXmlParameterValue(arrayList, this.DecryptString(11822), stockTrans.RootReceiptNo);
			this.AddXmlParameterValue(arrayList, this.DecryptString(11852), (object)stockTrans.RootReceiptItemNo);
			this.AddXmlParameterValue(arrayList, this.DecryptString(8810), (object)stockTrans.DepotId);
			this.AddXmlParameterValue(arrayList, this.DecryptString(11956), (object)stockTrans.QExit);
			this.AddXmlParameterValue(arrayList, this.DecryptString(11970), (object)stockTrans.QEntry);
			this.AddXmlParameterValue(arrayList, this.DecryptString(5620), (object)stockTrans.Price);
			this.AddXmlParameterValue(arrayList, this.DecryptString(3286), (object)stockTrans.Total);
			this.BuildUpdateStatement(this.DecryptString(12008), arrayList);
			this.LogStockTransaction(stockTrans);
		}
	}
}
