/*
 * Runs a series of export sections for an integration report and collects their text results into
 * one string. ReportContext holds the state that all sections share: the owning IntegrationReport,
 * which supplies the reportValue arrays and its Context, plus the progress dialog and the
 * ShowProgress switch. Each ExportRunner section follows the same pattern. It fills a list of
 * strings from resources and builds an ArrayList of parameters, sometimes adding one dated
 * parameter. It then calls Owner.IkkiTarihArasikontrol, appends the returned text to
 * EntegrasyonSonucu and, when ShowProgress is set, reports a fixed step id to frmForm. The static
 * helpers take object arguments and cast them inside, so a wrong runtime type throws
 * InvalidCastException at the call.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

namespace DataAccess
{
    internal partial class IntegrationReport
    {
        /// <summary>
        /// A null b passes through as a null string, because casting null to string does not throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ConvertStringToInt(object a, object b) => ((dravoZo)a).StrToInt((string)b);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetLibraryDate(object a) => ((dravoZo)a).GetDate();
        /// <summary>
        /// Returns the DataTable that owns the row, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTable(object a) => ((System.Data.DataRow)a).Table;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double ConvertFieldToDouble(object a, object b) => ((dravoZo)a).FieldToFloat(b);
        /// <summary>
        /// Hands start-up work to Startup2.Bootstrapper.Initialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureInitialized()
        {
            Startup2.Bootstrapper.Initialize();
        }

        /// <summary>
        /// Row predicate that compares one string column, named by resource 2224, with columnName.
        /// </summary>
        private sealed class ColumnFilter
        {
            public string columnName;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool RowMatches(System.Data.DataRow row) => StringEquals(System.Data.DataRowExtensions.Field<string>(row, (string)LoadResource(2224)), columnName);
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object LoadResource(int a) => Resources2.StringResources.GetString(a);
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool StringEquals(object a, object b)
            {
                return (string)a == (string)b;
            }
        }
        /// <summary>
        /// Shared state for ExportRunner. frmForm is only touched after ShowProgress has been
        /// checked.
        /// </summary>
        private sealed class ReportContext
        {
            public IntegrationReport Owner;
            public bool ShowProgress;
            public dalreRex.frmTaskProgress frmForm;
            public bool VGenelTanimlar;
            public bool VCariHareket;
            public dravoZo.HareketZamanlari MovementTimes;
            public bool VStokHareket;
            public bool VDepoBakiye;
            public bool VCariBakiye;
            public bool VStokBakiye;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExportRows()
            {
                string[] entegrasyonsqllist = new string[2];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)LookupText(6342);
                entegrasyonsqllist[1] = (string)LookupText(28234);
                AddExportParams(Owner.Context, p, LookupText(39948), Owner.ReadDateValue(Owner.reportValue20[0]));
                if (!ShowProgress)
                    return;
                UpdateDialogProgress(frmForm, 9);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object LookupText(int a) => Resources2.StringResources.GetString(a);
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void AddExportParams(object a, object b, object c, object e) => ((dravoZo)a).AddParams_((System.Collections.ArrayList)b, (string)c, e);
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void UpdateDialogProgress(object a, int id) => ((dalreRex.frmTaskProgress)a).DataDialogUpdate(id);
        }
        private sealed partial class ExportRunner
        {
            /// <summary>
            /// Accumulates section results by string concatenation. While it is null it acts as
            /// empty, so null plus "A" gives "A".
            /// </summary>
            public string EntegrasyonSonucu;
            public IntegrationReport.ReportContext Context;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendFirstSection()
            {
                string[] entegrasyonsqllist = new string[3];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)GetString(6342);
                entegrasyonsqllist[1] = (string)GetString(8644);
                entegrasyonsqllist[2] = (string)GetString(84110);
                // values[0] is both the date source for the parameter and the first argument to
                // the check, so the array must not be empty.
                string[] values = Context.Owner.reportValue03;
                AddParameters(Context.Owner.Context, p, GetString(39948), Context.Owner.ReadDateValue(values[0]));
                // Appends in call order: if EntegrasyonSonucu holds "A" and the call returns "B",
                // it becomes "AB". Swapping the calls on sections swaps their text in the result.
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, false, (string)GetString(8496) + GetCompPeriodFilter(Context.Owner.Context) + GetString(84132), p);
                // The early return skips only the dialog update. The appended text is already
                // stored by then.
                if (!Context.ShowProgress)
                    return;
                // Progress ids are fixed per section and not consecutive (1, 2, 4, 5, 6, 7, 11,
                // 13, 14 here, 9 in ReportContext), so a new section needs its own id, distinct
                // from these.
                UpdateProgressDialog(Context.frmForm, 1);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendSecondSection()
            {
                string[] entegrasyonsqllist = new string[1];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)GetString(6342);
                string[] values = Context.Owner.reportValue63;
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, true, "", p);
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 2);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendThirdSection()
            {
                string[] entegrasyonsqllist = new string[2];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)GetString(6342);
                entegrasyonsqllist[1] = (string)GetString(6254);
                string[] values = Context.Owner.reportValue04;
                AddParameters(Context.Owner.Context, p, GetString(39948), Context.Owner.ReadDateValue(values[0]));
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(84932), p);
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 4);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendFourthSection()
            {
                string[] entegrasyonsqllist = new string[2];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)GetString(6342);
                entegrasyonsqllist[1] = (string)GetString(85092);
                string[] values = Context.Owner.reportValue07;
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, true, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context), p);
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 5);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendFifthSection()
            {
                string[] entegrasyonsqllist = new string[2];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)GetString(6342);
                entegrasyonsqllist[1] = (string)GetString(40940);
                string[] values = Context.Owner.reportValue09;
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context), p);
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 6);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendSixthSection()
            {
                string[] entegrasyonsqllist = new string[3];
                entegrasyonsqllist[0] = (string)GetString(6342);
                entegrasyonsqllist[1] = (string)GetString(40940);
                entegrasyonsqllist[2] = (string)GetString(8894);
                string[] values = Context.Owner.reportValue08;
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context), null);
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 7);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendSeventhSection()
            {
                string[] entegrasyonsqllist = new string[3];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)GetString(6342);
                entegrasyonsqllist[1] = (string)GetString(2730);
                entegrasyonsqllist[2] = (string)GetString(85864);
                string[] values = Context.Owner.reportValue16;
                AddParameters(Context.Owner.Context, p, GetString(39948), Context.Owner.ReadDateValue(values[0]));
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(85562) + Context.Owner.Context.Companyid.ToString() + GetString(85700), p);
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 11);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendEighthSection()
            {
                string[] entegrasyonsqllist = new string[2];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)GetString(6342);
                entegrasyonsqllist[1] = (string)GetString(23132);
                string[] values = Context.Owner.reportValue96;
                AddParameters(Context.Owner.Context, p, GetString(39948), Context.Owner.ReadDateValue(values[0]));
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(86152), p);
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 13);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void AppendNinthSection()
            {
                string[] entegrasyonsqllist = new string[3];
                ArrayList p = new ArrayList();
                entegrasyonsqllist[0] = (string)GetString(6342);
                entegrasyonsqllist[1] = (string)GetString(2730);
                entegrasyonsqllist[2] = (string)GetString(86434);
                string[] values = Context.Owner.reportValue97;
                AddParameters(Context.Owner.Context, p, GetString(39948), Context.Owner.ReadDateValue(values[0]));
                EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.IkkiTarihArasikontrol(values[0], entegrasyonsqllist, values, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(86152), p);
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 14);
            }
        }
    }
}
