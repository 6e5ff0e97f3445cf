/*
 * Runs a series of report requests, each picking one Owner slot array and calling
 * Context.Owner.BuildReport with the slot's first element, a column array built from LookupString
 * values, the whole slot, false, a filter text assembled from LookupString(6314),
 * GetCompanyWhere(Host) and a closing piece, and a parameter list. Most methods first add one
 * parameter, named by LookupString(36214), whose value is GetMatchingDate of the slot's first
 * element. Each result is combined with the shared EntegrasyonSonucu field through ConcatTwo, so
 * the field grows in the order the methods are called. After each report, if Context.ShowProgress
 * is set, UpdateProgressDialog gets a fixed step, from 15 in the first method to 24 in the last.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace App.Reporting
{
    internal partial class ReportBuilder
    {
        private sealed partial class ReportBuilder2
        {
            /// <summary>
            /// Combines the Slot19 report into EntegrasyonSonucu, using three columns, one date
            /// parameter and a filter closed by LookupString(83470). NoInlining keeps this and
            /// every method here as its own frame in stack traces.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunSingleRequest()
            {
                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                // Column 0 is LookupString(4192) in every request here; only the later columns
                // vary.
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(1058);
                columns[2] = (string)LookupString(16228);
                // Slot19[0] feeds both the date parameter and the report source. An empty Slot19
                // array throws IndexOutOfRangeException before anything is appended.
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot19[0]));
                // If BuildReport or ConcatTwo throws, the assignment never happens, so
                // EntegrasyonSonucu keeps its earlier value and the progress step below is
                // skipped.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot19[0], columns, Context.Owner.Slot19, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(83470)), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                // The step is fixed per method and rises by one from 15 here to 24 in
                // RunMultiArgRequest. Calling the methods in another order changes the sequence
                // the dialog sees, but not the values.
                UpdateProgressDialog(Context.frmForm, 15);
            }

            /// <summary>
            /// Runs only when the dravoZo host's VeriResimAlma is false. When it is true, the
            /// method returns before building columns or touching EntegrasyonSonucu.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunCompanyRequest()
            {
                // The cast needs Context.Owner.Host to be a dravoZo; a host of any other type
                // throws InvalidCastException here, before the guard is checked.
                bool withoutImages = !((dravoZo)Context.Owner.Host).VeriResimAlma;
                if (!withoutImages)
                {
                    return;
                }

                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(1058);
                columns[2] = (string)LookupString(6712);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot26[0]));
                // The filter has five pieces. The host's Companyid, as its ToString() text, sits
                // between LookupString(82658) and LookupString(83782), so the id is embedded
                // literally in the text passed to BuildReport.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot26[0], columns, Context.Owner.Slot26, false, (string)ConcatArray(new string[] { (string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(82658), ((dravoZo)Context.Owner.Host).Companyid.ToString(), (string)LookupString(83782) }), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 16);
            }

            /// <summary>
            /// Builds the Slot94 report with five columns and no parameters. Nothing goes through
            /// AddReportParam or GetMatchingDate, and null is passed where the other requests pass
            /// their ArrayList.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunFourArgRequest()
            {
                string[] columns = new string[5];
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(6462);
                columns[2] = (string)LookupString(1058);
                columns[3] = (string)LookupString(1076);
                columns[4] = (string)LookupString(84008);
                // This filter is only LookupString(6314) followed by GetCompanyWhere(Host), with
                // no closing piece.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot94[0], columns, Context.Owner.Slot94, false, (string)ConcatTwo(LookupString(6314), GetCompanyWhere(Context.Owner.Host)), null));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 17);
            }

            /// <summary>
            /// Runs only when Context.VGenelTanimlar is true. It reads Slot11 and embeds the host's
            /// Companyid, as RunCompanyRequest does, but between LookupString(84094) and
            /// LookupString(83018).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunCompanyFilteredRequest()
            {
                bool generalDefinitions = Context.VGenelTanimlar;
                if (!generalDefinitions)
                {
                    return;
                }

                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(4104);
                columns[2] = (string)LookupString(6712);
                // The date filter is matched against Slot11[0], the same table the report is
                // built from, so the filter and the report stay on one source.
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot11[0]));
                // Host is cast to dravoZo here to read Companyid. A host of another type throws
                // InvalidCastException after the date parameter has already been added to the
                // local list.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot11[0], columns, Context.Owner.Slot11, false, (string)ConcatArray(new string[] { (string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(84094), ((dravoZo)Context.Owner.Host).Companyid.ToString(), (string)LookupString(83018) }), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 18);
            }

            /// <summary>
            /// Has the same shape as the Slot19 request, but uses Slot88, two columns and the same
            /// LookupString(83470) closing piece. It has no flag guard, so it runs on every call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunBasicRequest()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(84334);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot88[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot88[0], columns, Context.Owner.Slot88, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(83470)), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 19);
            }

            /// <summary>
            /// Matches RunBasicRequest except that it reads Slot89, adds LookupString(6712) as a
            /// third column and reports step 20.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunThreeArgRequest()
            {
                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(84334);
                columns[2] = (string)LookupString(6712);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot89[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot89[0], columns, Context.Owner.Slot89, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(83470)), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 20);
            }

            /// <summary>
            /// Reads Slot95 and closes the filter with LookupString(84434), a piece no other
            /// request here uses.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunTripleParamRequest()
            {
                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(6462);
                columns[2] = (string)LookupString(6242);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot95[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot95[0], columns, Context.Owner.Slot95, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(84434)), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 21);
            }

            /// <summary>
            /// The filter repeats GetCompanyWhere(Host): once after LookupString(6314) and again
            /// after LookupString(84630), before the closing LookupString(84854). So the host's
            /// text appears twice in one string.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunQuadRequest()
            {
                string[] columns = new string[4];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(6462);
                columns[2] = (string)LookupString(6242);
                columns[3] = (string)LookupString(6712);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot98[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot98[0], columns, Context.Owner.Slot98, false, (string)ConcatArray(new string[] { (string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(84630), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(84854) }), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 22);
            }

            /// <summary>
            /// Shares its four columns and the middle piece LookupString(84958) with
            /// RunMultiArgRequest. The two differ only in slot (Slot96 against Slot97), closing
            /// piece (LookupString(85180) against LookupString(85280)) and progress step (23
            /// against 24).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunFiveArgRequest()
            {
                string[] columns = new string[4];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(6462);
                columns[2] = (string)LookupString(6242);
                columns[3] = (string)LookupString(6712);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot96[0]));
                // As in RunQuadRequest, GetCompanyWhere is called twice. Each call's return value
                // is placed where it was called, in the order of the array.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot96[0], columns, Context.Owner.Slot96, false, (string)ConcatArray(new string[] { (string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(84958), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(85180) }), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 23);
            }

            /// <summary>
            /// The Slot97 counterpart of RunFiveArgRequest. It reports step 24, the highest step
            /// used among these requests.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunMultiArgRequest()
            {
                string[] columns = new string[4];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)LookupString(4192);
                columns[1] = (string)LookupString(6462);
                columns[2] = (string)LookupString(6242);
                columns[3] = (string)LookupString(6712);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot97[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot97[0], columns, Context.Owner.Slot97, false, (string)ConcatArray(new string[] { (string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(84958), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(85280) }), parameters));

                bool showProgress = Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }

                UpdateProgressDialog(Context.frmForm, 24);
            }
        }
    }
}
