/*
 * Runs the accounting integration against a local SQL Server Compact database. RunSync reads the
 * descriptors in Rc0Pn4TAXG and compares local Tid and unKey pairs with those in VYpPLUMGA7. It
 * prepares statements for records that are missing there or that differ, then starts many export
 * stages at once on one shared ExportState and waits for all of them. CreateCommand and
 * BuildCommand build SqlCeCommand objects on the shared Connection. RepairDatabase and
 * EnsureDatabase verify, repair, create and open the op.sqlite file. RunSync logs each failure and
 * rethrows it, while the command and database helpers log failures and return null or false.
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
using System.Windows.Forms;
using dalreRex;
using dravoZo;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        /// <summary>
        /// Copies every flag and the movement times into one ReportContext, which reaches all stage
        /// tasks through ExportState, so the stages read options from there. Returns true only
        /// after every started task ends; it never returns false, because any failure is logged and
        /// rethrown.
        /// </summary>
        public bool RunSync(bool VStokBakiye, bool VCariBakiye, bool VStokHareket, bool VCariHareket, HareketZamanlari hz, bool VDepoBakiye, bool VGenelTanimlar, bool SonKayitlariKontrolEt, bool ShowProgress)
        {
            ReportContext context = new ReportContext();
            context.Owner = this;
            context.ShowProgress = ShowProgress;
            context.VGenelTanimlar = VGenelTanimlar;
            context.VCariHareket = VCariHareket;
            context.MovementTimes = hz;
            context.VStokHareket = VStokHareket;
            context.VDepoBakiye = VDepoBakiye;
            context.VCariBakiye = VCariBakiye;
            context.VStokBakiye = VStokBakiye;
            // The progress form is fetched and stored even when ShowProgress is false; only the
            // later progress calls check that flag.
            context.frmForm = ((UIElements)GetUiElements()).uiTaskProgress;

            try
            {
                ExportState state = new ExportState();
                state.Context = context;
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                if (state.Context.ShowProgress)
                {
                    FrmTaskProgressShow(state.Context.frmForm, "TranSQLite Dosyaları Hazırlanıyor");
                    state.Context.frmForm.SrvLib = (dravoZo.dravoZo)Host;
                    // Lets the progress form repaint before the long blocking work that follows.
                    Application.DoEvents();
                }

                // Builds a list of the first entry of each file descriptor, each name wrapped on
                // both sides and separated from the next, which is inserted into the query that
                // follows, as the serial sync does. If there are no entries, the list stays empty.
                string dosyalar = "";
                foreach (string[] dosya in (IEnumerable)Rc0Pn4TAXG)
                {
                    if (string.IsNullOrEmpty(dosyalar))
                    {
                        dosyalar = (string)ResolveService(134) + dosya[0] + ResolveService(134);
                    }
                    else
                    {
                        dosyalar = dosyalar + ResolveService(20) + ResolveService(134) + dosya[0] + ResolveService(134);
                    }
                }

                //Kaydedelecek kayıta ait unique id ve entegratör bilgileri alınır.
                TidSql(Host);
                // The joined descriptor names go between two resolved query fragments; the loop
                // below reads the Tid and unKey columns of the result.
                DataTable dtKaydedilecekKayitlar = (DataTable)DepSelectSqlCE(Host, (string)ResolveService(81008) + dosyalar + ResolveService(81126));

                // If this is null, the inner scan is skipped, so every local row counts as absent
                // and gets a statement.
                VYpPLUMGA7 = ExecuteQuery((string)ResolveService(80792), null);

                bool sunucudaVar = false;
                bool SunucudaVarButGuncellenmeliMi = false;
                string tableName = "";
                state.EntegrasyonSonucu = "";

                // Paralel işlemler için liste oluşturma
                var enkSil = new ConcurrentDictionary<int, string[]>();
                // Only key 0 is used, as one parameter list that is cleared and refilled for each
                // record. The loop is sequential, so each record's list is consumed before the
                // next Clear.
                var enkKaydet = new ConcurrentDictionary<int, ArrayList>();
                var tasks = new List<Task>();
                enkKaydet.TryAdd(0, new ArrayList());
                for (int i = 0; i < dtKaydedilecekKayitlar.Rows.Count; i++)
                {
                    //unique id kontrol edilir.
                    tableName = dtKaydedilecekKayitlar.Rows[i]["Tid"].ToString();
                    // Both flags are reset for each row so that a match from an earlier row cannot
                    // carry over.
                    sunucudaVar = false;
                    SunucudaVarButGuncellenmeliMi = false;
                    //Sunucudan gelen Tid leri tarayıp kontrol eder.
                    if (VYpPLUMGA7 != null)
                    {
                        for (int r = 0; r < ((DataTable)VYpPLUMGA7).Rows.Count; r++)
                        {
                            // Scanning stops at the first row with the same Tid; with no match,
                            // sunucudaVar stays false after the last comparison.
                            sunucudaVar = tableName == ((DataTable)VYpPLUMGA7).Rows[r]["Tid"].ToString();

                            if (sunucudaVar)
                            {
                                // Example: local unKey "A1" against stored "A2" marks the row for
                                // rework, while equal keys leave it skipped.
                                SunucudaVarButGuncellenmeliMi = dtKaydedilecekKayitlar.Rows[i]["unKey"].ToString() != ((DataTable)VYpPLUMGA7).Rows[r]["unKey"].ToString();
                                break;
                            }
                        }
                    }

                    //Aranan tableName sunucuda yok veya içeriği farklı ise
                    if (!sunucudaVar | SunucudaVarButGuncellenmeliMi)
                    {
                        enkKaydet[0].Clear();
                        AddXmlParameterValue(enkKaydet[0], "id", tableName);
                        // The stored unKey is the value returned by GetShortCutKey, not the raw
                        // column text.
                        AddXmlParameterValue(enkKaydet[0], "unKey", GetShortCutKey(Host, dtKaydedilecekKayitlar.Rows[i]["unKey"].ToString()));

                        // Three outcomes: Tid absent gets BuildUpdateStatement; Tid present with a
                        // different unKey gets BuildInsertStatement with the name prefixed by
                        // "InRela"; Tid present with an equal unKey reaches neither.
                        if (sunucudaVar)
                        {
                            BuildInsertStatement("DeleteandStart", enkKaydet[0], "InRela" + tableName);
                        }
                        else
                        {
                            BuildUpdateStatement("DeleteandStart", enkKaydet[0]);
                        }

                        // Only the first descriptor whose first entry equals the Tid is used. A
                        // one-element descriptor passes null to FormatlarSql, a longer one passes
                        // the whole array, and a Tid with no descriptor gets no FormatlarSql call.
                        foreach (string[] enkDosyaName in (IEnumerable)Rc0Pn4TAXG)
                        {
                            if (tableName != enkDosyaName[0])
                            {
                                continue;
                            }

                            if (enkDosyaName.Length == 1)
                            {
                                FormatlarSql(tableName, null);
                            }
                            else
                            {
                                FormatlarSql(tableName, enkDosyaName);
                            }

                            break;
                        }
                    }
                }

                if (state.Context.ShowProgress)
                {
                    FrmTaskProgressShow(state.Context.frmForm, "TranSQLite Dosya Girdileri Hazırlanıyor");
                }

                //TRANSQLite
                if (state.Context.VGenelTanimlar)
                {
                    // VYpPLUMGA7 is read again here, only when VGenelTanimlar is set, so it
                    // reflects the state at this point rather than before the loop.
                    VYpPLUMGA7 = ExecuteQuery((string)ResolveService(80792), null);

                    // Task.Run starts each stage at once on the thread pool. The lists only gather
                    // tasks for waiting, so stages run concurrently, in no set order, over the
                    // same ExportState.
                    var depoHizmetleri = new List<Task>
    {
        Task.Run(state.ExecuteStage1),
        Task.Run(state.ExecuteStage2),
        Task.Run(state.ExecuteStage3),
        Task.Run(state.ExecuteStage4),
        Task.Run(state.ExecuteStage5),
        Task.Run(state.ExecuteStage6),
        Task.Run(state.ExecuteStage7)
    };

                    tasks.AddRange(depoHizmetleri);
                }

                // These stages start whatever the flags are; only the two groups guarded by
                // VGenelTanimlar depend on it.
                var digerHizmetler = new List<Task>
{
    Task.Run(state.ExecuteStage8), Task.Run(state.ExecuteStage9), Task.Run(state.ExecuteStage10), Task.Run(state.ExecuteInitialSync), Task.Run(state.ExecuteCompanySync), Task.Run(state.ExecuteBranchSync),
    Task.Run(state.ExecuteAccountSync), Task.Run(state.ExecuteTransferSync), Task.Run(state.ExecuteLedgerSync), Task.Run(state.ExecuteInvoiceSync), Task.Run(state.ExecuteReceiptSync), Task.Run(state.ExecuteCashSync),
    Task.Run(state.ExecuteSummarySync), Task.Run(state.SyncInitialBatch), Task.Run(state.SyncCurrentAccounts), Task.Run(state.SyncStockMovements), Task.Run(state.SyncProductCards), Task.Run(state.SyncGeneralSettings),
    Task.Run(state.SyncGeneralTables), Task.Run(state.SyncSalesInvoices), Task.Run(state.SyncPurchaseInvoices), Task.Run(state.SyncCurrentAccountMovements), Task.Run(state.SyncStockMovementLines),
    Task.Run(state.SyncOrders), Task.Run(state.SyncWarehouseTransfers), Task.Run(state.SyncPrimaryRecords), Task.Run(state.SyncSecondaryRecords), Task.Run(state.SyncCompanyRecords), Task.Run(state.SyncCatalogRecords),
    Task.Run(state.SyncLedgerRecords), Task.Run(state.SyncArchiveRecords), Task.Run(state.SyncInvoiceRecords), Task.Run(state.SyncPaymentRecords)
};

                tasks.AddRange(digerHizmetler);

                if (state.Context.VGenelTanimlar)
                {
                    List<Task> tumFormatHizmetleri = new List<Task>
{
    Task.Run(state.SyncStockRecords), Task.Run(state.SyncBranchRecords), Task.Run(state.SyncUserRecords), Task.Run(state.BuildGeneralReport)
};
                    tasks.AddRange(tumFormatHizmetleri);
                }
                var ikinciHizmetler = new List<Task>
{
    Task.Run(state.BuildDetailedReport),
    Task.Run(state.BuildBranchReport),
    Task.Run(state.BuildDefinitionsReport),
    Task.Run(state.BuildCashBalanceReport),
    Task.Run(state.BuildAccountStatement),
    Task.Run(state.BuildDepotBalanceReport),
    Task.Run(state.BuildStockReport),
    Task.Run(state.BuildCurrentBalanceReport),
    Task.Run(state.BuildSubeSummaryReport),
    Task.Run(state.BuildStockBalanceReport),
    Task.Run(state.BuildReport)
};

                tasks.AddRange(ikinciHizmetler);

                // Blocks until every task ends. If any stage faults, WaitAll throws an
                // AggregateException after all of them finish, and the general catch below handles
                // it.
                Task.WaitAll(tasks.ToArray());

                stopwatch.Stop();

                Explorer(((dravoZo.dravoZo)Host).FRMProgress);
                // Both figures are full totals, not minutes plus seconds: 90 seconds logs as 1.5
                // minutes, 90 secs.
                Log(Host, string.Format("completed at {0} minutes, {1} secs", stopwatch.Elapsed.TotalMinutes, stopwatch.Elapsed.TotalSeconds), null);
                // EntegrasyonSonucu starts empty before the stages run, so only text the stages
                // leave there reaches GetDescription.
                if (state.EntegrasyonSonucu != "")
                {
                    GetDescription(Host, state.EntegrasyonSonucu);
                }

                return true;
            }
            catch (SqlCeException ex)
            {

                Log(Host, "checkAndContinueOndemandTrans " + ExceptionText(ex), ex);
                // Both catch blocks log the error, then rethrow it with the licence key in front,
                // keeping the caught exception as InnerException.
                throw new Exception("LicenceKey: " + GetLicenceKey() + " \r\n checkAndContinueOndemandTrans " + ExceptionText(ex), ex);
            }
            catch (Exception ex)
            {

                Log(Host, "checkAndContinueOndemandTrans " + ExceptionText(ex), ex);
                throw new Exception("LicenceKey: " + GetLicenceKey() + " \r\n checkAndContinueOndemandTrans " + ExceptionText(ex), ex);
            }
        }

        public SqlCeCommand CreateCommand(string _cmdText, ArrayList _Prms)
        {
            // A thin wrapper that always builds a plain-text command; BuildCommand can return
            // null.
            return BuildCommand(_cmdText, CommandType.Text, _Prms);
        }

        /// <summary>
        /// Builds a command on the shared Connection and returns null after logging any failure, so
        /// callers must check the result before executing it.
        /// </summary>
        SqlCeCommand BuildCommand(string _cmdText, CommandType _cmdType, ArrayList _Prms)
        {
            string cmdStr = "";
            try
            {
                // Drops batch separators only when a newline comes right before them: "A" +
                // NewLine + "GO" + NewLine + "B" becomes "A" + NewLine + "B", while a GO at the
                // very start stays.
                _cmdText = _cmdText.Replace(Environment.NewLine + "GO", "");
                _cmdText = _cmdText.Replace(Environment.NewLine + "go", "");
                _cmdText = _cmdText.Replace(Environment.NewLine + "Go", "");
                _cmdText = _cmdText.Replace(Environment.NewLine + "gO", "");
                SqlCeCommand cmd = new SqlCeCommand();
                cmd.UpdatedRowSource = UpdateRowSource.Both;
                cmd.CommandType = _cmdType;
                PrepareHost(Host);
                cmd.Connection = (SqlCeConnection)Connection;
                // The timeout is set only when IsReady is true; a non-numeric CommandSetting
                // throws here and ends in a null return.
                if (IsReady) cmd.CommandTimeout = System.Convert.ToInt32(CommandSetting);
                cmd.CommandText = _cmdText;
                // Parameters are copied only when CheckCommandText returns true for this marker;
                // otherwise the command has none, even if _Prms has entries.
                if (CheckCommandText(_cmdText, "--3575CArch"))
                {
                    if (_Prms != null)
                    {
                        for (int i = 0; i < _Prms.Count; i++)
                        {
                            // cmdStr grows as "mm0mm1…", so the log shows how many parameters were
                            // added before a failure.
                            cmdStr += "mm" + i.ToString();
                            SqlCeParameter param = (SqlCeParameter)_Prms[i];
                            // Creates a new parameter from each name and value; AddWithValue
                            // infers its type from the value.
                            cmd.Parameters.AddWithValue(param.ParameterName, param.Value);
                        }
                    }
                }

                return cmd;
            }
            catch (SqlCeException ex)
            {
                Log(Host, ";GetSqlCommand; cmdStr=" + cmdStr + " CommandText=" + _cmdText + "mm" + GetParametreData(Host, _cmdText, _Prms) + " ;GetParametreData; " + SqlCeErrorText(Host, ex), ex);
                return null;
            }
            catch (Exception ex)
            {
                Log(Host, "GetSqlCommand; GetParametreData; cmdStr=" + cmdStr + GetParametreData(Host, _cmdText, _Prms) + "mm" + ExceptionText(ex), ex);
                return null;
            }
        }

        /// <summary>
        /// Runs repair only when Verify reports the op.sqlite file as damaged; a valid file returns
        /// at once.
        /// </summary>
        public void RepairDatabase()
        {
            bool dbBozuk;
            SqlCeEngine engine;
            engine = new SqlCeEngine("Data Source=" + ((dravoZo.dravoZo)Host).ProgramPath + "\\op.sqlite;Persist Security Info=False");
            dbBozuk = !engine.Verify();
            if (!dbBozuk)
            {
                return;
            }

            WriteTrace("op.sqlite repair");
            // Two repair passes run in this order, first recovering corrupted rows and then
            // deleting those left, and the file is shrunk afterwards to reclaim the freed space.
            RepairDatabase(engine, null, RepairOption.RecoverCorruptedRows);
            RepairDatabase(engine, null, RepairOption.DeleteCorruptedRows);
            ShrinkDatabase(engine);
        }

        /// <summary>
        /// Returns whether a usable database connection exists. In online mode the result comes
        /// only from TryConnect; otherwise the local file is opened or created.
        /// </summary>
        public bool EnsureDatabase()
        {
            bool DbCopyDone = false;
            if (((dravoZo.dravoZo)Host).OnlineCalis)
            {
                DbCopyDone = TryConnect(Host);
                return DbCopyDone;
            }

            try
            {
                // An already usable connection returns true without touching the file or the
                // backup folder.
                if (EnsureConnectionOpen())
                {
                    DbCopyDone = true;
                }
                else
                {
                    // The connection is pointed at op.sqlite in ProgramPath, and an OpBackup
                    // folder is made there if it is missing.
                    SetConnectionString(Connection, "Data Source=" + ((dravoZo.dravoZo)Host).ProgramPath + "\\op.sqlite");
                    if (!Directory.Exists(((dravoZo.dravoZo)Host).ProgramPath + "\\OpBackup"))
                    {
                        EnsureDirectory(((dravoZo.dravoZo)Host).ProgramPath + "\\OpBackup");
                    }

                    using (SqlCeEngine engine = new SqlCeEngine(((SqlCeConnection)Connection).ConnectionString))
                    {
                        // A new database is created only when the file does not exist, so existing
                        // data is never replaced.
                        if (!File.Exists((string)GetDatabaseName(Connection)))
                        {
                            CreateCeDatabase(engine);
                        }
                    }

                    // Opening happens only after the file is sure to exist, and SetCePeriod and
                    // the notification follow only a successful open.
                    OpenConnection(Connection);
                    SetCePeriod(Host);
                    ShowNotification(Host, "NotificationBackUpDb", null);
                    DbCopyDone = true;
                }
            }
            catch (SqlCeException ex)
            {
                Log(Host, "ExecEngine;" + SqlCeErrorText(Host, ex), ex);
                DbCopyDone = false;
            }
            catch (Exception ex)
            {
                // Only errors that are not SqlCeException call Initialize, and they call it before
                // logging; both paths end by returning false.
                Initialize();
                Log(Host, "ExecEngine;" + ExceptionText(ex), ex);
                DbCopyDone = false;
            }

            return DbCopyDone;
        }
    }
}
