/*
 * Runs a local SQL Server Compact integration pass and keeps the local database file it depends on
 * usable. RunSync compares each stock row's state in stokp with the stokpSDurumCache table, writes
 * new or changed states back to the cache and runs RunReport for the matching Output rows. It then
 * starts many IntegrationJob steps in parallel, which share one SyncContext and are waited on
 * together. BuildCommand turns SQL text and an ArrayList of SqlCeParameter objects into a command
 * on the shared Connection. EnsureDatabaseReady opens or creates the local MiveZa.sdf file unless
 * online mode is on, and RepairDatabase repairs and shrinks that file only when verification
 * fails.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using PrireRio;
using PopCalc.Library;
using System.Data.SqlServerCe;
using Keyboard = MindFusion.Keyboard.WinForms.Keyboard;
using ErikEJ.SqlCe;
using dalreRex;
using System.Diagnostics;
using tabControl;
using privaTo.Helpers;
using privaTo;
using System.Collections;
using System.Web;
using FastReport;
using Newtonsoft.Json;
using privaTo.DrawMenu;
using Ionic.Zip;
using System.Windows;
using log4net;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RunSync(bool stockBalance, bool accountBalance, bool stockMovements, bool accountMovements, dravoZo.HareketZamanlari movementTimes, bool depotBalance, bool generalDefinitions, bool option, bool showProgress)
        {
            // The caller's flags are gathered into one SyncContext, which every job step reads
            // through job.context; bridge points back to this loader.
            SyncContext syncContext = new SyncContext();
            syncContext.VStokBakiye = stockBalance;
            syncContext.VCariBakiye = accountBalance;
            syncContext.VStokHareket = stockMovements;
            syncContext.VCariHareket = accountMovements;
            syncContext.MovementTimes = movementTimes;
            syncContext.VDepoBakiye = depotBalance;
            syncContext.VGenelTanimlar = generalDefinitions;
            syncContext.bridge = this;
            syncContext.ShowProgress = showProgress;
            // The progress form is taken from the UIElements singleton even when ShowProgress is
            // false, but it is only touched when ShowProgress is true.
            syncContext.frmForm = dalreRex.UIElements.Instance.uiTaskProgress;
            try
            {
                IntegrationJob job = new IntegrationJob();
                job.context = syncContext;
                Stopwatch watch = new Stopwatch();
                watch.Start();
                if (job.context.ShowProgress)
                {
                    job.context.frmForm.SetMessage(Srv.Languages.getLabelText(80762));
                    job.context.frmForm.SrvLib =(dravoZo)Context;
                    job.context.frmForm.Init();
                }

                String itemList = "";
                // Only the first field of each Output row is used to build the IN list; the rest
                // of the row is passed to RunReport later.
                foreach (string[] row in Output)
                {
                    if (itemList != "") itemList += ",";
                    itemList += "'" + row[0].Replace("'", "''") + "'";
                }
                ((dravoZo)Context).clearStokKoduList();
                // Each Output row's first field becomes a quoted SQL literal with embedded single
                // quotes doubled, e.g. O'Neil becomes 'O''Neil'. If Output is empty, itemList
                // stays empty and the query uses "in (NULL)", which matches no rows.
                var items = ((dravoZo)Context).execSQL(String.Format(@"select * from stokp where TbiItemNo in ({0})", itemList == "" ? "NULL" : itemList));
                // The cache is read once into StateSlot06 before the loop, so writes made inside
                // the loop are not seen by later lookups in this same pass.
                StateSlot06 = QueryTable("select * from stokpSDurumCache", null);
                bool found = false;
                bool sameState = false;
                String itemNo = "";
                job.EntegrasyonSonucu = "";
                // Only key 0 is ever used, so one ArrayList is shared and refilled for every item
                // that needs a cache write.
                ConcurrentDictionary<int, ArrayList> parameters = new ConcurrentDictionary<int, ArrayList>();
                List<Task> tasks = new List<Task>();
                parameters.TryAdd(0, new ArrayList());
                for (int i = 0; i < items.Rows.Count; i++)
                {
                    itemNo = items.Rows[i]["stpItemNo"].ToString();
                    found = false;
                    sameState = false;
                    // If QueryTable returned null, every item counts as not found and is written
                    // through ExecuteFilteredQuery.
                    if (StateSlot06 != null)
                    {
                        for (int ni = 0; ni < StateSlot06.Rows.Count; ni++)
                        {
                            // A linear scan of the cache for each item; found is reassigned on
                            // every cache row, so it ends true only when the loop broke on a
                            // match.
                            found = itemNo == StateSlot06.Rows[ni]["stpItemNo"].ToString();
                            if (found)
                            {
                                // States are compared as strings, so a DBNull state and an empty
                                // state both become "" and count as equal.
                                sameState = (items.Rows[i]["stpSDurum"].ToString() == StateSlot06.Rows[ni]["stpSDurum"].ToString());
                                break;
                            }

                        }
                    }



                    // Same as !found || !sameState: an item missing from the cache, or one whose
                    // state went from, say, "A" to "B", is written; an unchanged cached item is
                    // skipped entirely, including its report.
                    if (!found || (found && !sameState))
                    { 
                        // The shared list must be cleared so the previous item's two parameters
                        // are not sent again.
                        parameters[0].Clear();
                        
                        AddParametersWithValue(parameters[0], "@stpItemNo", itemNo);
                        AddParametersWithValue(parameters[0], "stpSDurum", items.Rows[i]["stpSDurum"]);
                        // For an item already cached, the call gets a filter that selects its
                        // existing row, with single quotes doubled as in the IN list; a new item
                        // gets no filter.
                        if (found) ExecuteBatchInsert("stokpSDurumCache", parameters[0], "stpItemNo='" + itemNo.Replace("'", "''") + "'");
                        else ExecuteFilteredQuery("stokpSDurumCache", parameters[0]);

                        // The first Output row whose first field equals itemNo wins; later
                        // duplicates are ignored because of the break.
                        foreach (string[] row in Output)
                        {
                            if (itemNo == row[0])
                            {
                                // A row holding only the item number sends null as the second
                                // argument, and any longer row is passed whole.
                                if (row.Length == 1) RunReport(itemNo, null);
                                else RunReport(itemNo, row);
                                break;
                            }

                        }
                    }
                }
                if (job.context.ShowProgress)
                {
                    job.context.frmForm.SetMessage("Entegrasyon işlemleri tamamlandı...");
                }

                // When generalDefinitions is false, this group and the later ExportCustomerRecords
                // group are skipped, while the other two groups always run.
                if (job.context.VGenelTanimlar)
                {
                    // The cache is re-read here so StateSlot06 includes the writes made in the
                    // loop above.
                    StateSlot06 = QueryTable("select * from stokpSDurumCache", null);
                    // StartNew schedules each step at once on the thread pool, so these steps run
                    // concurrently with no order between them and share job, job.context and
                    // job.EntegrasyonSonucu.
                    tasks.AddRange
                    (new List<Task>()
                    {
                        Task.Factory.StartNew(job.RunStockCardSync),
                        Task.Factory.StartNew(job.RunAccountCardSync),
                        Task.Factory.StartNew(job.RunItemSync),
                        Task.Factory.StartNew(job.RunMovementSync),
                        Task.Factory.StartNew(job.RunBalanceSync),
                        Task.Factory.StartNew(job.RunWarehouseSync),
                        Task.Factory.StartNew(job.RunPriceListSync),
                     }
                    );

                }

                    // This group is started whatever flags the caller passed.
                    tasks.AddRange
                    (new List<Task>()
                    {

                        Task.Factory.StartNew(job.RunCompanySync),
                    Task.Factory.StartNew(job.RunDocumentSync),
                    Task.Factory.StartNew(job.RunInvoiceSync),
                    Task.Factory.StartNew(job.SyncFirstBatch),
                    Task.Factory.StartNew(job.SyncCompanyBatch),
                    Task.Factory.StartNew(job.SyncSecondBatch),
                    Task.Factory.StartNew(job.SyncCompanyRecords),
                    Task.Factory.StartNew(job.SyncThirdBatch),
                    Task.Factory.StartNew(job.SyncFourthBatch),
                    Task.Factory.StartNew(job.SyncFifthBatch),
                    Task.Factory.StartNew(job.SyncSixthBatch),
                    Task.Factory.StartNew(job.SyncSeventhBatch),
                    Task.Factory.StartNew(job.SyncEighthBatch),
                    Task.Factory.StartNew(job.SyncFirstBatch2),
                    Task.Factory.StartNew(job.SyncSecondBatch2),
                    Task.Factory.StartNew(job.SyncThirdBatch2),
                    Task.Factory.StartNew(job.SyncFourthBatch2),
                    Task.Factory.StartNew(job.SyncGeneralDefinitions),
                    Task.Factory.StartNew(job.SyncGeneralDefinitionsRetry),
                    Task.Factory.StartNew(job.SyncFifthBatch2),
                    Task.Factory.StartNew(job.SyncGeneralDefinitionsTail),
                    Task.Factory.StartNew(job.SyncAccountMovements),
                    Task.Factory.StartNew(job.SyncStockMovements),
                    Task.Factory.StartNew(job.SyncSixthBatch2),
                    Task.Factory.StartNew(job.SyncSeventhBatch2),
                    Task.Factory.StartNew(job.RunGeneralDefinitionsExport),
                    Task.Factory.StartNew(job.ExportAccountRecords),
                    Task.Factory.StartNew(job.ExportStockRecords),
                    Task.Factory.StartNew(job.ExportInvoiceRecords),
                    Task.Factory.StartNew(job.ExportOrderRecords),
                    Task.Factory.StartNew(job.ExportPaymentRecords),
                    Task.Factory.StartNew(job.ExportReturnRecords),
                    Task.Factory.StartNew(job.ExportShipmentRecords),
                    }
                    );

                if (job.context.VGenelTanimlar) { 
                    tasks.AddRange
                    (new List<Task>()
                    {
                        Task.Factory.StartNew(job.ExportCustomerRecords),
                        Task.Factory.StartNew(job.ExportSupplierRecords),
                        Task.Factory.StartNew(job.ExportBranchRecords),
                        Task.Factory.StartNew(job.RenderSummary),
                    }
                    );
                }
                // job.Run is started alongside the render steps, with no ordering relative to
                // them.
                tasks.AddRange
                (new List<Task>()
                {
                    Task.Factory.StartNew(job.RenderDetails),
                    Task.Factory.StartNew(job.RenderTotals),
                    Task.Factory.StartNew(job.RenderGeneralDefinitions),
                    Task.Factory.StartNew(job.RenderCustomerSection),
                    Task.Factory.StartNew(job.RenderStockSection),
                    Task.Factory.StartNew(job.RenderDepotBalance),
                    Task.Factory.StartNew(job.RenderTransactions),
                    Task.Factory.StartNew(job.RenderAccountBalance),
                    Task.Factory.StartNew(job.RenderBranchSection),
                    Task.Factory.StartNew(job.RenderStockBalance),
                    Task.Factory.StartNew(job.Run),
                }
                );
                // Blocks until every started step finishes; if any step throws, WaitAll throws an
                // AggregateException, which the general catch below logs and wraps, and the close,
                // timing log and message lines are not reached.
                Task.WaitAll(tasks.ToArray());

                watch.Stop();
                ((dravoZo)Context).FRMProgress.Close();
                ((dravoZo)Context).writeLog(String.Format("GenelEntegrasyon: {0} - {1}",watch.Elapsed.TotalMinutes,watch.Elapsed.TotalSeconds), null);
                // A message box appears only if some step left text in EntegrasyonSonucu.
                if (job.EntegrasyonSonucu != "")
                    ((dravoZo)Context).showMessage(job.EntegrasyonSonucu);
                    // Every path either returns true here or throws, so callers never get false
                    // from this method.
                    return true;
            }
            catch (SqlCeException ex)
            {
                ((dravoZo)Context).writeLog("GenelEntegrasyon: " + ex.Message, ex);
                // The original exception is kept as the inner exception, and the new message adds
                // the current time.
                throw new Exception("GenelEntegrasyon Hata: " + DateTime.Now +" - " + ex.Message, ex);
            }
            catch (Exception ex)
            {
                ((dravoZo)Context).writeLog("GenelEntegrasyon: " + ex.Message, ex);
                // Handled the same way as the SqlCeException case, including AggregateException
                // from WaitAll.
                throw new Exception("GenelEntegrasyon Hata: " + DateTime.Now +" - " + ex.Message, ex);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public SqlCeCommand CreateCommand(String sql, ArrayList parameters)
        {
            // Always builds a plain text command; a null return means BuildCommand hit an
            // exception and logged it.
            return BuildCommand(sql,CommandType.Text,parameters);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        SqlCeCommand BuildCommand(String sql, CommandType commandType, ArrayList parameters)
        {
            // Collects "-0-1-2" style markers for each parameter copied, so a failure log shows
            // how far the copy got.
            String paramTrace = "";
            try
            {
                // These SQL Server session option markers are removed from the text before it is
                // given to SQL Server Compact.
                sql = sql.Replace("/*SET STATISTICS IO ON*/", "");
                sql = sql.Replace("/*SET STATISTICS TIME ON*/", "");
                sql = sql.Replace("/*SET SHOWPLAN_ALL ON*/", "");
                sql = sql.Replace("/*SET NOEXEC ON*/", "");
                SqlCeCommand command = new SqlCeCommand();
                command.UpdatedRowSource = System.Data.UpdateRowSource.Both;

                command.CommandType = commandType;
                ((dravoZo)Context).showTxConnection();
                command.Connection = Connection;

                // When FrU1PKKrve is set, the command is enlisted in the transaction held in
                // EncryptionKey.
                if (FrU1PKKrve) command.Transaction = (SqlCeTransaction)EncryptionKey;

                command.CommandText = sql;

                // Parameters are copied only when the SQL text contains "@"; otherwise the list is
                // ignored even if it has items.
                if (sql.Contains("@"))
                    if (parameters != null)
                        for (int index = 0; index < parameters.Count; index++)
                        {
                            paramTrace += "-" + index.ToString();
                            SqlCeParameter parameter = (SqlCeParameter)parameters[index];
                            // A new parameter is created from each name and value, so the
                            // SqlCeParameter objects in the list are not attached to this command.
                            command.Parameters.Add(parameter.ParameterName,parameter.Value);
                        }
                return command;
            }
            catch (SqlCeException ex)
            {
                ((dravoZo)Context).writeLog("getCommand(sqlce) - " + paramTrace + "-" + sql + "-" + ((dravoZo)Context).getAccessLog(sql, parameters) +"-" + ((dravoZo)Context).shortLog(ex), ex);
                // Errors are logged with the SQL and parameter trace and turned into a null return
                // instead of an exception.
                return null;
            }
            catch (Exception ex)
            {
                ((dravoZo)Context).writeLog("getCommand - " + paramTrace + ((dravoZo)Context).getAccessLog(sql, parameters) + "-" + ex.Message, ex);
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RepairDatabase()
        {
            // The engine points at MiveZa.sdf directly under ProgramPath, the same file
            // EnsureDatabaseReady opens.
            SqlCeEngine engine = new SqlCeEngine("Data Source = " + ((dravoZo)Context).ProgramPath + @"MiveZa.sdf");

            // A file that passes verification is left untouched, with no message and no shrink.
            if (engine.Verify())
            {
                return;
            }
            showMessage("Veritabanı başarı ile onarıldı.");
            // Recovery runs first, then remaining corrupted rows are deleted, and the file is shrunk
            // last to reclaim space.
            RepairDatabase(engine, null, RepairOption.RecoverCorruptedRows);
            RepairDatabase(engine, null, RepairOption.DeleteCorruptedRows);
            ShrinkDatabase(engine);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EnsureDatabaseReady()
        {
            bool result;
            // In online mode the local file is never opened, and the result comes from
            // ConnectToDatabase alone.
            if (((dravoZo)Context).OnlineCalis)
            {
                result = ConnectToDatabase(Context);
                return result;
            }
            try
            {
                // An already open connection is reused as is, which also skips the lstCmdQueue
                // clearing below.
                if (IsConnectionOpen())
                {
                    return true;
                }
                // Connection is first pointed at the local MiveZa.sdf file.
                SetConnectionString(Connection, "Data Source = " + ((dravoZo)Context).ProgramPath + @"MiveZa.sdf");
                // The Data folder under ProgramPath is created when missing, before the database
                // file is checked.
                if (!Directory.Exists(((dravoZo)Context).ProgramPath + "Data"))
                {
                    CreateFolder(((dravoZo)Context).ProgramPath + "Data");
                }
                using (SqlCeEngine engine = new SqlCeEngine(Connection.ConnectionString))
                {
                    // A new empty database file is created only when the file named by the
                    // connection string does not exist, so an existing file is never replaced.
                    if (!File.Exists(GetDatabaseName(Connection)))
                    {
                        CreateSqlCeDatabase(engine);
                    }
                }
                OpenConnection(Connection);
                // SetPeriodId runs only after the connection is open.
                SetPeriodId(Context);
                ((dravoZo)Context).execNonQuery("delete from lstCmdQueue", null);
                result = true;
            }
            catch (SqlCeException ex)
            {
                ((dravoZo)Context).writeLog(Srv.Languages.getLabelText(89890) + ((dravoZo)Context).shortLog(ex), ex);
                result = false;
            }
            catch (Exception ex)
            {
                // For errors other than SqlCeException, StartIntegration is called before logging;
                // both failure paths return false rather than throwing.
                StartIntegration();
                ((dravoZo)Context).writeLog(Srv.Languages.getLabelText(89962) + ex.Message, ex);
                result = false;
            }
            return result;
        }
    }
}
