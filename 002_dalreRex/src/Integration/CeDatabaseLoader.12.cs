/*
 * Thin static adapters take untyped object arguments, cast them to SQL Server Compact engine,
 * ADO.NET connection, data row or dravoZo context types, and make a single call each, while two
 * nested classes carry out a multi-step sync. SyncContext holds the state shared by one run: the
 * CeDatabaseLoader bridge, the progress form and whether to update it, and a set of per-area
 * flags. Each IntegrationJob step reads a table-name array from a bridge state slot, builds a key
 * column list and sometimes a date parameter, and asks the bridge for a report over all periods.
 * It appends that text to EntegrasyonSonucu and then, if progress is shown, passes its own step
 * number to the progress form.
 */
namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        /// <summary>
        /// Casts a to SqlCeEngine and calls Repair with c as the connection string and e choosing
        /// the recovery mode; a wrong type for a or c throws InvalidCastException before the engine
        /// runs, and a null a fails at the Repair call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RepairDatabase(object a, object c, System.Data.SqlServerCe.RepairOption e) => ((global::System.Data.SqlServerCe.SqlCeEngine)a).Repair((string)c, e);
        /// <summary>
        /// Shrink compacts the database file named by the engine's connection string by reclaiming
        /// its unused pages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShrinkDatabase(object a) => ((global::System.Data.SqlServerCe.SqlCeEngine)a).Shrink();
        /// <summary>
        /// Returns exactly what Connectdb on the dravoZo context reports, with no extra check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ConnectToDatabase(object a) => ((global::dravoZo.dravoZo)a).Connectdb();
        /// <summary>
        /// Assigns the connection string through the DbConnection base type, so any provider's
        /// connection can be passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetConnectionString(object a, object c) => ((global::System.Data.Common.DbConnection)a).ConnectionString = (string)c;
        /// <summary>
        /// Directory.CreateDirectory also creates any missing parent folders and does not fail when
        /// the folder already exists, returning its DirectoryInfo either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateFolder(object a)
        {
            return System.IO.Directory.CreateDirectory((string)a);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDatabaseName(object a) => ((global::System.Data.Common.DbConnection)a).Database;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateSqlCeDatabase(object a) => ((global::System.Data.SqlServerCe.SqlCeEngine)a).CreateDatabase();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OpenConnection(object a) => ((global::System.Data.Common.DbConnection)a).Open();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPeriodId(object a) => ((global::dravoZo.dravoZo)a).SetCePeriodID();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartIntegration()
        {
            DoNothing();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTable(object a) => ((global::System.Data.DataRow)a).Table;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeDefinitions()
        {
            AppStartup.Initializer.YLbHNmRzvN9MI();
        }
        /// <summary>
        /// Bundles the values one sync run shares, so every IntegrationJob step reads the bridge,
        /// form and flags from a single object.
        /// </summary>
        private sealed class SyncContext
        {
            /// <summary>
            /// Every step reads its table-name slot, the dravoZo context and the report builder
            /// through this reference, so it must be set before any Run method is called.
            /// </summary>
            public CeDatabaseLoader bridge;
            /// <summary>
            /// When false, steps skip UpdateDataDialog, so frmForm is never touched by them.
            /// </summary>
            public bool ShowProgress;
            /// <summary>
            /// Receives the step numbers from UpdateDataDialog.
            /// </summary>
            public dalreRex.frmTaskProgress frmForm;
            public bool VGenelTanimlar;
            public bool VCariHareket;
            public dravoZo.HareketZamanlari MovementTimes;
            public bool VStokHareket;
            public bool VDepoBakiye;
            public bool VCariBakiye;
            public bool VStokBakiye;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public SyncContext() {
                // Runs the same startup routine as InitializeDefinitions each time a context is
                // built.
                InitializeSharedState();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InitializeSharedState()
            {
                AppStartup.Initializer.YLbHNmRzvN9MI();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool ShouldRun() => true;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool ShouldSkip() => false;
        }
        private sealed partial class IntegrationJob
        {
            /// <summary>
            /// Accumulates the report text from each step in call order; each step appends and
            /// never clears it.
            /// </summary>
            public string EntegrasyonSonucu;
            /// <summary>
            /// Must be assigned before any Run method runs, or the first access to context.bridge
            /// throws NullReferenceException.
            /// </summary>
            public CeDatabaseLoader.SyncContext context;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public IntegrationJob() {
                // Calls Initialize before any field is used by the Run methods.
                Initialize();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunStockCardSync()
            {
                // Every step follows this pattern: element 0 of the slot array is the main table
                // name and the whole array lists the tables, both passed to BuildAllPeriodsReport
                // with the key columns built here.
                string[] columns = new string[3];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(6462);
                columns[2] = (string)GetString(81154);
                // Adds a named date parameter to the list, its name coming from GetString(36182)
                // and its value from GetDateFromRows on the slot's first table; the list then goes
                // with the query to BuildAllPeriodsReport.
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot09)[0]));
                // The filter is three pieces joined in order: a fixed prefix, the period filter
                // built from the context by GetCompPeriodWhere, and a fixed suffix.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot09)[0], columns, (string[])context.bridge.StateSlot09, false, (string)ConcatThree(GetString(6314), GetCompPeriodWhere(context.bridge.Context), GetString(81176)), parameters));
                if (context.ShowProgress)
                {
                    // Reports step 1 to the progress form.
                    UpdateDataDialog(context.frmForm, 1);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunAccountCardSync()
            {
                string[] columns = new string[1];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(4192);
                // Unlike the stock step, this one adds no date parameter, passes an empty filter
                // and an empty parameter list, and sets the flag argument to true.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot67)[0], columns, (string[])context.bridge.StateSlot67, true, "", parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 2);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunItemSync()
            {
                // The context's EIslemler switch gates this step.
                bool enabled = ((global::dravoZo.dravoZo)context.bridge.Context).EIslemler;
                if (!enabled)
                {
                    // Returning here skips both the report and the progress update, so
                    // EntegrasyonSonucu is left unchanged and step 3 is never reported.
                    return;
                }
                string[] columns = new string[1];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(20056);
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot18)[0], columns, (string[])context.bridge.StateSlot18, true, "", parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 3);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunMovementSync()
            {
                string[] columns = new string[2];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(4104);
                // Same date-parameter setup as the stock step, but the filter below uses
                // GetCompanyWhere instead of the period filter.
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot10)[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot10)[0], columns, (string[])context.bridge.StateSlot10, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(82040)), parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 4);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunBalanceSync()
            {
                string[] columns = new string[2];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(82200);
                // Reads its tables from lqH1MLenr8 rather than a numbered slot, and the filter has
                // only two pieces, prefix plus company filter, with no fixed suffix.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.lqH1MLenr8)[0], columns, (string[])context.bridge.lqH1MLenr8, true, (string)ConcatTwo(GetString(6314), GetCompanyWhere(context.bridge.Context)), parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 5);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunWarehouseSync()
            {
                string[] columns = new string[2];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(37158);
                // Same two-piece company filter as the balance step, but with the flag argument
                // false and no date parameter in the list.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot15)[0], columns, (string[])context.bridge.StateSlot15, false, (string)ConcatTwo(GetString(6314), GetCompanyWhere(context.bridge.Context)), parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 6);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunPriceListSync()
            {
                string[] columns = new string[3];
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(37158);
                columns[2] = (string)GetString(6712);
                // The only step that passes null instead of a parameter list, and it builds no
                // list at all.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot14)[0], columns, (string[])context.bridge.StateSlot14, false, (string)ConcatTwo(GetString(6314), GetCompanyWhere(context.bridge.Context)), null));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 7);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunCompanySync()
            {
                string[] columns = new string[3];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(1058);
                columns[2] = (string)GetString(83142);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot20)[0]));
                // Five pieces are joined in array order, and the context's Companyid is inserted
                // as text between two fixed fragments; with Companyid 7, the text "7" sits between
                // GetString(82618) and GetString(82978).
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot20)[0], columns, (string[])context.bridge.StateSlot20, false, (string)ConcatArray(new string[]{(string)GetString(6314), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(82618), ((global::dravoZo.dravoZo)context.bridge.Context).Companyid.ToString(), (string)GetString(82978)}), parameters));
                if (context.ShowProgress)
                {
                    // Step numbers are not contiguous: the steps here report 1 to 7, then 11, 13
                    // and 14.
                    UpdateDataDialog(context.frmForm, 11);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunDocumentSync()
            {
                string[] columns = new string[2];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(20056);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot100)[0]));
                // The document and invoice steps share the fixed suffix from GetString(83430) and
                // differ only in their slot and their second and third key columns.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot100)[0], columns, (string[])context.bridge.StateSlot100, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(83430)), parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 13);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void RunInvoiceSync()
            {
                string[] columns = new string[3];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(1058);
                columns[2] = (string)GetString(83594);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot101)[0]));
                // Same filter shape as the document step, but the date and tables come from
                // StateSlot101.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot101)[0], columns, (string[])context.bridge.StateSlot101, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(83430)), parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 14);
                }
            }
        }
    }
}
