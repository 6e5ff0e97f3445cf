/*
 * Builds one Search call for an export step, appends its result to the running EntegrasyonSonucu
 * text, then may advance a progress dialog. BuildReport does the work using state held by Context
 * and its Owner. The static helpers below each cast their object arguments and forward a single
 * call or string join. The parameter list filled by AddReportParam is passed into the same Search
 * call, so it must be filled before Search runs.
 */
using System;
using System.Data.SqlServerCe;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using FastReport;
using dalreRex;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using PrireRio;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        private sealed partial class ExportState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildReport()
            {
                // Four resource strings fill this array, and all four slots are set before it is
                // passed to Search as the second argument.
                string[] array = new string[4];
                ArrayList arrayList2 = new ArrayList();
                array[0] = (string)GetResourceString(4174);
                array[1] = (string)GetResourceString(1058);
                array[2] = (string)GetResourceString(9834);
                array[3] = (string)GetResourceString(16126);
                // slot25 is read as object[] here and as string[] in the Search call below, so its
                // runtime type must be a string array with at least one element, or the cast or
                // index throws. Its first element is passed to ReadTimestamp, and the result
                // becomes the only report parameter in the list.
                AddReportParam(Context.Owner.Host, arrayList2, GetResourceString(36488), Context.Owner.ReadTimestamp((string)((object[])Context.Owner.slot25)[0]));
                // The filter text is seven pieces joined in order: resource text, the host's
                // company clause, one program file's contents, resource text, the company id, a
                // second program file's contents, and closing resource text. The result is
                // appended, so repeated calls accumulate, and a null EntegrasyonSonucu counts as
                // empty in the concatenation.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.Search((string)((object[])Context.Owner.slot25)[0], array, (string[])Context.Owner.slot25, false, (string)ConcatArray(new string[7]
                {
                    (string)GetResourceString(6296),
                    (string)GetCompanyWhere(Context.Owner.Host),
                    Context.Owner.ReadProgramFile((string)GetResourceString(25332)),
                    (string)GetResourceString(82812),
                    ((dravoZo)Context.Owner.Host).Companyid.ToString(),
                    Context.Owner.ReadProgramFile((string)GetResourceString(6158)),
                    (string)GetResourceString(83172)
                }), arrayList2));
                bool showProgress = Context.ShowProgress;
                // Progress is reported only when the context asks for it; otherwise the method
                // ends right after the search.
                if (!showProgress)
                {
                    return;
                }
                // Context.frmForm must be a frmTaskProgress, because the helper casts it before
                // calling DataDialogUpdate with 10.
                UpdateProgressDialog(Context.frmForm, 10);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void Bootstrap()
            {
                AppCore.AppStarter.QLdmHfUzgBT7S();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetResourceString(int id)
            {
                return ResourceProvider.DefaultResources.ayPrXgIdN1(id);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void AddReportParam(object host, object list, object name, object value)
            {
                ((dravoZo)host).AddParams_((ArrayList)list, (string)name, value);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetPeriodWhere(object host)
            {
                return ((dravoZo)host).CompPeriodWhere();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ConcatThree(object first, object second, object third)
            {
                return (string)first + (string)second + (string)third;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ConcatTwo(object first, object second)
            {
                return (string)first + (string)second;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void UpdateProgressDialog(object form, int id)
            {
                ((dalreRex.frmTaskProgress)form).DataDialogUpdate(id);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetCompanyWhere(object host)
            {
                return ((dravoZo)host).CompanyWhere();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ConcatArray(object parts)
            {
                // A null parts array makes string.Concat throw ArgumentNullException, while null
                // elements inside it count as empty strings.
                return string.Concat((string[])parts);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object ConcatFour(object first, object second, object third, object fourth)
            {
                return (string)first + (string)second + (string)third + (string)fourth;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ClearList(object list)
            {
                ((ArrayList)list).Clear();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static DateTime ParseDate(object host, object text)
            {
                return ((dravoZo)host).StrToDateTime((string)text);
            }
        }
    }
}
