/*
 * Synchronises a list of record identifiers from the host into a local table, then starts many
 * report and request builders in parallel and waits for all of them to finish. It also builds SQL
 * CE commands on the shared connection and any pending transaction, and repairs the local database
 * file when it fails verification. Finally, it makes sure a database is ready, either by
 * connecting online through the host or by creating and opening a local file. The members share
 * Host, Connection, Records and Slot06.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace App.Reporting
{
    internal partial class ReportBuilder
    {
        /// <summary>
        /// Returns true only after every started task completes. Any exception is logged and
        /// rethrown, wrapped with the context name, so callers see a failure as an exception and
        /// never as a false result.
        /// </summary>
        public bool ImportAll(bool stockBalance, bool accountBalance, bool stockMovements, bool accountMovements, dravoZo.HareketZamanlari movementTimes, bool warehouseBalance, bool generalDefinitions, bool reserved, bool showProgress)
        {
            // This single ReportHost becomes y.Context, and every builder task started below reads
            // its flags and progress form through that same instance.
            var x = new ReportHost
            {
                Owner = this,
                VStokBakiye = stockBalance,
                VCariBakiye = accountBalance,
                VStokHareket = stockMovements,
                VCariHareket = accountMovements,
                MovementTimes = movementTimes,
                VDepoBakiye = warehouseBalance,
                VGenelTanimlar = generalDefinitions,
                frmForm = ((dalreRex.UIElements)Program.ProgramForms).uiTaskProgress,
                ShowProgress = showProgress
            };

            try
            {
                var y = new ReportBuilder2();
                y.Context = x;
                var watch = new Stopwatch();
                watch.Start();

                // The form's SrvLib is set to the host before PrepareProgress runs, so the
                // progress setup sees the host.
                if (y.Context.ShowProgress)
                {
                    dalreRex.UIElements.SetProgressTitle(y.Context.frmForm, GetString(80802));
                    y.Context.frmForm.SrvLib = (dravoZo)Host;
                    PrepareProgress();
                }

                // Builds a delimited list of the first element of each Records entry. For ids A
                // and B the result is D A D S D B D, where D is the looked-up wrapper string and S
                // the separator. The separator is added only once ss is non-empty.
                string ss = "";
                foreach (string[] sr in (IEnumerable)Records)
                {
                    if (ss != "")
                        ss += GetString(20);
                    ss = ss + GetString(134) + sr[0] + GetString(134);
                }

                PrepareHost(Host);
                // The list sits between a looked-up prefix and suffix, so the host query returns
                // rows only for the listed ids.
                var db = (DataTable)QueryHost(Host, $"{GetString(80854)}{ss}{GetString(80972)}");
                // Slot06 holds the rows already stored locally, and each host row is checked
                // against them.
                Slot06 = QueryTable(GetString(80638), null);
                bool br = false;
                bool idChanged = false;
                string rt = "";
                y.EntegrasyonSonucu = "";
                var m1 = new ConcurrentDictionary<int, ArrayList>();
                var tasks = new List<Task>();
                m1.TryAdd(0, new ArrayList());

                // For each host row, br records whether its id already exists locally and
                // idChanged whether its second column differs from the stored value.
                for (int rowIndex = 0; rowIndex < db.Rows.Count; rowIndex++)
                {
                    rt = db.Rows[rowIndex][GetString(71328)].ToString();
                    br = false;
                    idChanged = false;
                    if (Slot06 != null)
                    {
                        // This is a linear scan that stops at the first matching id, so the cost
                        // grows with host rows times local rows.
                        for (int existingIndex = 0; existingIndex < ((DataTable)Slot06).Rows.Count; existingIndex++)
                        {
                            br = string.Equals(rt,
                                ((DataTable)Slot06).Rows[existingIndex][GetString(71328)].ToString());
                            if (br)
                            {
                                idChanged = db.Rows[rowIndex][GetString(81120)].ToString() !=
                                            ((DataTable)Slot06).Rows[existingIndex][GetString(81120)].ToString();
                                break;
                            }
                        }
                    }

                    // Rows that exist locally with the same value are skipped; only new or changed
                    // rows are written and exported.
                    if (br == false | idChanged == true)
                    {
                        // The one parameter list at key 0 is reused for every row, so it is
                        // cleared first to keep the previous row's parameters out.
                        m1[0].Clear();
                        AddXmlParameter(m1[0], GetString(71896), rt);
                        AddXmlParameter(m1[0], GetString(81120),
                            ConvertId(Host, db.Rows[rowIndex][GetString(81120)].ToString()));
                        // A found row is updated through a filter built from its id, and a row not
                        // found is inserted.
                        if (br)
                            ExecuteFormattedQuery(GetString(68592), m1[0],
                                $"{GetString(71908)}{rt}{GetString(134)}");
                        else
                            ExecuteInsert(GetString(68592), m1[0]);

                        // Exports using the first Records entry whose first element equals the id.
                        // A one-element entry passes null, a longer one passes the whole array,
                        // and later duplicates are ignored because of the break.
                        foreach (string[] record in (IEnumerable)Records)
                        {
                            if (!string.Equals(rt, record[0]))
                                continue;

                            if (record.Length == 1)
                                ExportRows(rt, null);
                            else
                                ExportRows(rt, record);
                            break;
                        }
                    }
                }

                if (y.Context.ShowProgress)
                {
                    dalreRex.UIElements.SetProgressTitle(y.Context.frmForm, GetString(88894));
                }

                // With general definitions enabled, Slot06 is reloaded after the loop's inserts
                // and updates before the extra builders start.
                if (y.Context.VGenelTanimlar)
                {
                    Slot06 = QueryTable(GetString(80638), null);
                    // Task.Run starts each builder at once, so these run concurrently with one
                    // another and with every task added after them.
                    tasks.AddRange(new List<Task>()
                    {
                        Task.Run(() => y.BuildSalesReport()),
                        Task.Run(() => y.BuildAccountsReport()),
                        Task.Run(() => y.BuildStockReport()),
                        Task.Run(() => y.BuildDebtReport()),
                        Task.Run(() => y.BuildWarehouseReport()),
                        Task.Run(() => y.BuildBalanceReport()),
                        Task.Run(() => y.BuildMovementReport())
                    });
                }

                // This group starts regardless of the flags.
                tasks.AddRange(new List<Task>()
                {
                    Task.Run(() => y.BuildCompanyReport()),
                    Task.Run(() => y.BuildLedgerReport()),
                    Task.Run(() => y.BuildSummaryReport()),
                    Task.Run(() => y.RunSingleRequest()),
                    Task.Run(() => y.RunCompanyRequest()),
                    Task.Run(() => y.RunFourArgRequest()),
                    Task.Run(() => y.RunCompanyFilteredRequest()),
                    Task.Run(() => y.RunBasicRequest()),
                    Task.Run(() => y.RunThreeArgRequest()),
                    Task.Run(() => y.RunTripleParamRequest()),
                    Task.Run(() => y.RunQuadRequest()),
                    Task.Run(() => y.RunFiveArgRequest()),
                    Task.Run(() => y.RunMultiArgRequest()),
                    Task.Run(() => y.RunFirstQuery()),
                    Task.Run(() => y.RunSecondQuery()),
                    Task.Run(() => y.RunThirdQuery()),
                    Task.Run(() => y.RunFourthQuery()),
                    Task.Run(() => y.RunFifthQuery()),
                    Task.Run(() => y.RunSixthQuery()),
                    Task.Run(() => y.RunSeventhQuery()),
                    Task.Run(() => y.RunEighthQuery()),
                    Task.Run(() => y.RunNinthQuery()),
                    Task.Run(() => y.RunTenthQuery()),
                    Task.Run(() => y.RunEleventhQuery()),
                    Task.Run(() => y.AppendStatusReport()),
                    Task.Run(() => y.AppendDetailReport()),
                    Task.Run(() => y.AppendSummaryReport()),
                    Task.Run(() => y.AppendTrailerReport()),
                    Task.Run(() => y.AppendPendingReport()),
                    Task.Run(() => y.AppendErrorReport()),
                    Task.Run(() => y.AppendWarningReport()),
                    Task.Run(() => y.AppendNoticeReport()),
                    Task.Run(() => y.AppendFooterReport())
                });
                // These four tasks, like the group above, are added only when general definitions
                // are requested.
                if (y.Context.VGenelTanimlar)
                {
                    tasks.AddRange(new List<Task>()
                    {
                        Task.Run(() => y.AppendClosingReport()),
                        Task.Run(() => y.BuildFirstReport()),
                        Task.Run(() => y.BuildSecondReport()),
                        Task.Run(() => y.BuildThirdReport())
                    });
                }

                tasks.AddRange(new List<Task>()
                {
                    Task.Run(() => y.BuildFourthReport()),
                    Task.Run(() => y.BuildFifthReport()),
                    Task.Run(() => y.BuildSixthReport()),
                    Task.Run(() => y.BuildSeventhReport()),
                    Task.Run(() => y.BuildEighthReport()),
                    Task.Run(() => y.BuildNinthReport()),
                    Task.Run(() => y.BuildTenthReport()),
                    Task.Run(() => y.BuildEleventhReport()),
                    Task.Run(() => y.AppendBranchReport()),
                    Task.Run(() => y.AppendStockReport()),
                    Task.Run(() => y.AppendCompanyReport())
                });
                // WaitAll blocks until every task ends. If any task faults, it throws an
                // AggregateException, which the general catch below logs and wraps.
                Task.WaitAll(tasks.ToArray());
                watch.Stop();
                CloseProgress(((dravoZo)Host).FRMProgress);
                // Elapsed time is logged twice: as total minutes and as total seconds. For
                // example, a 90-second run gives 1.5 and 90.
                WriteLog(Host,
                    string.Format(GetString(88930), watch.Elapsed.TotalMinutes, watch.Elapsed.TotalSeconds), null);
                // EntegrasyonSonucu was reset to empty before the tasks started, so it is reported
                // only when some task wrote to it.
                if (y.EntegrasyonSonucu != "")
                    ReportIntegrationResult(Host, y.EntegrasyonSonucu);
                return true;
            }
            catch (SqlCeException exp2)
            {
                WriteLog(Host, GetString(88800) + GetErrorMessage(exp2), exp2);
                throw new Exception(GetString(88836) + GetContextName() + GetString(88880) + GetErrorMessage(exp2),
                    exp2);
            }
            catch (Exception exp)
            {
                WriteLog(Host, GetString(88800) + GetErrorMessage(exp), exp);
                throw new Exception(GetString(88836) + GetContextName() + GetString(88880) + GetErrorMessage(exp), exp);
            }
        }


        /// <summary>
        /// A shorthand for building a plain-text command with the given parameter list.
        /// </summary>
        public SqlCeCommand CreateTextCommand(string a, ArrayList c)
        {
            return BuildCommand(a, CommandType.Text, c);
        }

        /// <summary>
        /// On any failure this logs and returns null, so every caller has to handle a null command.
        /// </summary>
        private SqlCeCommand BuildCommand(string query, CommandType commandType, ArrayList parameters)
        {
            // f collects a trace of parameter indexes for error logs only. After two parameters it
            // holds sep0sep1, where sep is the looked-up separator.
            string f = "";
            try
            {
                // Four looked-up substrings are removed from the query text before it is used.
                query = query.Replace(GetString(89022), "");
                query = query.Replace(GetString(89042), "");
                query = query.Replace(GetString(89056), "");
                query = query.Replace(GetString(89070), "");
                var g = new SqlCeCommand();
                g.UpdatedRowSource = UpdateRowSource.Both;
                g.CommandType = commandType;
                // The connection is prepared before it is attached, so the command gets the
                // current Connection instance.
                PrepareConnection(Host);
                g.Connection = (SqlCeConnection)Connection;
                // When an optional transaction is present, the command joins it so it commits or
                // rolls back with the surrounding work.
                if (HasOptionalValue)
                    g.Transaction = (SqlCeTransaction)OptionalValue;
                g.CommandText = query;
                // Parameters are copied only when the query contains the looked-up marker.
                // Otherwise the supplied list is ignored. Each copy is a new parameter built from
                // the original's name and value.
                if (query.Contains(GetString(19520)))
                {
                    if (parameters != null)
                    {
                        for (int i = 0; i < parameters.Count; i++)
                        {
                            f = $"{f}{GetString(2582)}{i}";
                            var parameter = (SqlCeParameter)parameters[i];
                            g.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
                        }
                    }
                }

                return g;
            }
            catch (SqlCeException exp)
            {
                WriteLog(Host,
                    string.Concat(GetString(89086), f, GetString(19592), query, GetString(2582),
                        DescribeQuery(Host, query, parameters), GetString(71658), DescribeSqlError(Host, exp)), exp);
                return null;
            }
            catch (Exception exp)
            {
                WriteLog(Host,
                    string.Concat(GetString(89140), f, DescribeQuery(Host, query, parameters), GetString(2582),
                        GetErrorMessage(exp)), exp);
                return null;
            }
        }


        public void RepairDatabase()
        {
            // The engine targets the local database file under ProgramPath, built from the path
            // and two looked-up strings.
            var d = new SqlCeEngine($"{GetString(89188)}{((dravoZo)Host).ProgramPath}{GetString(89216)}");
            // Verify returning true means the file passed its check, and nothing is changed.
            if (d.Verify())
                return;

            // The message is shown before the repair steps run.
            ShowMessage(GetString(89436));
            // A recovery pass runs first and the corrupted rows left are then deleted, with a
            // shrink afterwards to reclaim the freed space.
            RepairDatabase(d, null, RepairOption.RecoverCorruptedRows);
            RepairDatabase(d, null, RepairOption.DeleteCorruptedRows);
            ShrinkDatabase(d);
        }

        /// <summary>
        /// Returns whether a usable database is available. Online mode delegates fully to
        /// ConnectToDatabase, and offline mode sets up the local file.
        /// </summary>
        public bool EnsureDatabase()
        {
            var retval = false;
            if (((dravoZo)Host).OnlineCalis == true)
            {
                retval = ConnectToDatabase(Host);
                return retval;
            }
            try
            {
                // An already-ready connection returns at once, leaving its connection string and
                // state untouched.
                if (IsConnectionReady())
                    return true;

                SetConnectionString(Connection, $"{GetString(89188)}{((dravoZo)Host).ProgramPath}{GetString(89484)}");
                // The folder is created first so that creating the database file inside it can
                // succeed.
                if (Directory.Exists(((dravoZo)Host).ProgramPath + GetString(89866)) == false)
                    EnsureDirectory(((dravoZo)Host).ProgramPath + GetString(89866));
                // The engine is disposed after use. A new database is created only when the file
                // is missing, so an existing file and its data are kept.
                using (var engine = new SqlCeEngine(((SqlCeConnection)Connection).ConnectionString))
                {
                    if (File.Exists((string)GetDatabaseName(Connection)) == false)
                        CreateEngineDatabase(engine);
                }

                // The period id and startup script run only after the connection opens. A failure
                // at any step falls to the catches and yields false.
                OpenConnection(Connection);
                SetCePeriodId(Host);
                ExecuteScript(Host, GetString(89880), null);
                retval = true;
            }
            catch (SqlCeException exp2)
            {
                WriteLog(Host, GetString(89930) + DescribeSqlError(Host, exp2), exp2);
                retval = false;
            }
            catch (Exception exp)
            {
                // Only the general catch calls Initialize before logging; the SQL CE catch just
                // logs and returns false.
                Initialize();
                WriteLog(Host, GetString(90002) + GetErrorMessage(exp), exp);
                retval = false;
            }

            return retval;
        }
    }
}
