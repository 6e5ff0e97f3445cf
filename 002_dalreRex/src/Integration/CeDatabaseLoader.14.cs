/*
 * Each method in this part of the nested IntegrationJob class runs one integration step in the
 * same way. It builds an array of subtotal values from GetString, sometimes adds a date parameter,
 * and passes a bridge state slot's string array to a report call along with a filter string. The
 * call's result is run through ConcatTwo with EntegrasyonSonucu and stored back, so that field
 * collects output across steps. If context.ShowProgress is set, the progress dialog then moves to
 * the step's fixed number. Some steps first check a context flag (VGenelTanimlar, VCariHareket or
 * VStokHareket) and do nothing when it is false.
 */
using Integration;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        private sealed partial class IntegrationJob
        {
            /// <summary>
            /// NoInlining keeps this step a separate call frame. The step reads its source from
            /// StateSlot99, passes a one-entry subtotal array and an empty parameter list, and uses
            /// the company filter only.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncFirstBatch2()
            {
                string[] subtotal_degerleri;
                System.Collections.ArrayList klParamListe;
                bool ShowProgress;
                {
                    // The array length sets how many subtotal values the report call receives: one
                    // here, and up to four in the other steps.
                    subtotal_degerleri = new string[1];
                    subtotal_degerleri[0] = (string)GetString(4192);
                    // No parameters are added before the call, so the report gets an empty,
                    // non-null list.
                    klParamListe = new System.Collections.ArrayList();
                    // The same slot object is cast to object[] to read element 0 and to string[]
                    // to pass whole. Both casts work only if the slot holds a string[], because
                    // array covariance lets a string[] be viewed as object[]. A plain object[]
                    // fails the second cast with InvalidCastException, and an empty array fails at
                    // index 0. EntegrasyonSonucu is reassigned only after the call returns, so an
                    // exception leaves the earlier text unchanged.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot99)[0], subtotal_degerleri, (string[])context.bridge.StateSlot99, false, (string)ConcatTwo(GetString(6314), GetCompanyWhere(context.bridge.Context)), klParamListe));
                    // The flag is read after the report call, so the dialog moves to step 25 only
                    // once this step's output has been added.
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 25);
                    };
                };
            }

            /// <summary>
            /// This step uses StateSlot48, passes three subtotal values and sends true as the
            /// fourth argument. The fourth argument is false in the first step.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncSecondBatch2()
            {
                string[] subtotal_degerleri;
                System.Collections.ArrayList klParamListe;
                bool ShowProgress;
                {
                    subtotal_degerleri = new string[3];
                    subtotal_degerleri[0] = (string)GetString(4192);
                    subtotal_degerleri[1] = (string)GetString(1058);
                    subtotal_degerleri[2] = (string)GetString(85418);
                    klParamListe = new System.Collections.ArrayList();
                    // The filter is the same two-part company clause as in the first step, and the
                    // parameter list stays empty.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot48)[0], subtotal_degerleri, (string[])context.bridge.StateSlot48, true, (string)ConcatTwo(GetString(6314), GetCompanyWhere(context.bridge.Context)), klParamListe));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 26);
                    };
                };
            }

            /// <summary>
            /// This step reads StateSlot63 and is the first in this part to add a date parameter
            /// before building the report.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncThirdBatch2()
            {
                string[] subtotal_degerleri;
                bool ShowProgress;
                System.Collections.ArrayList klParamListe;

                subtotal_degerleri = new string[2];
                subtotal_degerleri[0] = (string)GetString(4192);
                subtotal_degerleri[1] = (string)GetString(16196);
                klParamListe = new System.Collections.ArrayList();
                // GetDateFromRows takes element 0 of StateSlot63, the same value later passed as
                // the report source, so the date and the report share one source. The date is
                // added under the key from GetString(36182).
                AddParameters(context.bridge.Context, klParamListe, GetString(36182), (object)context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot63)[0]));
                // ConcatThree adds a third clause, GetString(85456), after the company filter.
                // Steps 57, 62 and 67 reuse that clause.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot63)[0], subtotal_degerleri, (string[])context.bridge.StateSlot63, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(85456)), klParamListe));
                ShowProgress = context.ShowProgress;
                if (ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 27);
                };
            }

            /// <summary>
            /// This step reads StateSlot81 and passes four subtotal values, more than any other
            /// step here.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncFourthBatch2()
            {
                string[] subtotal_degerleri;
                System.Collections.ArrayList klParamListe;
                bool ShowProgress;
                {
                    subtotal_degerleri = new string[4];
                    subtotal_degerleri[0] = (string)GetString(4192);
                    subtotal_degerleri[1] = (string)GetString(6712);
                    subtotal_degerleri[2] = (string)GetString(11812);
                    subtotal_degerleri[3] = (string)GetString(85622);
                    klParamListe = new System.Collections.ArrayList();
                    AddParameters(context.bridge.Context, klParamListe, GetString(36182), (object)context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot81)[0]));
                    // ConcatFour places the text returned by ReadProgramFile between the company
                    // filter and the trailing clause. If the bridge cannot read that file, this
                    // line can fail before the report is built.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot81)[0], subtotal_degerleri, (string[])context.bridge.StateSlot81, false, (string)ConcatFour(GetString(6314), GetCompanyWhere(context.bridge.Context), context.bridge.ReadProgramFile((string)GetString(85644)), GetString(85456)), klParamListe));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 28);
                    };
                };
            }

            /// <summary>
            /// The step is gated by context.VGenelTanimlar, read once on entry.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncGeneralDefinitions()
            {
                string[] subtotal_degerleri;
                bool ShowProgress;
                bool VGenelTanimlar;
                {
                    VGenelTanimlar = context.VGenelTanimlar;
                    // When the flag is false, the method returns before any GetString or bridge
                    // call, so neither EntegrasyonSonucu nor the progress dialog changes.
                    if (!VGenelTanimlar)
                    {
                        return;
                    };
                    subtotal_degerleri = new string[2];
                    // Unlike most steps, the first subtotal value here is not GetString(4192).
                    subtotal_degerleri[0] = (string)GetString(85720);
                    subtotal_degerleri[1] = (string)GetString(37158);
                    // An empty filter and a null parameter list are passed, so
                    // BuildAllPeriodsReport must accept a null list for this step to work.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot22)[0], subtotal_degerleri, (string[])context.bridge.StateSlot22, false, "", null));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 29);
                    };
                };
            }

            /// <summary>
            /// Same gate and shape as SyncGeneralDefinitions, but this step reads StateSlot23 and
            /// moves progress to step 30.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncGeneralDefinitionsRetry()
            {
                string[] subtotal_degerleri;
                bool ShowProgress;
                bool VGenelTanimlar;
                {
                    VGenelTanimlar = context.VGenelTanimlar;
                    if (!VGenelTanimlar)
                    {
                        return;
                    };
                    subtotal_degerleri = new string[2];
                    subtotal_degerleri[0] = (string)GetString(4192);
                    subtotal_degerleri[1] = (string)GetString(85794);
                    // As in the previous step, there is no filter and the parameter list is null.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot23)[0], subtotal_degerleri, (string[])context.bridge.StateSlot23, false, "", null));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 30);
                    };
                };
            }

            /// <summary>
            /// This step reads StateSlot28 and moves progress to 32. It has no gate flag.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncFifthBatch2()
            {
                string[] subtotal_degerleri;
                bool ShowProgress;

                subtotal_degerleri = new string[2];
                // The list is created before the subtotal values are filled. The order does not
                // matter, because AddParameters only uses it afterward.
                System.Collections.ArrayList klParamListe = new System.Collections.ArrayList();
                subtotal_degerleri[0] = (string)GetString(4192);
                subtotal_degerleri[1] = (string)GetString(8040);
                // The date parameter again comes from element 0 of the same slot the report reads.
                AddParameters(context.bridge.Context, klParamListe, GetString(36182), (object)context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot28)[0]));
                // The third filter clause here is GetString(86040), not the GetString(85456)
                // clause used by the other three-part filters.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot28)[0], subtotal_degerleri, (string[])context.bridge.StateSlot28, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(86040)), klParamListe));
                ShowProgress = context.ShowProgress;
                if (ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 32);
                };
            }

            /// <summary>
            /// This step is gated by VGenelTanimlar, uses a single subtotal value from
            /// GetString(11812) and moves progress to 33.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncGeneralDefinitionsTail()
            {
                string[] subtotal_degerleri;
                System.Collections.ArrayList klParamListe;
                bool ShowProgress;
                bool VGenelTanimlar;
                {
                    VGenelTanimlar = context.VGenelTanimlar;
                    if (!VGenelTanimlar)
                    {
                        return;
                    };
                    subtotal_degerleri = new string[1];
                    klParamListe = new System.Collections.ArrayList();
                    subtotal_degerleri[0] = (string)GetString(11812);
                    // The filter is empty, but an empty list is passed rather than null, together
                    // with true as the fourth argument.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot54)[0], subtotal_degerleri, (string[])context.bridge.StateSlot54, true, "", klParamListe));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 33);
                    };
                };
            }

            /// <summary>
            /// Runs only when context.VCariHareket is true, and otherwise returns at once with no
            /// side effects.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncAccountMovements()
            {
                string[] subtotal_degerleri;
                System.Collections.ArrayList klParamListe;
                bool ShowProgress;
                bool VCariHareket;
                {
                    VCariHareket = context.VCariHareket;
                    if (!VCariHareket)
                    {
                        return;
                    };
                    subtotal_degerleri = new string[2];
                    klParamListe = new System.Collections.ArrayList();
                    subtotal_degerleri[0] = (string)GetString(4192);
                    subtotal_degerleri[1] = (string)GetString(6462);
                    // This step calls BuildReport instead of BuildAllPeriodsReport. It also passes
                    // context.MovementTimes and builds its filter with GetCompPeriodWhere rather
                    // than GetCompanyWhere.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildReport((string)((object[])context.bridge.StateSlot52)[0], subtotal_degerleri, (string[])context.bridge.StateSlot52, true, (string)ConcatTwo(GetString(6314), GetCompPeriodWhere(context.bridge.Context)), klParamListe, context.MovementTimes));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 34);
                    };
                };
            }

            /// <summary>
            /// Same shape as SyncAccountMovements, but gated by context.VStokHareket. It reads
            /// StateSlot53 and moves progress to 35.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncStockMovements()
            {
                string[] subtotal_degerleri;
                bool ShowProgress;
                System.Collections.ArrayList klParamListe;
                bool VStokHareket;
                {
                    VStokHareket = context.VStokHareket;
                    if (!VStokHareket)
                    {
                        return;
                    };
                    subtotal_degerleri = new string[2];
                    klParamListe = new System.Collections.ArrayList();
                    subtotal_degerleri[0] = (string)GetString(4192);
                    subtotal_degerleri[1] = (string)GetString(6462);
                    // The subtotal values, flag, filter helper and MovementTimes argument are the
                    // same as in the account step. Only the source slot and the progress number
                    // differ.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildReport((string)((object[])context.bridge.StateSlot53)[0], subtotal_degerleri, (string[])context.bridge.StateSlot53, true, (string)ConcatTwo(GetString(6314), GetCompPeriodWhere(context.bridge.Context)), klParamListe, context.MovementTimes));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 35);
                    };
                };
            }

            /// <summary>
            /// This step is gated by VGenelTanimlar and reads StateSlot41. The first and second
            /// subtotal values match the following step.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncSixthBatch2()
            {
                string[] subtotal_degerleri;
                System.Collections.ArrayList klParamListe;
                bool ShowProgress;
                bool VGenelTanimlar;
                {
                    VGenelTanimlar = context.VGenelTanimlar;
                    if (!VGenelTanimlar)
                    {
                        return;
                    };
                    subtotal_degerleri = new string[2];
                    klParamListe = new System.Collections.ArrayList();
                    subtotal_degerleri[0] = (string)GetString(4192);
                    subtotal_degerleri[1] = (string)GetString(47830);
                    // The date is taken from StateSlot41 before the report call below reads the
                    // same element.
                    AddParameters(context.bridge.Context, klParamListe, GetString(36182), (object)context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot41)[0]));
                    // As in SyncFourthBatch2, a program file's text is inserted into the filter.
                    // Here the file name comes from GetString(86420).
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot41)[0], subtotal_degerleri, (string[])context.bridge.StateSlot41, false, (string)ConcatFour(GetString(6314), GetCompanyWhere(context.bridge.Context), context.bridge.ReadProgramFile((string)GetString(86420)), GetString(85456)), klParamListe));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 36);
                    };
                };
            }

            /// <summary>
            /// This step has no gate. It passes three subtotal values, adds a date parameter from
            /// StateSlot42 and moves progress to 37.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncSeventhBatch2()
            {
                string[] subtotal_degerleri;
                System.Collections.ArrayList klParamListe;
                bool ShowProgress;
                {
                    subtotal_degerleri = new string[3];
                    klParamListe = new System.Collections.ArrayList();
                    subtotal_degerleri[0] = (string)GetString(4192);
                    subtotal_degerleri[1] = (string)GetString(47830);
                    subtotal_degerleri[2] = (string)GetString(86502);
                    // The date parameter here is read from slot 42, the same slot the report below
                    // reads.
                    AddParameters(context.bridge.Context, klParamListe, GetString(36182), (object)context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot42)[0]));
                    // The three-part filter uses the company clause plus the shared
                    // GetString(85456) clause, with no program file text.
                    EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot42)[0], subtotal_degerleri, (string[])context.bridge.StateSlot42, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(85456)), klParamListe));
                    ShowProgress = context.ShowProgress;
                    if (ShowProgress)
                    {
                        UpdateDataDialog(context.frmForm, 37);
                    };
                };
            }
        }
    }
}
