/*
 * Copies one table's rows from the source read by SelectRemote into the table written through
 * ExecuteCommand, ExecuteInsert and related calls, and reports progress as it goes. GenerateReport
 * first builds a column list and ordering columns from schema queries. Then, depending on the
 * host's DegisenAl flag and a stored setting, it hands the work to SyncTable, bulk-copies the
 * rows, or walks them row by row and issues updates and inserts. The SyncTable and row-by-row
 * paths finish by writing a stamp for the table. Failures are logged and returned as a message
 * that starts with the table name, success returns an empty string, and the host connection is
 * closed on every exit.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;

namespace App.Reporting
{
	internal partial class ReportBuilder
	{
        /// <summary>
        /// Returns an empty string when the table was synced, when the source count is zero, or
        /// when all rows were written; a caught exception instead yields tableName followed by a
        /// decoded suffix and ErrorSuffix(). Host is cast to dravoZo several times, so any other
        /// host type throws there and ends in the outer catch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GenerateReport(string tableName, string[] keyColumns, string[] columns, bool replaceAll, string whereClause, string orderBy, ArrayList parameters, dravoZo.HareketZamanlari period)
		{
			try
			{
				DataTable sourceTable;
				DataTable targetTable = new DataTable();
				string sourceName = tableName;
				string columnList = "";
				string orderColumns = "";
				string query = "";
				// This starting page size is replaced by totalCount before the fetch loop, so the
				// loop makes a single pass over all counted rows.
				int pageSize = 500000;
				// Index 0 of columns is skipped and the rest are joined with a separator, with one
				// particular entry swapped for a fixed text; if nothing remains, for example when
				// columns has one element, a default list is used instead.
				for (int columnIndex = 1; columnIndex < columns.Length; columnIndex++)
				{
					if (columnList != "")
					{
						columnList = columnList + DecodeText(20);
					}
					if (columns[columnIndex] == DecodeText(36366))
					{
						columnList = columnList + DecodeText(79152);
					}
					else
					{
						columnList = columnList + columns[columnIndex];
					}
				}
				if (columnList == "")
				{
					columnList = DecodeText(79226);
				}
				// Two schema lookups run here: the first by table name and, if it has rows, a
				// second built from two fields of its first row. Each row of the second result
				// adds one name to orderColumns.
				DataTable keyTable = (DataTable)SelectTable(Host, DecodeText(79232) + tableName + DecodeText(79462));
				if (HasRows(Host, keyTable))
				{
					keyTable = (DataTable)SelectTable(Host, string.Concat(new string[]{DecodeText(79548), keyTable.Rows[0][DecodeText(20088)]?.ToString(), DecodeText(79754), keyTable.Rows[0][DecodeText(79788)]?.ToString(), DecodeText(73202)}));
				}
				if (HasRows(Host, keyTable))
				{
					for (int keyIndex = 0; keyIndex < keyTable.Rows.Count; keyIndex++)
					{
						if (orderColumns != "")
						{
							orderColumns = orderColumns + DecodeText(20);
						}
						orderColumns = orderColumns + keyTable.Rows[keyIndex][DecodeText(71328)].ToString();
					}
				}
				// Without ordering columns from the schema, the table is read once only to take
				// its first column name.
				if (orderColumns == "")
				{
					sourceTable = (DataTable)SelectTable(Host, DecodeText(6282) + tableName + DecodeText(25798));
					orderColumns = (string)sourceTable.Columns[0].ColumnName;
				}
				// For these two table names the source is not the table itself but text built from
				// the period by BuildPeriodFilter or BuildPeriodText.
				if (tableName == DecodeText(12026))
				{
					sourceName = BuildPeriodFilter(period);
				}
				else if (tableName == DecodeText(11954))
				{
					sourceName = BuildPeriodText(period);
				}
				// When DegisenAl is false and the stored setting matches, the whole copy is
				// delegated to SyncTable, and the two query forms differ only by whether the
				// default column list is in use. A stamp is then written and the method returns
				// without counting or fetching rows.
				if (((dravoZo)Host).DegisenAl == false && ReadSetting(Host, DecodeText(13100), DecodeText(13220), "") == DecodeText(13230))
				{
					if (columnList != DecodeText(79226))
					{
						SyncTable(tableName, DecodeText(2438) + columnList + DecodeText(79802) + tableName, sourceName, whereClause);
					}
					else
					{
						SyncTable(tableName, DecodeText(2438) + columnList + DecodeText(79824) + tableName, sourceName, whereClause);
					}
					ArrayList stampParameters = new ArrayList();
					stampParameters.Clear();
					AddXmlParameter(stampParameters, DecodeText(68838), (object)CurrentStamp(Host));
					ExecuteCommand(DecodeText(68876) + tableName + DecodeText(134), stampParameters);
					return "";
				}
				// On the first parameter whose text matches, SetParameter is called once with a
				// date from ToDate and the scan stops.
				if (((dravoZo)Host).DegisenAl == false)
				{
					if (parameters != null)
					{
						for (int parameterIndex = 0; parameterIndex < parameters.Count; parameterIndex++)
						{
							if (parameters[parameterIndex].ToString() == DecodeText(79842))
							{
								SetParameter(Host, parameters, DecodeText(36214), (object)ToDate(Host, DecodeText(17878)));
								break;
							}
						}
					}
				}
				// totalCount is read from the first row of this filtered query, so it must return
				// at least one row; otherwise the indexer throws and the outer catch handles it.
				// This unfiltered targetTable is only released in bulk mode or overwritten in the
				// row path.
				sourceTable = (DataTable)SelectRemote(Host, DecodeText(79864) + sourceName + whereClause, parameters);
				targetTable = (DataTable)SelectLocal(Host, DecodeText(79864) + sourceName, null);
				int totalCount = 0;
				if (sourceTable != null)
				{
					totalCount = ToInt(Host, sourceTable.Rows[0][DecodeText(79942)]);
				}
				int offset = 0;
				// Progress is started with the full count before the zero check, so a zero count
				// still sets the progress range.
				StartProgress(Host, 0, totalCount);
				if (totalCount == 0)
				{
					return "";
				}
				columnList = columnList.Replace(DecodeText(27486), DecodeText(79970));
				// In DegisenAl mode with replaceAll, a command runs on the table before any rows
				// are read. replaceAll later also clears the lookup query.
				if (((dravoZo)Host).DegisenAl)
				{
					if (replaceAll)
					{
						ExecuteCommand(DecodeText(20096) + tableName, null);
					}
				}
				// For example, totalCount 1200 gives pageSize 1200, offset goes from 0 to 1200 in
				// the first pass, and the loop ends.
				pageSize = totalCount;
				if (((dravoZo)Host).DegisenAl == false)
				{
					// ShouldClearTable decides whether a command runs on the table. Records is
					// filled by RunSteps when empty, and the first record whose first element is
					// tableName drives ExportRows, with a one-element record passed as null.
					if (totalCount > 0)
					{
						if (ShouldClearTable(Host, tableName))
						{
							ExecuteCommand(DecodeText(69234) + tableName, null);
						}
						if (((ICollection)Records).Count == 0)
						{
							RunSteps();
						}
						IEnumerator enumerator = ((IEnumerable)Records).GetEnumerator();
						try
						{
							while (enumerator.MoveNext())
							{
								string[] record = (string[])enumerator.Current;
								if (tableName == record[0])
								{
									if (record.Length == 1)
									{
										ExportRows(tableName, null);
									}
									else
									{
										ExportRows(tableName, record);
									}
									break;
								}
							}
						}
						finally
						{
							System.IDisposable disposable = enumerator as System.IDisposable;
							if (disposable != null)
							{
								disposable.Dispose();
							}
						}
					}
				}
				while (offset < totalCount)
				{
					// The page query uses the column list twice, the ordering columns and a
					// source. Three table names use the table or the period-based sourceName
					// directly, others get a prefix before the table name, and the range bounds
					// are offset and offset + pageSize.
					query = string.Concat(new string[]{DecodeText(2438), columnList, DecodeText(80052), columnList, DecodeText(80084), orderColumns, DecodeText(80148)});
					if (tableName == DecodeText(74172))
					{
						query = query + tableName;
					}
					else if (tableName == DecodeText(12026))
					{
						query = query + sourceName;
					}
					else if (tableName == DecodeText(11954))
					{
						query = query + sourceName;
					}
					else
					{
						query = query + DecodeText(74432) + tableName;
					}
					query = string.Concat(new string[]{query, whereClause, DecodeText(80180), offset.ToString(), DecodeText(80216), (offset + pageSize).ToString()});
					// For this table the whole paged query is replaced by BuildCompanyQuery,
					// though orderBy is still appended after it.
					if (tableName == DecodeText(80244))
					{
						query = BuildCompanyQuery(whereClause);
					}
					// offset advances before the rows are processed, so the progress code
					// subtracts pageSize to get back to the page's first row.
					offset = offset + pageSize;
					query = query + DecodeText(2582) + orderBy;
					sourceTable = (DataTable)SelectRemote(Host, query, parameters);
					// The connection is closed right after each fetch, before any rows are
					// written.
					CloseConnection(Host);
					if (((dravoZo)Host).DegisenAl == false)
					{
						// Bulk mode hands the whole page to BulkCopyTable with the key columns and
						// then releases both tables; no stamp is written in this path.
						BulkCopyTable(true, sourceTable, tableName, keyColumns);
						if (sourceTable != null)
						{
							ReleaseTable(sourceTable);
						}
						if (targetTable != null)
						{
							ReleaseTable(targetTable);
						}
					}
					else
					{
						try
						{
							string lookupQuery = "";
							string keyCondition = "";
							// keyCondition joins one text per key column, each formed from the
							// column name on both sides of a fixed separator, and is reused as the
							// update's key filter. With no key columns the lookup stays empty and
							// every row is inserted.
							if (keyColumns == null)
							{
								lookupQuery = "";
							}
							else
							{
								lookupQuery = DecodeText(6282) + tableName + DecodeText(6314);
								for (int keyIndex = 0; keyIndex < keyColumns.Length; keyIndex++)
								{
									if (keyCondition != "")
									{
										keyCondition = keyCondition + DecodeText(24714);
									}
									keyCondition = keyCondition + keyColumns[keyIndex] + DecodeText(80274) + keyColumns[keyIndex];
								}
								lookupQuery = lookupQuery + keyCondition;
							}
							// With replaceAll the lookup is cleared, so each row goes straight to
							// the insert branch.
							if (replaceAll == true)
							{
								lookupQuery = "";
							}
							ArrayList values = new ArrayList();
							ArrayList keyValues = new ArrayList();
							int currentGroup = 0;
							for (int rowIndex = 0; rowIndex < sourceTable.Rows.Count; rowIndex++)
							{
								// Image values are decoded and shrunk through ResizeImage to 300
								// by 300 before writing. A value that cannot be read as a bitmap
								// is kept as it was, and an empty value skips decoding.
								if (tableName == DecodeText(69566))
								{
									byte[] imageBytes = new byte[0];
									if (sourceTable.Rows[rowIndex][DecodeText(69566)].ToString() != "")
									{
										imageBytes = (byte[])sourceTable.Rows[rowIndex][DecodeText(69566)];
									}
									if (imageBytes.Length != 0)
									{
										try
										{
											MemoryStream stream = new MemoryStream(imageBytes);
											Bitmap bitmap = new Bitmap(stream);
											sourceTable.Rows[rowIndex][DecodeText(69566)] = ImageToBytes((Image)ResizeImage(Host, bitmap, 300, 300));
										}
										catch
										{
										}
									}
								}
								// currentGroup starts at 0, so the first row with a non-zero group
								// value runs a command filtered by company code and group, and
								// each later change of group runs it again. After that the lookup
								// query stays empty for the rest of the page, so later rows are
								// inserted.
								if (tableName == DecodeText(25008))
								{
									if (currentGroup != ToInt(Host, sourceTable.Rows[rowIndex][DecodeText(1058)]))
									{
										lookupQuery = "";
										currentGroup = ToInt(Host, sourceTable.Rows[rowIndex][DecodeText(1058)]);
										ExecuteCommand(string.Concat(new string[]{DecodeText(20096), tableName, DecodeText(6314), (string)CompanyCode(Host), DecodeText(25134), currentGroup.ToString()}), null);
									}
								}
								bool exists = false;
								if (lookupQuery != "")
								{
									keyValues.Clear();
									for (int keyIndex = 0; keyIndex < keyColumns.Length; keyIndex++)
									{
										AddXmlParameter(keyValues, keyColumns[keyIndex], sourceTable.Rows[rowIndex][keyColumns[keyIndex]]);
									}
									// keyValues is cleared for each row, so only this row's keys
									// are passed to the lookup and later to the update.
									targetTable = QueryTable(lookupQuery, keyValues);
									if (targetTable != null)
									{
										exists = targetTable.Rows.Count > 0;
									}
									// Only columns present in both tables are compared. Decimals
									// and integers compare parsed values, and an empty new value
									// always counts as changed. Dates compare ToDate results and
									// are only written when the new text is non-empty, and other
									// types compare text.
									if (exists == true)
									{
										DataRow existingRow = targetTable.Rows[0];
										values.Clear();
										for (int columnIndex = 0; columnIndex < sourceTable.Columns.Count; columnIndex++)
										{
											string columnName = sourceTable.Columns[columnIndex].ColumnName;
											if (targetTable.Columns.IndexOf(columnName) != -1)
											{
												string oldValue = existingRow[columnName].ToString();
												string newValue = sourceTable.Rows[rowIndex][columnName].ToString();
												string typeName = sourceTable.Columns[columnIndex].DataType.ToString();
												if (typeName == DecodeText(80286) || typeName == DecodeText(80318))
												{
													if (ParseDecimal(Host, oldValue) != ParseDecimal(Host, newValue) || newValue == "")
													{
														existingRow[columnName] = (object)ToDecimal(Host, sourceTable.Rows[rowIndex][columnName]);
														AddXmlParameter(values, columnName, existingRow[columnName]);
													}
												}
												else if (typeName == DecodeText(80348))
												{
													if (ParseInt(Host, oldValue) != ParseInt(Host, newValue) || newValue == "")
													{
														existingRow[columnName] = (object)ToInt(Host, sourceTable.Rows[rowIndex][columnName]);
														AddXmlParameter(values, columnName, existingRow[columnName]);
													}
												}
												else if (typeName == DecodeText(80376))
												{
													if (ToDate(Host, oldValue) != ToDate(Host, newValue) || newValue == "")
													{
														if (newValue != "")
														{
															existingRow[columnName] = (object)ToDate(Host, newValue);
															AddXmlParameter(values, columnName, existingRow[columnName]);
														}
													}
												}
												else if (oldValue != newValue)
												{
													existingRow[columnName] = sourceTable.Rows[rowIndex][columnName];
													AddXmlParameter(values, columnName, existingRow[columnName]);
												}
											}
										}
										// The update runs only if at least one column changed. Key
										// parameters are appended last with a fixed prefix
										// stripped from their names, and keyCondition selects the
										// row.
										if (values.Count > 0)
										{
											for (int keyIndex = 0; keyIndex < keyValues.Count; keyIndex++)
											{
												AddXmlParameter(values, ((SqlCeParameter)keyValues[keyIndex]).ParameterName.Replace(DecodeText(19520), ""), ((SqlCeParameter)keyValues[keyIndex]).Value);
											}
											ExecuteFormattedQuery(tableName, values, keyCondition);
										}
									}
								}
								// For an insert, the table is read once per row to learn its
								// columns. Key values go in first, then every shared column whose
								// text is not empty, typed by GetSqlType, so empty source values
								// are left out.
								if (exists == false)
								{
									values.Clear();
									targetTable = QueryTable(DecodeText(6282) + tableName + DecodeText(25798), null);
									if (keyColumns != null)
									{
										for (int keyIndex = 0; keyIndex < keyColumns.Length; keyIndex++)
										{
											AddXmlParameter(values, keyColumns[keyIndex], sourceTable.Rows[rowIndex][keyColumns[keyIndex]]);
										}
									}
									for (int columnIndex = 0; columnIndex < sourceTable.Columns.Count; columnIndex++)
									{
										string columnName = sourceTable.Columns[columnIndex].ColumnName;
										if (targetTable.Columns.IndexOf(columnName) != -1)
										{
											if (sourceTable.Rows[rowIndex][columnName].ToString() != "")
											{
												AddParameter(values, columnName, sourceTable.Rows[rowIndex][columnName], GetSqlType(Host, sourceTable.Columns[columnIndex]));
											}
										}
									}
									ExecuteInsert(tableName, values);
								}
								// The bitwise operators evaluate every test, and & binds tighter
								// than |. With 1200 rows, progress is reported at rows 0, 100, …,
								// 1100 and the last row; with 300 rows, every tenth; under 100
								// rows, every row; at exactly 100 or 500 rows, only the last.
								if (sourceTable.Rows.Count > 500 & rowIndex % 100 == 0 | (sourceTable.Rows.Count < 500 & sourceTable.Rows.Count > 100 & rowIndex % 10 == 0) | sourceTable.Rows.Count < 100 | (sourceTable.Rows.Count - 1 == rowIndex))
								{
									// Because offset has already advanced, offset - pageSize +
									// rowIndex + 1 is the 1-based overall row number; in the
									// single pass that is rowIndex + 1.
									UpdateProgress(Host, (offset - pageSize + (rowIndex + 1)).ToString() + DecodeText(35760) + totalCount.ToString(), offset - pageSize + (rowIndex + 1));
									ProcessEvents();
								}
							}
							// After every row of the page is written, a stamp from CurrentStamp is
							// written for the table and both tables are released.
							values.Clear();
							AddXmlParameter(values, DecodeText(68838), (object)CurrentStamp(Host));
							ExecuteCommand(DecodeText(68876) + tableName + DecodeText(134), values);
							ReleaseTable(sourceTable);
							ReleaseTable(targetTable);
						}
						catch (SqlCeException sqlCeException)
						{
							// Errors in the row path are logged, with SqlCe errors described
							// through DescribeSqlCeError, and return the same error string as the
							// outer catch.
							LogError(Host, DecodeText(80410) + DescribeSqlCeError(Host, sqlCeException), sqlCeException);
							return tableName + DecodeText(80452) + ErrorSuffix();
						}
						catch (Exception innerException)
						{
							LogError(Host, DecodeText(80476) + innerException.Message, innerException);
							return tableName + DecodeText(80452) + ErrorSuffix();
						}
					}
				}
			}
			catch (Exception exception)
			{
				// Catches anything thrown outside the row path, including the cast to dravoZo and
				// the count read.
				LogError(Host, DecodeText(80518) + exception.Message, exception);
				return tableName + DecodeText(80452) + ErrorSuffix();
			}
			finally
			{
				// Runs on every return, including the early ones after SyncTable or a zero count.
				CloseConnection(Host);
			}
			return "";
		}
	}
}
