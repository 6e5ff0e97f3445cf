/*
 * Exports rows of a table read through Host, fills SqlCe parameter lists, and builds filter and
 * query text from pieces returned by BdQPScTlvpU5JuQTcc1 together with Host's depot and company
 * ids. ExportRows reads the source rows, sends each chosen row to ExportTable, and loads a target
 * table only once ShouldSyncTable allows it. The AddXmlParameter overloads both go through
 * AddParameter, which reuses a parameter of the same name. All the methods read the shared Host
 * object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;
using dravoZo;

namespace App.Reporting
{
	/// <summary>
	/// Defines a class named ReportBuilder.
	/// </summary>
	internal partial class ReportBuilder
	{
		/// <summary>
		/// Defines a method named ExportRows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ExportRows(string tableName, string[] rowKeys)
		{
			// Any failure ends the export and is passed on to the caller; rows handled before
			// the failure stay exported.
			try
			{
				// A non-null key array adds the prefix even when it is empty, and an empty array
				// exports no rows.
				bool hasKeys = rowKeys != null;
				if (hasKeys)
				{
					tableName = BdQPScTlvpU5JuQTcc1(74432) + tableName;
				}
				DataTable sourceTable = (DataTable)AvYhfw3WWCaGe2JMgqb(Host, BdQPScTlvpU5JuQTcc1(74442) + tableName + BdQPScTlvpU5JuQTcc1(75332));
				// Replace removes every occurrence of the prefix from the name, so the later calls
				// get the bare table name.
				tableName = tableName.Replace(BdQPScTlvpU5JuQTcc1(74432), "");
				bool sync = ShouldSyncTable(tableName);
				// This is fixed before the loop, so BuildScript runs only if the table was not to
				// be synced at the start, even if it turns synced during the loop.
				bool buildScript = !sync;
				DataTable targetTable = null;
				if (sync)
				{
					// Without sync, targetTable stays null and ExportTable receives null.
					targetTable = QueryTable(BdQPScTlvpU5JuQTcc1(6282) + tableName + BdQPScTlvpU5JuQTcc1(25798), null);
				}
				for (int rowIndex = 0; rowIndex < sourceTable.Rows.Count; rowIndex++)
				{
					DataRow row = sourceTable.Rows[rowIndex];
					if (rowKeys != null)
					{
						for (int keyIndex = 0; keyIndex < rowKeys.Length; keyIndex++)
						{
							if (rowKeys[keyIndex] == row[BdQPScTlvpU5JuQTcc1(71328)].ToString())
							{
								ExportTable(targetTable, tableName, row[BdQPScTlvpU5JuQTcc1(71328)].ToString(), row[BdQPScTlvpU5JuQTcc1(75374)].ToString(), UtCTwO3jbDdOaGH3Lpu(Host, row[BdQPScTlvpU5JuQTcc1(75398)]));
								// The break exports a row at most once, even if its key appears
								// twice in rowKeys.
								break;
							}
						}
					}
					else
					{
						ExportTable(targetTable, tableName, row[BdQPScTlvpU5JuQTcc1(71328)].ToString(), row[BdQPScTlvpU5JuQTcc1(75374)].ToString(), UtCTwO3jbDdOaGH3Lpu(Host, row[BdQPScTlvpU5JuQTcc1(75398)]));
					}
					if (!sync)
					{
						// The sync check is repeated after each row, so rows after the switch get
						// the loaded target table.
						sync = ShouldSyncTable(tableName);
						if (sync)
						{
							targetTable = QueryTable(BdQPScTlvpU5JuQTcc1(6282) + tableName + BdQPScTlvpU5JuQTcc1(25798), null);
						}
					}
				}
				if (buildScript)
				{
					BuildScript(tableName);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Defines a method named AddXmlParameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddXmlParameter(ArrayList parameters, string name)
		{
			// Passing a null value leaves the parameter's value unset, or keeps the old value of a
			// reused parameter.
			AddParameter(parameters, name, null, SqlDbType.Xml);
		}

		/// <summary>
		/// Defines a method named AddXmlParameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddXmlParameter(ArrayList parameters, string name, object value)
		{
			AddParameter(parameters, name, value, SqlDbType.Xml);
		}

		/// <summary>
		/// Defines a method named AddParameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddParameter(ArrayList parameters, string name, object value, SqlDbType type)
		{
			// When this check is true, the list is left unchanged.
			if (YHB5Iy3XgrIrXXGJ63b(name, BdQPScTlvpU5JuQTcc1(75416)))
			{
				return;
			}
			bool found = false;
			SqlCeParameter parameter = new SqlCeParameter();
			// The list may hold only SqlCeParameter items, or the cast in foreach throws
			// InvalidCastException.
			foreach (SqlCeParameter existing in parameters)
			{
				if (existing.ParameterName == BdQPScTlvpU5JuQTcc1(19520) + name)
				{
					parameter = existing;
					found = true;
					break;
				}
			}
			parameter.ParameterName = BdQPScTlvpU5JuQTcc1(19520) + name;
			// Xml is never assigned, so a new parameter keeps its default type and a reused one
			// keeps its earlier type.
			if (type != SqlDbType.Xml)
			{
				parameter.SqlDbType = type;
			}
			if (value != null)
			{
				if (type == SqlDbType.Float)
				{
					// Float values are passed as text to SVN6uPJrOK5g111TfOr, and its result is
					// stored.
					parameter.Value = SVN6uPJrOK5g111TfOr(Host, value.ToString());
				}
				else
				{
					parameter.Value = value;
				}
			}
			// A match is updated in place, so the list never gets two parameters with one name.
			if (!found)
			{
				parameters.Add(parameter);
			}
		}

		/// <summary>
		/// Defines a method named ContainsValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ContainsValue(string[] values, string value)
		{
			// The comparison is an ordinal string equality, and a null array throws
			// NullReferenceException.
			for (int index = 0; index < values.Length; index++)
			{
				if (values[index] == value)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Defines a method named BuildPeriodFilter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildPeriodFilter(HareketZamanlari period)
		{
			string periodText = "";
			string filter = "";
			dravoZo.dravoZo host = (dravoZo.dravoZo)Host;
			if (period == HareketZamanlari.Devir)
			{
				periodText = BdQPScTlvpU5JuQTcc1(2700);
			}
			else if (period == HareketZamanlari.BirHafta)
			{
				periodText = BdQPScTlvpU5JuQTcc1(12724);
			}
			else if (period == HareketZamanlari.BirAy)
			{
				periodText = BdQPScTlvpU5JuQTcc1(75432);
			}
			else if (period == HareketZamanlari.Ikiay)
			{
				periodText = BdQPScTlvpU5JuQTcc1(75440);
			}
			else if (period == HareketZamanlari.UcAy)
			{
				periodText = BdQPScTlvpU5JuQTcc1(75448);
			}
			else if (period == HareketZamanlari.Tumu)
			{
				// Tumu, like any value not listed, leaves periodText empty, which skips the block
				// at 188.
				periodText = "";
			}
			if (periodText != "")
			{
				// The depot id is inserted here even when it is 0, while the clauses at 193 and
				// 206 are added only for ids above 0. For BirAy and depot 3, the id appears three
				// times.
				filter = BdQPScTlvpU5JuQTcc1(75456) + host.UserDepotId.ToString() + BdQPScTlvpU5JuQTcc1(75536) + periodText + BdQPScTlvpU5JuQTcc1(75590) + mxaSJI3R173CAeeICNy(Host) + BdQPScTlvpU5JuQTcc1(76264) + periodText;
				if (host.UserDepotId > 0)
				{
					filter = filter + BdQPScTlvpU5JuQTcc1(20212) + host.UserDepotId.ToString();
				}
				filter = filter + BdQPScTlvpU5JuQTcc1(76326);
				if (periodText != BdQPScTlvpU5JuQTcc1(2700))
				{
					filter = filter + BdQPScTlvpU5JuQTcc1(76410);
				}
			}
			// This part is added for every period text other than the Devir text, and the tail at
			// 210 only when a period text was chosen.
			if (periodText != BdQPScTlvpU5JuQTcc1(2700))
			{
				filter = filter + BdQPScTlvpU5JuQTcc1(76436) + mxaSJI3R173CAeeICNy(Host);
				if (host.UserDepotId > 0)
				{
					filter = filter + BdQPScTlvpU5JuQTcc1(20212) + host.UserDepotId.ToString();
				}
				if (periodText != "")
				{
					filter = filter + BdQPScTlvpU5JuQTcc1(76834) + periodText + BdQPScTlvpU5JuQTcc1(76908);
				}
			}
			filter = BdQPScTlvpU5JuQTcc1(19922) + filter + BdQPScTlvpU5JuQTcc1(15896);
			filter = filter + BdQPScTlvpU5JuQTcc1(76940);
			return filter;
		}

		/// <summary>
		/// Defines a method named BuildCompanyQuery.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildCompanyQuery(string condition)
		{
			string companyId = ((dravoZo.dravoZo)Host).Companyid.ToString();
			// The company id is inserted three times, and every occurrence of the prefixed id is
			// removed from the condition first. A null condition throws NullReferenceException at
			// Replace.
			string query = BdQPScTlvpU5JuQTcc1(76948) + companyId + BdQPScTlvpU5JuQTcc1(77168) + companyId + BdQPScTlvpU5JuQTcc1(2582) + (condition != "" ? condition : "").Replace(BdQPScTlvpU5JuQTcc1(77614) + companyId, "") + BdQPScTlvpU5JuQTcc1(77658) + companyId + BdQPScTlvpU5JuQTcc1(77784);
			return query;
		}
	}
}
