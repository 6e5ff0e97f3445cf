/*
 * Runs SQL either through the host object's own data calls or through a local SQL Server Compact
 * command, choosing per call from the host's OnlineCalis flag. ExportTable sends a formatted query
 * carrying the table name and a host setting, then issues one command built from the table name,
 * column name and type unless the supplied DataTable already has that column. QueryTable returns
 * null instead of throwing, after raising the host's alarm. BuildScript compares column names from
 * host query results against a locally fetched table and runs one generated command per source
 * row, then fixed command sequences picked by comparisons on pivotsStr.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace App.Reporting
{
    internal partial class ReportBuilder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void ExportTable(DataTable table, string tableName, string columnName, string columnType, int mode)
		{
			// flag records whether the column already exists in table; str1 is a suffix set only
			// when mode is 1.
			ArrayList arrayLists = new ArrayList();
			bool flag = false;
			string str = "";
			string str1 = "";
			arrayLists.Clear();
			// Parameters are added in this order, table name first and the host setting second,
			// before the formatted query runs.
			this.AddXmlParameter(arrayLists, "", tableName);
			this.AddXmlParameter(arrayLists, "", ((dravoZo)this.Host).GetSetting(""));
			this.ExecuteFormattedQuery("", arrayLists, string.Concat("", tableName, ""));
			// The type is trimmed before it is compared and appended into the command text.
			columnType = columnType.Trim().Replace("?", "?");
			if (columnType == "")
			{
				columnType = "";
			}
			if (columnType == "")
			{
				columnType = "";
			}
			// With no DataTable, flag1 is false: the column check is skipped and the alternative
			// text is used in both concatenations below.
			bool flag1 = table != null;
			if (mode == 1)
			{
				str1 = "";
			}
			if (flag1)
			{
				// The IndexOf test does not use i, so the first pass settles flag; a table with no
				// columns leaves flag false and the command is still issued.
				for (int i = 0; i < table.Columns.Count; i++)
				{
					flag = table.Columns.IndexOf(columnName) != -1;
					if (flag)
					{
						break;
					}
				}
			}
			if (columnType == "")
			{
				columnType = "";
			}
			if (flag1)
			{
				str = string.Concat("", tableName);
			}
			else
			{
				str = string.Concat("", tableName);
			}
			// An existing column ends the method here; only the formatted query above has run.
			if (flag)
			{
				return;
			}
			if (flag1)
			{
				str = string.Concat(new string[] { str, "", columnName, "", columnType, str1 });
			}
			else
			{
				// Without a table, one more literal is appended after the mode suffix.
				str = string.Concat(new string[] { str, "", columnName, "", columnType, str1, "" });
			}
			this.ExecuteCommand(str, null);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable GetTable(string sql)
		{
			DataTable dataTable;
			// GetTable takes no parameters; the local branch passes null to QueryTable, which
			// re-reads the same flag.
			bool flag = ((dravoZo)this.Host).OnlineCalis;
			if (!flag)
			{
				dataTable = this.QueryTable(sql, null);
			}
			else
			{
				dataTable = ((dravoZo)this.Host).GetDataTable(sql);
			}
			return dataTable;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable QueryTable(string sql, ArrayList SQLNameValueArrayList)
		{
			CommandType commandType;
			DataSet dataSet;
			SqlCeCommand sqlCeCommand;
			SqlCeDataAdapter sqlCeDataAdapter;
			DataTable dataTable;
			bool flag = ((dravoZo)this.Host).OnlineCalis;
			// When OnlineCalis is set, the parameter list goes through the host's sCSQLSplitter
			// and the host answers; no local command is built.
			if (flag)
			{
				SQLNameValueArrayList = ((dravoZo)this.Host).sCSQLSplitter(SQLNameValueArrayList);
				dataTable = ((dravoZo)this.Host).GetDataTable(sql, SQLNameValueArrayList);
				return dataTable;
			}
			commandType = CommandType.Text;
			dataSet = new DataSet();
			sqlCeCommand = this.BuildCommand(sql, commandType, SQLNameValueArrayList);
			sqlCeDataAdapter = new SqlCeDataAdapter();
			try
			{
				sqlCeDataAdapter.SelectCommand = sqlCeCommand;
				sqlCeDataAdapter.Fill(dataSet);
				// Only the first table of the filled DataSet is returned; if Fill produces none,
				// the indexing throws and the handler below yields null.
				dataTable = dataSet.Tables[0];
			}
			catch (SqlCeException sqlCeException)
			{
				// The match is on the exception's full text; an open-reader conflict gets an extra
				// log entry, and every SqlCeException still raises the alarm.
				if (sqlCeException.ToString().IndexOf("There is already an open DataReader") != -1)
				{
					((dravoZo)this.Host).writeToLog(string.Concat(new string[] { "Yer Sorgu - Hata - (There is already an open DataReader)", Environment.NewLine, "", Environment.NewLine, "" }));
				}
				((dravoZo)this.Host).adisyoniSoundTheAlarm(string.Concat("GENEL VERİ TABANI YER HATA: SQLCE SORGULAMA SORUNU, Query:", sql, "Ex:", ((dravoZo)this.Host).sdDecrypt(sqlCeException)), sqlCeException);
				// Callers receive null on failure and must check for it.
				dataTable = null;
			}
			catch (Exception exception)
			{
				((dravoZo)this.Host).adisyoniSoundTheAlarm(string.Concat("GENEL VERİ TABANI YER HATA: SWSÇ GENEL, Query:", sql, "Ex:", exception.ToString()), exception);
				dataTable = null;
			}
			finally
			{
				// SelectCommand refers to the same command, so both are released whether Fill
				// succeeded or not.
				sqlCeCommand.Dispose();
				sqlCeDataAdapter.SelectCommand.Dispose();
				sqlCeDataAdapter.Dispose();
			}
			return dataTable;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public void BuildScript(string pivotsStr)
		{
			DataTable dataTable = ((dravoZo)this.Host).GetDataTable(string.Concat("", pivotsStr, ""));
			// The same query text is sent to the host and to the local store; the local table is
			// used only for its column names.
			DataTable dataTable1 = ((dravoZo)this.Host).GetLocalDataTable(string.Concat("", pivotsStr, ""));
			string str = "";
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if (dataTable.Rows[i][""].ToString() == "")
				{
					str = string.Concat(new string[] { "", dataTable.Rows[i][""]?.ToString(), "", pivotsStr, "" });
				}
				else
				{
					str = string.Concat(new string[] { "", dataTable.Rows[i][""]?.ToString(), "", pivotsStr, "" });
				}
				DataTable dataTable2 = ((dravoZo)this.Host).GetDataTable(string.Concat(new string[] { "", dataTable.Rows[i][""]?.ToString(), "", dataTable.Rows[i][""]?.ToString(), "" }));
				for (int j = 0; j < dataTable2.Rows.Count; j++)
				{
					// Names missing from the local table are skipped, so a trailing separator can
					// remain when the last row does not match.
					if (dataTable1.Columns.IndexOf(dataTable2.Rows[j][""].ToString()) != -1)
					{
						str = string.Concat(str, dataTable2.Rows[j][""]?.ToString());
						if (j < dataTable2.Rows.Count - 1)
						{
							str = string.Concat(str, "");
						}
					}
				}
				// One trailing comma is removed so the list ends on a name.
				if (str[str.Length - 1] == ',')
				{
					str = str.Substring(0, str.Length - 1);
				}
				str = string.Concat(str, "");
				// The generated command runs only when this IndexOf check finds nothing; otherwise
				// the row is skipped without error.
				if (str.IndexOf("") == -1)
				{
					this.ExecuteCommand(str, null);
				}
			}
			// Each block runs its commands in the order written, each built from pivotsStr twice.
			if (pivotsStr == "")
			{
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
			}
			if (pivotsStr == "")
			{
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
				str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
				this.ExecuteCommand(str, null);
			}
			// Any other pivotsStr value returns before the final command.
			if (!(pivotsStr == ""))
			{
				return;
			}
			str = string.Concat(new string[] { "", pivotsStr, "", pivotsStr, "" });
			this.ExecuteCommand(str, null);
		}
	}
}
