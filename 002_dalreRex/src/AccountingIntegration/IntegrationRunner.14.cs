/*
 * Small static helpers that each cast an object argument to one concrete type (SqlCeEngine,
 * DbConnection, DataRow or dravoZo.dravoZo) and call a single member on it, plus two nested
 * classes that drive an export run. ReportContext holds the IntegrationRunner owner, a progress
 * form and the ShowProgress switch. ExportState holds that context and collects text in
 * EntegrasyonSonucu. Each ExportState stage builds a field list and an optional parameter list,
 * asks Owner.Search to query one table described by a slot array, and appends the returned string.
 * It then moves the progress form on when ShowProgress is set, so Context must be assigned before
 * any stage runs.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using dravoZo;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        /// <summary>
        /// The arguments are cast without checks, so a null or wrongly typed engine or connection
        /// string throws at the cast or at the call. c becomes Repair's first argument and e picks
        /// the repair mode. Each helper here carries NoInlining, which keeps the JIT from merging
        /// it into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RepairDatabase(object a, object c, System.Data.SqlServerCe.RepairOption e) => ((System.Data.SqlServerCe.SqlCeEngine)a).Repair((string) c, e);

        /// <summary>
        /// Compacts the database the engine points at; the same casting rule as RepairDatabase
        /// applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShrinkDatabase(object a) => ((System.Data.SqlServerCe.SqlCeEngine)a).Shrink();

        /// <summary>
        /// Passes back the bool from Connectdb unchanged, with no retry, so callers must check for
        /// false themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryConnect(object a) => ((dravoZo.dravoZo)a).Connectdb();

        /// <summary>
        /// c is cast to string, so a non-string value throws InvalidCastException, while null goes
        /// through as a null connection string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConnectionString(object a, object c) => ((System.Data.Common.DbConnection)a).ConnectionString = (string) c;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EnsureDirectory(object a)
        {
            // Directory.CreateDirectory also creates any missing parent folders, and it returns
            // the existing folder's DirectoryInfo without error when the folder is already there;
            // the result is handed back as object.
            return System.IO.Directory.CreateDirectory((string) a);
        }

        /// <summary>
        /// Reads the connection's Database property and returns it boxed as object, for the caller
        /// to cast back to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDatabaseName(object a) => ((System.Data.Common.DbConnection)a).Database;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateCeDatabase(object a) => ((System.Data.SqlServerCe.SqlCeEngine)a).CreateDatabase();

        /// <summary>
        /// The connection string must already be in place, for example through SetConnectionString,
        /// before this Open call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenConnection(object a) => ((System.Data.Common.DbConnection)a).Open();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCePeriod(object a) => ((dravoZo.dravoZo)a).SetCePeriodID();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            // The body only forwards to DoNothing.
            DoNothing();
        }

        /// <summary>
        /// Returns the DataTable that owns the row, boxed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTable(object a) => ((System.Data.DataRow)a).Table;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunStartup()
        {
            AppCore.AppStarter.QLdmHfUzgBT7S();
        }

        /// <summary>
        /// Per-run settings that every ExportState stage reaches through its Context field: which
        /// IntegrationRunner to query and whether to drive the progress form.
        /// </summary>
        private sealed class ReportContext
        {
            /// <summary>
            /// Every stage goes through Owner for its slot arrays, Host and Search, so Owner must
            /// be non-null before any stage runs.
            /// </summary>
            public IntegrationRunner Owner;
            /// <summary>
            /// When this is false, stages skip UpdateProgressDialog and never touch frmForm, so
            /// frmForm may stay null.
            /// </summary>
            public bool ShowProgress;
            public dalreRex.frmTaskProgress frmForm;
            public bool VGenelTanimlar;
            public bool VCariHareket;
            public HareketZamanlari MovementTimes;
            public bool VStokHareket;
            public bool VDepoBakiye;
            public bool VCariBakiye;
            public bool VStokBakiye;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ReportContext()
            {
                // RunSetup runs first, then the new instance is passed to arXsQTp6RDX3grFyqhjx.
                RunSetup();
                arXsQTp6RDX3grFyqhjx(this);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void RunSetup()
            {
                AppCore.AppStarter.QLdmHfUzgBT7S();
            }

            /// <summary>
            /// Both return constants, so a caller branching on either one always takes the same
            /// path.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool IsAlwaysTrue() => true;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool IsAlwaysFalse() => false;
        }

        private sealed partial class ExportState
        {
            /// <summary>
            /// Running output of the export. Each stage appends the string returned by Owner.Search
            /// through ConcatTwo, so the order in which stages are called sets the order of the
            /// text.
            /// </summary>
            public string EntegrasyonSonucu;
            public ReportContext Context;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExportState()
            {
                Bootstrap();
                // Follows the same order as ReportContext: Bootstrap first, then
                // rtCJy7p6QcK2po91GtPi with this instance.
                rtCJy7p6QcK2po91GtPi(this);
            }

            /// <summary>
            /// Queries the table named by element 0 of Owner.slot09 and passes the whole array as a
            /// string[]; that cast works only when slot09 really holds a string[], which array
            /// covariance also lets the code read as object[] for the name. The where clause wraps
            /// GetPeriodWhere in two resource strings, where later stages use GetCompanyWhere.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage1()
            {
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(4174);
                fields[1] = (string)GetResourceString(6444);
                fields[2] = (string)GetResourceString(81348);

                // Adds one parameter, named by resource 36488, whose value is Owner.ReadTimestamp
                // for the same table name as the query.
                AddReportParam(Context.Owner.Host, parameters, GetResourceString(36488),
                    Context.Owner.ReadTimestamp((string) ((object[]) Context.Owner.slot09)[0]));

                EntegrasyonSonucu = (string) ConcatTwo(EntegrasyonSonucu,
                    Context.Owner.Search((string) ((object[]) Context.Owner.slot09)[0], fields,
                        (string[]) Context.Owner.slot09, false,
                        (string) ConcatThree(GetResourceString(6296),
                            GetPeriodWhere(Context.Owner.Host),
                            GetResourceString(81370)), parameters));

                // This early return skips only the dialog update, because the result was already
                // appended above.
                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 1);
            }

            /// <summary>
            /// Reads the slot67 table with an empty where clause and no added parameters, and
            /// passes true as Search's fourth argument, where stage 1 passes false.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage2()
            {
                string[] fields = new string[1];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(4174);

                EntegrasyonSonucu = (string) ConcatTwo(
                    EntegrasyonSonucu,
                    Context.Owner.Search(
                        (string) ((object[]) Context.Owner.slot67)[0],
                        fields, (string[]) Context.Owner.slot67,
                        true,
                        string.Empty, parameters)
                );

                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 2);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage3()
            {
                // When the host's EIslemler flag is false the stage returns at once, so nothing is
                // appended and progress position 3 is never reported.
                bool enabled = ((dravoZo.dravoZo)Context.Owner.Host).EIslemler;
                if (!enabled)
                    return;

                string[] fields = new string[1];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(20396);

                // Here the table name and the field-name array come from two different members of
                // Owner, while the other stages take both from one slot array.
                EntegrasyonSonucu = (string) ConcatTwo(EntegrasyonSonucu,
                    Context.Owner.Search((string)((object[])Context.Owner.hCpPrhNMWM_placeholder_guard())[0], fields, (string[])Context.Owner.slot18, true, string.Empty, parameters));

                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 3);
            }

            /// <summary>
            /// Has the same shape as stage 1 but works on slot10, filters with GetCompanyWhere and
            /// closes the clause with resource 82234.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage4()
            {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(4174);
                fields[1] = (string)GetResourceString(4086);

                AddReportParam(Context.Owner.Host, parameters, GetResourceString(36488),
                    Context.Owner.ReadTimestamp((string)((object[])Context.Owner.slot10)[0]));

                EntegrasyonSonucu = (string) ConcatTwo(EntegrasyonSonucu,
                    Context.Owner.Search((string)((object[])Context.Owner.slot10)[0], fields, (string[])Context.Owner.slot10, false,
                        (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(Context.Owner.Host), GetResourceString(82234)), parameters));

                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 4);
            }

            /// <summary>
            /// The company filter is joined only to the leading resource through ConcatTwo, with no
            /// closing fragment. Search gets true, and the parameter list stays empty.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage5()
            {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(4174);
                fields[1] = (string)GetResourceString(82394);

                EntegrasyonSonucu = (string) ConcatTwo(
                    EntegrasyonSonucu,
                    Context.Owner.Search(
                        (string) ((object[]) Context.Owner.slot13)[0], fields,
                        (string[]) Context.Owner.slot13, true,
                        (string) ConcatTwo(GetResourceString(6296),
                            GetCompanyWhere(
                                Context.Owner.Host)), parameters)
                );

                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 5);
            }

            /// <summary>
            /// Builds its filter like stage 5 but works on slot15, adds field 37464 and passes
            /// false to Search.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage6()
            {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(4174);
                fields[1] = (string)GetResourceString(37464);

                EntegrasyonSonucu = (string) ConcatTwo(
                    EntegrasyonSonucu,
                    Context.Owner.Search(
                        (string) ((object[]) Context.Owner.slot15)[0], fields,
                        (string[]) Context.Owner.slot15, false,
                        (string)ConcatTwo(GetResourceString(6296),
                            GetCompanyWhere(
                                Context.Owner.Host)), parameters)
                );

                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 6);
            }

            /// <summary>
            /// No ArrayList is created and null goes in as the parameter list, so Search gets null
            /// rather than an empty list.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage7()
            {
                string[] fields = new string[3];
                fields[0] = (string)GetResourceString(4174);
                fields[1] = (string)GetResourceString(37464);
                fields[2] = (string)GetResourceString(6694);

                EntegrasyonSonucu = (string) ConcatTwo(
                    EntegrasyonSonucu,
                    Context.Owner.Search(
                        (string) ((object[]) Context.Owner.slot14)[0], fields,
                        (string[]) Context.Owner.slot14, false,
                        (string)ConcatTwo(GetResourceString(6296),
                            GetCompanyWhere(
                                Context.Owner.Host)), null)
                );

                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 7);
            }

            /// <summary>
            /// The where clause is put together by ConcatArray from five pieces in order. For a
            /// company id of 42 that is resource 6296, the company filter, resource 82812, the text
            /// "42" and resource 83172.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage8()
            {
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(4174);
                fields[1] = (string)GetResourceString(1058);
                fields[2] = (string)GetResourceString(83336);

                AddReportParam(Context.Owner.Host, parameters,
                    GetResourceString(36488),
                    Context.Owner.ReadTimestamp(
                        (string) ((object[]) Context.Owner.slot20)[0]));

                EntegrasyonSonucu = (string) ConcatTwo(
                    EntegrasyonSonucu,
                    Context.Owner.Search(
                        (string) ((object[]) Context.Owner.slot20)[0],
                        fields, (string[]) Context.Owner.slot20, false,
                        (string) ConcatArray(new string[]
                        {
                            (string) GetResourceString(6296),
                            (string) GetCompanyWhere(Context.Owner.Host),
                            (string) GetResourceString(82812),
                            ((dravoZo.dravoZo) Context.Owner.Host).Companyid.ToString(),
                            (string) GetResourceString(83172)
                        }),
                        parameters)
                );

                if (!Context.ShowProgress)
                    return;

                // This stage reports position 11, not 8; the positions do not follow the stage
                // numbers, and stages 9 and 10 report 13 and 14.
                UpdateProgressDialog(Context.frmForm, 11);
            }

            /// <summary>
            /// Queries slot100 with fields 4174 and 20396, adds the same timestamp parameter as
            /// stage 1, and closes the company filter with resource 83624.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage9()
            {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(4174);
                fields[1] = (string)GetResourceString(20396);

                AddReportParam(Context.Owner.Host, parameters,
                    GetResourceString(36488),
                    Context.Owner.ReadTimestamp(
                        (string) ((object[]) Context.Owner.slot100)[0]));

                EntegrasyonSonucu = (string) ConcatTwo(
                    EntegrasyonSonucu,
                    Context.Owner.Search(
                        (string) ((object[]) Context.Owner.slot100)[0], fields,
                        (string[]) Context.Owner.slot100, false,
                        (string)ConcatThree(GetResourceString(6296),
                            GetCompanyWhere(
                                Context.Owner.Host),
                            GetResourceString(83624)), parameters)
                );

                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 13);
            }

            /// <summary>
            /// Queries slot101 with three fields and ends its filter with the same resource 83624
            /// as stage 9, so both stages share that part of the clause.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteStage10()
            {
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResourceString(4174);
                fields[1] = (string)GetResourceString(1058);
                fields[2] = (string)GetResourceString(83788);

                AddReportParam(Context.Owner.Host, parameters,
                    GetResourceString(36488),
                    Context.Owner.ReadTimestamp(
                        (string) ((object[]) Context.Owner.slot101)[0]));

                EntegrasyonSonucu = (string) ConcatTwo(
                    EntegrasyonSonucu,
                    Context.Owner.Search(
                        (string) ((object[]) Context.Owner.slot101)[0], fields,
                        (string[]) Context.Owner.slot101, false,
                        (string) ConcatThree(GetResourceString(6296),
                            GetCompanyWhere(
                                Context.Owner.Host), GetResourceString(83624)), parameters)
                );

                if (!Context.ShowProgress)
                    return;

                UpdateProgressDialog(Context.frmForm, 14);
            }
        }
    }
}
