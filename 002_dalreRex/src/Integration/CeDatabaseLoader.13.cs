/*
 * Runs a series of sync steps for the nested integration job. Each step takes a table list held in
 * one of the bridge's state slots and passes the list's first entry, a parameter array and a
 * filter string to BuildAllPeriodsReport. It then stores the result of ConcatTwo over the current
 * EntegrasyonSonucu and that report back into EntegrasyonSonucu. Most steps first call
 * AddParameters with a date from GetDateFromRows and a fresh error list, and that same list then
 * goes into the report call. Two steps return early on context flags. When ShowProgress is set,
 * each step reports its own step number to the dialog on frmForm.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        private sealed partial class IntegrationJob
        {
            /// <summary>
            /// Every step in this file has the same shape: a state slot, parameter strings, filter
            /// fragments and a progress number. NoInlining keeps each step as a separate method
            /// that the JIT will not fold into its caller.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncFirstBatch()
            {
                // The entries reach BuildAllPeriodsReport in array order, so swapping indices
                // changes which string sits at each position.
                string[] Parameter = new string[3];
                // A new list is made per step, so errors gathered for one group are not carried
                // into the next group's report call.
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(1058);
                Parameter[2] = (string)GetString(16196);
                // StateSlot19 must hold a string[] with at least one element. The object[] cast
                // succeeds through array covariance, but the later string[] cast succeeds only if
                // the runtime array really is a string[]. A null slot throws on the [0] index, and
                // an empty array throws IndexOutOfRangeException.
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot19)[0]));
                // The previous EntegrasyonSonucu is the first ConcatTwo argument, so this step's
                // report goes in after whatever earlier steps left there. Every step here passes
                // false in the fourth position.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot19)[0], Parameter, (string[])context.bridge.StateSlot19, false,
                    (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(83430)), errorList));
                // Progress step 15. The steps in this file use 15 through 24, one number each, so
                // the dialog position is fixed per step rather than by call order.
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 15);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncCompanyBatch()
            {
                // When VeriResimAlma is set on the context, this group is skipped entirely. No
                // parameter is registered, EntegrasyonSonucu is left unchanged and progress step
                // 16 is not reported.
                if (((dravoZo)context.bridge.Context).VeriResimAlma)
                {
                    return;
                }
                string[] Parameter = new string[3];
                // The third parameter entry here differs from SyncFirstBatch, and the date is
                // taken from StateSlot26 rather than StateSlot19.
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(1058);
                Parameter[2] = (string)GetString(6712);
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot26)[0]));
                // The filter embeds the current Companyid between two fragments, so a Companyid of
                // 7 inserts the text "7" through ToString.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot26)[0], Parameter, (string[])context.bridge.StateSlot26, false,
                    (string)ConcatArray(new string[] { (string)GetString(6314), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(82618), ((dravoZo)context.bridge.Context).Companyid.ToString(), (string)GetString(83742) }), errorList));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 16);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncSecondBatch()
            {
                // This step has five entries instead of three and no date parameter. AddParameters
                // is not called, and null is passed where the other steps pass their error list.
                string[] Parameter = new string[5];
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(6462);
                Parameter[2] = (string)GetString(1058);
                Parameter[3] = (string)GetString(1076);
                Parameter[4] = (string)GetString(83968);
                // The filter here is just the opening fragment plus GetCompanyWhere, with no
                // closing fragment.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot94)[0], Parameter, (string[])context.bridge.StateSlot94, false,
                    (string)ConcatTwo(GetString(6314), GetCompanyWhere(context.bridge.Context)), null));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 17);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncCompanyRecords()
            {
                // Runs only when VGenelTanimlar is true. Otherwise it returns before touching
                // EntegrasyonSonucu or the progress dialog.
                if (!context.VGenelTanimlar)
                {
                    return;
                }
                string[] Parameter = new string[3];
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(4104);
                Parameter[2] = (string)GetString(6712);
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot11)[0]));
                // The last-update date and the table list are both read from StateSlot11, so this
                // group uses its own recorded date.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot11)[0], Parameter, (string[])context.bridge.StateSlot11, false,
                    (string)ConcatArray(new string[] { (string)GetString(6314), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(84054), ((dravoZo)context.bridge.Context).Companyid.ToString(), (string)GetString(82978) }), errorList));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 18);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncThirdBatch()
            {
                // There are only two entries here. SyncFourthBatch shares both of them, adds a
                // third, and reads StateSlot89 instead of StateSlot88.
                string[] Parameter = new string[2];
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(84294);
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot88)[0]));
                // The filter fragments match SyncFirstBatch and SyncFourthBatch, so these three
                // groups differ only in their slot and parameter entries.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot88)[0], Parameter, (string[])context.bridge.StateSlot88, false,
                    (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(83430)), errorList));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 19);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncFourthBatch()
            {
                string[] Parameter = new string[3];
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(84294);
                Parameter[2] = (string)GetString(6712);
                // The date and the table list both come from StateSlot89, the same non-empty
                // string[] requirement as the other slots.
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot89)[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot89)[0], Parameter, (string[])context.bridge.StateSlot89, false,
                    (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(83430)), errorList));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 20);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncFifthBatch()
            {
                string[] Parameter = new string[3];
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(6462);
                // The third entry differs from the earlier steps. SyncSixthBatch through
                // SyncEighthBatch repeat these first three entries and add a fourth.
                Parameter[2] = (string)GetString(6242);
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot95)[0]));
                // The closing fragment differs from the one shared by SyncFirstBatch,
                // SyncThirdBatch and SyncFourthBatch.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot95)[0], Parameter, (string[])context.bridge.StateSlot95, false,
                    (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(84394)), errorList));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 21);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncSixthBatch()
            {
                string[] Parameter = new string[4];
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(6462);
                Parameter[2] = (string)GetString(6242);
                Parameter[3] = (string)GetString(6712);
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot98)[0]));
                // The company condition is inserted twice: once after the opening fragment and
                // once between the two later fragments. GetCompanyWhere is therefore called twice
                // per run with the same context.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot98)[0], Parameter, (string[])context.bridge.StateSlot98, false,
                    (string)ConcatArray(new string[] { (string)GetString(6314), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(84590), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(84814) }), errorList));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 22);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncSeventhBatch()
            {
                // The four parameter entries are identical to SyncSixthBatch and SyncEighthBatch.
                string[] Parameter = new string[4];
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(6462);
                Parameter[2] = (string)GetString(6242);
                Parameter[3] = (string)GetString(6712);
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlot96)[0]));
                // The middle fragment is shared with SyncEighthBatch. The two steps differ only in
                // their closing fragment, their state slot and their progress number.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlot96)[0], Parameter, (string[])context.bridge.StateSlot96, false,
                    (string)ConcatArray(new string[] { (string)GetString(6314), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(84918), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(85140) }), errorList));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 23);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void SyncEighthBatch()
            {
                string[] Parameter = new string[4];
                ArrayList errorList = new ArrayList();
                Parameter[0] = (string)GetString(4192);
                Parameter[1] = (string)GetString(6462);
                Parameter[2] = (string)GetString(6242);
                Parameter[3] = (string)GetString(6712);
                // Reads StateSlotEighthBatch rather than a numbered slot. Both casts and the [0]
                // index still need a non-empty string[] there.
                AddParameters(context.bridge.Context, errorList, GetString(36182), context.bridge.GetDateFromRows((string)((object[])context.bridge.StateSlotEighthBatch)[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport((string)((object[])context.bridge.StateSlotEighthBatch)[0], Parameter, (string[])context.bridge.StateSlotEighthBatch, false,
                    (string)ConcatArray(new string[] { (string)GetString(6314), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(84918), (string)GetCompanyWhere(context.bridge.Context), (string)GetString(85240) }), errorList));
                if (context.ShowProgress)
                {
                    // Progress step 24 is the highest number reported by the steps in this file.
                    UpdateDataDialog(context.frmForm, 24);
                }
            }
        }
    }
}
