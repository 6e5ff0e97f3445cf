/*
 * Copies the rows of one table from a query on the main database into a local SQL Server Compact
 * table and returns an empty string on success or a table-name message on failure. It first joins
 * the requested column names into a select list and works out ordering columns from view metadata,
 * falling back to the table's first column. When DegisenAl is false, either SyncTable copies the
 * whole table or the rows are bulk copied after a queue-driven ExportDataTable step. When
 * DegisenAl is true, each source row is matched on the key columns and then updated column by
 * column or inserted. Progress runs from SetProgressRange to AdvanceProgressRecord, and ClearCache
 * runs in the finally block on every exit.
 */
#pragma warning disable 
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;

namespace LateBoundBridge
{
	internal partial class IntegrationService
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ExportRows(string tableName, string[] keyColumns, string[] filterValues, bool clearTarget, string sourceView, string suffix, ArrayList parameters, dravoZo.HareketZamanlari movementTimes)
		{
			try
			{
				try
				{
					DataTable resultTable;
					DataTable targetTable = new DataTable();
					string sourceName = tableName;
					string filter = "";
					string orderColumns = "";
					string query = "";
					// Any value set here is replaced by totalCount further down, so the paging
					// loop issues a single query covering every row.
					int batchSize = 500000;
					DataTable viewTable;
					int totalCount;
					int offset;
					// Entries are joined with a looked-up separator, and one looked-up entry is
					// swapped for other looked-up text. For filterValues {x, "a", "b"} the result
					// is "a" + separator + "b"; a one-element array leaves filter empty, so the
					// default below is used.
					for (int i = 1; i < filterValues.Length; i++)
					{
						if (StringNotEquals(filter, ""))
						{
							filter = (string)ConcatTwoStrings(filter, LookupObject(20));
						}
						if (StringEquals(filterValues[i], LookupObject(36640)))
						{
							filter = (string)ConcatTwoStrings(filter, LookupObject(79306));
						}
						else
						{
							filter = (string)ConcatTwoStrings(filter, filterValues[i]);
						}
					}
					if (StringEquals(filter, ""))
					{
						filter = (string)LookupObject(79380);
					}
					// This is a two-step metadata lookup: a query keyed by tableName supplies a
					// first row whose two fields build a second query, and that second query's
					// rows list the ordering columns.
					viewTable = (DataTable)GetNamedDataTable(Context, ConcatThreeStrings(LookupObject(79386), tableName, LookupObject(79616)));
					if (HasRecords(Context, viewTable))
					{
						object firstRow = GetRowAt(GetTableRows(viewTable), 0);
						viewTable = (DataTable)GetNamedDataTable(Context, ConcatStrings(new string[]
						{
							(string)LookupObject(79702),
							GetRowField(firstRow, LookupObject(20396))?.ToString(),
							(string)LookupObject(79908),
							GetRowField(firstRow, LookupObject(79942))?.ToString(),
							(string)LookupObject(73360)
						}));
					}
					// Builds orderColumns by joining one field from every metadata row with the
					// same separator used for filter.
					if (HasRecords(Context, viewTable))
					{
						for (int i = 0; i < GetCollectionCount(GetTableRows(viewTable)); i++)
						{
							if (StringNotEquals(orderColumns, ""))
							{
								orderColumns = (string)ConcatTwoStrings(orderColumns, LookupObject(20));
							}
							orderColumns = (string)ConcatTwoStrings(orderColumns, GetRowField(GetRowAt(GetTableRows(viewTable), i), LookupObject(71486)).ToString());
						}
					}
					// Without metadata, the first column of a query on the table itself becomes
					// the ordering column, so the paging query always has something to order by.
					if (StringEquals(orderColumns, ""))
					{
						resultTable = (DataTable)GetNamedDataTable(Context, ConcatThreeStrings(LookupObject(6264), tableName, LookupObject(26092)));
						orderColumns = (string)GetColumnName(GetColumnAt(GetTableColumns(resultTable), 0));
					}
					// Two specific tables read from a date-bounded source built from movementTimes
					// instead of from the table name.
					if (StringEquals(tableName, LookupObject(12008)))
					{
						sourceName = BuildDateFilter(movementTimes);
					}
					else if (StringEquals(tableName, LookupObject(11936)))
					{
						sourceName = BuildAccountDateFilter(movementTimes);
					}
					// A matching XML setting hands the whole table to SyncTable, stamps it with
					// the server date and returns early. Whether filter still holds its default
					// decides which of two looked-up texts follows it in the select.
					if (!((dravoZo)Context).DegisenAl)
					{
						if (StringEquals(ReadXmlValue(Context, LookupObject(13082), LookupObject(13202), ""), LookupObject(13212)))
						{
							if (StringNotEquals(filter, LookupObject(79380)))
							{
								SyncTable(tableName, (string)ConcatFourStrings(LookupObject(2370), filter, LookupObject(79956), tableName), sourceName, sourceView);
							}
							else
							{
								SyncTable(tableName, (string)ConcatFourStrings(LookupObject(2370), filter, LookupObject(79978), tableName), sourceName, sourceView);
							}
							ArrayList syncParameters = new ArrayList();
							ClearList(syncParameters);
							AddXmlParameter(syncParameters, (string)LookupObject(69000), (object)GetServerDate(Context));
							ExecuteScalarCommand((string)ConcatThreeStrings(LookupObject(69038), tableName, LookupObject(134)), syncParameters);
							return "";
						}
					}
					if (!((dravoZo)Context).DegisenAl)
					{
						// Only the first parameter whose text matches the looked-up marker
						// triggers one extra parsed date parameter; the loop stops there.
						if (parameters != null)
						{
							for (int i = 0; i < GetListCount(parameters); i++)
							{
								if (StringEquals(GetItemAt(parameters, i).ToString(), LookupObject(79996)))
								{
									AddParameter(Context, parameters, LookupObject(36488), (object)ParseDateTime(Context, LookupObject(17776)));
									break;
								}
							}
						}
					}
					// The first query on the source reads a count, and the second reads the same
					// source from the local Compact database into targetTable.
					resultTable = (DataTable)GetDataTableWithParams(Context, ConcatThreeStrings(LookupObject(80018), sourceName, sourceView), parameters);
					targetTable = (DataTable)GetCeDataTableWithParams(Context, ConcatTwoStrings(LookupObject(80018), sourceName), null);
					totalCount = 0;
					if (resultTable != null)
					{
						// Only the first row of the count query is read. If that query returned
						// null, totalCount stays 0 and the method returns before any export.
						totalCount = ConvertFieldToInt(Context, GetRowField(GetRowAt(GetTableRows(resultTable), 0), LookupObject(80096)));
					}
					offset = 0;
					SetProgressRange(Context, 0, totalCount);
					if (totalCount == 0)
					{
						return "";
					}
					// This replacement is applied only to the paging query below; SyncTable above
					// received the unreplaced filter.
					filter = (string)ReplaceText(filter, LookupObject(27780), LookupObject(80124));
					if (((dravoZo)Context).DegisenAl)
					{
						// With DegisenAl and clearTarget both set, a command is run on the target
						// table before any rows are merged.
						if (clearTarget)
						{
							ExecuteScalarCommand((string)ConcatTwoStrings(LookupObject(20404), tableName), null);
						}
					}
					batchSize = totalCount;
					if (!((dravoZo)Context).DegisenAl)
					{
						if (totalCount > 0)
						{
							// In bulk mode an existing Compact table gets a command run on it
							// first. When Slot008 is empty, ProcessQueue runs before it is
							// enumerated.
							if (CeTableExists(Context, tableName))
							{
								ExecuteScalarCommand((string)ConcatTwoStrings(LookupObject(69396), tableName), null);
							}
							if (GetListCount(Slot008) == 0)
							{
								ProcessQueue();
							}
							IEnumerator enumerator = (IEnumerator)GetListEnumerator(Slot008);
							try
							{
								while (MoveNextItem(enumerator))
								{
									// Each entry is a string array whose first element is a table
									// name. Only the first entry matching tableName is used: a
									// one-element entry calls ExportDataTable with null, and a
									// longer one passes the whole array.
									string[] entry = (string[])GetCurrentItem(enumerator);
									if (!StringEquals(tableName, entry[0]))
									{
										continue;
									}
									if (entry.Length == 1)
									{
										ExportDataTable(tableName, null);
									}
									else
									{
										ExportDataTable(tableName, entry);
									}
									break;
								}
							}
							finally
							{
								IDisposable disposable = (object)enumerator as IDisposable;
								if (disposable != null)
								{
									DisposeObject(disposable);
								}
							}
						}
					}
					// Because batchSize equals totalCount, the loop runs once. With totalCount
					// 1200 the query covers 0 to 1200, offset becomes 1200 and the loop ends.
					while (offset < totalCount)
					{
						query = (string)ConcatStrings(new string[]
						{
							(string)LookupObject(2370),
							filter,
							(string)LookupObject(80206),
							filter,
							(string)LookupObject(80238),
							orderColumns,
							(string)LookupObject(80302)
						});
						// One named table and the two date-bounded sources are appended without
						// the looked-up prefix that every other table name gets.
						if (StringEquals(tableName, LookupObject(74330)))
						{
							query = (string)ConcatTwoStrings(query, tableName);
						}
						else if (StringEquals(tableName, LookupObject(12008)))
						{
							query = (string)ConcatTwoStrings(query, sourceName);
						}
						else if (StringEquals(tableName, LookupObject(11936)))
						{
							query = (string)ConcatTwoStrings(query, sourceName);
						}
						else
						{
							query = (string)ConcatThreeStrings(query, LookupObject(74590), tableName);
						}
						query = (string)ConcatStrings(new string[]
						{
							query,
							sourceView,
							(string)LookupObject(80334),
							offset.ToString(),
							(string)LookupObject(80370),
							(offset + batchSize).ToString()
						});
						// For this table the built query is thrown away and replaced by
						// BuildCompanyFilter, so the offset range does not apply.
						if (StringEquals(tableName, LookupObject(80398)))
						{
							query = BuildCompanyFilter(sourceView);
						}
						// offset is advanced before the rows are processed, which is why progress
						// below subtracts batchSize to recover the start of the batch.
						offset += batchSize;
						query = (string)ConcatThreeStrings(query, LookupObject(2514), suffix);
						resultTable = (DataTable)GetDataTableWithParams(Context, query, parameters);
						ClearCache(Context);
						// In bulk mode every batch goes to BulkCopyTable, and both tables are
						// disposed afterwards.
						if (!((dravoZo)Context).DegisenAl)
						{
							BulkCopyTable(true, resultTable, tableName, keyColumns);
							if (resultTable != null)
							{
								DisposeTable(resultTable);
							}
							if (targetTable != null)
							{
								DisposeTable(targetTable);
							}
						}
						else
						{
							try
							{
								string keyQuery = "";
								string keyCondition = "";
								ArrayList changedValues;
								ArrayList keyParameters;
								bool found;
								int lastStock;
								// keyCondition pairs each key column name with a same-named
								// parameter, and the lookup parameters are built from those names.
								// Without key columns, keyQuery stays empty and every row takes
								// the insert path.
								if (keyColumns == null)
								{
									keyQuery = "";
								}
								else
								{
									keyQuery = (string)ConcatThreeStrings(LookupObject(6264), tableName, LookupObject(6296));
									for (int i = 0; i < keyColumns.Length; i++)
									{
										if (StringNotEquals(keyCondition, ""))
										{
											keyCondition = (string)ConcatTwoStrings(keyCondition, LookupObject(25008));
										}
										keyCondition = (string)ConcatFourStrings(keyCondition, keyColumns[i], LookupObject(80428), keyColumns[i]);
									}
									keyQuery = (string)ConcatTwoStrings(keyQuery, keyCondition);
								}
								// Clearing keyQuery skips the per-row lookup, so when clearTarget
								// is set every row is inserted.
								if (clearTarget)
								{
									keyQuery = "";
								}
								changedValues = new ArrayList();
								keyParameters = new ArrayList();
								lastStock = 0;
								for (int row = 0; row < GetCollectionCount(GetTableRows(resultTable)); row++)
								{
									object sourceRow = GetRowAt(GetTableRows(resultTable), row);
									// Image data in this table is redrawn at 300 by 300 through
									// ResizeImage2. If decoding or resizing throws, the exception
									// is swallowed and the original bytes remain in the row.
									if (StringEquals(tableName, LookupObject(69728)))
									{
										byte[] imageData = new byte[0];
										if (StringNotEquals(GetRowField(sourceRow, LookupObject(69728)).ToString(), ""))
										{
											imageData = (byte[])GetRowField(sourceRow, LookupObject(69728));
										}
										if (imageData.Length != 0)
										{
											try
											{
												MemoryStream stream = new MemoryStream(imageData);
												Bitmap image = new Bitmap((Stream)stream);
												SetRowField(sourceRow, LookupObject(69728), ImageToBytes((Image)ResizeImage2(Context, image, 300, 300)));
											}
											catch
											{
											}
										}
									}
									// For this table, each change in one integer field runs a
									// command scoped by the company filter and that value, and it
									// also clears keyQuery. From then on every row is inserted
									// without a lookup. Because lastStock starts at 0, a first row
									// whose value is 0 triggers no command.
									if (StringEquals(tableName, LookupObject(25302)))
									{
										if (lastStock != ConvertFieldToInt(Context, GetRowField(sourceRow, LookupObject(1058))))
										{
											keyQuery = "";
											lastStock = ConvertFieldToInt(Context, GetRowField(sourceRow, LookupObject(1058)));
											ExecuteScalarCommand((string)ConcatStrings(new string[]
											{
												(string)LookupObject(20404),
												tableName,
												(string)LookupObject(6296),
												(string)GetCompanyFilter(Context),
												(string)LookupObject(25428),
												lastStock.ToString()
											}), null);
										}
									}
									found = false;
									if (StringNotEquals(keyQuery, ""))
									{
										ClearList(keyParameters);
										for (int k = 0; k < keyColumns.Length; k++)
										{
											AddXmlParameter(keyParameters, keyColumns[k], GetRowField(sourceRow, keyColumns[k]));
										}
										targetTable = ExecuteQuery(keyQuery, keyParameters);
										if (targetTable != null)
										{
											found = GetCollectionCount(GetTableRows(targetTable)) > 0;
										}
										// Only columns that also exist in the target are compared.
										// Each changed value is written into targetRow and added
										// to changedValues with its name.
										if (found)
										{
											DataRow targetRow = (DataRow)GetRowAt(GetTableRows(targetTable), 0);
											ClearList(changedValues);
											for (int col = 0; col < GetCollectionCount(GetTableColumns(resultTable)); col++)
											{
												object column = GetColumnAt(GetTableColumns(resultTable), col);
												string columnName = (string)GetColumnName(column);
												if (GetColumnIndex(GetTableColumns(targetTable), columnName) != -1)
												{
													string oldValue = GetRowField(targetRow, columnName).ToString();
													string newValue = GetRowField(sourceRow, columnName).ToString();
													string typeName = GetColumnType(column).ToString();
													// Numeric columns are compared after parsing, so
													// "1.0" and "1" count as equal. An empty new value
													// always counts as a change.
													if (StringEquals(typeName, LookupObject(80440)) || StringEquals(typeName, LookupObject(80472)))
													{
														if (ParseFloat(Context, oldValue) != ParseFloat(Context, newValue) || StringEquals(newValue, ""))
														{
															SetRowField(targetRow, columnName, (object)ConvertFieldToFloat(Context, GetRowField(sourceRow, columnName)));
															AddXmlParameter(changedValues, columnName, GetRowField(targetRow, columnName));
														}
													}
													else if (StringEquals(typeName, LookupObject(80502)))
													{
														if (ParseInt(Context, oldValue) != ParseInt(Context, newValue) || StringEquals(newValue, ""))
														{
															SetRowField(targetRow, columnName, (object)ConvertFieldToInt(Context, GetRowField(sourceRow, columnName)));
															AddXmlParameter(changedValues, columnName, GetRowField(targetRow, columnName));
														}
													}
													else if (StringEquals(typeName, LookupObject(80530)))
													{
														// An empty date is treated as a difference by the
														// comparison, but the inner check skips it, so an
														// existing date is never cleared.
														if (DateTimeNotEquals(ParseDateTime(Context, oldValue), ParseDateTime(Context, newValue)) || StringEquals(newValue, ""))
														{
															if (StringNotEquals(newValue, ""))
															{
																SetRowField(targetRow, columnName, (object)ParseDateTime(Context, newValue));
																AddXmlParameter(changedValues, columnName, GetRowField(targetRow, columnName));
															}
														}
													}
													else if (StringNotEquals(oldValue, newValue))
													{
														SetRowField(targetRow, columnName, GetRowField(sourceRow, columnName));
														AddXmlParameter(changedValues, columnName, GetRowField(targetRow, columnName));
													}
												}
											}
											// Key parameters are appended with the looked-up name
											// prefix removed, so ExecuteWrappedCommand receives
											// both the changed columns and the key values that
											// keyCondition needs.
											if (GetListCount(changedValues) > 0)
											{
												for (int k = 0; k < GetListCount(keyParameters); k++)
												{
													SqlCeParameter keyParameter = (SqlCeParameter)GetItemAt(keyParameters, k);
													AddXmlParameter(changedValues, (string)ReplaceText(GetParameterName(keyParameter), LookupObject(19828), ""), GetParameterValue(keyParameter));
												}
												ExecuteWrappedCommand(tableName, changedValues, keyCondition);
											}
										}
									}
									// An insert sends the key values first, followed by every
									// source column that is present in the target schema.
									if (!found)
									{
										ClearList(changedValues);
										targetTable = ExecuteQuery((string)ConcatThreeStrings(LookupObject(6264), tableName, LookupObject(26092)), null);
										if (keyColumns != null)
										{
											for (int k = 0; k < keyColumns.Length; k++)
											{
												AddXmlParameter(changedValues, keyColumns[k], GetRowField(sourceRow, keyColumns[k]));
											}
										}
										for (int col = 0; col < GetCollectionCount(GetTableColumns(resultTable)); col++)
										{
											object column = GetColumnAt(GetTableColumns(resultTable), col);
											string columnName = (string)GetColumnName(column);
											if (GetColumnIndex(GetTableColumns(targetTable), columnName) != -1)
											{
												// Empty source values are left out of the insert,
												// and the values that are sent carry their SQL
												// column type.
												if (StringNotEquals(GetRowField(sourceRow, columnName).ToString(), ""))
												{
													AddTypedXmlParameter(changedValues, columnName, GetRowField(sourceRow, columnName), GetSqlColumnType(Context, column));
												}
											}
										}
										ExecuteWithOnlineCheck(tableName, changedValues);
									}
									int rowCount = GetCollectionCount(GetTableRows(resultTable));
									// Progress reporting is thinned to cut UI work: every 100th
									// row above 500 rows, every 10th between 101 and 499, every
									// row below 100, and always the last row. Exactly 100 or 500
									// rows report only the last row. The position works out to row
									// + 1, because offset - batchSize is 0 in the single batch.
									if ((rowCount > 500 && row % 100 == 0) || (rowCount < 500 && rowCount > 100 && row % 10 == 0) || rowCount < 100 || rowCount - 1 == row)
									{
										AdvanceProgressRecord(Context, ConcatThreeStrings((offset - batchSize + (row + 1)).ToString(), LookupObject(36034), totalCount.ToString()), offset - batchSize + (row + 1));
										ProcessPendingEvents();
									}
								}
								// After all rows are merged, a command stamps the table with the
								// server date, in the same way as the SyncTable path.
								ClearList(changedValues);
								AddXmlParameter(changedValues, (string)LookupObject(69000), (object)GetServerDate(Context));
								ExecuteScalarCommand((string)ConcatThreeStrings(LookupObject(69038), tableName, LookupObject(134)), changedValues);
								DisposeTable(resultTable);
								DisposeTable(targetTable);
							}
							catch (SqlCeException ex)
							{
								// A Compact error is logged with the error details gathered by
								// GetSqlErrors, and the method returns the failure message instead
								// of rethrowing.
								WriteErrorLog(Context, ConcatTwoStrings(LookupObject(80564), GetSqlErrors(Context, ex)), ex);
								return (string)ConcatThreeStrings(tableName, LookupObject(80606), GetNewLine());
							}
							catch (Exception ex2)
							{
								WriteErrorLog(Context, ConcatTwoStrings(LookupObject(80630), GetExceptionMessage(ex2)), ex2);
								return (string)ConcatThreeStrings(tableName, LookupObject(80606), GetNewLine());
							}
						}
					}
				}
				catch (Exception ex3)
				{
					// Any exception not handled inside the merge, including those from bulk mode
					// and metadata loading, is logged and produces the same failure message.
					WriteErrorLog(Context, ConcatTwoStrings(LookupObject(80672), GetExceptionMessage(ex3)), ex3);
					return (string)ConcatThreeStrings(tableName, LookupObject(80606), GetNewLine());
				}
			}
			finally
			{
				// The cache is cleared on every exit path, including the early returns and the
				// error returns above.
				ClearCache(Context);
			}
			return "";
		}
	}
}
