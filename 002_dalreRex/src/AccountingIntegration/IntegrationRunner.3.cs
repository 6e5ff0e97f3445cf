/*
 * Manages table schemas in a local SQL Server Compact database, or passes the work to the host
 * when the host's OnlineCalis flag is set. GetTable and ExecuteQuery both check that flag and
 * choose between host query methods and a local SqlCeDataAdapter. FormatRows checks whether a
 * column is present in a given DataTable and, if it is absent, builds and runs a statement to add
 * it. GenerateScript builds one statement per table-description row from the host, listing only
 * the columns that a host-loaded target table also has. For three particular argument values it
 * then runs a fixed series of extra statements.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;

namespace AccountingIntegration
{
	internal partial class IntegrationRunner
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FormatRows(DataTable table, string tableName, string columnName, string columnType, int mode)
		{
			ArrayList parameters = new ArrayList();
			parameters.Clear();
			this.AddXmlParameterValue(parameters, GetString(72054), tableName);
			this.AddXmlParameterValue(parameters, GetString(69000), HostGetValue(this.Host, GetString(17776)));
			// The insert statement is built before any check, so it is built even when the method
			// returns early because the column already exists.
			this.BuildInsertStatement(GetString(68754), parameters, string.Concat(GetString(72066), tableName, GetString(134)));
			// The type text is normalised first so that the exact-match rewrites below can compare
			// against it. The rewrites run in order, so a later one sees the result of an earlier
			// one.
			columnType = NormalizeText(columnType).Replace(GetString(12938), GetString(12944));
			if (columnType == GetString(72086))
			{
				columnType = GetString(72104);
			}
			if (columnType == GetString(72118))
			{
				columnType = GetString(72130);
			}
			bool hasTable = table != null;
			bool columnExists = false;
			string text = "";
			string suffix = "";
			// Only mode 1 adds a fixed suffix after the column type; every other mode leaves the
			// suffix empty.
			if (mode == 1)
			{
				suffix = GetString(72150);
			}
			if (hasTable)
			{
				// The lookup does not depend on i, so this loop only reports whether columnName is
				// in the table. A table with no columns leaves columnExists false.
				for (int i = 0; i < table.Columns.Count; i++)
				{
					columnExists = table.Columns.IndexOf(columnName) != -1;
					if (columnExists)
					{
						break;
					}
				}
			}
			if (columnType == GetString(72186))
			{
				columnType = GetString(72214);
			}
			// The statement opening depends only on whether a table object was passed. A null
			// table gets a different prefix and, further down, a closing piece.
			if (hasTable)
			{
				text = string.Concat(GetString(71592), tableName);
			}
			else
			{
				text = string.Concat(GetString(72244), tableName);
			}
			if (columnExists)
			{
				return;
			}
			if (hasTable)
			{
				text = string.Concat(new string[]
				{
					text,
					GetString(72274),
					columnName,
					GetString(2514),
					columnType,
					suffix
				});
			}
			else
			{
				text = string.Concat(new string[]
				{
					text,
					GetString(72288),
					columnName,
					GetString(2514),
					columnType,
					suffix,
					GetString(15794)
				});
			}
			// The statement is run with no parameters.
			this.ExecuteCommand(text, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable GetTable(string a)
		{
			// The direct cast throws InvalidCastException if Host is not a dravoZo.
			bool onlineCalis = ((dravoZo)this.Host).OnlineCalis;
			DataTable dataTable;
			if (onlineCalis)
			{
				dataTable = HostQuery(this.Host, a);
			}
			else
			{
				dataTable = this.ExecuteQuery(a, null);
			}
			return dataTable;
		}

		/// <summary>
		/// Returns null instead of throwing when the local query fails. The error is logged, so
		/// callers must check for null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable ExecuteQuery(string a, ArrayList d)
		{
			DataTable dataTable;
			bool onlineCalis = ((dravoZo)this.Host).OnlineCalis;
			if (onlineCalis)
			{
				// In online mode the parameter list is first converted by the host, then passed
				// with the SQL to the host query.
				d = HostConvertParameters(this.Host, d);
				dataTable = HostQueryWithParameters(this.Host, a, d);
				return dataTable;
			}
			CommandType commandType = CommandType.Text;
			DataSet dataSet = new DataSet();
			SqlCeCommand sqlCeCommand = this.BuildCommand(a, commandType, d);
			SqlCeDataAdapter sqlCeDataAdapter = new SqlCeDataAdapter();
			try
			{
				sqlCeDataAdapter.SelectCommand = sqlCeCommand;
				sqlCeDataAdapter.Fill(dataSet);
				// If Fill produced no table, this indexer throws, and the general handler below
				// returns null.
				dataTable = dataSet.Tables[0];
			}
			catch (SqlCeException ex)
			{
				// One particular error text also triggers a message to the user; every
				// SqlCeException is logged regardless.
				if (ex.Message.IndexOf(GetString(72296)) != -1)
				{
					HostShowMessage(this.Host, string.Concat(new string[]
					{
						GetString(72356),
						GetLineBreak(),
						GetString(72408),
						GetLineBreak(),
						GetString(72460)
					}));
				}
				HostLogError(this.Host, string.Concat(GetString(72506), a, GetString(71816), HostFormatSqlCeError(this.Host, ex)), ex);
				dataTable = null;
			}
			catch (Exception ex2)
			{
				HostLogError(this.Host, string.Concat(GetString(72576), a, GetString(20118), ex2.Message), ex2);
				dataTable = null;
			}
			finally
			{
				sqlCeCommand.Dispose();
				sqlCeDataAdapter.SelectCommand.Dispose();
				sqlCeDataAdapter.Dispose();
			}
			return dataTable;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GenerateScript(string a)
		{
			// The rows returned here drive the loop. The target table is used only to filter out
			// columns it lacks.
			DataTable tables = HostQuery(this.Host, string.Concat(GetString(72634), a, GetString(72838)));
			DataTable targetTable = HostLoadTable(this.Host, string.Concat(GetString(72920), a, GetString(72952)));
			string cmd = "";
			for (int num = 0; num < tables.Rows.Count; num++)
			{
				// A field in each row picks one of two statement openings. Both openings then get
				// the row's name, a, and a closing piece.
				bool flag = tables.Rows[num][GetString(72980)].ToString() == GetString(72996);
				if (flag)
				{
					cmd = string.Concat(new string[]
					{
						GetString(73008),
						tables.Rows[num][GetString(71486)]?.ToString(),
						GetString(73052),
						a,
						GetString(20230)
					});
				}
				else
				{
					cmd = string.Concat(new string[]
					{
						GetString(73064),
						tables.Rows[num][GetString(71486)]?.ToString(),
						GetString(73052),
						a,
						GetString(72288)
					});
				}
				DataTable columns = HostQuery(this.Host, string.Concat(new string[]
				{
					GetString(73094),
					tables.Rows[num][GetString(73302)]?.ToString(),
					GetString(73310),
					tables.Rows[num][GetString(73346)]?.ToString(),
					GetString(73360)
				}));
				for (int i = 0; i < columns.Rows.Count; i++)
				{
					// A column is skipped unless the target table has a column with the same name.
					if (targetTable.Columns.IndexOf(columns.Rows[i][GetString(71486)].ToString()) == -1)
					{
						continue;
					}
					cmd = cmd + columns.Rows[i][GetString(71486)]?.ToString();
					// A separator is added only when i is not the last index. If the final rows
					// are skipped, an earlier separator can be left at the end, so a trailing
					// comma is removed below.
					if (i < columns.Rows.Count - 1)
					{
						cmd = cmd + GetString(20);
					}
				}
				if (cmd[cmd.Length - 1] == ',')
				{
					cmd = cmd.Substring(0, cmd.Length - 1);
				}
				cmd = cmd + GetString(15794);
				// The statement is run only if it lacks a given substring; otherwise it is built
				// but discarded.
				if (cmd.IndexOf(GetString(73398)) == -1)
				{
					this.ExecuteCommand(cmd, null);
				}
			}
			// For this value of a, nine more fixed statements are run in order, each built around
			// a.
			if (a == GetString(6158))
			{
				cmd = string.Concat(new string[] { GetString(73406), a, GetString(73052), a, GetString(73456) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(73484), a, GetString(73052), a, GetString(73524) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(73572), a, GetString(73052), a, GetString(73614) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(73658), a, GetString(73052), a, GetString(73702) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(73750), a, GetString(73052), a, GetString(73796) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(73864), a, GetString(73052), a, GetString(73918) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(73966), a, GetString(73052), a, GetString(74014) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(74062), a, GetString(73052), a, GetString(74114) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(74202), a, GetString(73052), a, GetString(74264) });
				this.ExecuteCommand(cmd, null);
			}
			if (a == GetString(74330))
			{
				cmd = string.Concat(new string[] { GetString(74360), a, GetString(73052), a, GetString(74394) });
				this.ExecuteCommand(cmd, null);
				cmd = string.Concat(new string[] { GetString(74360), a, GetString(74458), a, GetString(74472) });
				this.ExecuteCommand(cmd, null);
			}
			// Every value other than this one stops here. This value gets one final statement.
			if (a != GetString(37480))
			{
				return;
			}
			cmd = string.Concat(new string[] { GetString(74360), a, GetString(74518), a, GetString(74536) });
			this.ExecuteCommand(cmd, null);
		}
	}
}
