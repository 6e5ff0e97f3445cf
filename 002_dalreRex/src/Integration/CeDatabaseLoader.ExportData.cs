/*
 * Copies one table's rows from a source reached through GetDataTableWithParams into a local SQL
 * Server CE table. It first builds a column list and a key list, then picks the source name: two
 * table names use a filter built from period. When DegisenAl is false and an XML setting matches,
 * it hands the work to SyncTable and returns early. Otherwise it reads a row count, then fetches
 * the rows and either bulk-copies them or updates and inserts them row by row. It relies on the
 * shared Context, the Output step list and the image field across the call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using dravoZo;

namespace Integration
{
	internal partial class CeDatabaseLoader
	{
		/// <summary>
		/// Returns "" on success, on an early exit or when there are no rows. When an exception is
		/// caught, it returns tableName followed by a fixed text and a newline, so callers can
		/// collect failures by table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ExportData(string tableName, string[] keyColumns, string[] columns, bool clearFirst, string whereClause, string querySuffix, ArrayList parameters, HareketZamanlari period)
		{
			Bitmap image = null;
			try
			{
				DataTable source;
				DataTable target = new DataTable();
				string sourceTable = tableName;
				string columnList = "";
				string keyList = "";
				string query = "";
				// This start value is never used for paging, because it is overwritten with
				// totalCount before the loop. With 1200 rows, batchSize becomes 1200, offset goes
				// from 0 to 1200, and the loop runs once.
				int batchSize = 500000;
				DataTable lookup;
				int totalCount;
				int offset;
				// Starts at 1, so columns[0] never enters the list. For {a, b, c} the result is b,
				// a separator, then c; one particular name is swapped for a fixed text.
				for (int i = 1; i < columns.Length; i++)
				{
					if (IsStringNotEqual(columnList, ""))
					{
						columnList = (string)ConcatTwo(columnList, GetByIndex(20));
					}
					if (IsStringEqual(columns[i], GetByIndex(36334)))
					{
						columnList = (string)ConcatTwo(columnList, GetByIndex(79112));
					}
					else
					{
						columnList = (string)ConcatTwo(columnList, columns[i]);
					}
				}
				if (IsStringEqual(columnList, ""))
				{
					columnList = (string)GetByIndex(79186);
				}
				// Row 0 of this first lookup supplies two values for a second lookup query. If the
				// first query finds nothing, the second is skipped and the check below fails on
				// the same empty table.
				lookup = (DataTable)FetchDataTable(Context, ConcatThree(GetByIndex(79192), tableName, GetByIndex(79422)));
				if (RecordExists(Context, lookup))
				{
					lookup = (DataTable)FetchDataTable(Context, ConcatStrings(new string[]
					{
						(string)GetByIndex(79508),
						GetRowValue(GetRowAt(GetRows(lookup), 0), GetByIndex(20056))?.ToString(),
						(string)GetByIndex(79714),
						GetRowValue(GetRowAt(GetRows(lookup), 0), GetByIndex(79748))?.ToString(),
						(string)GetByIndex(73166)
					}));
				}
				if (RecordExists(Context, lookup))
				{
					// Each row of the second lookup adds one value to keyList, joined with the
					// same separator used for columnList.
					for (int i = 0; i < GetCollectionCount(GetRows(lookup)); i++)
					{
						if (IsStringNotEqual(keyList, ""))
						{
							keyList = (string)ConcatTwo(keyList, GetByIndex(20));
						}
						keyList = (string)ConcatTwo(keyList, GetRowValue(GetRowAt(GetRows(lookup), i), GetByIndex(71292)).ToString());
					}
				}
				// With no key found, the first column of a query on tableName becomes the single
				// key.
				if (IsStringEqual(keyList, ""))
				{
					source = (DataTable)FetchDataTable(Context, ConcatThree(GetByIndex(6282), tableName, GetByIndex(25766)));
					keyList = (string)GetColumnName(GetColumnAt(GetColumns(source), 0));
				}
				if (IsStringEqual(tableName, GetByIndex(12026)))
				{
					sourceTable = BuildDateFilter(period);
				}
				else if (IsStringEqual(tableName, GetByIndex(11954)))
				{
					sourceTable = BuildPeriodFilter(period);
				}
				// On this branch no rows are read. SyncTable gets a select text whose middle piece
				// depends on whether columnList is still the default. A script then records the
				// server date for tableName.
				if (!((dravoZo.dravoZo)Context).DegisenAl)
				{
					if (IsStringEqual(GetXmlValue(Context, GetByIndex(13100), GetByIndex(13220), ""), GetByIndex(13230)))
					{
						if (IsStringNotEqual(columnList, GetByIndex(79186)))
						{
							SyncTable(tableName, (string)ConcatFour(GetByIndex(2438), columnList, GetByIndex(79762), tableName), sourceTable, whereClause);
						}
						else
						{
							SyncTable(tableName, (string)ConcatFour(GetByIndex(2438), columnList, GetByIndex(79784), tableName), sourceTable, whereClause);
						}
						ArrayList syncParameters = new ArrayList();
						ClearList(syncParameters);
						AddParametersWithValue(syncParameters, (string)GetByIndex(68806), (object)GetServerDate(Context));
						ExecuteScript((string)ConcatThree(GetByIndex(68844), tableName, GetByIndex(134)), syncParameters);
						return "";
					}
				}
				if (!((dravoZo.dravoZo)Context).DegisenAl)
				{
					if (parameters != null)
					{
						// At most one extra date parameter is added, because of the break, and
						// only when some item's text matches.
						for (int i = 0; i < GetListCount(parameters); i++)
						{
							if (IsStringEqual(GetListItem(parameters, i).ToString(), GetByIndex(79802)))
							{
								AddParameters(Context, parameters, GetByIndex(36182), (object)ParseDateTime(Context, GetByIndex(17846)));
								break;
							}
						}
					}
				}
				// Row 0 of source must hold the count field read below; a null source leaves
				// totalCount at 0. The target fetched from the CE side is later replaced or
				// disposed.
				source = (DataTable)GetDataTableWithParams(Context, ConcatThree(GetByIndex(79824), sourceTable, whereClause), parameters);
				target = (DataTable)GetCeDataTableWithParams(Context, ConcatTwo(GetByIndex(79824), sourceTable), null);
				totalCount = 0;
				if (source != null)
				{
					totalCount = GetFieldAsInt(Context, GetRowValue(GetRowAt(GetRows(source), 0), GetByIndex(79902)));
				}
				offset = 0;
				// The progress range is set before the zero check, so a zero count returns ""
				// without running any clearing script.
				SetProgressRange(Context, 0, totalCount);
				if (totalCount == 0)
				{
					return "";
				}
				columnList = (string)ReplaceText(columnList, GetByIndex(27454), GetByIndex(79930));
				// When DegisenAl is true and clearFirst is set, a script runs on tableName before
				// any row is written.
				if (((dravoZo.dravoZo)Context).DegisenAl)
				{
					if (clearFirst)
					{
						ExecuteScript((string)ConcatTwo(GetByIndex(20064), tableName), null);
					}
				}
				batchSize = totalCount;
				if (!((dravoZo.dravoZo)Context).DegisenAl)
				{
					if (totalCount > 0)
					{
						// The script on tableName runs only if the CE table exists. Output is
						// filled once through RunSteps when empty. Only the first entry whose
						// first element equals tableName drives RunReport; a one-element entry
						// passes null.
						if (CeTableExists(Context, tableName))
						{
							ExecuteScript((string)ConcatTwo(GetByIndex(69202), tableName), null);
						}
						if (GetListCount(Output) == 0)
						{
							RunSteps();
						}
						IEnumerator enumerator = (IEnumerator)GetListEnumerator(Output);
						try
						{
							while (MoveNextItem(enumerator))
							{
								string[] step = (string[])GetCurrentItem(enumerator);
								if (!IsStringEqual(tableName, step[0]))
								{
									continue;
								}
								if (step.Length == 1)
								{
									RunReport(tableName, null);
								}
								else
								{
									RunReport(tableName, step);
								}
								break;
							}
						}
						finally
						{
							// Disposes the enumerator the same way a foreach would.
							IDisposable disposable = enumerator as IDisposable;
							if (disposable != null)
							{
								DisposeObject(disposable);
							}
						}
					}
				}
				while (offset < totalCount)
				{
					// Builds a paged query from the columns, keys, source name, whereClause and
					// the range offset to offset+batchSize. For one table name, BuildCompanyQuery
					// replaces the whole text, but querySuffix is still appended.
					query = (string)ConcatStrings(new string[]
					{
						(string)GetByIndex(2438),
						columnList,
						(string)GetByIndex(80012),
						columnList,
						(string)GetByIndex(80044),
						keyList,
						(string)GetByIndex(80108)
					});
					if (IsStringEqual(tableName, GetByIndex(74136)))
					{
						query = (string)ConcatTwo(query, tableName);
					}
					else if (IsStringEqual(tableName, GetByIndex(12026)))
					{
						query = (string)ConcatTwo(query, sourceTable);
					}
					else if (IsStringEqual(tableName, GetByIndex(11954)))
					{
						query = (string)ConcatTwo(query, sourceTable);
					}
					else
					{
						query = (string)ConcatThree(query, GetByIndex(74396), tableName);
					}
					query = (string)ConcatStrings(new string[]
					{
						query,
						whereClause,
						(string)GetByIndex(80140),
						offset.ToString(),
						(string)GetByIndex(80176),
						(offset + batchSize).ToString()
					});
					if (IsStringEqual(tableName, GetByIndex(80204)))
					{
						query = BuildCompanyQuery(whereClause);
					}
					// Offset is advanced before the rows are processed. Progress therefore uses
					// offset - batchSize + row + 1: with a batch of 1200, row 0 reports 1.
					offset += batchSize;
					query = (string)ConcatThree(query, GetByIndex(2582), querySuffix);
					source = (DataTable)GetDataTableWithParams(Context, query, parameters);
					ClearCache(Context);
					if (!((dravoZo.dravoZo)Context).DegisenAl)
					{
						// With DegisenAl false, the whole batch goes through BulkCopyTable. Both
						// tables are disposed and no per-row progress is reported.
						BulkCopyTable(true, source, tableName, keyColumns);
						if (source != null)
						{
							DisposeMarshalComponent(source);
						}
						if (target != null)
						{
							DisposeMarshalComponent(target);
						}
					}
					else
					{
						try
						{
							string existingQuery = "";
							string keyFilter = "";
							ArrayList valueParameters;
							ArrayList keyParameters;
							bool found;
							int currentCompany;
							// existingQuery selects target rows by every key column, with each
							// condition joined by a separator. It is emptied when keyColumns is
							// null or clearFirst is set, which sends every row to the insert path.
							if (keyColumns == null)
							{
								existingQuery = "";
							}
							else
							{
								existingQuery = (string)ConcatThree(GetByIndex(6282), tableName, GetByIndex(6314));
								for (int i = 0; i < keyColumns.Length; i++)
								{
									if (IsStringNotEqual(keyFilter, ""))
									{
										keyFilter = (string)ConcatTwo(keyFilter, GetByIndex(24682));
									}
									keyFilter = (string)ConcatFour(keyFilter, keyColumns[i], GetByIndex(80234), keyColumns[i]);
								}
								existingQuery = (string)ConcatTwo(existingQuery, keyFilter);
							}
							if (clearFirst)
							{
								existingQuery = "";
							}
							valueParameters = new ArrayList();
							keyParameters = new ArrayList();
							currentCompany = 0;
							for (int row = 0; row < GetCollectionCount(GetRows(source)); row++)
							{
								object sourceRow = GetRowAt(GetRows(source), row);
								// For one table name, the image column is decoded, resized to
								// 300x300 and re-encoded in place. If decoding throws, the
								// original bytes stay unchanged. A value whose text is "" leaves
								// an empty array and is skipped.
								if (IsStringEqual(tableName, GetByIndex(69534)))
								{
									byte[] imageBytes = new byte[0];
									if (IsStringNotEqual(GetRowValue(sourceRow, GetByIndex(69534)).ToString(), ""))
									{
										imageBytes = (byte[])GetRowValue(sourceRow, GetByIndex(69534));
									}
									if (imageBytes.Length != 0)
									{
										try
										{
											MemoryStream stream = new MemoryStream(imageBytes);
											image = new Bitmap(stream);
											SetRowValue(sourceRow, GetByIndex(69534), ImageToBytes((Image)ResizeImage2(Context, image, 300, 300)));
										}
										catch
										{
										}
									}
								}
								// For another table name, each change of the company value runs a
								// script filtered by the company clause and the new value. It also
								// clears existingQuery for the rest of the batch, so all later
								// rows take the insert path.
								if (IsStringEqual(tableName, GetByIndex(24976)))
								{
									if (currentCompany != GetFieldAsInt(Context, GetRowValue(sourceRow, GetByIndex(1058))))
									{
										existingQuery = "";
										currentCompany = GetFieldAsInt(Context, GetRowValue(sourceRow, GetByIndex(1058)));
										ExecuteScript((string)ConcatStrings(new string[]
										{
											(string)GetByIndex(20064),
											tableName,
											(string)GetByIndex(6314),
											(string)GetCompanyWhereClause(Context),
											(string)GetByIndex(25102),
											currentCompany.ToString()
										}), null);
									}
								}
								found = false;
								if (IsStringNotEqual(existingQuery, ""))
								{
									// Key parameters are rebuilt for each row so that the target
									// lookup matches only that row's key values.
									ClearList(keyParameters);
									for (int i = 0; i < keyColumns.Length; i++)
									{
										AddParametersWithValue(keyParameters, keyColumns[i], GetRowValue(sourceRow, keyColumns[i]));
									}
									target = QueryTable(existingQuery, keyParameters);
									if (target != null)
									{
										found = GetCollectionCount(GetRows(target)) > 0;
									}
									if (found)
									{
										DataRow targetRow = (DataRow)GetRowAt(GetRows(target), 0);
										ClearList(valueParameters);
										// Only columns present in both tables are compared. Two
										// type names compare as float, one as int, one as date,
										// and the rest as text. A changed value is written to
										// targetRow and queued. An empty new value forces a write
										// for numeric types, but is skipped for dates.
										for (int column = 0; column < GetCollectionCount(GetColumns(source)); column++)
										{
											object columnName = GetColumnName(GetColumnAt(GetColumns(source), column));
											if (GetColumnIndex(GetColumns(target), columnName) != -1)
											{
												string oldValue = GetRowValue(targetRow, columnName).ToString();
												string newValue = GetRowValue(sourceRow, columnName).ToString();
												string columnType = GetColumnDataType(GetColumnAt(GetColumns(source), column)).ToString();
												if (IsStringEqual(columnType, GetByIndex(80246)) || IsStringEqual(columnType, GetByIndex(80278)))
												{
													if (ParseFloat(Context, oldValue) != ParseFloat(Context, newValue) || IsStringEqual(newValue, ""))
													{
														SetRowValue(targetRow, columnName, (object)GetFieldAsFloat(Context, GetRowValue(sourceRow, columnName)));
														AddParametersWithValue(valueParameters, (string)columnName, GetRowValue(targetRow, columnName));
													}
												}
												else if (IsStringEqual(columnType, GetByIndex(80308)))
												{
													if (ParseInt(Context, oldValue) != ParseInt(Context, newValue) || IsStringEqual(newValue, ""))
													{
														SetRowValue(targetRow, columnName, (object)GetFieldAsInt(Context, GetRowValue(sourceRow, columnName)));
														AddParametersWithValue(valueParameters, (string)columnName, GetRowValue(targetRow, columnName));
													}
												}
												else if (IsStringEqual(columnType, GetByIndex(80336)))
												{
													if (AreDatesDifferent(ParseDateTime(Context, oldValue), ParseDateTime(Context, newValue)) || IsStringEqual(newValue, ""))
													{
														if (IsStringNotEqual(newValue, ""))
														{
															SetRowValue(targetRow, columnName, (object)ParseDateTime(Context, newValue));
															AddParametersWithValue(valueParameters, (string)columnName, GetRowValue(targetRow, columnName));
														}
													}
												}
												else if (IsStringNotEqual(oldValue, newValue))
												{
													SetRowValue(targetRow, columnName, GetRowValue(sourceRow, columnName));
													AddParametersWithValue(valueParameters, (string)columnName, GetRowValue(targetRow, columnName));
												}
											}
										}
										// Nothing is written unless at least one column changed.
										// Key parameters are then appended with a fixed prefix
										// removed from their names, and keyFilter identifies the
										// row.
										if (GetListCount(valueParameters) > 0)
										{
											for (int i = 0; i < GetListCount(keyParameters); i++)
											{
												AddParametersWithValue(valueParameters, (string)ReplaceText(GetParameterName((SqlCeParameter)GetListItem(keyParameters, i)), GetByIndex(19488), ""), GetParameterValue((SqlCeParameter)GetListItem(keyParameters, i)));
											}
											ExecuteBatchInsert(tableName, valueParameters, keyFilter);
										}
									}
								}
								if (!found)
								{
									ClearList(valueParameters);
									// The insert path queries tableName to learn the target's
									// columns. Key values come first, then every non-empty source
									// value, typed by GetSqlDbType.
									target = QueryTable((string)ConcatThree(GetByIndex(6282), tableName, GetByIndex(25766)), null);
									if (keyColumns != null)
									{
										for (int i = 0; i < keyColumns.Length; i++)
										{
											AddParametersWithValue(valueParameters, keyColumns[i], GetRowValue(sourceRow, keyColumns[i]));
										}
									}
									for (int column = 0; column < GetCollectionCount(GetColumns(source)); column++)
									{
										object columnName = GetColumnName(GetColumnAt(GetColumns(source), column));
										if (GetColumnIndex(GetColumns(target), columnName) != -1)
										{
											if (IsStringNotEqual(GetRowValue(sourceRow, columnName).ToString(), ""))
											{
												AddTypedParameters(valueParameters, (string)columnName, GetRowValue(sourceRow, columnName), GetSqlDbType(Context, GetColumnAt(GetColumns(source), column)));
											}
										}
									}
									ExecuteFilteredQuery(tableName, valueParameters);
								}
								int rowCount = GetCollectionCount(GetRows(source));
								// & binds tighter than |, so progress is reported every 100th row
								// above 500 rows, every 10th row for 101 to 499 rows, and every
								// row below 100. The last row is always reported. Exactly 100 or
								// 500 rows report only on the last row.
								if (rowCount > 500 & row % 100 == 0 | rowCount < 500 & rowCount > 100 & row % 10 == 0 | rowCount < 100 | rowCount - 1 == row)
								{
									AdvanceProgressByRecords(Context, ConcatThree((offset - batchSize + (row + 1)).ToString(), GetByIndex(35728), totalCount.ToString()), offset - batchSize + (row + 1));
									ProcessPendingEvents();
								}
							}
							// After the batch, the same server-date script as the sync path runs
							// for tableName.
							ClearList(valueParameters);
							AddParametersWithValue(valueParameters, (string)GetByIndex(68806), (object)GetServerDate(Context));
							ExecuteScript((string)ConcatThree(GetByIndex(68844), tableName, GetByIndex(134)), valueParameters);
							DisposeMarshalComponent(source);
							DisposeMarshalComponent(target);
						}
						catch (SqlCeException ex)
						{
							// SqlCe errors and other errors are logged with different prefixes,
							// but both return the same failure text.
							WriteErrorLog(Context, ConcatTwo(GetByIndex(80370), GetSqlErrors(Context, ex)), ex);
							return (string)ConcatThree(tableName, GetByIndex(80412), GetNewLine());
						}
						catch (Exception ex2)
						{
							WriteErrorLog(Context, ConcatTwo(GetByIndex(80436), GetExceptionMessage(ex2)), ex2);
							return (string)ConcatThree(tableName, GetByIndex(80412), GetNewLine());
						}
					}
				}
			}
			catch (Exception ex3)
			{
				WriteErrorLog(Context, ConcatTwo(GetByIndex(80478), GetExceptionMessage(ex3)), ex3);
				return (string)ConcatThree(tableName, GetByIndex(80412), GetNewLine());
			}
			finally
			{
				// Runs on every exit, including the early returns.
				ClearCache(Context);
			}
			return "";
		}
	}
}
