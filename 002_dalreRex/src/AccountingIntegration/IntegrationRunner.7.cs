/*
 * Builds SQL command text from an ArrayList of SqlCeParameter objects, runs it through
 * ExecuteCommand, and on failure logs the parameter names and values before rethrowing. One
 * builder hands the parameters to SendOnline instead when the Host's OnlineCalis flag is set. Two
 * readers return dates, one from a cached query result and one from GetTable, each with a fallback
 * value.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace AccountingIntegration
{
#pragma warning disable
    partial class IntegrationRunner
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string BuildInsertStatement(string a, ArrayList c, string e)
		{
			string g = default;
            string j = default;

            try
			{
				// For each parameter, j collects its name and value for the log only, while g
				// collects name-and-placeholder pairs. The separator goes only between entries, so
				// three parameters get two separators.
				for (int o=0; o<c.Count; o++)
                {
					j += GetString(2514) + ((SqlCeParameter)c[o]).ParameterName.Replace(GetString(19828), "") + GetString(20118) + ((SqlCeParameter)c[o]).Value.ToString();
					g += ((SqlCeParameter)c[o]).ParameterName.Replace(GetString(19828), "") + GetString(20118) + ((SqlCeParameter)c[o]).ParameterName;
					if (o < c.Count - 1)
						g += GetString(20);
                }

				// If c is empty, the loop adds nothing, so the fixed parts surround an empty list.
				g = GetString(11412) + a + GetString(20128) + g + GetString(6296) + e;

				return ExecuteCommand(g, c);
            }
			catch (SqlCeException _hata)
			{
				WriteLog(Host, GetString(80714) + j + GetString(71816) + DescribeSqlCeError(Host, _hata), _hata);
				// Only the message survives the rethrow; the original exception type and stack
				// trace reach the log alone.
				throw new Exception(_hata.Message);
			}
			catch (Exception _hata)
			{
				WriteLog(Host, GetString(80756) + j + GetString(2638) + _hata.Message, _hata);
				throw new Exception(_hata.Message);
			}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string BuildUpdateStatement(string a, ArrayList c)
		{
			string e = default;
			string g = default;
			string j = default;
			string p = default;

			#region online
			// When OnlineCalis is set, the local command and its error logging are skipped
			// entirely.
			if (((dravoZo)Host).OnlineCalis)
			{
				p = SendOnline(Host, a, ToOnlineParameters(Host, c));
				return p;
			}
			#endregion

			e = "";
			g = "";
			j = "";

			try
			{
				// e and g are built in the same loop and order, so the nth bare name lines up with
				// the nth parameter name.
				for (int t = 0; t < c.Count; t++)
				{
					j += GetString(2514) + ((SqlCeParameter)c[t]).ParameterName.Replace(GetString(19828), "") + GetString(20118) + ((SqlCeParameter)c[t]).Value.ToString();
					e += ((SqlCeParameter)c[t]).ParameterName.Replace(GetString(19828), "");
					g += ((SqlCeParameter)c[t]).ParameterName;
					if (t < c.Count - 1)
					{
						e += GetString(20);
						g += GetString(20);
					}
				}

				e = GetString(20230) + e + GetString(15794);
				g = GetString(20230) + g + GetString(15794);

				string s = GetString(20236) + a + GetString(2514) + e + GetString(20264) + g;
				p = ExecuteCommand(s, c);
			}
			catch (SqlException _hata)
			{
				WriteLog(Host, GetString(20284) + j + GetString(2638) + _hata.Message, _hata);
				throw new Exception(_hata.Message);
			}
			catch (Exception _hata)
			{
				WriteLog(Host, GetString(20322) + j + GetString(2638) + _hata.Message, _hata);
				throw new Exception(_hata.Message);
			}

			return p;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DateTime ReadTimestamp(string a)
		{
			DateTime c = default;

			// This parsed fixed value is what comes back when no row matches a.
			c = ParseDate(Host, GetString(17776));

			// The query runs once and its result is kept in VYpPLUMGA7, so later calls never see
			// changed rows.
			if (VYpPLUMGA7 == null)
			{
				VYpPLUMGA7 = ExecuteQuery(GetString(80792), null);
			}

			DataTable table = (DataTable)VYpPLUMGA7;
			// The first matching row wins, and any later duplicates are ignored.
			for (int g = 0; g < table.Rows.Count; g++)
			{
				if (a == table.Rows[g][GetString(71486)].ToString())
				{
					c = ParseDate(Host, table.Rows[g][GetString(80918)].ToString());
					break;
				}
			}

			return c;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateTime GetLastUpdateTime()
        {
			// Any failure, such as an empty table at Rows[0] or an unparsable value, returns
			// DefaultTime().
			try
			{
				DataTable a = (DataTable)GetTable(Host, GetString(1698));
				return ParseDate(Host, a.Rows[0][GetString(1796)].ToString());
			}
			catch
			{
				return DefaultTime();
			}
		}

	}
}
