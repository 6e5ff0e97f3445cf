/*
 * Builds three reports (branch, stock, company) and appends each result's text to
 * EntegrasyonSonucu. Each method fills a string array from resource lookups and adds one date
 * parameter to a fresh ArrayList. It then calls Context.Owner.BuildReport with a where-text
 * concatenated from several pieces. If ShowProgress is set, it finally advances frmForm's progress
 * dialog. The static helpers only cast their object arguments to concrete types and forward the
 * call, so a wrong runtime type fails with InvalidCastException.
 */
using System;
using System.Collections;
using dravoZo;
using dalreRex;

namespace App.Reporting
{
    internal partial class ReportBuilder
    {
        private sealed partial class ReportBuilder2
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void AppendBranchReport()
            {
                // These four looked-up strings go to BuildReport as its second argument, in this
                // index order.
                string[] a = new string[4];
                ArrayList c = new ArrayList();
                a[0] = (string)(LookupString(4192));
                a[1] = (string)(LookupString(37190));
                a[2] = (string)(LookupString(11812));
                a[3] = (string)(LookupString(8522));
                // The date parameter must be added to c before BuildReport receives the list.
                // Slot90's first element is the key both for the matching date and for the report.
                AddReportParam(Context.Owner.Host, c, (LookupString(36214)), (object)Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot90)[0]));
                // Slot90 is cast to object[] and to string[], so it must hold a string[] with at
                // least one element. The where-text joins four pieces and ends with the host's
                // SubeId as text. A null EntegrasyonSonucu concatenates as empty.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport((string)((object[])Context.Owner.Slot90)[0], a, (string[])Context.Owner.Slot90, false, (string)ConcatFour((LookupString(6314)), GetCompanyWhere(Context.Owner.Host), (LookupString(83272)), ((dravoZo)Context.Owner.Host).SubeId.ToString()), c));
                // Without progress display the method ends here, after the report text is already
                // appended.
                if (!Context.ShowProgress) { return; }
                // Passes the fixed id 12 to the dialog; the other methods pass 8 and 10.
                UpdateProgressDialog(Context.frmForm, 12);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void AppendStockReport()
            {
                string[] a = new string[2];
                ArrayList c = new ArrayList();
                a[0] = (string)(LookupString(4192));
                a[1] = (string)(LookupString(1058));
                // VStokBakiye picks the date source: a date parsed from a fixed looked-up string,
                // or the date matched from Slot17's first entry.
                if (Context.VStokBakiye)
                {
                    AddReportParam(Context.Owner.Host, c, (LookupString(36214)), (object)ParseDate(Context.Owner.Host, (LookupString(17878))));
                }
                else
                {
                    AddReportParam(Context.Owner.Host, c, (LookupString(36214)), (object)Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot17)[0]));
                }
                // Unlike the branch report, this where-text ends with a template read by key
                // rather than a numeric id.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport((string)((object[])Context.Owner.Slot17)[0], a, (string[])Context.Owner.Slot17, false, (string)ConcatFour((LookupString(6314)), GetCompanyWhere(Context.Owner.Host), (LookupString(82432)), Context.Owner.ReadTemplate((string)(LookupString(6176)))), c));
                if (!Context.ShowProgress) { return; }
                UpdateProgressDialog(Context.frmForm, 8);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void AppendCompanyReport()
            {
                string[] a = new string[4];
                ArrayList c = new ArrayList();
                a[0] = (string)(LookupString(4192));
                a[1] = (string)(LookupString(1058));
                a[2] = (string)(LookupString(9852));
                a[3] = (string)(LookupString(16228));
                AddReportParam(Context.Owner.Host, c, (LookupString(36214)), (object)Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot25)[0]));
                // The seven pieces are joined in array order, with Companyid inserted as text
                // between two template reads.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport((string)((object[])Context.Owner.Slot25)[0], a, (string[])Context.Owner.Slot25, false, (string)ConcatArray(new string[] { (string)(LookupString(6314)), (string)GetCompanyWhere(Context.Owner.Host), Context.Owner.ReadTemplate((string)(LookupString(25038))), (string)(LookupString(82658)), ((dravoZo)Context.Owner.Host).Companyid.ToString(), Context.Owner.ReadTemplate((string)(LookupString(6176))), (string)(LookupString(83018)) }), c));
                if (!Context.ShowProgress) { return; }
                UpdateProgressDialog(Context.frmForm, 10);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object LookupString(int a)
            {
                // Every caller casts the returned object to string, so the lookup must yield a
                // string or null.
                return Startup.ResourceStrings.ResourceLookup.NPgQxPZeSk(a);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddReportParam(object a, object c, object e, object g)
            {
                ((dravoZo)a).AddParams_((ArrayList)c, (string)e, g);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetPeriodWhere(object a)
            {
                return ((dravoZo)a).CompPeriodWhere();
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatThree(object a, object c, object e)
            {
                // String + turns a null piece into empty text; for example, ("a", null, "b") gives
                // "ab".
                return (string)a + (string)c + (string)e;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatTwo(object a, object c)
            {
                // Used to append report output. For example, ConcatTwo(null, "x") returns "x", so
                // the first append works on an unset result.
                return (string)a + (string)c;
            }
            /// <summary>
            /// Argument a must be a dalreRex.frmTaskProgress; the id is forwarded unchanged.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void UpdateProgressDialog(object a, int id)
            {
                ((dalreRex.frmTaskProgress)a).DataDialogUpdate(id);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetCompanyWhere(object a)
            {
                return ((dravoZo)a).CompanyWhere();
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatArray(object a)
            {
                // string.Concat treats null elements as empty, but a null array throws
                // ArgumentNullException.
                return string.Concat((string[])a);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatFour(object a, object c, object e, object g)
            {
                // Same null-as-empty rule as ConcatThree, for four pieces.
                return (string)a + (string)c + (string)e + (string)g;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void ClearList(object a)
            {
                ((ArrayList)a).Clear();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static DateTime ParseDate(object a, object c)
            {
                // Parsing rules and failure behaviour are those of dravoZo.StrToDateTime on the
                // given host.
                return ((dravoZo)a).StrToDateTime((string)c);
            }
        }
    }
}
