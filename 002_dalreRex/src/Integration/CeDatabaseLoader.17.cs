/*
 * Appends one report section to the job's EntegrasyonSonucu text and then advances the progress
 * dialog. Run takes its input from context.bridge, whose StateSlot25 must hold a non-empty string
 * array. The first entry of that array names the item to report and selects the date passed as a
 * parameter. The static helpers unwrap object arguments into dravoZo, ArrayList, string and
 * frmTaskProgress calls, so a wrong runtime type surfaces as InvalidCastException.
 */
using System;
using System.Collections;
using dalreRex;

namespace Integration
{
    partial class CeDatabaseLoader
    {
        private sealed partial class IntegrationJob
        {
            /// <summary>
            /// The order is fixed: the parameter list is filled before BuildAllPeriodsReport
            /// receives it, and progress is updated only after the result has been appended.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void Run()
            {
                // Four column names, all resource strings, are passed to the report in this order.
                string[] columns = new string[4];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(4192);
                columns[1] = (string)GetString(1058);
                columns[2] = (string)GetString(9852);
                columns[3] = (string)GetString(16196);
                // StateSlot25 is cast to object[] only to read entry 0, which works for a string[]
                // through array covariance. A null slot throws NullReferenceException and an empty
                // one throws IndexOutOfRangeException.
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot25)[0]));
                // The report text goes after any earlier result, and string.Concat treats a null
                // EntegrasyonSonucu as empty, so the first call yields just the report. The fifth
                // argument joins seven pieces in order: a resource string, the company filter, one
                // program file's contents, a resource string, the company id, a second program
                // file and a closing resource string. A null piece becomes empty.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(
                    (string)((object[])context.bridge.StateSlot25)[0],
                    columns,
                    (string[])context.bridge.StateSlot25,
                    false,
                    (string)ConcatArray(new string[]
                    {
                        (string)GetString(6314),
                        (string)GetCompanyWhere(context.bridge.Context),
                        context.bridge.ReadProgramFile((string)GetString(25006)),
                        (string)GetString(82618),
                        ((dravoZo)context.bridge.Context).Companyid.ToString(),
                        context.bridge.ReadProgramFile((string)GetString(6176)),
                        (string)GetString(82978)
                    }),
                    parameters));
                // Progress is reported only when the context asks for it; frmForm must then be a
                // frmTaskProgress, and 10 is passed unchanged.
                if (context.ShowProgress)
                    UpdateDataDialog(context.frmForm, 10);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void Initialize()
            {
                AppStartup.Initializer.YLbHNmRzvN9MI();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool AlwaysTrue()
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool AlwaysFalse()
            {
                return false;
            }

            /// <summary>
            /// Looks up text by number; the result is typed object and is cast to string at each
            /// use.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetString(int a)
            {
                return StringResolver.UAxAtWPiVkqc9Lm67o.uOAOkGVLZo(a);
            }

            /// <summary>
            /// Fills the caller's list in place. The first argument must be a dravoZo instance.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void AddParameters(object a, object c, object e, object g)
            {
                ((dravoZo)a).AddParams_((ArrayList)c, (string)e, g);
            }

            /// <summary>
            /// Returns dravoZo's period filter text, while Run uses the company filter from
            /// GetCompanyWhere.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetCompPeriodWhere(object a)
            {
                return ((dravoZo)a).CompPeriodWhere();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatThree(object a, object c, object e)
            {
                return string.Concat((string)a, (string)c, (string)e);
            }

            /// <summary>
            /// Used to accumulate EntegrasyonSonucu; a null first argument gives a result equal to
            /// the second.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatTwo(object a, object c)
            {
                return string.Concat((string)a, (string)c);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void UpdateDataDialog(object a, int id)
            {
                ((dalreRex.frmTaskProgress)a).DataDialogUpdate(id);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetCompanyWhere(object a)
            {
                return ((dravoZo)a).CompanyWhere();
            }

            /// <summary>
            /// The argument must really be a string[]: an object[] holding strings would fail the
            /// cast.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatArray(object a)
            {
                return string.Concat((string[])a);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatFour(object a, object c, object e, object g)
            {
                return string.Concat((string)a, (string)c, (string)e, (string)g);
            }

            /// <summary>
            /// Empties the list in place, so every holder of the same ArrayList sees it cleared.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void ClearList(object a)
            {
                ((ArrayList)a).Clear();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static DateTime ParseDateTime(object a, object c)
            {
                // Parsing is delegated to dravoZo, so the accepted date format is whatever
                // StrToDateTime allows.
                return ((dravoZo)a).StrToDateTime((string)c);
            }
        }
    }
}
