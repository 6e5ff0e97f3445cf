/*
 * Turns a list of packages into one new document of type 101, with its lines, tracking records,
 * account entry and order and delivery updates. It reads a serial code and a source header,
 * inserts a header row whose id `aw` is the table's max value, then, for each package, inserts
 * priced lines and per-row tracking records. It then reads those lines back to total them onto the
 * header. From the totals it posts one account transaction, then per line an order transaction and
 * stock movement, and finally delivery links. `av` is one parameter list reused for each call.
 * `dsTemp` is a class member overwritten by each lookup. The method returns `aw` on success and 0
 * after any exception, which is logged.
 */
using System;
using System.Linq;

public partial class dravoZo
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public int PaketFaturaOlustur(System.Data.DataTable dspaketList, int ReceiptType, int DepotID, string GrupKod, int deliveryID, System.Data.DataTable dsSeciliSiparisListe, int nACTID)
	{
		try
		{
			// This flag only decides, at the package loop, whether the header query is built from
			// `CompPeriodWhere()` or from `Companyid` and `Cperiodid` concatenated directly.
			bool filterByFirmPeriod = GetServerParamValue((string)GetString(49604));
			int serialCode = 0;

			// `serialCode` stays 0 when this query returns no rows. Otherwise it comes from the
			// first row only, and it feeds both the receipt number lookup and the new header.
			System.Data.DataTable serialTable = GetDataTable_(string.Concat(GetString(49662), Companyid.ToString()));
			try
			{
				if (serialTable.Rows.Count > 0)
					serialCode = StrToInt(serialTable.Rows[0][(string)GetString(48744)].ToString());
			}
			finally
			{
				if (serialTable != null)
					serialTable.Dispose();
			}

			// These text and numeric defaults survive only when the source header query below
			// finds no row.
			string headerType = (string)GetString(3132), headerDate = (string)GetString(49856);

			double headerValue1 = 0d, headerValue2 = 0d, headerValue3 = 0d, headerValue4 = 0d, headerValue5 = 0d,
				headerValue6 = 0d, headerValue7 = 0d, headerValue8 = 0d, headerValue9 = 0d, headerValue10 = 0d;
			string headerText1 = "", headerText2 = "", headerText3 = "";

			// The source header is found through the first package row, so `dspaketList` must hold
			// at least one row; with none, `Rows[0]` throws and the outer catch returns 0.
			System.Data.DataTable sourceHeader = GetDataTable_(string.Concat(GetString(49880), dspaketList.Rows[0][(string)GetString(47410)].ToString(), GetString(28480), Companyid.ToString()));
			try
			{
				if (sourceHeader.Rows.Count > 0)
				{
					System.Data.DataRow headerRow = sourceHeader.Rows[0];
					headerType = headerRow[(string)GetString(7526)].ToString();
					headerDate = headerRow[(string)GetString(6108)].ToString();
					headerValue1 = StrToFloat(headerRow[(string)GetString(6206)].ToString());
					headerValue2 = StrToFloat(headerRow[(string)GetString(5752)].ToString());
					headerValue3 = StrToFloat(headerRow[(string)GetString(5840)].ToString());
					headerValue4 = StrToFloat(headerRow[(string)GetString(6222)].ToString());
					headerValue5 = StrToFloat(headerRow[(string)GetString(6148)].ToString());
					headerValue6 = StrToFloat(headerRow[(string)GetString(3678)].ToString());
					headerValue7 = StrToFloat(headerRow[(string)GetString(5776)].ToString());
					headerValue8 = StrToFloat(headerRow[(string)GetString(5808)].ToString());
					headerValue9 = StrToFloat(headerRow[(string)GetString(5610)].ToString());
					headerValue10 = StrToFloat(headerRow[(string)GetString(5632)].ToString());
					headerText1 = headerRow[(string)GetString(50260)].ToString();
					headerText2 = headerRow[(string)GetString(50282)].ToString();
					headerText3 = headerRow[(string)GetString(50296)].ToString();
				}
			}
			finally
			{
				if (sourceHeader != null)
					sourceHeader.Dispose();
			}

			// `av` is cleared and refilled before every insert, command or parameterised query
			// below, so each call sees only the parameters added since the last `Clear`.
			System.Collections.ArrayList av = new System.Collections.ArrayList();
			AddParams_(av, (string)GetString(4618), Companyid);
			AddParams_(av, (string)GetString(7178), Cperiodid);
			AddParams_(av, (string)GetString(6768), nACTID);
			// `aw` becomes the new header's key. Lines, tracking rows, the totals update, the
			// account and order transactions and the delivery links all use it, and the method
			// returns it.
			int aw = GetTableMaxValue_((string)GetString(36428), (string)GetString(6900));
			AddParams_(av, (string)GetString(6900), aw);
			// `ax` is the next receipt number for type 101 within `serialCode`. It is written to
			// the header, the tracking records, the account transaction and each order
			// transaction.
			string ax = GetLastEvrakFisNo_(101, serialCode);
			AddParams_(av, (string)GetString(7444), ax);
			AddParams_(av, (string)GetString(6126), GetDate());
			AddParams_(av, (string)GetString(9226), 101);
			AddParams_(av, (string)GetString(11800), GetCompanyUnit());
			AddParams_(av, (string)GetString(7564), 2);
			AddParams_(av, (string)GetString(5590), SystemDoviz);
			AddParams_(av, (string)GetString(6052), 1);
			// `dt` is taken once so the header, its `AddDays(1)` value, the tracking records, term
			// due dates and delivery links all share one timestamp, unlike the separate
			// `GetDate()` calls.
			DateTime dt = GetDate();
			AddParams_(av, (string)GetString(6126), dt);
			AddParams_(av, (string)GetString(1802), GetDate());
			AddParams_(av, (string)GetString(9562), DepotID);
			AddParams_(av, (string)GetString(50314), serialCode);
			AddParams_(av, (string)GetString(42092), 5000);
			AddParams_(av, (string)GetString(7526), 1);
			AddParams_(av, (string)GetString(6108), dt.AddDays(1d));
			AddParams_(av, (string)GetString(7910), string.Concat(Deviceid, GetString(50340)));
			AddParams_(av, (string)GetString(1082), GrupKod);
			AddParams_(av, (string)GetString(7526), StrToInt(headerType));
			AddParams_(av, (string)GetString(6108), ToDateValue(headerDate));
			AddParams_(av, (string)GetString(50260), headerText1);
			AddParams_(av, (string)GetString(50282), headerText2);
			AddParams_(av, (string)GetString(50296), headerText3);
			InsertTable_((string)GetString(36428), av);

			// `lineNo` rises once per package and once per inserted line. The first package's
			// lines get 1 and 2, leaving 3, and the second package starts its lines at 4.
			int lineNo = 0;
			for (int packageIndex = 0; packageIndex < dspaketList.Rows.Count; packageIndex++)
			{
				System.Data.DataRow packageRow = dspaketList.Rows[packageIndex];
				lineNo++;
				string query = string.Concat(GetString(50366), CompPeriodWhere(), GetString(47976), packageRow[(string)GetString(47362)].ToString());
				// With the flag set, the whole query is replaced rather than extended, so the
				// `CompPeriodWhere()` form is discarded.
				if (filterByFirmPeriod)
					query = string.Concat(new string[] { (string)GetString(50590), Companyid.ToString(), (string)GetString(12288), Cperiodid.ToString(), (string)GetString(47976), packageRow[(string)GetString(47362)].ToString(), (string)GetString(50832) });
				System.Data.DataTable packageHeaders = GetDataTable_(query);
				try
				{
					for (int headerIndex = 0; headerIndex < packageHeaders.Rows.Count; headerIndex++)
					{
						System.Data.DataRow packageHeader = packageHeaders.Rows[headerIndex];
						string itemCode = packageHeader[(string)GetString(47410)].ToString();
						string variantCode = packageHeader[(string)GetString(47444)].ToString();

						// When either code equals `GetString(3132)`, both are taken from the first
						// selected order row matched by this header's `GetString(1064)` value.
						// With no match, the original codes are kept.
						if (itemCode == (string)GetString(3132) || variantCode == (string)GetString(3132))
						{
							System.Data.DataRow[] selectedOrders = dsSeciliSiparisListe.Select(string.Concat(GetString(50952), packageHeader[(string)GetString(1064)].ToString(), GetString(50978)));
							if (selectedOrders.Length != 0)
							{
								itemCode = selectedOrders[0][(string)GetString(6900)].ToString();
								variantCode = selectedOrders[0][(string)GetString(7428)].ToString();
							}
						}

						// Only the first detail row is used. When none is found, the price block
						// below is skipped and the two link columns get `DBNull`.
						System.Data.DataTable packageDetails = GetDataTable_(string.Concat(new string[] { (string)GetString(51020), Companyid.ToString(), (string)GetString(10720), Cperiodid.ToString(), (string)GetString(11680), itemCode, (string)GetString(12122), variantCode, (string)GetString(12322), packageHeader[(string)GetString(1064)].ToString() }));
						try
						{
							System.Data.DataRow detailRow = null;
							if (packageDetails.Rows.Count != 0)
								detailRow = packageDetails.Rows[0];

							double quantity = StrToFloat(packageHeader[(string)GetString(3710)].ToString());
							// The second quantity is always written as 0.
							double secondQuantity = 0d;

							av.Clear();
							AddParams_(av, (string)GetString(4618), Companyid);
							AddParams_(av, (string)GetString(7178), Cperiodid);
							AddParams_(av, (string)GetString(6900), aw);
							AddParams_(av, (string)GetString(7428), lineNo);
							AddParams_(av, (string)GetString(1064), packageHeader[(string)GetString(1064)]);
							AddParams_(av, (string)GetString(7910), packageHeader[(string)GetString(28300)]);
							AddParams_(av, (string)GetString(9562), DepotID);
							AddParams_(av, (string)GetString(3710), quantity);
							AddParams_(av, (string)GetString(11756), secondQuantity);

							if (detailRow != null)
							{
								// Discount is spread per unit of the detail's quantity. For
								// example, quantity 3, price 10, discount 4 over detail quantity 2
								// gives line discount 6, net 24 and unit net 8. At VAT 18 it gives
								// tax 4.32.
								double price = StrToFloat(detailRow[(string)GetString(12738)].ToString());
								double discount = StrToFloat(detailRow[(string)GetString(6022)].ToString());
								double detailQuantity = StrToFloat(detailRow[(string)GetString(3710)].ToString());
								double vatRate = StrToFloat(detailRow[(string)GetString(5742)].ToString());

								AddParams_(av, (string)GetString(6192), detailRow[(string)GetString(12738)]);
								AddParams_(av, (string)GetString(3678), quantity * price);
								AddParams_(av, (string)GetString(5742), detailRow[(string)GetString(5742)]);
								AddParams_(av, (string)GetString(5886), detailRow[(string)GetString(5886)]);
								AddParams_(av, (string)GetString(5590), detailRow[(string)GetString(5590)]);
								AddParams_(av, (string)GetString(6052), detailRow[(string)GetString(6052)]);
								AddParams_(av, (string)GetString(1802), detailRow[(string)GetString(1802)]);
								AddParams_(av, (string)GetString(12738), detailRow[(string)GetString(12738)]);
								AddParams_(av, (string)GetString(6148), quantity * price);
								AddParams_(av, (string)GetString(6022), discount / detailQuantity * quantity);
								AddParams_(av, (string)GetString(5866), quantity * (price - discount / detailQuantity));
								AddParams_(av, (string)GetString(5906), quantity * (price - discount / detailQuantity) / quantity);
								AddParams_(av, (string)GetString(6002), quantity * (price - discount / detailQuantity) * vatRate / 100d);
								AddParams_(av, (string)GetString(5610), detailRow[(string)GetString(5610)]);
								AddParams_(av, (string)GetString(5632), detailRow[(string)GetString(5632)]);
								AddParams_(av, (string)GetString(5654), detailRow[(string)GetString(5654)]);
								AddParams_(av, (string)GetString(5676), detailRow[(string)GetString(5676)]);
								AddParams_(av, (string)GetString(5698), detailRow[(string)GetString(5698)]);
								AddParams_(av, (string)GetString(22566), detailRow[(string)GetString(22566)]);
							}

							// These three columns are added whether or not a detail row was found.
							// The account column comes from the package row, not from `nACTID`.
							AddParams_(av, (string)GetString(11800), GetCompanyUnit());
							AddParams_(av, (string)GetString(11406), packageRow[(string)GetString(6768)]);
							AddParams_(av, (string)GetString(11430), detailRow != null ? detailRow[(string)GetString(7428)] : DBNull.Value);
							AddParams_(av, (string)GetString(35696), detailRow != null ? detailRow[(string)GetString(6900)] : DBNull.Value);
							// The line number advances only after a successful insert, so skipped
							// or failed rows leave no number used.
							InsertTable_((string)GetString(26836), av);
							lineNo++;
						}
						finally
						{
							if (packageDetails != null)
								packageDetails.Dispose();
						}
					}
				}
				finally
				{
					if (packageHeaders != null)
						packageHeaders.Dispose();
				}

				// A second query over the same package key yields the rows that get per-item
				// tracking records. Only rows whose `GetString(35610)` value differs from
				// `GetString(3132)` produce a record.
				query = string.Concat(GetString(51110), CompPeriodWhere(), GetString(47976), packageRow[(string)GetString(47362)].ToString());
				System.Data.DataTable inventoryRows = GetDataTable_(query);
				try
				{
					for (int inventoryIndex = 0; inventoryIndex < inventoryRows.Rows.Count; inventoryIndex++)
					{
						System.Data.DataRow inventoryRow = inventoryRows.Rows[inventoryIndex];
						if (inventoryRow[(string)GetString(35610)].ToString() != (string)GetString(3132))
						{
							av.Clear();
							AddParams_(av, (string)GetString(4618), Companyid);
							AddParams_(av, (string)GetString(7178), Cperiodid);
							AddParams_(av, (string)GetString(1064), inventoryRow[(string)GetString(1064)]);
							AddParams_(av, (string)GetString(35610), inventoryRow[(string)GetString(35610)]);
							AddParams_(av, (string)GetString(6126), dt);
							AddParams_(av, (string)GetString(9562), DepotID);
							AddParams_(av, (string)GetString(6768), nACTID);
							// The record is linked back to the new document through `aw` and `ax`,
							// with `dt` used for both date columns.
							AddParams_(av, (string)GetString(12546), GetString(51362));
							AddParams_(av, (string)GetString(12558), aw);
							AddParams_(av, (string)GetString(12574), ax);
							AddParams_(av, (string)GetString(12800), 2);
							AddParams_(av, (string)GetString(11800), GetCompanyUnit());
							AddParams_(av, (string)GetString(35640), dt);

							// Terms are looked up by company and the row's `GetString(1064)`
							// value. With no terms row, no `GetString(35670)` date is added to the
							// insert.
							System.Data.DataTable customerTerms = GetDataTable_(string.Concat(GetString(51372), Companyid.ToString(), GetString(12322), inventoryRow[(string)GetString(1064)].ToString()));
							try
							{
								if (customerTerms.Rows.Count > 0)
								{
									string termValue = customerTerms.Rows[0][(string)GetString(51488)].ToString();
									bool defaultTerm;
									// Either text column being blank or equal to `GetString(3132)`
									// selects the default of `dt` plus two years.
									if (termValue == "" || termValue == (string)GetString(3132))
										defaultTerm = true;
									else
									{
										string termTypeText = customerTerms.Rows[0][(string)GetString(51508)].ToString();
										defaultTerm = termTypeText == "" || termTypeText == (string)GetString(3132);
									}

									if (defaultTerm)
										AddParams_(av, (string)GetString(35670), dt.AddYears(2));
									else
									{
										int termType = StrToInt(customerTerms.Rows[0][(string)GetString(51508)].ToString());
										int termLength = StrToInt(customerTerms.Rows[0][(string)GetString(51488)].ToString());
										// Code 1300 adds days, 1301 months and 1302 years, so
										// length 6 with 1301 gives `dt` plus six months. Any other
										// code adds no date.
										if (termType == 1300)
											AddParams_(av, (string)GetString(35670), dt.AddDays((double)termLength));
										else if (termType == 1301)
											AddParams_(av, (string)GetString(35670), dt.AddMonths(termLength));
										else if (termType == 1302)
											AddParams_(av, (string)GetString(35670), dt.AddYears(termLength));
									}
								}
							}
							finally
							{
								if (customerTerms != null)
									customerTerms.Dispose();
							}

							InsertTable_((string)GetString(26862), av);
							// Runs once per inserted tracking record, keyed by company and that
							// record's `GetString(35610)` value.
							RunCommand_(string.Concat(GetString(51536), Companyid.ToString(), GetString(51644), inventoryRow[(string)GetString(35610)].ToString()), null);
						}
					}
				}
				finally
				{
					if (inventoryRows != null)
						inventoryRows.Dispose();
				}
			}

			// Reads back every line stored under `aw`, so the totals and later steps use the rows
			// as inserted.
			System.Data.DataTable invoiceLines = GetDataTable_(string.Concat(GetString(51686), CompPeriodWhere(), GetString(11680), aw.ToString()));

			av.Clear();

			try
			{
				double amountTotal = 0d, taxTotal = 0d, discountTotal = 0d, grossTotal = 0d;

				for (int lineIndex = 0; lineIndex < invoiceLines.Rows.Count; lineIndex++)
				{
					System.Data.DataRow line = invoiceLines.Rows[lineIndex];
					amountTotal += StrToFloat(line[(string)GetString(3678)].ToString());
					// Tax is summed only for lines whose `GetString(5886)` value equals
					// `GetString(36846)`, while amount, discount and gross are summed for every
					// line.
					if (line[(string)GetString(5886)].ToString() == (string)GetString(36846))
						taxTotal += StrToFloat(line[(string)GetString(6002)].ToString());
					discountTotal += StrToFloat(line[(string)GetString(6022)].ToString());
					grossTotal += StrToFloat(line[(string)GetString(6148)].ToString());
				}

				av.Clear();
				AddParams_(av, (string)GetString(6206), taxTotal);
				AddParams_(av, (string)GetString(5752), amountTotal);
				AddParams_(av, (string)GetString(5840), discountTotal);
				// For amount 100, tax 18 and discount 10, the net is 90 and both grand total
				// columns get 108.
				AddParams_(av, (string)GetString(6222), amountTotal - discountTotal);
				AddParams_(av, (string)GetString(6148), amountTotal + taxTotal - discountTotal);
				AddParams_(av, (string)GetString(3678), amountTotal + taxTotal - discountTotal);
				AddParams_(av, (string)GetString(5776), headerValue7);
				AddParams_(av, (string)GetString(5808), headerValue8);
				AddParams_(av, (string)GetString(5610), headerValue9);
				AddParams_(av, (string)GetString(5632), headerValue10);
				// Updates the header under `aw` with the summed values and four of the values read
				// from the source header.
				RunCommand_(string.Concat(GetString(51754), CompPeriodWhere(), GetString(11680), aw.ToString()), av);

				dravoZo.ActTrans accountTrans = new dravoZo.ActTrans();
				// The account comes from the first package row. The type ends as 3522, and the
				// debit is the grand total computed above.
				accountTrans.ActId = StrToInt(dspaketList.Rows[0][(string)GetString(6768)].ToString());
				accountTrans.TransDate = GetDate();
				accountTrans.TransType = 0;
				accountTrans.Debit = 0d;
				accountTrans.Credit = 0d;
				accountTrans.TransType = 3522;
				accountTrans.Debit = amountTotal + taxTotal - discountTotal;
				av.Clear();
				AddParams_(av, (string)GetString(4618), Companyid);
				AddParams_(av, (string)GetString(7178), Cperiodid);
				AddParams_(av, (string)GetString(6768), accountTrans.ActId);
				AddParams_(av, (string)GetString(6126), accountTrans.TransDate);
				dsTemp = GetDataTableForParams_((string)GetString(9272), av);
				// The item number is one more than the value in the first row returned for this
				// account and date, so that query must return a row.
				accountTrans.ItemNo = StrToInt(dsTemp.Rows[0][(string)GetString(7428)].ToString()) + 1;
				accountTrans.Description = string.Concat(Deviceid, GetString(52256));
				accountTrans.EmployeeId = 0;
				accountTrans.CurrCode = SystemDoviz;
				accountTrans.CurrDate = GetDate();
				// With rate 1 and `SystemDoviz` as currency, the currency debit and credit simply
				// copy the local amounts.
				accountTrans.CurrExc = 1d;
				accountTrans.DepotId = DepotID;
				accountTrans.CurrDebit = accountTrans.Debit;
				accountTrans.CurrCredit = accountTrans.Credit;
				accountTrans.Root = 101;
				accountTrans.RootId = aw;
				accountTrans.RootReceiptItemNo = 1;
				accountTrans.RootReceiptNo = ax;
				SaveActTrans(accountTrans);

				for (int lineIndex = 0; lineIndex < invoiceLines.Rows.Count; lineIndex++)
				{
					System.Data.DataRow line = invoiceLines.Rows[lineIndex];
					av.Clear();
					AddParams_(av, (string)GetString(6900), line[(string)GetString(35696)]);
					// Each line looks up the next transaction item number for its order receipt,
					// taken from `GetString(35696)`, which the line insert filled from the detail
					// row.
					dsTemp = GetDataTableForParams_(string.Concat(GetString(52302), CompPeriodWhere(), GetString(52414)), av);

					dravoZo.OrdersTrans orderTrans = new dravoZo.OrdersTrans();
					orderTrans.ReceiptId = StrToInt(line[(string)GetString(35696)].ToString());
					orderTrans.ItemNo = StrToInt(line[(string)GetString(11430)].ToString());
					orderTrans.Root = 101;
					orderTrans.RootId = aw;
					orderTrans.TransItemNo = StrToInt(dsTemp.Rows[0][(string)GetString(7428)].ToString()) + 1;
					orderTrans.RootReceiptNo = ax;
					// Each order transaction points back to the new document through `aw`, `ax`
					// and this line's `GetString(7428)` value.
					orderTrans.RootReceiptItemNo = line[(string)GetString(7428)].ToString();
					orderTrans.Quantity = StrToFloat(line[(string)GetString(3710)].ToString());
					orderTrans.Quantity2 = StrToFloat(line[(string)GetString(11756)].ToString());
					orderTrans.Quantity3 = StrToFloat(line[(string)GetString(11778)].ToString());
					orderTrans.TransDate = GetDate();
					SaveOrdersTrans(orderTrans, (string)GetString(11740));

					dsTemp = GetDataTable_(string.Concat(new string[] { (string)GetString(52472), CompPeriodWhere(), (string)GetString(7086), orderTrans.ReceiptId.ToString(), (string)GetString(12122), orderTrans.ItemNo.ToString() }));
					if (dsTemp.Rows.Count > 0)
					{
						av.Clear();
						// The line counts as fully delivered when ordered minus already delivered
						// minus this quantity is at most zero. For example, 10 − 6 − 4 = 0 is
						// fully delivered, and one of two commands is run accordingly.
						bool fullyDelivered = StrToFloat(dsTemp.Rows[0][(string)GetString(3710)].ToString()) - StrToFloat(dsTemp.Rows[0][(string)GetString(52618)].ToString()) - orderTrans.Quantity <= 0d;
						AddParams_(av, (string)GetString(4618), Companyid);
						AddParams_(av, (string)GetString(7178), Cperiodid);
						AddParams_(av, (string)GetString(6900), orderTrans.ReceiptId);
						AddParams_(av, (string)GetString(7428), orderTrans.ItemNo);
						AddParams_(av, (string)GetString(52618), orderTrans.Quantity);
						if (fullyDelivered)
							RunCommand_((string)GetString(52640), av);
						else
							RunCommand_((string)GetString(52986), av);
					}

					// The command keyed only by the receipt id runs just when this follow-up query
					// finds no rows for that receipt.
					dsTemp = GetDataTable_(string.Concat(new string[] { (string)GetString(53306), CompPeriodWhere(), (string)GetString(7086), orderTrans.ReceiptId.ToString(), (string)GetString(53382) }));
					if (dsTemp.Rows.Count == 0)
						RunCommand_(string.Concat(GetString(53412), CompPeriodWhere(), GetString(11680), orderTrans.ReceiptId.ToString()), null);

					// The stock movement gets this line's 1-based position, the first package
					// row's account, the depot, and type 3521.
					PaketStokHareketOlustur(line, 101, aw, ax, lineIndex + 1, StrToInt(dspaketList.Rows[0][(string)GetString(6768)].ToString()), DepotID, 3521, false);
				}

				// For each item of `deliveryID`, a new link row gets the next item number from a
				// query on `deliveryID` and `dt`, type 101, `aw` as both id and text, and the
				// item's own number and quantity.
				System.Data.DataTable deliveryItems = GetDataTable_(string.Concat(GetString(53486), CompPeriodWhere(), GetString(48090), deliveryID.ToString()));
				for (int deliveryIndex = 0; deliveryIndex < deliveryItems.Rows.Count; deliveryIndex++)
				{
					av.Clear();
					AddParams_(av, (string)GetString(6900), deliveryID);
					AddParams_(av, (string)GetString(6126), dt);
					dsTemp = GetDataTableForParams_(string.Concat(GetString(53558), CompPeriodWhere(), GetString(53666)), av);

					av.Clear();
					AddParams_(av, (string)GetString(4618), Companyid);
					AddParams_(av, (string)GetString(7178), Cperiodid);
					AddParams_(av, (string)GetString(6900), deliveryID);
					AddParams_(av, (string)GetString(12546), 101);
					AddParams_(av, (string)GetString(12558), aw);
					AddParams_(av, (string)GetString(12574), aw.ToString());
					AddParams_(av, (string)GetString(12604), deliveryItems.Rows[deliveryIndex][(string)GetString(7428)]);
					AddParams_(av, (string)GetString(7428), StrToInt(dsTemp.Rows[0][(string)GetString(7428)].ToString()) + 1);
					AddParams_(av, (string)GetString(12854), 1);
					AddParams_(av, (string)GetString(6126), dt);
					AddParams_(av, (string)GetString(3710), deliveryItems.Rows[deliveryIndex][(string)GetString(3710)]);
					AddParams_(av, (string)GetString(53778), 0);
					InsertTable_((string)GetString(53808), av);
				}
			}
			catch (System.Exception ex)
			{
				// Failures after the header insert are logged with this prefix and reported as 0.
				WriteLog(string.Concat(GetString(53840), ex.Message));
				return 0;
			}

			// On success the caller receives the new header key `aw`.
			return aw;
		}
		catch (System.Exception df)
		{
			// Failures before or during the header insert and package loop are logged with a
			// different prefix and also give 0.
			WriteLog(string.Concat(GetString(53870), df.Message));
			return 0;
		}
	}
}
