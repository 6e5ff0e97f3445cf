/*
 * Reads rows from a data source and builds the matching local SQLite tables. ExecuteQuery either
 * sends the query down an online path when Context.OnlineCalis is set, or runs it against SQLite
 * through a data adapter; on the SQLite path it logs any error and returns null. ImportRecords
 * fetches the records for a table, optionally keeps only some keys, and hands each record to
 * AppendRowUpdates. If the table did not exist when the import began, ImportRecords then calls
 * BuildTableScript, which reads source metadata and runs the resulting statements through
 * ExecuteNonQuery. SaveXml and SaveXmlWithValue add Xml-typed entries to a parameter list.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace DataAccess
{
	internal partial class IntegrationReport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable ExecuteQuery(string cmdText, ArrayList parameters)
		{
			// When OnlineCalis is set, the parameters are converted and GetDataTableWithParams
			// runs the query. The SQLite path below, with its error handling and disposal, is
			// skipped entirely.
			if (this.Context.OnlineCalis)
			{
				parameters = (ArrayList)ConvertSqlCeParams(this.Context, parameters);
				return (DataTable)GetDataTableWithParams(this.Context, cmdText, parameters);
			}
			// Only the local path passes the text through ForwardCall before the command is built.
			cmdText = (string)ForwardCall(cmdText);
			CommandType cType = CommandType.Text;
			DataSet ds = new DataSet();
			SQLiteCommand selCmd = BuildCommand(cmdText, cType, parameters);
			SQLiteDataAdapter sqlDAdp = new SQLiteDataAdapter();
			DataTable dataTable;
			try
			{
				SetSelectCommand(sqlDAdp, selCmd);
				FillDataSet(sqlDAdp, ds);
				// Only the first table of the filled DataSet is returned, so any further result
				// sets are dropped.
				dataTable = (DataTable)GetTableByIndex(GetTables(ds), 0);
			}
			catch (SQLiteException ex)
			{
				// If a SQLite error message contains a particular text, a three-line message is
				// shown to the user before the error is logged. Other SQLite errors are only
				// logged.
				if (IndexOfText(GetExceptionMessage(ex), LookupByIndex(76076)) != -1)
				{
					ShowMessage(this.Context, ConcatStringArray(new string[]
					{
						(string)LookupByIndex(76136),
						(string)GetNewLine(),
						(string)LookupByIndex(76188),
						(string)GetNewLine(),
						(string)LookupByIndex(76240)
					}));
				}
				WriteErrorLog(this.Context, ConcatFourStrings(LookupByIndex(76286), cmdText, LookupByIndex(74532), GetSqliteErrors(this.Context, ex)), ex);
				// On failure this method returns null instead of throwing, so callers such as
				// ImportRecords receive null and must handle it.
				dataTable = null;
			}
			catch (Exception ex2)
			{
				WriteErrorLog(this.Context, ConcatFourStrings(LookupByIndex(76356), cmdText, LookupByIndex(22872), GetExceptionMessage(ex2)), ex2);
				dataTable = null;
			}
			finally
			{
				// Whether or not Fill succeeded, the finally block disposes the command, the
				// adapter's select command and the adapter.
				DisposeComponent(selCmd);
				DisposeComponent(GetSelectCommand(sqlDAdp));
				DisposeComponent(sqlDAdp);
			}
			return dataTable;
		}

		/// <summary>
		/// For each source-metadata row of tableName, builds one statement from a template and the
		/// column list, and runs it. It then runs fixed extra statements for a few specific table
		/// names.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void BuildTableScript(string tableName)
		{
			DataTable sourceTables = (DataTable)GetDataTableFromQuery(this.Context, ConcatThreeStrings(LookupByIndex(76414), tableName, LookupByIndex(76618)));
			DataTable localTable = (DataTable)LoadCeDataTable(this.Context, ConcatThreeStrings(LookupByIndex(76700), tableName, LookupByIndex(76732)));
			string sql = "";
			for (int i = 0; i < GetCollectionCount(GetRows(sourceTables)); i++)
			{
				object row = GetRowByIndex(GetRows(sourceTables), i);
				// This comparison chooses between two statement templates. Both templates embed
				// the row's name field and tableName.
				bool isMain = AreStringsEqual(GetFieldValue(row, LookupByIndex(2236)).ToString(), LookupByIndex(76760));
				if (isMain)
				{
					sql = (string)ConcatStringArray(new string[]
					{
						(string)LookupByIndex(76772),
						GetFieldValue(row, LookupByIndex(2224))?.ToString(),
						(string)LookupByIndex(76816),
						tableName,
						(string)LookupByIndex(22966)
					});
				}
				else
				{
					sql = (string)ConcatStringArray(new string[]
					{
						(string)LookupByIndex(76828),
						GetFieldValue(row, LookupByIndex(2224))?.ToString(),
						(string)LookupByIndex(76816),
						tableName,
						(string)LookupByIndex(75154)
					});
				}
				DataTable columns = (DataTable)GetDataTableFromQuery(this.Context, ConcatStringArray(new string[]
				{
					(string)LookupByIndex(76858),
					GetFieldValue(row, LookupByIndex(77066))?.ToString(),
					(string)LookupByIndex(77074),
					GetFieldValue(row, LookupByIndex(77110))?.ToString(),
					(string)LookupByIndex(77124)
				}));
				for (int o = 0; o < GetCollectionCount(GetRows(columns)); o++)
				{
					object column = GetRowByIndex(GetRows(columns), o);
					// Columns missing from localTable are skipped, so each statement lists only
					// the columns the local copy actually has.
					if (GetColumnIndex(GetColumns(localTable), GetFieldValue(column, LookupByIndex(2224)).ToString()) == -1)
					{
						continue;
					}
					sql = (string)ConcatTwoStrings(sql, GetFieldValue(column, LookupByIndex(2224))?.ToString());
					// A separator is added after every column except the last one. If the last
					// column is skipped, a trailing separator is left behind. For example, with
					// columns A, B and C where C is missing locally, the text ends "A,B,", and the
					// check below cuts it back to "A,B".
					if (o < GetCollectionCount(GetRows(columns)) - 1)
					{
						sql = (string)ConcatTwoStrings(sql, LookupByIndex(434));
					}
				}
				if (GetCharAt(sql, GetStringLength(sql) - 1) == ',')
				{
					sql = (string)SubstringRange(sql, 0, GetStringLength(sql) - 1);
				}
				sql = (string)ConcatTwoStrings(sql, LookupByIndex(18958));
				// A statement that contains a particular text is built but never executed.
				if (IndexOfText(sql, LookupByIndex(77162)) == -1)
				{
					ExecuteNonQuery(sql, null);
				}
			}
			// Each of the blocks below runs fixed statements only when tableName equals a specific
			// name. Every template inserts tableName twice.
			if (AreStringsEqual(tableName, LookupByIndex(8358)))
			{
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77170), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(77220) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77248), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(77288) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77336), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(77378) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77422), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(77466) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77514), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(77560) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77628), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(77682) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77730), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(77778) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77826), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(77878) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(77966), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(78028) });
				ExecuteNonQuery(sql, null);
			}
			if (AreStringsEqual(tableName, LookupByIndex(78094)))
			{
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(78120), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(78156) });
				ExecuteNonQuery(sql, null);
			}
			if (AreStringsEqual(tableName, LookupByIndex(78210)))
			{
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(78240), tableName, (string)LookupByIndex(76816), tableName, (string)LookupByIndex(78274) });
				ExecuteNonQuery(sql, null);
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(78240), tableName, (string)LookupByIndex(78338), tableName, (string)LookupByIndex(78352) });
				ExecuteNonQuery(sql, null);
			}
			if (AreStringsEqual(tableName, LookupByIndex(40956)))
			{
				sql = (string)ConcatStringArray(new string[] { (string)LookupByIndex(78240), tableName, (string)LookupByIndex(78398), tableName, (string)LookupByIndex(78416) });
				ExecuteNonQuery(sql, null);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ImportRecords(string tableName, string[] keys)
		{
			// Any failure is passed on to the caller; rows already applied stay applied.
			try
			{
				// When keys are given, a prefix is added to the name used in the record query. It
				// is stripped again before TableExists, so the later steps see the plain name.
				if (keys != null)
				{
					tableName = (string)ConcatTwoStrings(LookupByIndex(78470), tableName);
				}
				DataTable records = (DataTable)GetDataTableFromQuery(this.Context, ConcatThreeStrings(LookupByIndex(78480), tableName, LookupByIndex(79370)));
				tableName = (string)ReplaceText(tableName, LookupByIndex(78470), "");
				// createTable remembers whether the table was missing at the start, because exists
				// is overwritten inside the loop.
				bool exists = TableExists(tableName);
				bool createTable = !exists;
				DataTable localTable = null;
				if (exists)
				{
					localTable = ExecuteQuery((string)ConcatThreeStrings(LookupByIndex(8464), tableName, LookupByIndex(79412)), null);
				}
				for (int p = 0; p < GetCollectionCount(GetRows(records)); p++)
				{
					object row = GetRowByIndex(GetRows(records), p);
					if (keys != null)
					{
						// Each record is applied at most once: the loop breaks at the first
						// matching key, and records that match no key are skipped.
						for (int s = 0; s < keys.Length; s++)
						{
							if (AreStringsEqual(keys[s], GetFieldValue(row, LookupByIndex(2224)).ToString()))
							{
								AppendRowUpdates(localTable, tableName, GetFieldValue(row, LookupByIndex(2224)).ToString(), GetFieldValue(row, LookupByIndex(79440)).ToString(), ConvertFieldToInt(this.Context, GetFieldValue(row, LookupByIndex(79464))));
								break;
							}
						}
					}
					else
					{
						AppendRowUpdates(localTable, tableName, GetFieldValue(row, LookupByIndex(2224)).ToString(), GetFieldValue(row, LookupByIndex(79440)).ToString(), ConvertFieldToInt(this.Context, GetFieldValue(row, LookupByIndex(79464))));
					}
					// While the table is still missing, localTable stays null when it is passed to
					// AppendRowUpdates. Existence is checked again after each record, and once the
					// table appears it is loaded so that later records see it.
					if (!exists)
					{
						exists = TableExists(tableName);
						if (exists)
						{
							localTable = ExecuteQuery((string)ConcatThreeStrings(LookupByIndex(8464), tableName, LookupByIndex(79412)), null);
						}
					}
				}
				// For three specific table names, one extra fixed row with a final value of 0 is
				// appended after all the records.
				if (AreStringsEqual(tableName, LookupByIndex(27798)) || AreStringsEqual(tableName, LookupByIndex(60128)) || AreStringsEqual(tableName, LookupByIndex(79482)))
				{
					AppendRowUpdates(localTable, tableName, (string)LookupByIndex(8198), (string)LookupByIndex(79506), 0);
				}
				// BuildTableScript runs only for tables that were absent before the import, and
				// only after every record has been applied.
				if (createTable)
				{
					BuildTableScript(tableName);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Adds an Xml-typed parameter with a null value. SaveXmlWithValue below does the same but
		/// passes the caller's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveXml(ArrayList parameters, string name)
		{
			AddParameter(parameters, name, null, DbType.Xml);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SaveXmlWithValue(ArrayList parameters, string name, object value)
		{
			AddParameter(parameters, name, value, DbType.Xml);
		}
	}
}
