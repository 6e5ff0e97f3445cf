/*
 * Sends the records of a given table that match a filter as inserts through InsertTable_, then
 * deletes them through CeRunCommand. One query gives a single value that every header row
 * receives. A second query selects the records to send. For each record the method opens a
 * transaction and takes an id from GetTableMaxValue_. It then inserts a header row keyed by that
 * id, optional payment rows and one or two movement rows for each line that matches the same
 * filter. Both transactions are committed only after every insert for that record.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WinFormAnimation;
using FastReport;
using VelveVia.lib;
using PrireRio;
using System.Data.SqlClient;
using YazarKasaDll;
using System.Linq;
using System.Net.NetworkInformation;
using AxInterop.cidv5callerid;
using FastReport.Design;
using PopCalc.Library;
using System.Timers;
using System.Xml.Serialization;
using Lorvilio.Classes;
using Lorvilio;
using Microsoft.VisualBasic;
using MindFusion.Keyboard.WinForms;

public partial class dravoZo
{
	/// <summary>
	/// tablo is placed straight into the query text. kosul is placed after a fixed filter fragment
	/// in each query, so it must be a valid condition for every query built here.
	/// </summary>
	private void SubeGonderim(string tablo, string kosul)
	{
		try
		{
			double lMaxActionValue = 0d;
			// Only the first column of the first row is read, and it is passed to every header row
			// below. If the query returns no rows, the value stays 0.
			DataTable lTable = (DataTable)TaZX04pow.QuerySelect(string.Concat(new string[] { (string)PN4U73SWitHabwGtnH(41086), tablo, (string)PN4U73SWitHabwGtnH(7124), CompPeriodWhere(), (string)PN4U73SWitHabwGtnH(7086), kosul.ToString(), (string)PN4U73SWitHabwGtnH(41210) }));
			try
			{
				if (KayıtVarmi(lTable))
				{
					lMaxActionValue = FieldToFloat(lTable.Rows[0][0]);
				}
			}
			finally
			{
				// The first table is disposed here, before lTable is reused for the record query.
				// The finally at the end disposes the second table.
				if (lTable != null)
					lTable.Dispose();
			}
			lTable = (DataTable)TaZX04pow.QuerySelect(string.Concat(new string[] { (string)PN4U73SWitHabwGtnH(41252), tablo, (string)PN4U73SWitHabwGtnH(25542), Companyid.ToString(), (string)PN4U73SWitHabwGtnH(7086), kosul.ToString() }));
			try
			{
				foreach (DataRow lRow in lTable.Rows)
				{
					// Records with this field equal to 4 are not inserted. The delete command uses
					// tablo, kosul and Companyid rather than this row's own key, so it removes
					// every matching row on the Ce side.
					if (FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(7564)]) == 4)
					{
						CeBeginTransaction();
						CeRunCommand(string.Concat(new string[] { (string)PN4U73SWitHabwGtnH(12164), tablo, (string)PN4U73SWitHabwGtnH(41282), kosul, (string)PN4U73SWitHabwGtnH(28480), Companyid.ToString() }), null);
						CeCommitTransaction();
						continue;
					}
					BeginTransaction();
					// The id is read after BeginTransaction. It keys the header row, the payment
					// rows and the movement rows, so all rows written for this record share one
					// lerID.
					int lerID = GetTableMaxValue_((string)PN4U73SWitHabwGtnH(41354), (string)PN4U73SWitHabwGtnH(41386));
					System.Collections.ArrayList lParams = new System.Collections.ArrayList();
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(4618), Companyid);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41386), lerID);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(37984), FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(41422)]));
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41432), Deviceid);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(3098), FieldToDateTime(lRow[(string)PN4U73SWitHabwGtnH(6126)]));
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41458), lRow[(string)PN4U73SWitHabwGtnH(41458)]);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41482), lRow[(string)PN4U73SWitHabwGtnH(41482)]);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41500), lRow[(string)PN4U73SWitHabwGtnH(41500)]);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41518), lRow[(string)PN4U73SWitHabwGtnH(41518)]);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41532), lRow[(string)PN4U73SWitHabwGtnH(41532)]);
					if (tablo == (string)PN4U73SWitHabwGtnH(36428))
					{
						// Convert.ToInt32 throws on DBNull. The failure reaches the general catch,
						// which rolls back and rethrows. Values above 5 add none of these
						// parameters.
						if (Convert.ToInt32(lRow[(string)PN4U73SWitHabwGtnH(41532)]) < 4)
						{
							// For values below 4, the choice between the two strings depends on
							// whether the row's value equals DefaultActId.
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41554), DefaultActId == FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(6768)]) ? PN4U73SWitHabwGtnH(41582) : PN4U73SWitHabwGtnH(41572));
						}
						else if (Convert.ToInt32(lRow[(string)PN4U73SWitHabwGtnH(41532)]) == 4)
						{
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41554), PN4U73SWitHabwGtnH(41572));
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41592), (object)lRow[(string)PN4U73SWitHabwGtnH(41592)].ToString());
						}
						else if (Convert.ToInt32(lRow[(string)PN4U73SWitHabwGtnH(41532)]) == 5)
						{
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41554), PN4U73SWitHabwGtnH(41572));
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41612), (object)lRow[(string)PN4U73SWitHabwGtnH(41612)].ToString());
						}
					}
					// These two checks, like the branches above, can add the parameter named by
					// 41554 again. How a repeated name is treated depends on AddParams_.
					if (tablo == (string)PN4U73SWitHabwGtnH(36534))
						AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41554), PN4U73SWitHabwGtnH(41634));
					if (FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(9226)]) == 104)
						AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41554), PN4U73SWitHabwGtnH(41644));

					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41654), (object)FieldToDateTime(lRow[(string)PN4U73SWitHabwGtnH(11800)]));
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(6768), (object)FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(6768)]));
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41674), lRow[(string)PN4U73SWitHabwGtnH(7444)]);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41692), lRow[(string)PN4U73SWitHabwGtnH(4530)]);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41718), (object)FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(5752)]));
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41734), (object)lMaxActionValue);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41748), (object)FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(5840)]));
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41766), (object)0);
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41794), (object)FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(3678)]));
					// The text chosen depends only on whether the value read through 7542 is
					// positive. Zero and negative values take the second string.
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41820), FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(7542)]) > 0 ? PN4U73SWitHabwGtnH(41856) : PN4U73SWitHabwGtnH(41842));
					// This value is copied only for the table matched by 36534. Every other table
					// gets 0.
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41882), (object)(tablo == (string)PN4U73SWitHabwGtnH(36534) ? FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(3678)]) : 0d));
					if (tablo == (string)PN4U73SWitHabwGtnH(36428))
					{
						// The template table is read only for the table matched by 36428. Example:
						// with a total of 100, a paid amount of 40 and a first template row of 20,
						// the parameter named by 42030 gets 60 and the one named by 42056 gets 60.
						using (DataTable templateTable = CeGetDataTable(string.Concat((string)PN4U73SWitHabwGtnH(41898), Companyid.ToString(), (string)PN4U73SWitHabwGtnH(11680), kosul)))
						{
							if (!KayıtVarmi(templateTable))
							{
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42030), (object)FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(7542)]));
							}
							else
							{
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42030), (object)(FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(7542)]) + FieldToFloat(templateTable.Rows[0][(string)PN4U73SWitHabwGtnH(3678)])));
							}
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42056), (object)(FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(3678)]) - FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(7542)])));
						}
					}
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42082), (object)FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(6206)]));
					AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42092), (object)FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(42092)]));
					InsertTable_((string)PN4U73SWitHabwGtnH(41354), lParams);
					// Payment rows are written only when the paid amount is positive. The first
					// payment row is numbered 1 and is built from the record itself.
					if (FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(7542)]) > 0)
					{
						lParams.Clear();
						AddParams_(lParams, (string)PN4U73SWitHabwGtnH(4618), lRow[(string)PN4U73SWitHabwGtnH(4618)]);
						AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41386), lerID);
						AddParams_(lParams, (string)PN4U73SWitHabwGtnH(7428), 1);
						AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42118), FromBarcode(FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(7598)]), FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(41422)])));
						AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42030), (object)FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(7542)]));
						AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42136), (object)FieldToFloat(lRow[(string)PN4U73SWitHabwGtnH(42156)]));
						InsertTable_((string)PN4U73SWitHabwGtnH(42178), lParams);
						using (DataTable templateTable = CeGetDataTable(string.Concat((string)PN4U73SWitHabwGtnH(42218), Companyid.ToString(), (string)PN4U73SWitHabwGtnH(11680), kosul)))
						{
							// If the template table has no rows, no template payment rows are
							// inserted.
							if (KayıtVarmi(templateTable))
							{
								lParams.Clear();
							}
							// Template rows are numbered after the record's own payment row.
							// Example: two template rows are numbered 2 and 3.
							for (int sayac = 0; sayac < templateTable.Rows.Count; sayac++)
							{
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(4618), templateTable.Rows[sayac][(string)PN4U73SWitHabwGtnH(4618)]);
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41386), lerID);
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(7428), sayac + 2);
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42118), FromBarcode(FieldToInt(templateTable.Rows[sayac][(string)PN4U73SWitHabwGtnH(7598)]), FieldToInt(lRow[(string)PN4U73SWitHabwGtnH(41422)])));
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42030), (object)FieldToFloat(templateTable.Rows[sayac][(string)PN4U73SWitHabwGtnH(3678)]));
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42136), (object)FieldToFloat(templateTable.Rows[sayac][(string)PN4U73SWitHabwGtnH(42156)]));
								InsertTable_((string)PN4U73SWitHabwGtnH(42178), lParams);
							}
						}
					}
					lParams.Clear();
					int actionrow = 1;
					// Every local line under the same filter becomes a movement line for this
					// action. Because lParams is cleared only at the start of each line, each insert
					// is given all parameters added so far for that line.
					DataTable table2 = (DataTable)TaZX04pow.QuerySelect(string.Concat(new string[] { (string)PN4U73SWitHabwGtnH(6998), tablo, (string)PN4U73SWitHabwGtnH(7124), CompPeriodWhere(), (string)PN4U73SWitHabwGtnH(7086), kosul.ToString() }));
					try
					{
						foreach (DataRow row2 in table2.Rows)
						{
							lParams.Clear();
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(4618), (object)Companyid);
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(41386), lerID);
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(7428), actionrow);
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(1064), (object)FieldToInt(row2[(string)PN4U73SWitHabwGtnH(1064)]));
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42320), (object)GetStokDepartMan(FieldToInt(row2[(string)PN4U73SWitHabwGtnH(1064)]), false));
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(3098), (object)FieldToDateTime(lRow[(string)PN4U73SWitHabwGtnH(6126)]));
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42082), (object)FieldToInt(row2[(string)PN4U73SWitHabwGtnH(5742)]));
							// Both blocks can run for one line. Example: with 3 and 2 in the two
							// quantity fields and a unit price of 10, the second block adds 5 and
							// 50 after the first block has added 3.
							bool ic = FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(3710)]) > 0;
							if (ic)
							{
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42342), (object)FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(3710)]));
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42358), (object)FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(3678)]));
							}
							if (FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(42372)]) > 0 && FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(3710)]) >= 0)
							{
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42342), (object)(FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(3710)]) + FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(42372)])));
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42358), (object)((FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(3710)]) + FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(42372)])) * FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(6192)])));
							}
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42394), (object)FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(6192)]));
							// The discount percent is the discount over the total, times 100,
							// rounded to 2 places. Example: 5 / 200 * 100 gives 2.5. A zero total
							// gives 0.
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42408), (object)(FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(3678)]) == 0 ? 0d : Math.Round(FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(6022)]) / FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(3678)]) * 100, 2)));
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42420), (object)0);
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42432), (object)0);
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(25994), (object)row2[(string)PN4U73SWitHabwGtnH(25994)].ToString());
							AddParams_(lParams, (string)PN4U73SWitHabwGtnH(22566), (object)FieldToInt(row2[(string)PN4U73SWitHabwGtnH(22566)]));
							InsertTable_((string)PN4U73SWitHabwGtnH(42444), lParams);
							// When the second quantity is positive, an extra row is inserted with
							// the next row number and negated values. Example: quantity 2 and
							// price 10 give -10 and -20. Parameters already in lParams for this
							// line are kept.
							bool oc = FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(42372)]) > 0;
							if (oc)
							{
								actionrow++;
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42342), (object)FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(42372)]));
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(7428), actionrow);
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42394), (object)(FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(6192)]) * -1));
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42408), (object)0);
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42420), (object)0);
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42432), (object)0);
								AddParams_(lParams, (string)PN4U73SWitHabwGtnH(42358), (object)(FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(6192)]) * FieldToFloat(row2[(string)PN4U73SWitHabwGtnH(42372)]) * -1));
								InsertTable_((string)PN4U73SWitHabwGtnH(42444), lParams);
							}
							// Each line uses one row number, plus one more if it produced the
							// extra row. Example: a first line with the extra row takes 1 and 2,
							// and the next line takes 3.
							actionrow++;
						}
					}
					finally
					{
						if (table2 != null)
							table2.Dispose();
					}
					// The local delete is committed after the main transaction. If
					// CommitTransaction throws, the local delete is still open and the catch
					// rolls back both sides.
					CeBeginTransaction();
					CeRunCommand(string.Concat(new string[] { (string)PN4U73SWitHabwGtnH(12164), tablo, (string)PN4U73SWitHabwGtnH(41282), kosul, (string)PN4U73SWitHabwGtnH(28480), Companyid.ToString() }), null);
					CommitTransaction();
					CeCommitTransaction();
				}
			}
			finally
			{
				if (lTable != null)
					lTable.Dispose();
			}
		}
		catch (System.Data.SqlClient.SqlException ex)
		{
			// SqlException is logged and swallowed after both rollbacks, so the caller gets a
			// normal return. Records committed in earlier iterations stay sent and deleted.
			WriteLog(ex.Message);
			CeRollBackTransaction();
			RollBackTransaction();
		}
		catch (Exception)
		{
			// Any other exception rolls back the Ce side first and then the other transaction. The
			// exception is then rethrown with its original stack.
			CeRollBackTransaction();
			RollBackTransaction();
			throw;
		}
	}
}
