/*
 * Creates or extends tables in a local SQL Server Compact database and routes queries either to a
 * server or to that local database, depending on the shared Context, which every method casts to
 * dravoZo. BuildQuery runs a wrapped command, then issues one create-or-alter statement unless the
 * column is already present. LoadTable and ExecuteQuery branch on the context's OnlineCalis flag:
 * when it is true, work goes to the server through the context; otherwise, it goes to the local
 * database. GenerateStatements reads table and column descriptions from the server and runs one
 * statement per described row, listing only the columns the local table already has. Every DDL
 * statement goes through ExecuteScalarCommand with no parameters.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using mJRwogmGxMYaoTs3ra;
using System.Data.SqlServerCe;
using Microsoft.VisualBasic;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using PopCalc.Library;
namespace mJRwogmGxMYaoTs3ra
{
	internal partial class DataService
	{
		/// <summary>
		/// A non-null table means the table already exists and gets a column added; a null table
		/// means the statement builds a new table. Mode 1 appends a fixed suffix after the column
		/// type.
		/// </summary>
		public void BuildQuery(DataTable table, string tableName, string columnName, string columnType, int mode)
		{
			ArrayList parameters;
			bool hasTable;
			bool columnExists;
			string sql;
			string suffix;
			int i;
			parameters = new ArrayList();
			parameters.Clear();
			AddXmlParameter(parameters, (string)IDLmNxy9YDx7dmJhAnq(72054), tableName);
			AddXmlParameter(parameters, (string)IDLmNxy9YDx7dmJhAnq(69000), ((dravoZo)Context).GetSetting((string)IDLmNxy9YDx7dmJhAnq(17776)));
			// This runs before the column check, so it runs on every call, including calls that
			// later return without changing anything.
			ExecuteWrappedCommand((string)IDLmNxy9YDx7dmJhAnq(68754), parameters,
								  string.Concat((string)IDLmNxy9YDx7dmJhAnq(72066), tableName, (string)IDLmNxy9YDx7dmJhAnq(134)));
			// The type is trimmed and has one substring replaced before the exact-match mappings
			// below, so padded input still matches them.
			columnType = columnType.Trim().Replace((string)IDLmNxy9YDx7dmJhAnq(12938), (string)IDLmNxy9YDx7dmJhAnq(12944));
			if (columnType == (string)IDLmNxy9YDx7dmJhAnq(72086))
			{
				columnType = (string)IDLmNxy9YDx7dmJhAnq(72104);
			}
			if (columnType == (string)IDLmNxy9YDx7dmJhAnq(72118))
			{
				columnType = (string)IDLmNxy9YDx7dmJhAnq(72130);
			}
			hasTable = (table != null);
			columnExists = false;
			sql = "";
			suffix = "";
			if (mode == 1)
			{
				suffix = (string)IDLmNxy9YDx7dmJhAnq(72150);
			}
			if (hasTable)
			{
				for (i = 0; i < table.Columns.Count; i++)
				{
					// The lookup is by name, so columnExists is true if the name is found. A
					// DataTable with zero columns never enters the loop and is treated as missing
					// the column.
					columnExists = table.Columns.IndexOf(columnName) != -1;
					if (columnExists)
					{
						break;
					}
				}
			}
			if (columnType == (string)IDLmNxy9YDx7dmJhAnq(72186))
			{
				columnType = (string)IDLmNxy9YDx7dmJhAnq(72214);
			}
			if (hasTable)
			{
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(71592), tableName);
			}
			else
			{
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(72244), tableName);
			}
			// Returning here means that no statement is executed for an existing column, even
			// though the statement prefix was already built.
			if (columnExists)
			{
				return;
			}
			if (hasTable)
			{
				sql = string.Concat(sql, (string)IDLmNxy9YDx7dmJhAnq(72274), columnName, (string)IDLmNxy9YDx7dmJhAnq(2514), columnType, suffix);
			}
			else
			{
				// The create form appends one extra closing string that the alter form does not.
				sql = string.Concat(sql, (string)IDLmNxy9YDx7dmJhAnq(72288), columnName, (string)IDLmNxy9YDx7dmJhAnq(2514), columnType, suffix,
									(string)IDLmNxy9YDx7dmJhAnq(15794));
			}
			ExecuteScalarCommand(sql, null);
		}
		public DataTable LoadTable(string sql)
		{
			bool online;
			DataTable result;
			// When online, the server table is used directly. The offline path goes through
			// ExecuteQuery, which checks the same flag again and so takes its local branch.
			online = ((dravoZo)Context).OnlineCalis;
			if (online)
			{
				result = ((dravoZo)Context).GetServerTable(sql);
			}
			else
			{
				result = ExecuteQuery(sql, null);
			}
			return result;
		}
		/// <summary>
		/// Returns the first table filled from the query, or null if any exception occurs. When
		/// online, the parameters are first passed through the context's PrepareParameters and then
		/// sent to the server.
		/// </summary>
		public DataTable ExecuteQuery(string sql, ArrayList parameters)
		{
			CommandType commandType;
			DataSet dataSet;
			SqlCeCommand command;
			SqlCeDataAdapter adapter;
			DataTable result;
			if (((dravoZo)Context).OnlineCalis)
			{
				parameters = ((dravoZo)Context).PrepareParameters(parameters);
				result = ((dravoZo)Context).ExecuteOnlineQuery(sql, parameters);
				return result;
			}
			commandType = CommandType.Text;
			dataSet = new DataSet();
			command = BuildCommand(sql, commandType, parameters);
			adapter = new SqlCeDataAdapter();
			try
			{
				adapter.SelectCommand = command;
				adapter.Fill(dataSet);
				// If the command yields no result set, Tables[0] throws, and the general catch
				// turns that into a null result.
				result = dataSet.Tables[0];
			}
			catch (SqlCeException q)
			{
				// A message containing this text also triggers a dialog for the user; the error is
				// logged in either case.
				if ((q.Message.IndexOf((string)IDLmNxy9YDx7dmJhAnq(72296))) != -1)
				{
					((dravoZo)Context).ShowMessage(
						string.Concat((string)IDLmNxy9YDx7dmJhAnq(72356), Environment.NewLine,
									  (string)IDLmNxy9YDx7dmJhAnq(72408), Environment.NewLine,
									  (string)IDLmNxy9YDx7dmJhAnq(72460)));
				}
				((dravoZo)Context).LogError(
					string.Concat((string)IDLmNxy9YDx7dmJhAnq(72506), sql, (string)IDLmNxy9YDx7dmJhAnq(71816), ((dravoZo)Context).GetErrorText(q)),
					q);
				result = null;
			}
			catch (Exception r)
			{
				((dravoZo)Context).LogError(
					string.Concat((string)IDLmNxy9YDx7dmJhAnq(72576), sql, (string)IDLmNxy9YDx7dmJhAnq(20118), r.Message), r);
				result = null;
			}
			finally
			{
				// Disposal runs whether Fill succeeded or failed.
				command.Dispose();
				adapter.SelectCommand.Dispose();
				adapter.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Statements are built from server-side descriptions of tableName and checked against the
		/// local table's actual columns, so a server column that is absent locally is skipped.
		/// </summary>
		public void GenerateStatements(string tableName)
		{
			DataTable sourceTable;
			DataTable columnTable;
			DataTable targetTable;
			string sql;
			int row;
			int column;
			sourceTable = ((dravoZo)Context).GetServerTable(
				string.Concat((string)IDLmNxy9YDx7dmJhAnq(72634), tableName, (string)IDLmNxy9YDx7dmJhAnq(72838)));
			targetTable = ((dravoZo)Context).GetLocalTable(
				string.Concat((string)IDLmNxy9YDx7dmJhAnq(72920), tableName, (string)IDLmNxy9YDx7dmJhAnq(72952)));
			sql = "";
			for (row = 0; row < sourceTable.Rows.Count; row++)
			{
				DataRow sourceRow = sourceTable.Rows[row];
				// The value of this field chooses between two statement prefixes. Each prefix
				// resets sql, so statements do not accumulate across rows.
				if (sourceRow[(string)IDLmNxy9YDx7dmJhAnq(72980)].ToString() == (string)IDLmNxy9YDx7dmJhAnq(72996))
				{
					sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73008), sourceRow[(string)IDLmNxy9YDx7dmJhAnq(71486)]?.ToString(),
										(string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(20230));
				}
				else
				{
					sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73064), sourceRow[(string)IDLmNxy9YDx7dmJhAnq(71486)]?.ToString(),
										(string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(72288));
				}
				columnTable = ((dravoZo)Context).GetServerTable(
					string.Concat((string)IDLmNxy9YDx7dmJhAnq(73094), sourceRow[(string)IDLmNxy9YDx7dmJhAnq(73302)]?.ToString(),
								  (string)IDLmNxy9YDx7dmJhAnq(73310), sourceRow[(string)IDLmNxy9YDx7dmJhAnq(73346)]?.ToString(),
								  (string)IDLmNxy9YDx7dmJhAnq(73360)));
				for (column = 0; column < columnTable.Rows.Count; column++)
				{
					// Server columns that are missing from the local table are skipped without
					// adding a separator.
					if (targetTable.Columns.IndexOf(columnTable.Rows[column][(string)IDLmNxy9YDx7dmJhAnq(71486)].ToString()) == -1)
					{
						continue;
					}
					sql = sql + columnTable.Rows[column][(string)IDLmNxy9YDx7dmJhAnq(71486)]?.ToString();
					// A separator follows every column except the last row. If the trailing
					// columns are skipped, a separator is left dangling. For example, with A, B
					// and C where C is missing locally, the list ends after "B" plus a separator.
					if (column < columnTable.Rows.Count - 1)
					{
						sql = sql + (string)IDLmNxy9YDx7dmJhAnq(20);
					}
				}
				// This strips a single trailing ',' left by skipped final columns.
				if (sql[sql.Length - 1] == ',')
				{
					sql = sql.Substring(0, sql.Length - 1);
				}
				sql = sql + (string)IDLmNxy9YDx7dmJhAnq(15794);
				// The statement runs only if it does not contain this marker text.
				if (sql.IndexOf((string)IDLmNxy9YDx7dmJhAnq(73398)) == -1)
				{
					ExecuteScalarCommand(sql, null);
				}
			}
			// For this table name, nine fixed statements run one after another, each built around
			// the table name.
			if (tableName == (string)IDLmNxy9YDx7dmJhAnq(6158))
			{
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73406), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(73456));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73484), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(73524));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73572), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(73614));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73658), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(73702));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73750), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(73796));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73864), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(73918));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(73966), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(74014));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(74062), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(74114));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(74202), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(74264));
				ExecuteScalarCommand(sql, null);
			}
			// For this table name, two extra statements run with different middle parts; a third
			// name below gets one.
			if (tableName == (string)IDLmNxy9YDx7dmJhAnq(74330))
			{
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(74360), tableName, (string)IDLmNxy9YDx7dmJhAnq(73052), tableName, (string)IDLmNxy9YDx7dmJhAnq(74394));
				ExecuteScalarCommand(sql, null);
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(74360), tableName, (string)IDLmNxy9YDx7dmJhAnq(74458), tableName, (string)IDLmNxy9YDx7dmJhAnq(74472));
				ExecuteScalarCommand(sql, null);
			}
			if (tableName == (string)IDLmNxy9YDx7dmJhAnq(37480))
			{
				sql = string.Concat((string)IDLmNxy9YDx7dmJhAnq(74360), tableName, (string)IDLmNxy9YDx7dmJhAnq(74518), tableName, (string)IDLmNxy9YDx7dmJhAnq(74536));
				ExecuteScalarCommand(sql, null);
			}
		}
	}
}
