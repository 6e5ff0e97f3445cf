/*
 * Posts one referenced document from a source table into destination tables, writing one header
 * record per source row. For each row it opens a transaction on the main database and another on
 * the local store reached through the Ce methods. It inserts a header keyed by a value from
 * GetTableMaxValue_, then optional follow-on records numbered from 1, then detail records for the
 * document lines. Last it runs a marking command locally and commits main before local. Rows whose
 * type field is 4 only get the local marking, and failures roll back both transactions.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FastReport;
using PrireRio;
using Microsoft.VisualBasic;

public partial class dravoZo
{
	/// <summary>
	/// Takes the source table name and record id that are spliced into every query. RefId is
	/// inserted as text, not as a parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PostDocumentLines(string RefTable, string RefId)
	{
		try
		{
			// Stays 0.0 when the first lookup finds no record. Otherwise it takes the first column
			// of the first row, and that value goes into every header written by this call.
			double pOSDiscountRate = 0.0;
			DataTable dataTable = (DataTable)LookupByName(database, string.Concat(new string[]
			{
				GetString(44748),
				RefTable,
				GetString(8590),
				CompPeriodWhere(),
				GetString(8552),
				RefId.ToString(),
				GetString(44872)
			}));
			try
			{
				if (KayitVarmi(dataTable))
				{
					pOSDiscountRate = FieldToFloat(dataTable.Rows[0][0]);
				}
			}
			finally
			{
				if (dataTable != null) dataTable.Dispose();
			}
			DataTable dataTable2 = (DataTable)LookupByName(database, string.Concat(new string[]
			{
				GetString(44914),
				RefTable,
				GetString(27756),
				Companyid.ToString(),
				GetString(8552),
				RefId.ToString()
			}));
			try
			{
				foreach (DataRow row in dataTable2.Rows)
				{
					// A row with this field equal to 4 gets only the local marking command, in its
					// own local transaction, and no main-database records.
					if (FieldToInt(row[GetString(9030)]) == 4)
					{
						CeBeginTransaction();
						// Same marking command as at the end of the normal path, built from
						// RefTable, RefId and Companyid.
						CeRunCommand(string.Concat(new string[]
						{
							GetString(13642),
							RefTable,
							GetString(44944),
							RefId,
							GetString(30826),
							Companyid.ToString()
						}), null);
						CeCommitTransaction();
						continue;
					}
					// One main transaction spans the header, follow-on and detail inserts for this
					// row, so the catch blocks can roll all of them back together.
					BeginTransaction("");
					// Its result is the shared key written into the header and into every
					// follow-on and detail record inserted for this row.
					int tableMaxValue_ = GetTableMaxValue_(GetString(45016), GetString(45048));
					ArrayList arrayList = new ArrayList();
					AddParams_(arrayList, GetString(6342), Companyid);
					AddParams_(arrayList, GetString(45048), tableMaxValue_);
					AddParams_(arrayList, GetString(40940), FieldToInt(row[GetString(38960)]));
					AddParams_(arrayList, GetString(45084), Deviceid);
					AddParams_(arrayList, GetString(4508), FieldToDateTime(row[GetString(7710)]));
					AddParams_(arrayList, GetString(45110), row[GetString(45110)]);
					AddParams_(arrayList, GetString(45134), row[GetString(45134)]);
					AddParams_(arrayList, GetString(45152), row[GetString(45152)]);
					AddParams_(arrayList, GetString(45170), row[GetString(45170)]);
					// Only for the first fixed table name does the row's code decide an extra
					// parameter. Codes below 4 choose by device model and DefaultActId, codes 4
					// and 5 also carry one extra text field each, and other codes add nothing
					// here.
					if (StringsEqual(RefTable, GetString(38834)))
					{
						AddParams_(arrayList, GetString(45184), row[GetString(45184)]);
						if (ObjectToInt(row[GetString(45184)]) < 4)
						{
							// An empty IniYazarKasaModel is replaced by the default string, and
							// the change outlives this call.
							if (StringsEqual(IniYazarKasaModel, ""))
							{
								IniYazarKasaModel = GetString(4542);
							}
							if (ObjectToInt(row[GetString(45184)]) == 1 && IsStringNotEqual(IniYazarKasaModel, GetString(4542)))
							{
								AddParams_(arrayList, GetString(45206), GetString(45224));
							}
							else
							{
								// Chosen by whether the row's value equals DefaultActId.
								AddParams_(arrayList, GetString(45206), (DefaultActId == FieldToInt(row[GetString(8292)])) ? GetString(45224) : GetString(45234));
							}
						}
						else if (ObjectToInt(row[GetString(45184)]) == 4)
						{
							AddParams_(arrayList, GetString(45206), GetString(45234));
							AddParams_(arrayList, GetString(45244), row[GetString(45244)].ToString());
						}
						else if (ObjectToInt(row[GetString(45184)]) == 5)
						{
							AddParams_(arrayList, GetString(45206), GetString(45234));
							AddParams_(arrayList, GetString(45264), row[GetString(45264)].ToString());
						}
					}
					if (StringsEqual(RefTable, GetString(38940)))
					{
						AddParams_(arrayList, GetString(45206), GetString(45286));
					}
					if (FieldToInt(row[GetString(10704)]) == 104)
					{
						AddParams_(arrayList, GetString(45206), GetString(45296));
					}
					AddParams_(arrayList, GetString(45306), FieldToDateTime(row[GetString(13278)]));
					AddParams_(arrayList, GetString(8292), FieldToInt(row[GetString(8292)]));
					AddParams_(arrayList, GetString(45326), row[GetString(8910)]);
					AddParams_(arrayList, GetString(45344), row[GetString(6254)]);
					AddParams_(arrayList, GetString(45370), FieldToFloat(row[GetString(7336)]));
					AddParams_(arrayList, GetString(45386), pOSDiscountRate);
					AddParams_(arrayList, GetString(45400), FieldToFloat(row[GetString(7424)]));
					AddParams_(arrayList, GetString(45418), 0);
					AddParams_(arrayList, GetString(45446), FieldToFloat(row[GetString(5296)]));
					// A text flag chosen by whether the same field that gates the follow-on
					// inserts is above zero.
					AddParams_(arrayList, GetString(45472), (FieldToFloat(row[GetString(9008)]) > 0.0) ? GetString(45508) : GetString(45494));
					// Takes the row's amount only when RefTable equals the second fixed name, and
					// 0.0 otherwise.
					AddParams_(arrayList, GetString(45534), StringsEqual(RefTable, GetString(38940)) ? FieldToFloat(row[GetString(5296)]) : 0.0);
					if (StringsEqual(RefTable, GetString(38834)))
					{
						// Looks up a local record for this company and RefId. If one is found its
						// amount is added, e.g. 30.0 in the row plus 20.0 locally gives 50.0.
						DataTable dataTable3 = CeGetDataTable(string.Concat(GetString(45550), Companyid.ToString(), GetString(13158), RefId));
						try
						{
							if (KayitVarmi(dataTable3))
							{
								AddParams_(arrayList, GetString(45682), FieldToFloat(row[GetString(9008)]) + FieldToFloat(dataTable3.Rows[0][GetString(5296)]));
							}
							else
							{
								AddParams_(arrayList, GetString(45682), FieldToFloat(row[GetString(9008)]));
							}
							// Difference of two row fields, e.g. 100.0 - 30.0 = 70.0. It can be
							// negative when the second field is larger.
							AddParams_(arrayList, GetString(45708), FieldToFloat(row[GetString(5296)]) - FieldToFloat(row[GetString(9008)]));
						}
						finally
						{
							if (dataTable3 != null) dataTable3.Dispose();
						}
					}
					AddParams_(arrayList, GetString(45734), FieldToFloat(row[GetString(7790)]));
					AddParams_(arrayList, GetString(45744), FieldToInt(row[GetString(45744)]));
					InsertTable_(GetString(45016), arrayList);
					// Follow-on records are written only when this field is positive. The first
					// comes from the row itself with sequence 1, the rest from a local query.
					if (FieldToFloat(row[GetString(9008)]) > 0.0)
					{
						arrayList.Clear();
						AddParams_(arrayList, GetString(6342), row[GetString(6342)]);
						AddParams_(arrayList, GetString(45048), tableMaxValue_);
						AddParams_(arrayList, GetString(8894), 1);
						AddParams_(arrayList, GetString(45770), GetNextRecordNo(FieldToInt(row[GetString(9064)]), FieldToInt(row[GetString(38960)])));
						AddParams_(arrayList, GetString(45682), FieldToFloat(row[GetString(9008)]));
						AddParams_(arrayList, GetString(45788), FieldToFloat(row[GetString(45808)]));
						InsertTable_(GetString(45830), arrayList);
						DataTable dataTable4 = CeGetDataTable(string.Concat(GetString(45870), Companyid.ToString(), GetString(13158), RefId));
						try
						{
							if (KayitVarmi(dataTable4))
							{
								arrayList.Clear();
								for (int j = 0; j < dataTable4.Rows.Count; j++)
								{
									AddParams_(arrayList, GetString(6342), dataTable4.Rows[j][GetString(6342)]);
									AddParams_(arrayList, GetString(45048), tableMaxValue_);
									// Starts at 2 because sequence 1 went to the record inserted
									// above, so three local rows get 2, 3 and 4.
									AddParams_(arrayList, GetString(8894), j + 2);
									AddParams_(arrayList, GetString(45770), GetNextRecordNo(FieldToInt(dataTable4.Rows[j][GetString(9064)]), FieldToInt(row[GetString(38960)])));
									AddParams_(arrayList, GetString(45682), FieldToFloat(dataTable4.Rows[j][GetString(5296)]));
									AddParams_(arrayList, GetString(45788), FieldToFloat(dataTable4.Rows[j][GetString(45808)]));
									InsertTable_(GetString(45830), arrayList);
								}
							}
						}
						finally
						{
							if (dataTable4 != null) dataTable4.Dispose();
						}
					}
					arrayList.Clear();
					// Sequence counter for detail records. It advances once per source line and
					// once more for each extra offset record, so line A with an offset and line B
					// get 1, 2 and 3.
					int num = 1;
					DataTable dataTable5 = (DataTable)LookupByName(database, string.Concat(new string[]
					{
						GetString(8464),
						RefTable,
						GetString(8590),
						CompPeriodWhere(),
						GetString(8552),
						RefId.ToString()
					}));
					try
					{
						foreach (DataRow row2 in dataTable5.Rows)
						{
							arrayList.Clear();
							AddParams_(arrayList, GetString(6342), Companyid);
							AddParams_(arrayList, GetString(45048), tableMaxValue_);
							AddParams_(arrayList, GetString(8894), num);
							AddParams_(arrayList, GetString(2730), FieldToInt(row2[GetString(2730)]));
							AddParams_(arrayList, GetString(45998), GetStokDepartMan(FieldToInt(row2[GetString(2730)]), false));
							AddParams_(arrayList, GetString(4508), FieldToDateTime(row[GetString(7710)]));
							AddParams_(arrayList, GetString(45734), FieldToInt(row2[GetString(7326)]));
							if (FieldToFloat(row2[GetString(5328)]) > 0.0)
							{
								AddParams_(arrayList, GetString(46020), FieldToFloat(row2[GetString(5328)]));
								AddParams_(arrayList, GetString(46036), FieldToFloat(row2[GetString(5296)]));
							}
							// The >= 0 test lets a zero value through, so the combined quantity
							// still gets a total, e.g. (0 + 2) * 5.0 = 10.0.
							if (FieldToFloat(row2[GetString(46050)]) > 0.0 && FieldToFloat(row2[GetString(5328)]) >= 0.0)
							{
								AddParams_(arrayList, GetString(46020), FieldToFloat(row2[GetString(5328)]) + FieldToFloat(row2[GetString(46050)]));
								AddParams_(arrayList, GetString(46036), (FieldToFloat(row2[GetString(5328)]) + FieldToFloat(row2[GetString(46050)])) * FieldToFloat(row2[GetString(7776)]));
							}
							AddParams_(arrayList, GetString(46072), FieldToFloat(row2[GetString(7776)]));
							// Ratio as a percentage rounded to 2 places, e.g. 5 / 40 * 100 = 12.5.
							// A zero divisor gives 0 instead of dividing.
							AddParams_(arrayList, GetString(46086), (FieldToFloat(row2[GetString(5296)]) == 0.0) ? 0.0 : RoundValue(FieldToFloat(row2[GetString(7606)]) / FieldToFloat(row2[GetString(5296)]) * 100.0, 2));
							AddParams_(arrayList, GetString(46098), 0);
							AddParams_(arrayList, GetString(46110), 0);
							AddParams_(arrayList, GetString(28234), row2[GetString(28234)].ToString());
							AddParams_(arrayList, GetString(24796), FieldToInt(row2[GetString(24796)]));
							InsertTable_(GetString(46122), arrayList);
							// The list is not cleared here, so this second insert carries every
							// parameter of the first with these values appended. The amount is
							// negated, e.g. 10.0 * 2 * -1 = -20.0.
							if (FieldToFloat(row2[GetString(46050)]) > 0.0)
							{
								num++;
								AddParams_(arrayList, GetString(46020), FieldToFloat(row2[GetString(46050)]));
								AddParams_(arrayList, GetString(8894), num);
								AddParams_(arrayList, GetString(46072), FieldToFloat(row2[GetString(7776)]) * -1.0);
								AddParams_(arrayList, GetString(46086), 0);
								AddParams_(arrayList, GetString(46098), 0);
								AddParams_(arrayList, GetString(46110), 0);
								AddParams_(arrayList, GetString(46036), FieldToFloat(row2[GetString(7776)]) * FieldToFloat(row2[GetString(46050)]) * -1.0);
								InsertTable_(GetString(46122), arrayList);
							}
							num++;
						}
					}
					finally
					{
						if (dataTable5 != null) dataTable5.Dispose();
					}
					// The local mark is committed after the main transaction. If the main commit
					// fails, the local mark is rolled back as well.
					CeBeginTransaction();
					CeRunCommand(string.Concat(new string[]
					{
						GetString(13642),
						RefTable,
						GetString(44944),
						RefId,
						GetString(30826),
						Companyid.ToString()
					}), null);
					CommitTransaction();
					CeCommitTransaction();
				}
			}
			finally
			{
				if (dataTable2 != null) dataTable2.Dispose();
			}
		}
		catch (SqlException ex)
		{
			// A SqlException is logged and both transactions are rolled back, then the method
			// returns normally, so the caller sees no error.
			WriteLog(ex.Message, ex);
			CeRollBackTransaction();
			RollBackTransaction("");
		}
		catch (System.Exception)
		{
			// Any other exception rolls back both transactions and is rethrown with its original
			// stack.
			CeRollBackTransaction();
			RollBackTransaction("");
			throw;
		}
	}

	internal string GetString(int id)
	{
		return string.Empty;
	}
}
