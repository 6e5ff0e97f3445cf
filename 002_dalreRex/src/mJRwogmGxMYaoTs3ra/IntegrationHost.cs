/*
 * Runs one integration step. It adds a date parameter, fetches record text for four resource-named
 * fields using a query built from seven parts, appends that text to EntegrasyonSonucu, then
 * optionally advances a progress dialog. The static helpers take and return object and wrap single
 * casts, concatenations or library calls, so RunIntegration passes its values through them.
 * Slot025 on the owner is shared state: its first element feeds both the date parameter and the
 * record lookup.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace mJRwogmGxMYaoTs3ra
{
    internal partial class IntegrationHost
    {
        private sealed partial class IntegrationRunner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void RunIntegration()
            {
                // These four strings go to GetRecordsText as its field list, in this order.
                string[] fields = new string[4];
                // Must be filled by AddIntegrationParam before GetRecordsText receives it.
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetResource(4174);
                fields[1] = (string)GetResource(1058);
                fields[2] = (string)GetResource(9834);
                fields[3] = (string)GetResource(16126);
                // Slot025 is cast to object[] here and to string[] on the next line, so it must
                // actually be a string[]; any other array type throws InvalidCastException.
                AddIntegrationParam(Context.Owner.Context, parameters, GetResource(36488), Context.Owner.ReadDateValue((string)((object[])Context.Owner.Slot025)[0]));
                // The query is the seven parts joined in order, including company filter text, the
                // contents of two program files, and the company id. The result is appended rather
                // than assigned, so repeated runs accumulate; a null EntegrasyonSonucu
                // concatenates as empty.
                EntegrasyonSonucu = (string)AppendText(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot025)[0], fields, (string[])Context.Owner.Slot025, false, (string)JoinParts(new string[7]
                {
            (string) GetResource(6296),
            (string) GetCompanyWhere(Context.Owner.Context),
            Context.Owner.ReadProgramFile((string) GetResource(25332)),
            (string) GetResource(82812),
            ((dravoZo)Context.Owner.Context).Companyid.ToString(),
            Context.Owner.ReadProgramFile((string) GetResource(6158)),
            (string) GetResource(83172)
                }), parameters));
                // Without ShowProgress, frmForm is never touched.
                if (!Context.ShowProgress)
                    return;
                UpdateProgressDialog(Context.frmForm, 10);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void WarmUp() => HostApplication.Bootstrapper.Initialize();

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool IsReady() => true;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool IsSingleRun() => false;

            /// <summary>
            /// Returns object; every caller casts the result to string.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetResource(int id)
            {
                return ResourceProvider.Strings.GetString(id);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void AddIntegrationParam(object library, object list, object name, object value) => ((dravoZo)library).AddParams_((ArrayList)list, (string)name, value);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetCompanyPeriodWhere(object library) => ((dravoZo)library).CompPeriodWhere();

            /// <summary>
            /// As with all + concatenation here, a null operand becomes empty.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ConcatThree(object first, object second, object third) => (object)((string)first + (string)second + (string)third);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object AppendText(object first, object second) => (object)((string)first + (string)second);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void UpdateProgressDialog(object form, int id) => ((dalreRex.frmTaskProgress)form).DataDialogUpdate(id);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetCompanyWhere(object library) => ((dravoZo)library).CompanyWhere();

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object JoinParts(object parts)
            {
                // The argument must be a string[]; null elements add nothing.
                return (object)string.Concat((string[])parts);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ConcatFour(object first, object second, object third, object fourth) => (object)((string)first + (string)second + (string)third + (string)fourth);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ClearList(object list) => ((ArrayList)list).Clear();

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static DateTime ParseDate(object library, object text) => ((dravoZo)library).StrToDateTime((string)text);
        }
    }
}
