/*
 * Synchronises a set of codes with the local SQL Server Compact database, runs a large batch of
 * integration steps in parallel, and provides the command, repair and connection helpers that this
 * work relies on. RunIntegration builds a JobContext from its flags and hands it to an
 * IntegrationRunner. It upserts OzelKod rows for the entries in Slot008 and exports the entries
 * that changed. It then starts the runner's Sync, Execute, Append and Build steps as tasks and
 * waits for all of them. CreateCommand and BuildCommand bind SQL text to the shared CeConnection
 * and, when ActiveFlag is set, to the transaction held in Credentials. InitializeDatabase either
 * connects online or opens the local Db.sdf file, creating it first if needed, and RepairDatabase
 * verifies and repairs that same file.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mJRwogmGxMYaoTs3ra
{
    internal partial class L4ddtlordHrUIDJWI4
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RunIntegration(bool stockBalance, bool accountBalance, bool stockMovement, bool accountMovement, dravoZo.HareketZamanlari movementTimes, bool depotBalance, bool generalDefinitions, bool reserved, bool showProgress)
        {
            // The runner reads the caller's flags from this JobContext, so every selection made by
            // the caller travels through it; frmForm is the progress display that later status
            // messages are written to.
            JobContext job = new JobContext();
            job.VStokBakiye = stockBalance;
            job.VGenelTanimlar = generalDefinitions;
            job.Owner = this;
            job.MovementTimes = movementTimes;
            job.VStokHareket = stockMovement;
            job.VCariHareket = accountMovement;
            job.VCariBakiye = accountBalance;
            job.ShowProgress = showProgress;
            job.VDepoBakiye = depotBalance;
            job.frmForm = ((dalreRex.UIElements)GetUIElements()).uiTaskProgress;

            // Any failure inside this block is logged and rethrown wrapped in a new Exception, so
            // the method never returns false.
            try
            {
                IntegrationRunner runner = new IntegrationRunner();
                runner.Context = job;

                // Times the whole run, from the code upsert through Task.WaitAll, for the
                // completion log entry.
                Stopwatch stp = new Stopwatch();
                stp.Start();

                // Application.DoEvents processes pending window messages, so the status text is
                // drawn before the blocking database work begins.
                if (runner.Context.ShowProgress)
                {
                    runner.Context.frmForm.SetMessage("Excel'den Stok Listesi Hazırlanıyor..");
                    runner.Context.frmForm.SrvLib = (dravoZo)Context;
                    Application.DoEvents();
                }

                // Builds a quoted, comma-separated list from the first element of each Slot008
                // entry, doubling embedded quotes; entries {"A"} and {"B\"x"} give "A","B""x".
                string codes = "";
                foreach (string[] item in (IEnumerable)Slot008)
                {
                    if (codes != "")
                    {
                        codes += ",";
                    }

                    codes += "\"" + item[0].Replace("\"", "\"\"") + "\"";
                }

                ((dravoZo)Context).RefreshConnection();
                // Fetches only the OzelKod rows whose Kod is in the list just built; these are the
                // candidates to insert or update.
                DataTable codeTable = (DataTable)((dravoZo)Context).GetDataTable("select * from OzelKod where Kod in (" + codes + ")");
                // Snapshot of the whole OzelKod table, used as the baseline for detecting missing
                // or changed rows.
                ReferenceList = ExecuteQuery("select * from OzelKod", null);
                bool found = false, changed = false;
                string selectedName = "";
                runner.EntegrasyonSonucu = "";
                // A single ArrayList under key 0 is reused as the parameter list for every upsert
                // in the loop below.
                ConcurrentDictionary<int, ArrayList> parameters = new ConcurrentDictionary<int, ArrayList>();
                List<Task> tasks = new List<Task>();
                parameters.TryAdd(0, new ArrayList());
                for (int i = 0; i < codeTable.Rows.Count; i++)
                {
                    selectedName = codeTable.Rows[i]["Tanim"].ToString();
                    found = false;
                    changed = false;
                    if (ReferenceList != null)
                    {
                        // Searches the snapshot by Tanim; found is overwritten on each row, so it
                        // ends false when no row matches, and changed is only set for the first
                        // match.
                        for (int r = 0; r < ((DataTable)ReferenceList).Rows.Count; r++)
                        {
                            found = selectedName == ((DataTable)ReferenceList).Rows[r]["Tanim"].ToString();
                            if (found)
                            {
                                changed = codeTable.Rows[i]["Kod4"].ToString() != ((DataTable)ReferenceList).Rows[r]["Kod4"].ToString();
                                break;
                            }
                        }
                    }

                    // The non-short-circuit | evaluates both flags: a missing row is inserted, and
                    // a present row is updated only when its Kod4 differs; unchanged rows are
                    // skipped entirely.
                    if (!found | changed)
                    {
                        // Clearing is required because the list is shared, otherwise parameters
                        // from the previous code would be sent again.
                        parameters[0].Clear();
                        AddXmlParameter(parameters[0], "Tanim", selectedName);
                        AddXmlParameter(parameters[0], "Kod4", ((dravoZo)Context).CleanText(codeTable.Rows[i]["Kod4"].ToString()));
                        if (found)
                        {
                            // An existing row is updated by matching on Tanim; a new row goes
                            // through ExecuteWithOnlineCheck as an insert.
                            ExecuteWrappedCommand("OzelKod", parameters[0], "Tanim = \"" + selectedName + "\"");
                        }
                        else
                        {
                            ExecuteWithOnlineCheck("OzelKod", parameters[0]);
                        }

                        // Exports only for the first Slot008 entry whose first element equals this
                        // Tanim, then stops searching.
                        foreach (string[] item in (IEnumerable)Slot008)
                        {
                            if (selectedName != item[0])
                            {
                                continue;
                            }

                            // A one-element entry carries just the code, so null is passed instead
                            // of the array; longer entries pass the whole array.
                            if (item.Length == 1)
                            {
                                ExportDataTable(selectedName, null);
                            }
                            else
                            {
                                ExportDataTable(selectedName, item);
                            }

                            break;
                        }
                    }
                }

                if (runner.Context.ShowProgress)
                {
                    runner.Context.frmForm.SetMessage("Stoklar Hazırlanıyor..");
                }

                //Genel Tanımlar
                if (runner.Context.VGenelTanimlar)
                {
                    // Reloads the table so it includes the rows inserted or updated above.
                    ReferenceList = ExecuteQuery("select * from OzelKod", null);
                    // These seven steps start only when general definitions were requested; all
                    // tasks share the same runner and run concurrently, in no fixed order.
                    tasks.AddRange(new List<Task>
                    {
                        Task.Run(() => runner.SyncGeneralDefinitions()),
                        Task.Run(() => runner.SyncAccountMovements()),
                        Task.Run(() => runner.SyncStockMovements()),
                        Task.Run(() => runner.SyncAccountBalances()),
                        Task.Run(() => runner.SyncWarehouseBalances()),
                        Task.Run(() => runner.SyncStockBalances()),
                        Task.Run(() => runner.SyncMovementTimes())
                    });
                }

                // This batch is started on every run, regardless of the caller's flags.
                tasks.AddRange(new List<Task>
                {
                    Task.Run(() => runner.SyncCompanyInfo()),
                    Task.Run(() => runner.SyncTransferRecords()),
                    Task.Run(() => runner.SyncHistoryRecords()),
                    Task.Run(() => runner.ExecuteStandardQuery()),
                    Task.Run(() => runner.ExecuteCompanyQuery()),
                    Task.Run(() => runner.ExecuteSimpleQuery()),
                    Task.Run(() => runner.ExecuteCompanyReport()),
                    Task.Run(() => runner.ExecuteTwoParamQuery()),
                    Task.Run(() => runner.ExecuteOrderedQuery()),
                    Task.Run(() => runner.ExecuteTimedQuery()),
                    Task.Run(() => runner.ExecuteDoubleParamQuery()),
                    Task.Run(() => runner.ExecuteFourPartQuery()),
                    Task.Run(() => runner.ExecuteFivePartQuery()),
                    Task.Run(() => runner.AppendStandardRecords()),
                    Task.Run(() => runner.AppendDetailedRecords()),
                    Task.Run(() => runner.AppendSummaryRecords()),
                    Task.Run(() => runner.AppendExtendedRecords()),
                    Task.Run(() => runner.AppendFooterRecords()),
                    Task.Run(() => runner.AppendHeaderRecords()),
                    Task.Run(() => runner.AppendTotalRecords()),
                    Task.Run(() => runner.AppendNoteRecords()),
                    Task.Run(() => runner.AppendAccountMovements()),
                    Task.Run(() => runner.AppendStockMovements()),
                    Task.Run(() => runner.AppendDefinitionRecords()),
                    Task.Run(() => runner.AppendAuditRecords()),
                    Task.Run(() => runner.ExecuteLoadStep()),
                    Task.Run(() => runner.ExecuteCheckStep()),
                    Task.Run(() => runner.ExecuteCompanyStep()),
                    Task.Run(() => runner.ExecuteDefaultStep()),
                    Task.Run(() => runner.ExecuteRetrieveStep()),
                    Task.Run(() => runner.ExecuteRunStep()),
                    Task.Run(() => runner.ExecuteFinalizeStep()),
                    Task.Run(() => runner.ExecuteBuildStep())
                });

                //Genel Tanımlar
                if (runner.Context.VGenelTanimlar)
                {
                    // A second group that is also gated on general definitions; it is added after
                    // the unconditional batch but may run at any time alongside it.
                    tasks.AddRange(new List<Task>
                    {
                        Task.Run(() => runner.ExecuteMergeStep()),
                        Task.Run(() => runner.ExecuteExportStep()),
                        Task.Run(() => runner.ExecuteCleanupStep()),
                        Task.Run(() => runner.BuildStandardReport())
                    });
                }

                tasks.AddRange(new List<Task>
                {
                    Task.Run(() => runner.BuildExtendedReport()),
                    Task.Run(() => runner.BuildSimpleReport()),
                    Task.Run(() => runner.BuildGeneralDefinitions()),
                    Task.Run(() => runner.BuildBalanceReport()),
                    Task.Run(() => runner.BuildFilteredReport()),
                    Task.Run(() => runner.BuildDepotBalanceReport()),
                    Task.Run(() => runner.BuildMovementReport()),
                    Task.Run(() => runner.BuildAccountBalanceReport()),
                    Task.Run(() => runner.BuildBranchReport()),
                    Task.Run(() => runner.BuildStockBalanceReport()),
                    Task.Run(() => runner.BuildSummaryReport())
                });

                // Blocks until every task finishes; if any task throws, an AggregateException
                // reaches the generic catch, so closing the progress form, logging and
                // notification happen only when every task succeeds.
                Task.WaitAll(tasks.ToArray());

                stp.Stop();
                ((dravoZo)Context).FRMProgress.Close();
                ((dravoZo)Context).Log(string.Format("Excel Export Tamamlandı. ({0} Dakika - {1} Saniye)", stp.Elapsed.TotalMinutes, stp.Elapsed.TotalSeconds), null);

                //Bildirim
                if (runner.EntegrasyonSonucu != "")
                {
                    ((dravoZo)Context).ShowNotification(runner.EntegrasyonSonucu);
                }

                return true;
            }
            catch (SqlCeException sqlException)
            {
                ((dravoZo)Context).Log("Excel Export Hatası: " + sqlException.Message, sqlException);

                // SQL Compact errors are caught first so they are logged with their own message;
                // the original exception is kept as the inner exception.
                throw new Exception("Excel Export Hatası\r\n" + Environment.NewLine + "\r\n" + sqlException.Message, sqlException);
            }
            catch (Exception exception)
            {
                ((dravoZo)Context).Log("Excel Export Hatası: " + exception.Message, exception);

                throw new Exception("Excel Export Hatası\r\n" + Environment.NewLine + "\r\n" + exception.Message, exception);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlCeCommand CreateCommand(string sql, ArrayList parameters)
        {
            // Plain-text convenience wrapper; returns null when command construction fails, so
            // callers must check the result.
            return BuildCommand(sql, CommandType.Text, parameters);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        SqlCeCommand BuildCommand(string sql, CommandType commandType, ArrayList parameters)
        {
            string parameterNames = "";
            try
            {
                // Tabs and line breaks become spaces, so multi-line SQL runs as one line; this
                // also affects any such characters inside string literals.
                sql = sql.Replace("\t", " ");
                sql = sql.Replace("\n", " ");
                sql = sql.Replace("\r", " ");
                SqlCeCommand command = new SqlCeCommand();
                // Both lets output parameters and the first returned row update the source row
                // when the command is used by an adapter.
                command.UpdatedRowSource = UpdateRowSource.Both;
                command.CommandType = commandType;
                ((dravoZo)Context).EnsureConnection();
                command.Connection = (SqlCeConnection)CeConnection;
                // While ActiveFlag is set, the command joins the transaction held in Credentials,
                // so its writes commit or roll back together with that transaction.
                if (ActiveFlag)
                {
                    command.Transaction = (SqlCeTransaction)Credentials;
                }

                command.CommandText = sql;
                if (sql.Contains(""))
                {
                    if (parameters != null)
                    {
                        SqlCeParameter parameter;
                        // Each element must be an SqlCeParameter; only its name and value are
                        // copied into a new parameter on the command, and a cast failure falls
                        // into the generic catch.
                        for (int i = 0; i < parameters.Count; i++)
                        {
                            // Accumulates @p0@p1… for the error log only; it is not used in the
                            // command itself.
                            parameterNames += "@p" + i.ToString();
                            parameter = (SqlCeParameter)parameters[i];
                            command.Parameters.Add(parameter.ParameterName, parameter.Value);
                        }
                    }
                }

                return command;
            }
            catch (SqlCeException sqlException)
            {
                ((dravoZo)Context).Log("Resim Gönderim Hatası: " + parameterNames + " >" + sql + "@p" + ((dravoZo)Context).FormatParameters(sql, parameters) + "\r\n" + ((dravoZo)Context).GetSqlCeErrorText(sqlException), sqlException);
                // Errors are logged with the SQL text and formatted parameters, then signalled to
                // the caller by returning null instead of throwing.
                return null;
            }
            catch (Exception exception)
            {
                ((dravoZo)Context).Log("Resim Gönderim Hatası: " + parameterNames + ((dravoZo)Context).FormatParameters(sql, parameters) + "@p" + exception.Message, exception);
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RepairDatabase()
        {
            // Targets the same Data\Db.sdf file under ProgramPath that InitializeDatabase opens;
            // repair runs only when Verify reports a problem.
            SqlCeEngine engine = new SqlCeEngine("Datasource= \"" + ((dravoZo)Context).ProgramPath + "\\Data\\Db.sdf\"");
            if (!engine.Verify())
            {
                MessageBox.Show("Veritabanı onarılıyor..");
                // Corrupted rows are recovered first, and only the rows that remain corrupted are
                // deleted; shrinking afterwards reclaims the space freed by the repair.
                RepairDatabase(engine, null, RepairOption.RecoverCorruptedRows);
                RepairDatabase(engine, null, RepairOption.DeleteCorruptedRows);
                ShrinkDatabase(engine);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitializeDatabase()
        {
            // In online mode the result comes entirely from ConnectDb, and the local file steps
            // below are skipped.
            bool OnlineCalis = ((dravoZo)Context).OnlineCalis;
            bool OnlineConnectionAvailable = false;

            if (OnlineCalis)
            {
                OnlineConnectionAvailable = ConnectDb(Context);
            }
            else
            {
                try
                {
                    // An already open connection is reused as is, with no reconfiguration.
                    if (IsConnectionOpen())
                    {
                        OnlineConnectionAvailable = true;
                    }
                    else
                    {
                        SetConnectionString(CeConnection, "Datasource= \"" + ((dravoZo)Context).ProgramPath + "\\Data\\Db.sdf\"");
                        // The Data folder must exist before the database file can be created
                        // inside it.
                        if (!Directory.Exists(((dravoZo)Context).ProgramPath + "\\Data"))
                        {
                            CreateFolder(((dravoZo)Context).ProgramPath + "\\Data");
                        }

                        using (SqlCeEngine engine = new SqlCeEngine(((SqlCeConnection)CeConnection).ConnectionString))
                        {
                            // The database file is created only when it is missing, so an existing
                            // database keeps its data.
                            if (!File.Exists((string)GetDatabaseName(CeConnection)))
                            {
                                CreateCeDatabase(engine);
                            }
                        }

                        // The period id is set only after the connection opens successfully.
                        OpenConnection(CeConnection);
                        SetCePeriodId(Context);
                        ((dravoZo)Context).LogInfo("Veritabanı bağlantısı açıldı.", null);
                        OnlineConnectionAvailable = true;
                    }
                }
                catch (SqlCeException sqlException)
                {
                    ((dravoZo)Context).Log("Veritabanı Hatası: " + ((dravoZo)Context).GetSqlCeErrorText(sqlException), sqlException);
                    OnlineConnectionAvailable = false;
                }
                catch (Exception ex)
                {
                    // Non-SQL failures also call InitializeTasks before logging; SQL Compact
                    // errors only log, and both cases report false.
                    InitializeTasks();
                    ((dravoZo)Context).Log("Veritabanı Bağlantı Hatası: " + ex.Message, ex);
                    OnlineConnectionAvailable = false;
                }
            }

            // True means a connection, online or local, is ready for use.
            return OnlineConnectionAvailable;
        }
    }
}
