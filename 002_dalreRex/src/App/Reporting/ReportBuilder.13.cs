/*
 * Static helpers each cast their object arguments to a concrete type (SqlCeEngine, DbConnection,
 * DataRow, dravoZo) and forward exactly one call or property read. The nested ReportBuilder2
 * methods share state through Context, a ReportHost. Each method looks up column names, sometimes
 * adds a date parameter, and calls Owner.BuildReport on a slot array with a filter string pieced
 * together from lookups. It then appends the returned text to EntegrasyonSonucu and, when
 * ShowProgress is set, moves the progress dialog to a fixed step. Context must be assigned before
 * any build method runs, and results pile up in the order the methods are called.
 */
using System.IO;
using System.Data;
using System.Data.Common;
using PrireRio;
using log4net;
using SqlCe = System.Data.SqlServerCe;
using System.Data.SqlServerCe;
using System.Collections;
using System.Data.SqlTypes;

namespace App.Reporting
{
    partial class ReportBuilder
    {
        /// <summary>
        /// Passes the repair option through unchanged; a cast fails with InvalidCastException if
        /// engine is not a SqlCeEngine or connectionString is not a string.
        /// </summary>
        internal static void RepairDatabase(object engine, object connectionString, RepairOption option)
        {
            ((SqlCeEngine)engine).Repair((string)connectionString, option);
        }

        /// <summary>
        /// No connection string is passed, so Shrink works on whatever database the engine was
        /// built for.
        /// </summary>
        internal static void ShrinkDatabase(object engine)
        {
            ((SqlCeEngine)engine).Shrink();
        }

        internal static bool ConnectToDatabase(object host)
        {
            // Returns the dravoZo.Connectdb result as is, with no retry or wrapping.
            return ((dravoZo)host).Connectdb();
        }

        internal static void SetConnectionString(object connection, object connectionString)
        {
            ((DbConnection)connection).ConnectionString = (string)connectionString;
        }

        /// <summary>
        /// Directory.CreateDirectory returns a DirectoryInfo, boxed here as object, and does not
        /// fail when the directory already exists.
        /// </summary>
        internal static object EnsureDirectory(object path)
        {
            return Directory.CreateDirectory((string)path);
        }

        internal static object GetDatabaseName(object connection)
        {
            // DbConnection.Database gives the current database name as a string, boxed as object.
            return ((DbConnection)connection).Database;
        }

        internal static void CreateEngineDatabase(object engine)
        {
            ((SqlCeEngine)engine).CreateDatabase();
        }

        internal static void OpenConnection(object connection)
        {
            ((DbConnection)connection).Open();
        }

        internal static void SetCePeriodId(object host)
        {
            ((dravoZo)host).SetCePeriodID();
        }

        internal static object GetRowTable(object row)
        {
            // Hands back the DataTable the row belongs to, boxed as object.
            return ((DataRow)row).Table;
        }

        /// <summary>
        /// Holds the shared state that every ReportBuilder2 build method reaches through Context.
        /// </summary>
        private sealed class ReportHost
        {
            /// <summary>
            /// Supplies Host, the slot arrays, GetMatchingDate and BuildReport to all build
            /// methods, so it must be non-null before they run.
            /// </summary>
            public ReportBuilder Owner;
            /// <summary>
            /// When false, each build method returns right after appending its result and never
            /// touches frmForm.
            /// </summary>
            public bool ShowProgress;
            public dalreRex.frmTaskProgress frmForm;
            public bool VGenelTanimlar;
            public bool VCariHareket;
            public dravoZo.HareketZamanlari MovementTimes;
            public bool VStokHareket;
            public bool VDepoBakiye;
            public bool VCariBakiye;
            public bool VStokBakiye;
        }

        private sealed partial class ReportBuilder2
        {
            /// <summary>
            /// Each build method appends its BuildReport text through ConcatTwo, so with sales then
            /// accounts called, the value holds the sales text followed by the accounts text.
            /// </summary>
            public string EntegrasyonSonucu;
            /// <summary>
            /// Every build method dereferences Context.Owner straight away, so this must be set
            /// before the first call.
            /// </summary>
            public ReportHost Context;

            internal void BuildSalesReport()
            {
                // The array length matches the number of lookups filled in below, here three.
                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(6462);
                columns[2] = (string)LookupString(81194);
                // Adds a date taken from the first element of Slot09 under one looked-up name,
                // before BuildReport receives the list.
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot09[0]));
                // Passes both the first element and the whole array, a false flag, and a filter
                // built from a prefix lookup, GetPeriodWhere's text and a closing lookup, in that
                // order.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot09[0], columns, Context.Owner.Slot09, false, (string)ConcatThree(LookupString(6314), GetPeriodWhere(Context.Owner.Host), LookupString(81216)), parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                // Moves the dialog to step 1.
                UpdateProgressDialog(Context.frmForm, 1);
            }

            internal void BuildAccountsReport()
            {
                string[] columns = new string[1];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                // Passes a true flag and an empty filter, and parameters stays empty because no
                // AddReportParam call precedes it.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot67[0], columns, Context.Owner.Slot67, true, "", parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                UpdateProgressDialog(Context.frmForm, 2);
            }

            internal void BuildStockReport()
            {
                // When Host.EIslemler is false, nothing is appended and step 3 is never shown.
                if (!Context.Owner.Host.EIslemler)
                {
                    return;
                }
                string[] columns = new string[1];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(20088);
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot18[0], columns, Context.Owner.Slot18, true, "", parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                UpdateProgressDialog(Context.frmForm, 3);
            }

            internal void BuildDebtReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(4104);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot10[0]));
                // Unlike the sales report, this filter uses GetCompanyWhere rather than
                // GetPeriodWhere, with its own closing lookup.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot10[0], columns, Context.Owner.Slot10, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(82080)), parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                UpdateProgressDialog(Context.frmForm, 4);
            }

            internal void BuildWarehouseReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(82240);
                // The filter has only two parts, prefix and company clause, and the flag is true.
                // The balance report builds the same filter shape but passes false.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot13[0], columns, Context.Owner.Slot13, true, (string)ConcatTwo(LookupString(6314), GetCompanyWhere(Context.Owner.Host)), parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                UpdateProgressDialog(Context.frmForm, 5);
            }

            internal void BuildBalanceReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(37190);
                // Same two-part filter as the warehouse report, but with the flag set to false.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot15[0], columns, Context.Owner.Slot15, false, (string)ConcatTwo(LookupString(6314), GetCompanyWhere(Context.Owner.Host)), parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                UpdateProgressDialog(Context.frmForm, 6);
            }

            internal void BuildMovementReport()
            {
                string[] columns = new string[3];
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(37190);
                columns[2] = (string)LookupString(6712);
                // Passes null for the parameter list instead of an empty ArrayList, and no date
                // parameter is added.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot14[0], columns, Context.Owner.Slot14, false, (string)ConcatTwo(LookupString(6314), GetCompanyWhere(Context.Owner.Host)), null));
                if (!Context.ShowProgress)
                {
                    return;
                }
                UpdateProgressDialog(Context.frmForm, 7);
            }

            internal void BuildCompanyReport()
            {
                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(1058);
                columns[2] = (string)LookupString(83182);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot20[0]));
                // The filter joins five pieces in order: prefix, company clause, a lookup,
                // Companyid as text and a closing lookup. A Companyid of 7 adds the characters "7"
                // between the two lookups.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot20[0], columns, Context.Owner.Slot20, false, (string)ConcatArray(new string[]
                {
                    (string)LookupString(6314),
                    (string)GetCompanyWhere(Context.Owner.Host),
                    (string)LookupString(82658),
                    Context.Owner.Host.Companyid.ToString(),
                    (string)LookupString(83018)
                }), parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                // Steps here are not contiguous: after 7 come 11, 13 and 14.
                UpdateProgressDialog(Context.frmForm, 11);
            }

            internal void BuildLedgerReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(20088);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot100[0]));
                // Uses the same closing lookup as the summary report, so the two filters differ
                // only in which slot array is reported.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot100[0], columns, Context.Owner.Slot100, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(83470)), parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                UpdateProgressDialog(Context.frmForm, 13);
            }

            internal void BuildSummaryReport()
            {
                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(1058);
                columns[2] = (string)LookupString(83634);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot101[0]));
                // Shares its filter with the ledger report but reads its date and data from
                // Slot101 and has a different third column.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot101[0], columns, Context.Owner.Slot101, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(83470)), parameters));
                if (!Context.ShowProgress)
                {
                    return;
                }
                UpdateProgressDialog(Context.frmForm, 14);
            }
        }
    }
}
