/*
 * Runs a data synchronization and provides the SQLite command and connection helpers it relies on.
 * RunStockSync builds a ReportContext from its flags and collects the first element of every
 * SyncTables entry into one list. It queries source rows for those codes and compares each row's
 * date field with the rows saved in dateTable. Codes that are new or changed are saved again and
 * re-imported, then many export actions on one ExportRunner run as tasks and are awaited together.
 * BuildCommand attaches commands to the shared Connection and Transaction, and PrepareDatabase
 * opens that connection or connects online.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading.Tasks;

namespace DataAccess
{
    partial class IntegrationReport
    {
        /// <summary>
        /// Returns true on success; every failure is logged and rethrown wrapped, so it never
        /// returns false. Each flag is copied into a new ReportContext that the runner and all its
        /// tasks share.
        /// </summary>
        public bool RunStockSync(bool stockBalance, bool currentBalance, bool stockMovement, bool currentMovement, dravoZo.HareketZamanlari movementTimes, bool depotBalance, bool generalDefinitions, bool reserved, bool showProgress)
        {
            ReportContext context = default;
            context = new ReportContext();
            context.VCariBakiye = currentBalance;
            context.VStokBakiye = stockBalance;
            context.VDepoBakiye = depotBalance;
            context.VCariHareket = currentMovement;
            context.VStokHareket = stockMovement;
            context.MovementTimes = movementTimes;
            context.VGenelTanimlar = generalDefinitions;
            context.ShowProgress = showProgress;
            // The progress form comes from the UI elements instance, and the cast requires that
            // instance to be a dalreRex.UIElements.
            context.frmForm = ((dalreRex.UIElements)GetUIElementsInstance()).uiTaskProgress;
            context.Owner = this;
            ExportRunner runner;
            Stopwatch stopwatch;
            string codeList;
            DataTable sourceTable;
            bool found, changed;
            string code;
            ConcurrentDictionary<int, ArrayList> recordParameters;
            List<Task> tasks;
            IEnumerator codeEnumerator;
            string[] codeEntry;
            IDisposable disposable;
            int rowIndex, savedIndex;
            IEnumerator entryEnumerator;
            string[] entry;
            bool hasCodes, matches, singleCode;
            bool result;
            try
            {
                runner = new ExportRunner();
                runner.Context = context;
                stopwatch = new Stopwatch();
                StartStopwatch(stopwatch);
                // The progress dialog is titled and refreshed only when progress display was
                // requested, and the same check guards the second title change further down.
                if (runner.Context.ShowProgress)
                {
                    SetDialogTitle(runner.Context.frmForm, LookupByIndex(83718));
                    runner.Context.frmForm.SrvLib = Context;
                    ProcessPendingEvents();
                }
                // Builds a delimited list from the first element of each SyncTables entry,
                // wrapping each code in the 2794 lookup text on both sides. For entries A and B
                // the result is q A q, sep, q B q, where q is that text and sep is lookup 434. If
                // SyncTables is empty the list stays empty.
                codeList = "";
                codeEnumerator = (IEnumerator)GetListEnumerator(SyncTables);
                try
                {
                    while (MoveNextItem(codeEnumerator))
                    {
                        codeEntry = (string[])GetCurrentItem(codeEnumerator);
                        // The separator is added only once something is already in the list, so it
                        // never leads or trails.
                        hasCodes = AreStringsDifferent(codeList, "");
                        if (hasCodes)
                            codeList = (string)ConcatTwoStrings(codeList, LookupByIndex(434));

                        codeList = (string)ConcatFourStrings(codeList, LookupByIndex(2794), codeEntry[0], LookupByIndex(2794));
                    }
                }
                finally
                {
                    // Disposes the enumerator if it supports IDisposable, as a foreach loop would,
                    // even when the loop throws.
                    disposable = (object)codeEnumerator as IDisposable;
                    if (disposable != null)
                        DisposeObject(disposable);
                }

                SetServerSn(Context);
                // The code list is placed between two looked-up fragments to form the source
                // query.
                sourceTable = (DataTable)GetDataTableFromQuery(Context, ConcatThreeStrings(LookupByIndex(83770), codeList, LookupByIndex(83888)));
                // dateTable is a field, not a local, so the saved rows it holds are shared state.
                // It is reloaded later before the general-definition tasks.
                dateTable = ExecuteQuery((string)LookupByIndex(83554), null);
                found = false;
                changed = false;
                code = "";
                runner.EntegrasyonSonucu = "";
                // Only key 0 is used here: one ArrayList is cleared and refilled for each changed
                // row instead of being created anew.
                recordParameters = new ConcurrentDictionary<int, ArrayList>();
                tasks = new List<Task>();
                recordParameters.TryAdd(0, new ArrayList());
                // The row count is read again on every pass; rows are only read, never added or
                // removed, inside the loop.
                for (rowIndex = 0; rowIndex < GetCollectionCount(GetRows(sourceTable)); rowIndex++)
                {
                    code = GetFieldValue(GetRowByIndex(GetRows(sourceTable), rowIndex), LookupByIndex(2224)).ToString();
                    found = false;
                    changed = false;
                    // If dateTable is null, every source row counts as not found and is treated as
                    // new.
                    if (dateTable != null)
                    {
                        // This is a linear search over the saved rows for each source row, so the
                        // cost grows with the product of the two row counts.
                        for (savedIndex = 0; savedIndex < GetCollectionCount(GetRows(dateTable)); savedIndex++)
                        {
                            // found is overwritten on every comparison. If no row matches, it ends
                            // false from the last comparison, or stays false when dateTable has no
                            // rows.
                            found = AreStringsEqual(code, GetFieldValue(GetRowByIndex(GetRows(dateTable), savedIndex), LookupByIndex(2224)).ToString());
                            if (!(found))
                                continue;

                            // Compares the date field of both rows as strings, so any difference
                            // in text formatting counts as a change.
                            changed = AreStringsDifferent(GetFieldValue(GetRowByIndex(GetRows(sourceTable), rowIndex), LookupByIndex(84036)).ToString(), GetFieldValue(GetRowByIndex(GetRows(dateTable), savedIndex), LookupByIndex(84036)).ToString());
                            break;
                        }
                    }

                    // Rows that are missing from the saved table, or whose date differs, are
                    // written back and re-imported. Unchanged rows are skipped.
                    if (!(found) || changed)
                    {
                        ClearList(recordParameters[0]);
                        SaveXmlWithValue(recordParameters[0], (string)LookupByIndex(74894), code);
                        // The date is parsed from the source row's string form before it is stored
                        // with the code.
                        SaveXmlWithValue(recordParameters[0], (string)LookupByIndex(84036), ParseDateTime(Context, GetFieldValue(GetRowByIndex(GetRows(sourceTable), rowIndex), LookupByIndex(84036)).ToString()));
                        // An existing code goes through UpdateRecord with a condition built from
                        // the code wrapped in lookup texts. A new code goes through
                        // ExecuteStoredProcedure with the same parameters.
                        if (found)
                            UpdateRecord((string)LookupByIndex(73484), recordParameters[0], (string)ConcatThreeStrings(LookupByIndex(74944), code, LookupByIndex(2794)));
                        else
                            ExecuteStoredProcedure((string)LookupByIndex(73484), recordParameters[0]);
                        // Finds the first SyncTables entry whose first element equals the code;
                        // later duplicates are never reached because of the break.
                        entryEnumerator = (IEnumerator)GetListEnumerator(SyncTables);
                        try
                        {
                            while (MoveNextItem(entryEnumerator))
                            {
                                entry = (string[])GetCurrentItem(entryEnumerator);
                                matches = AreStringsEqual(code, entry[0]);
                                if (!matches)
                                    continue;

                                // A one-element entry imports with null, while a longer entry
                                // passes the whole array to ImportRecords.
                                singleCode = entry.Length == 1;
                                if (singleCode)
                                    ImportRecords(code, null);
                                else
                                    ImportRecords(code, entry);
                                break;
                            }
                        }
                        finally
                        {
                            disposable = (object)entryEnumerator as IDisposable;
                            if (disposable != null)
                                DisposeObject(disposable);
                        }
                    }
                }

                if (runner.Context.ShowProgress)
                {
                    SetDialogTitle(runner.Context.frmForm, LookupByIndex(91752));
                }

                // The saved dates are reloaded here, so the general-definition tasks see the
                // updates made in the row loop.
                if (runner.Context.VGenelTanimlar)
                {
                    dateTable = ExecuteQuery((string)LookupByIndex(83554), null);
                    // Every task calls a method on the same runner and context, so any state they
                    // share is touched concurrently. This code sets no order among them; the wait
                    // below is the only point where they come back together.
                    tasks.AddRange(new List<Task>() { (Task)RunTask(new Action(runner.AppendFirstSection)), (Task)RunTask(new Action(runner.AppendSecondSection)), (Task)RunTask(new Action(runner.AppendThirdSection)), (Task)RunTask(new Action(runner.AppendFourthSection)), (Task)RunTask(new Action(runner.AppendFifthSection)), (Task)RunTask(new Action(runner.AppendSixthSection)) });
                }

                // This group is added whatever the flags, while the groups before and after it
                // depend on VGenelTanimlar.
                tasks.AddRange(new List<Task>() { (Task)RunTask(new Action(runner.AppendSeventhSection)), (Task)RunTask(new Action(runner.AppendEighthSection)), (Task)RunTask(new Action(runner.AppendNinthSection)), (Task)RunTask(new Action(runner.BuildBasicReport)), (Task)RunTask(new Action(runner.BuildCompanyReport)), (Task)RunTask(new Action(runner.BuildFooterReport)), (Task)RunTask(new Action(runner.BuildConfigReport)), (Task)RunTask(new Action(runner.BuildStatusReport)), (Task)RunTask(new Action(runner.BuildAccountReport)), (Task)RunTask(new Action(runner.BuildPhotoReport)), (Task)RunTask(new Action(runner.BuildDetailedReport)), (Task)RunTask(new Action(runner.BuildExtendedReport)), (Task)RunTask(new Action(runner.BuildFinalReport)), (Task)RunTask(new Action(runner.SyncHeaderRecords)), (Task)RunTask(new Action(runner.SyncDetailRecords)), (Task)RunTask(new Action(runner.SyncBalanceRecords)), (Task)RunTask(new Action(runner.SyncLedgerRecords)), (Task)RunTask(new Action(runner.SyncCurrentAccounts)), (Task)RunTask(new Action(runner.SyncStockCards)), (Task)RunTask(new Action(runner.SyncWarehouseRecords)), (Task)RunTask(new Action(runner.SyncPriceLists)), (Task)RunTask(new Action(runner.SyncCashMovements)), (Task)RunTask(new Action(runner.SyncStockMovements)), (Task)RunTask(new Action(runner.SyncInvoiceRecords)), (Task)RunTask(new Action(runner.AppendFirstSection2)), (Task)RunTask(new Action(runner.AppendSecondSection2)), (Task)RunTask(new Action(runner.AppendThirdSection2)), (Task)RunTask(new Action(runner.AppendFourthSection2)), (Task)RunTask(new Action(runner.AppendFifthSection2)), (Task)RunTask(new Action(runner.AppendSixthSection2)), (Task)RunTask(new Action(runner.AppendSeventhSection2)), (Task)RunTask(new Action(runner.AppendEighthSection2)), (Task)RunTask(new Action(runner.AppendNinthSection2)) });
                if (runner.Context.VGenelTanimlar)
                {
                    tasks.AddRange(new List<Task>() { (Task)RunTask(new Action(runner.AppendTenthSection)), (Task)RunTask(new Action(runner.AppendEleventhSection)), (Task)RunTask(new Action(runner.BuildHeaderSection)), (Task)RunTask(new Action(runner.BuildDetailSection)) });
                }

                // This last group also includes the context's ExportRows and the runner's Execute.
                tasks.AddRange(new List<Task>() { (Task)RunTask(new Action(runner.BuildSummarySection)), (Task)RunTask(new Action(runner.BuildFooterSection)), (Task)RunTask(new Action(runner.BuildGeneralDefinitionsSection)), (Task)RunTask(new Action(runner.BuildNoteSection)), (Task)RunTask(new Action(runner.BuildTotalsSection)), (Task)RunTask(new Action(runner.BuildDepotBalanceSection)), (Task)RunTask(new Action(runner.Context.ExportRows)), (Task)RunTask(new Action(runner.BuildCurrentAccountSection)), (Task)RunTask(new Action(runner.BuildBranchSection)), (Task)RunTask(new Action(runner.BuildStockBalanceSection)), (Task)RunTask(new Action(runner.Execute)) });
                // Blocks until every queued task ends; a failure surfacing here is caught by the
                // general handler below.
                WaitForTasks(ToTaskArray(tasks));
                StopStopwatch(stopwatch);
                // Hides the progress form only on success, since the catch blocks rethrow without
                // hiding it.
                HideControl(Context.FRMProgress);
                // EntegrasyonSonucu was set empty before the row loop, so a message appears only
                // if it holds text after all tasks.
                if (AreStringsDifferent(runner.EntegrasyonSonucu, ""))
                    ShowMessage(Context, runner.EntegrasyonSonucu);
                result = true;
            }
            catch (System.Data.SQLite.SQLiteException sqliteError)
            {
                // SQLite errors are caught before the general handler, which would otherwise take
                // them too. Both paths log the same prefix and rethrow with the original error as
                // the inner exception.
                WriteErrorLog(Context, ConcatTwoStrings(LookupByIndex(91658), GetExceptionMessage(sqliteError)), sqliteError);
                throw new Exception((string)ConcatFourStrings(LookupByIndex(91694), GetNewLine(), LookupByIndex(91738), GetExceptionMessage(sqliteError)), sqliteError);
            }
            catch (Exception error)
            {
                WriteErrorLog(Context, ConcatTwoStrings(LookupByIndex(91658), GetExceptionMessage(error)), error);
                throw new Exception((string)ConcatFourStrings(LookupByIndex(91694), GetNewLine(), LookupByIndex(91738), GetExceptionMessage(error)), error);
            }

            return result;
        }

        /// <summary>
        /// Shortcut for a plain-text command; like BuildCommand, it returns null on failure.
        /// </summary>
        public System.Data.SQLite.SQLiteCommand CreateCommand(string sql, ArrayList parameters)
        {
            return BuildCommand(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// Never throws to the caller: any error, including its own argument check, is logged and
        /// null is returned. The command uses the shared Connection and, when one is active, the
        /// shared Transaction.
        /// </summary>
        private System.Data.SQLite.SQLiteCommand BuildCommand(string sql, CommandType commandType, ArrayList parameters)
        {
            string errorDetail = default, parameterList = default;
            errorDetail = "";
            parameterList = "";

            try
            {
                // The SQL is passed through ForwardCall first, and the catch handlers log the
                // result of that call.
                sql = (string)ForwardCall(sql);
                System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand();
                SetUpdatedRowSource(command, System.Data.UpdateRowSource.Both);
                SetCommandType(command, commandType);
                // The connection is made ready before it is assigned, so the command is bound to
                // an open connection.
                ConnectCeDatabase(Context);
                SetSqliteConnection(command, Connection);
                // The command joins the current transaction only while InTransaction is true.
                if (InTransaction)
                    SetTransaction(command, Transaction);
                SetCommandText(command, sql);
                // Parameters are copied only when the SQL contains the 22570 lookup text;
                // otherwise the list is ignored even if it has items.
                if (ContainsText(sql, LookupByIndex(22570)))
                {
                    if (parameters != null)
                    {
                        for (int index = 0; index < GetListCount(parameters); index++)
                        {
                            object item = GetListItem(parameters, index);
                            System.Data.SQLite.SQLiteParameter parameter = item as System.Data.SQLite.SQLiteParameter;
                            // Any item that is not an SQLiteParameter raises an ArgumentException
                            // naming its index and type, with fallback text for a null item. The
                            // general catch below turns that into a logged null return.
                            if (parameter == null)
                            {
                                object format = LookupByIndex(91788);
                                object position = index;
                                object typeName = item != null ? GetMemberName(GetObjectType(item)) : null;
                                if (typeName == null)
                                    typeName = LookupByIndex(91924);
                                throw new ArgumentException((string)FormatTextWithArgs(format, position, typeName));
                            }

                            parameterList = (string)ConcatTwoStrings(parameterList, FormatTextWithArgs(LookupByIndex(91936), GetParameterName(parameter), GetParameterValue(parameter)));
                            // A null value is replaced with DBNull.Value on the caller's own
                            // parameter object before its name and value are copied to the
                            // command.
                            if (GetParameterValue(parameter) == null)
                                SetParameterValue(parameter, DBNull.Value);
                            AddParameterWithValue(GetParameters(command), GetParameterName(parameter), GetParameterValue(parameter));
                        }
                    }
                }

                return command;
            }
            catch (System.Data.SQLite.SQLiteException sqliteError)
            {
                WriteErrorLog(Context, (string)ConcatFourStrings(LookupByIndex(91986), errorDetail, LookupByIndex(22654), sql), sqliteError);
                return null;
            }
            catch (Exception error)
            {
                // The general log includes the SQL with its parameters rendered by
                // GetSqlWithParams, together with the exception message.
                WriteErrorLog(Context, (string)ConcatStringArray(new string[] { (string)LookupByIndex(92040), errorDetail, (string)GetSqlWithParams(Context, sql, parameters), (string)LookupByIndex(4324), (string)GetExceptionMessage(error) }), error);
                return null;
            }
        }

        /// <summary>
        /// Empty; calling it has no effect.
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// When OnlineCalis is set, the result of ConnectDatabase is returned directly, and any
        /// exception from it escapes because that call is outside the try. Offline failures are
        /// logged and return false.
        /// </summary>
        public bool PrepareDatabase()
        {
            bool online = default, result = default;
            online = Context.OnlineCalis;
            if (online)
            {
                result = ConnectDatabase(Context);
                return result;
            }

            try
            {
                // A connection that is already ready is reused without resetting its connection
                // string.
                if (IsConnectionReady())
                {
                    result = true;
                }
                else
                {
                    // The database path is ProgramPath joined with one lookup text, while the
                    // directory ensured below uses a different lookup text.
                    SetConnectionString(Connection, BuildConnectionString((string)ConcatTwoStrings(Context.ProgramPath, LookupByIndex(6842))));
                    if (!DirectoryExists(ConcatTwoStrings(Context.ProgramPath, LookupByIndex(92088))))
                    {
                        CreateDirectoryPath(ConcatTwoStrings(Context.ProgramPath, LookupByIndex(92088)));
                    }

                    OpenConnection(Connection);
                    // After the connection opens, the result of SetPeriodId becomes the method's
                    // result.
                    result = SetPeriodId(Context);
                }
            }
            catch (System.Data.SQLite.SQLiteException sqliteError)
            {
                // SQLite failures are logged through GetSqliteErrors and leave the connection
                // unopened, so false is returned.
                WriteErrorLog(Context, ConcatTwoStrings(LookupByIndex(92102), GetSqliteErrors(Context, sqliteError)), sqliteError);
                result = false;
            }
            catch (Exception error)
            {
                // Only non-SQLite failures call InitializeData, and they do so before logging and
                // returning false.
                InitializeData();
                WriteErrorLog(Context, ConcatTwoStrings(LookupByIndex(92174), GetExceptionMessage(error)), error);
                result = false;
            }

            return result;
        }
    }
}
