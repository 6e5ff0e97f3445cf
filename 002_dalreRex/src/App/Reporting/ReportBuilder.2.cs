/*
 * Pulls server tables into the local SQL Server Compact database, reconciles pulled rows against a
 * second table, bulk-copies tables and builds a report, all through helpers on Host and the shared
 * Connection. SyncTable is the main path: it builds a connection string and a row filter, fetches
 * through the lazily created Slot02 object, then calls ReconcileRows and finally BuildScript.
 * ExecuteCommand is the single write path used by BulkCopyTable and ReconcileRows; it sends the
 * command through Host when OnlineCalis is set and runs it locally otherwise. ShouldSyncTable and
 * HasRows are yes/no lookups built on QueryTable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data.SqlServerCe;
using System.Data;
using ErikEJ.SqlCe;
using log4net;
using System.Windows.Forms;
using System.Collections;
using Newtonsoft.Json.Linq;
namespace App.Reporting
{
	internal partial class ReportBuilder
	{
		/// <summary>
		/// Bulk-copies a table under tableName, then runs a follow-up command built from tableName
		/// with an XML parameter taken from Host. Returns true on success; any exception is
		/// reported to Host with the table name and message, and the method returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool BulkCopyTable(bool keepOptions, System.Data.DataTable table, string tableName, string[] columns)
		{
			System.Collections.ArrayList parameters = default(System.Collections.ArrayList);
			try
			{
				ErikEJ.SqlCe.SqlCeBulkCopyOptions options = 0;
				if (keepOptions)
				{
					options = (ErikEJ.SqlCe.SqlCeBulkCopyOptions)((int)options | 9);
					options = (ErikEJ.SqlCe.SqlCeBulkCopyOptions)((int)options | 9);
				}
				// The copier is created on the shared Connection, so Connection must be a
				// SqlCeConnection or the cast throws and the method returns false.
				SqlCeBulkCopy bulkCopy = new SqlCeBulkCopy((System.Data.SqlServerCe.SqlCeConnection)Connection, options);
				try
				{
					XFRCb43uJtArQS3tTFg(bulkCopy, tableName);
					MvBPEp3kugjod0hSGkk(bulkCopy, table);
					parameters = new System.Collections.ArrayList();
					QPk0Wk30L218EYs7ipY(parameters);
					AddXmlParameter(parameters, (string)BdQPScTlvpU5JuQTcc1(68838), (object)PZRcIM3KwWJWfE9o8EM(Host));
					ExecuteCommand((string)TN6xao3amjyppXm5IJM(BdQPScTlvpU5JuQTcc1(68876), tableName, BdQPScTlvpU5JuQTcc1(134)), parameters);
					MjAlmn32U05uEyY7ugc(Host);
					return true;
				}
				finally
				{
					// Runs whether or not the copy or the follow-up command throws, so the copier
					// is released before the catch below reports the error.
					if ((object)bulkCopy != null) UCl3ew3VjQZCq8M5QsH(bulkCopy);
				}
			}
			catch (System.Exception ex)
			{
				hVlL9P3Tb9lQuNo4EWL(Host, TN6xao3amjyppXm5IJM(tableName, BdQPScTlvpU5JuQTcc1(69032), Ox4KXA3MlpOxfMAQVkH(ex)), ex);
				return false;
			}
		}
		/// <summary>
		/// Refreshes one local table from the server and then rebuilds its script. Errors from
		/// every stage are reported to Host instead of being thrown, and BuildScript runs even when
		/// the fetch failed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SyncTable(string tableName, string selectCommand, string sourceTable, string basePath)
		{
			try
			{
				itMORZ3IxvMRNZWSN3J(Connection);
				// The server connection string is joined from Host's server, database, user and
				// password values, so a change to any of them takes effect on the next call.
				string connectionString = (string)xho1Bq3yJTZG16cE0kT(new string[] { (string)BdQPScTlvpU5JuQTcc1(69070), ((dravoZo)Host).ServerName, (string)BdQPScTlvpU5JuQTcc1(69134), ((dravoZo)Host).DatabaseName, (string)BdQPScTlvpU5JuQTcc1(69172), ((dravoZo)Host).Sqluser, (string)BdQPScTlvpU5JuQTcc1(69194), ((dravoZo)Host).Sqlpass });
				// Slot02 is created and configured once, then reused by every later SyncTable call
				// on this instance.
				if (Slot02 == null)
				{
					Slot02 = new System.Data.SqlServerCe.SqlCeRemoteDataAccess();
					yvfuqM3BVv53n1Fmu3x(Slot02, lnTZVO39diuuEkq2M1g(Host, BdQPScTlvpU5JuQTcc1(13100), BdQPScTlvpU5JuQTcc1(69218), ""));
					cyS92J3LM1SP6wPejQt(Slot02, TX7n5N3cBdw0g1652tT(Connection));
				}
				System.Data.DataTable configTable = (System.Data.DataTable)AvYhfw3WWCaGe2JMgqb(Host, TN6xao3amjyppXm5IJM(BdQPScTlvpU5JuQTcc1(6282), tableName, BdQPScTlvpU5JuQTcc1(25798)));
				// The filter stays empty unless the column lookup below succeeds, in which case
				// selectCommand is used exactly as passed.
				string filter = "";
				if (ShouldSyncTable(tableName)) clVk1t3QcdbLgrDOsZZ(Host, aIRbRm3xZISNhnhKNTq(BdQPScTlvpU5JuQTcc1(69234), tableName), null);
				if (YwjbdV3SproH6hZm3AQ(nBJ8aM3ZK1GaW08ah4B(configTable), BdQPScTlvpU5JuQTcc1(4192)) > -1)
				{
					// The checks below are independent ifs rather than else-ifs, so a table name
					// accepted by several of them gets several clauses appended in this order,
					// each built around Host.Companyid or a template.
					if (Qk8UGm3GoKLoMQGG1qt(tableName, BdQPScTlvpU5JuQTcc1(18564))) filter = (string)aIRbRm3xZISNhnhKNTq(BdQPScTlvpU5JuQTcc1(6314), mxaSJI3R173CAeeICNy(Host));
					else filter = (string)BdQPScTlvpU5JuQTcc1(69260);
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(6176))) filter = (string)TN6xao3amjyppXm5IJM(filter, BdQPScTlvpU5JuQTcc1(69288), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6176)));
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(25008))) filter = (string)xho1Bq3yJTZG16cE0kT(new string[] { filter, (string)BdQPScTlvpU5JuQTcc1(69352), ((dravoZo)Host).Companyid.ToString(), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6176)), (string)BdQPScTlvpU5JuQTcc1(69478), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(25008)) });
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(25038))) filter = (string)xho1Bq3yJTZG16cE0kT(new string[] { filter, (string)BdQPScTlvpU5JuQTcc1(69352), ((dravoZo)Host).Companyid.ToString(), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6176)), (string)BdQPScTlvpU5JuQTcc1(69510), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(69544)) });
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(69566))) filter = (string)xho1Bq3yJTZG16cE0kT(new string[] { filter, (string)BdQPScTlvpU5JuQTcc1(69352), ((dravoZo)Host).Companyid.ToString(), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6176)), (string)BdQPScTlvpU5JuQTcc1(69478), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(69566)) });
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(69594))) filter = (string)TN6xao3amjyppXm5IJM(filter, BdQPScTlvpU5JuQTcc1(69616), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6870)));
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(6870))) filter = (string)TN6xao3amjyppXm5IJM(filter, BdQPScTlvpU5JuQTcc1(69656), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6870)));
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(35898))) filter = (string)aIRbRm3xZISNhnhKNTq(filter, BdQPScTlvpU5JuQTcc1(69698));
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(69732))) filter = (string)StJY7s3JVdtqlsGj07J(filter, BdQPScTlvpU5JuQTcc1(69770), ((dravoZo)Host).Companyid.ToString(), BdQPScTlvpU5JuQTcc1(69934));
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(6100))) filter = (string)TN6xao3amjyppXm5IJM(filter, BdQPScTlvpU5JuQTcc1(69974), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6100)));
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(70006))) filter = (string)xho1Bq3yJTZG16cE0kT(new string[] { filter, (string)BdQPScTlvpU5JuQTcc1(70030), ((dravoZo)Host).Companyid.ToString(), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6100)), (string)BdQPScTlvpU5JuQTcc1(15896) });
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(70172))) filter = (string)xho1Bq3yJTZG16cE0kT(new string[] { filter, (string)BdQPScTlvpU5JuQTcc1(70192), ((dravoZo)Host).Companyid.ToString(), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6100)), (string)BdQPScTlvpU5JuQTcc1(15896) });
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(70332))) filter = (string)xho1Bq3yJTZG16cE0kT(new string[] { filter, (string)BdQPScTlvpU5JuQTcc1(70360), ((dravoZo)Host).Companyid.ToString(), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6100)), (string)BdQPScTlvpU5JuQTcc1(15896) });
					// This branch and the next replace selectCommand with a query on sourceTable
					// and clear filter. Because they run last, they discard any clauses appended
					// above.
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(12026)))
					{
						selectCommand = (string)aIRbRm3xZISNhnhKNTq(BdQPScTlvpU5JuQTcc1(6282), sourceTable);
						selectCommand = (string)xho1Bq3yJTZG16cE0kT(new string[] { selectCommand, (string)BdQPScTlvpU5JuQTcc1(70504), ((dravoZo)Host).Companyid.ToString(), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6176)), (string)BdQPScTlvpU5JuQTcc1(15896) });
						filter = "";
					}
					if (MtDXja3YV0TYw7B6U2r(tableName, BdQPScTlvpU5JuQTcc1(11954)))
					{
						selectCommand = (string)aIRbRm3xZISNhnhKNTq(BdQPScTlvpU5JuQTcc1(6282), sourceTable);
						selectCommand = (string)xho1Bq3yJTZG16cE0kT(new string[] { selectCommand, (string)BdQPScTlvpU5JuQTcc1(70692), ((dravoZo)Host).Companyid.ToString(), ReadTemplate((string)BdQPScTlvpU5JuQTcc1(6100)), (string)BdQPScTlvpU5JuQTcc1(69478) });
						filter = "";
					}
				}
				try
				{
					// The fetched SQL is selectCommand followed directly by filter, with tracking
					// option 0. Fetch or reconcile errors are reported with the table name and do
					// not stop BuildScript.
					pyWkxZ3nTvNomHyYHnJ(Slot02, tableName, aIRbRm3xZISNhnhKNTq(selectCommand, filter), connectionString, (System.Data.SqlServerCe.RdaTrackOption)0);
					ReconcileRows(tableName);
				}
				catch (System.Data.SqlClient.SqlException sqlEx)
				{
					NHjtav3goJ9ofIiEAPA(Host, TN6xao3amjyppXm5IJM(Ox4KXA3MlpOxfMAQVkH(sqlEx), BdQPScTlvpU5JuQTcc1(70814), tableName));
				}
				catch (System.Exception ex)
				{
					NHjtav3goJ9ofIiEAPA(Host, TN6xao3amjyppXm5IJM(Ox4KXA3MlpOxfMAQVkH(ex), BdQPScTlvpU5JuQTcc1(70814), tableName));
				}
			}
			catch (System.Data.SqlServerCe.SqlCeException ex)
			{
				NHjtav3goJ9ofIiEAPA(Host, Ox4KXA3MlpOxfMAQVkH(ex));
			}
			catch (System.Exception ex)
			{
				NHjtav3goJ9ofIiEAPA(Host, Ox4KXA3MlpOxfMAQVkH(ex));
			}
			BuildScript(tableName);
		}
		/// <summary>
		/// For each row of the source result, scans the local rows for the first one whose key text
		/// matches. When the two values differ under Host's comparison, it runs an update command
		/// built from tableName, the source key and the local value. Unmatched rows are skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReconcileRows(string tableName)
		{
			System.Data.DataTable localTable = default(System.Data.DataTable);
			int sourceIndex = default(int);
			int localIndex = default(int);
			try
			{
				System.Data.DataTable sourceTable = GetTable((string)TN6xao3amjyppXm5IJM(BdQPScTlvpU5JuQTcc1(70844), tableName, BdQPScTlvpU5JuQTcc1(71042)));
				localTable = (System.Data.DataTable)AvYhfw3WWCaGe2JMgqb(Host, TN6xao3amjyppXm5IJM(BdQPScTlvpU5JuQTcc1(71102), tableName, BdQPScTlvpU5JuQTcc1(71286)));
				for (sourceIndex = 0; sourceIndex < V5UfiV3OGQcudxWAqub(wDMGlJ3fPCydxPypO4m(sourceTable)); sourceIndex++)
				{
					// The inner scan restarts from zero for every source row, so 100 source rows
					// against 200 local rows cost up to 20,000 comparisons.
					for (localIndex = 0; localIndex < V5UfiV3OGQcudxWAqub(wDMGlJ3fPCydxPypO4m(localTable)); localIndex++)
					{
						// Keys are compared as strings from ToString, so values of different types
						// with the same text, such as 5 and "5", count as a match.
						bool keyMatches = MtDXja3YV0TYw7B6U2r(hHQE0H35LeBTBbXeOt6(J5eNiG3my2mGZIMyVeT(wDMGlJ3fPCydxPypO4m(localTable), localIndex), BdQPScTlvpU5JuQTcc1(71328)).ToString(), hHQE0H35LeBTBbXeOt6(J5eNiG3my2mGZIMyVeT(wDMGlJ3fPCydxPypO4m(sourceTable), sourceIndex), BdQPScTlvpU5JuQTcc1(71340)).ToString());
						if (!keyMatches)
						{
							continue;
						}
						bool valueChanged =
							!(UtCTwO3jbDdOaGH3Lpu(Host, hHQE0H35LeBTBbXeOt6(J5eNiG3my2mGZIMyVeT(wDMGlJ3fPCydxPypO4m(localTable), localIndex), BdQPScTlvpU5JuQTcc1(71366))) == UtCTwO3jbDdOaGH3Lpu(Host, hHQE0H35LeBTBbXeOt6(J5eNiG3my2mGZIMyVeT(wDMGlJ3fPCydxPypO4m(sourceTable), sourceIndex), BdQPScTlvpU5JuQTcc1(71382))));
						if (valueChanged)
						{
							ExecuteCommand((string)xho1Bq3yJTZG16cE0kT(new string[] { (string)BdQPScTlvpU5JuQTcc1(71434), tableName, (string)BdQPScTlvpU5JuQTcc1(71462), hHQE0H35LeBTBbXeOt6(J5eNiG3my2mGZIMyVeT(wDMGlJ3fPCydxPypO4m(sourceTable), sourceIndex), BdQPScTlvpU5JuQTcc1(71340)).ToString(), (string)BdQPScTlvpU5JuQTcc1(71494), hHQE0H35LeBTBbXeOt6(J5eNiG3my2mGZIMyVeT(wDMGlJ3fPCydxPypO4m(localTable), localIndex), BdQPScTlvpU5JuQTcc1(71366)).ToString(), (string)BdQPScTlvpU5JuQTcc1(15896) }), null);
						}
						// Stops at the first key match whether or not an update ran, so later
						// local rows with the same key are never examined.
						break;
					}
				}
			}
			catch
			{ }
		}
		/// <summary>
		/// Builds the standard report. Slot64 must hold a string array, because its first element
		/// supplies the first argument and the whole array is passed as well. The two-column layout
		/// and a date parameter from GetLatestDate are added. Failures are reported to Host.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void BuildReport()
		{
			string[] columns = default(string[]);
			try
			{
				System.Collections.ArrayList parameters = new System.Collections.ArrayList();
				columns = new string[] { (string)BdQPScTlvpU5JuQTcc1(1796), (string)BdQPScTlvpU5JuQTcc1(5036) };
				QPk0Wk30L218EYs7ipY(parameters);
				JTbHPi3o6FdwNUJN77t(Host, parameters, BdQPScTlvpU5JuQTcc1(1796), (object)GetLatestDate());
				BuildReport((string)((object[])Slot64)[0], columns, (string[])Slot64, false, (string)BdQPScTlvpU5JuQTcc1(71518), parameters);
			}
			catch (System.Exception ex)
			{
				NHjtav3goJ9ofIiEAPA(Host, StJY7s3JVdtqlsGj07J(BdQPScTlvpU5JuQTcc1(71576), Nrc5IT3tf2Cb7798wIW(), BdQPScTlvpU5JuQTcc1(6264), Ox4KXA3MlpOxfMAQVkH(ex)));
			}
		}
		/// <summary>
		/// Runs a SQL command and returns a result string. The online path returns whatever Host
		/// returns for the command and parameters, after Host has processed the parameters. The
		/// offline path returns a fixed prefix followed by the affected-row count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ExecuteCommand(string commandText, System.Collections.ArrayList parameters)
		{
			bool online = default(bool);
			string result = default(string);
			System.Data.SqlServerCe.SqlCeCommand command = default(System.Data.SqlServerCe.SqlCeCommand);
			online = ((dravoZo)Host).OnlineCalis;
			if (online)
			{
				parameters = (System.Collections.ArrayList)VeY13O3qux73qfBaq4F(Host, parameters);
				result = (string)p5ouGu3wVycOSFZ7YCO(Host, commandText, parameters);
				return result;
			}
			// The offline path builds a local text command and always releases it in the finally
			// block, including when it throws.
			command = CreateTextCommand(commandText, parameters);
			try
			{
				int affectedRows = YsjKD338MO5pH1IMHKg(command);
				// RetryCount is reset only after a successful local execution, so failures leave
				// it as it was.
				RetryCount = 0;
				result = (string)aIRbRm3xZISNhnhKNTq(BdQPScTlvpU5JuQTcc1(19690), affectedRows.ToString());
			}
			catch (System.Data.SqlServerCe.SqlCeException sqlCeEx)
			{
				hVlL9P3Tb9lQuNo4EWL(Host, StJY7s3JVdtqlsGj07J(BdQPScTlvpU5JuQTcc1(71618), bf7Mex3CBwdXnmKlhwi(Host, commandText, parameters), BdQPScTlvpU5JuQTcc1(71658), qGJ3I23bEiZLS2plmjm(Host, sqlCeEx)), sqlCeEx);
				// Rethrows as a plain Exception that carries only the message, so callers cannot
				// catch SqlCeException from here. The full exception goes only to the log call
				// above. This throw is not caught by the general catch below.
				throw new System.Exception((string)Ox4KXA3MlpOxfMAQVkH(sqlCeEx));
			}
			catch (System.Exception ex)
			{
				hVlL9P3Tb9lQuNo4EWL(Host, TN6xao3amjyppXm5IJM(BdQPScTlvpU5JuQTcc1(71668), bf7Mex3CBwdXnmKlhwi(Host, commandText, parameters), Ox4KXA3MlpOxfMAQVkH(ex)), ex);
				throw new System.Exception((string)Ox4KXA3MlpOxfMAQVkH(ex));
			}
			finally
			{
				if ((object)command != null) UCl3ew3VjQZCq8M5QsH(command);
			}
			return result;
		}
		/// <summary>
		/// Returns false when the file check under ProgramPath fails or the query returns null.
		/// Otherwise it returns true only when the query built around tableName returns at least
		/// one row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ShouldSyncTable(string tableName)
		{
			System.Data.DataTable table = default(System.Data.DataTable);
			bool result = default(bool);
			if (!Vkl4783AxsusPUEnZWt(aIRbRm3xZISNhnhKNTq(((dravoZo)Host).ProgramPath, BdQPScTlvpU5JuQTcc1(4692))))
			{
				result = false;
				return result;
			}
			table = QueryTable((string)TN6xao3amjyppXm5IJM(BdQPScTlvpU5JuQTcc1(68322), tableName, BdQPScTlvpU5JuQTcc1(134)), null);
			if (table == null)
			{
				result = false;
				return result;
			}
			result = V5UfiV3OGQcudxWAqub(wDMGlJ3fPCydxPypO4m(table)) > 0;
			return result;
		}
		/// <summary>
		/// True only when the query built by joining key and value into the command text returns a
		/// non-null table with at least one row. A null result counts as no rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HasRows(string key, string value)
		{
			System.Data.DataTable table = QueryTable((string)xho1Bq3yJTZG16cE0kT(new string[] { (string)BdQPScTlvpU5JuQTcc1(71702), key, (string)BdQPScTlvpU5JuQTcc1(71850), value, (string)BdQPScTlvpU5JuQTcc1(134) }), null);
			return table != null && V5UfiV3OGQcudxWAqub(wDMGlJ3fPCydxPypO4m(table)) > 0;
		}
	}
}
