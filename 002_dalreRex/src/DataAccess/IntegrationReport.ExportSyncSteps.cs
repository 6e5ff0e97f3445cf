/*
 * Each method exports one table through the owner's ExportTable or ExportMovementTable and appends
 * the returned text to EntegrasyonSonucu, so that field builds up results in the order the methods
 * are called. Every call gets the first element of a reportValue array, that whole array, column
 * names from GetString, a boolean flag, a text argument usually built from GetString(8496) plus a
 * filter helper, and an ArrayList or null. Some methods first fill that list through
 * AddParameters, and some return early when a Context flag is false. When ShowProgress is set,
 * each finished export moves the progress dialog to its own fixed value, from 25 up to 36.
 */
using System.Collections;

namespace DataAccess
{
    internal partial class IntegrationReport
    {
        private sealed partial class ExportRunner
        {
            /// <summary>
            /// Exports reportValue95 with one column, an empty parameter list and the flag false,
            /// using the GetString(8496) text joined with GetCompanyFilter, then moves progress to
            /// 25.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncHeaderRecords()
            {
                string[] columns = new string[1];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(6342);
                // EntegrasyonSonucu is passed first to ConcatTwo, so this export's result is added
                // after the results of earlier steps rather than replacing them.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue95[0], columns, Context.Owner.reportValue95, false, (string)ConcatTwo(GetString(8496), GetCompanyFilter(Context.Owner.Context)), parameters));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 25);
                }
            }

            /// <summary>
            /// Same shape as SyncHeaderRecords but with three columns and the flag passed as true;
            /// progress moves to 26.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncDetailRecords()
            {
                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(2730);
                columns[2] = (string)GetString(88258);
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue44[0], columns, Context.Owner.reportValue44, true, (string)ConcatTwo(GetString(8496), GetCompanyFilter(Context.Owner.Context)), parameters));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 26);
                }
            }

            /// <summary>
            /// Exports reportValue59 with two columns and a one-entry parameter list whose value is
            /// a date read from reportValue59[0], then moves progress to 27.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncBalanceRecords()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(19290);
                // AddParameters must run before ExportTable because the same list object is passed
                // on; the date comes from the same first element that names the exported table.
                AddParameters(Context.Owner.Context, parameters, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue59[0]));
                // ConcatThree puts GetString(88296) after the company filter; SyncLedgerRecords
                // and SyncInvoiceRecords end their text with the same string.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue59[0], columns, Context.Owner.reportValue59, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(Context.Owner.Context), GetString(88296)), parameters));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 27);
                }
            }

            /// <summary>
            /// Exports reportValue77 with four columns and the same kind of date parameter as
            /// SyncBalanceRecords; the text argument also holds the output of ReadTemplateFile.
            /// Progress moves to 28.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncLedgerRecords()
            {
                string[] columns = new string[4];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(8894);
                columns[2] = (string)GetString(14024);
                columns[3] = (string)GetString(88462);
                AddParameters(Context.Owner.Context, parameters, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue77[0]));
                // The pieces join in this order: GetString(8496), the company filter, the template
                // text, then GetString(88296), so the template text sits between the filter and
                // the shared suffix.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue77[0], columns, Context.Owner.reportValue77, false, (string)ConcatFour(GetString(8496), GetCompanyFilter(Context.Owner.Context), Context.Owner.ReadTemplateFile((string)GetString(88484)), GetString(88296)), parameters));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 28);
                }
            }

            /// <summary>
            /// Exports reportValue18 only when VGenelTanimlar is true. With the flag false the
            /// method returns before any export, EntegrasyonSonucu stays unchanged and progress
            /// does not move.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncCurrentAccounts()
            {
                if (!Context.VGenelTanimlar)
                {
                    return;
                }

                string[] columns = new string[2];
                columns[0] = (string)GetString(88560);
                columns[1] = (string)GetString(40940);
                // Unlike the steps above, this passes an empty text argument and null rather than
                // a parameter list.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue18[0], columns, Context.Owner.reportValue18, false, "", null));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 29);
                }
            }

            /// <summary>
            /// Gated by VGenelTanimlar like SyncCurrentAccounts; exports reportValue19 with two
            /// columns, an empty text argument and null parameters, then moves progress to 30.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncStockCards()
            {
                if (!Context.VGenelTanimlar)
                {
                    return;
                }

                string[] columns = new string[2];
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(88634);
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue19[0], columns, Context.Owner.reportValue19, false, "", null));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 30);
                }
            }

            /// <summary>
            /// Built like SyncBalanceRecords, with a date parameter read from reportValue23[0], but
            /// the text argument ends with GetString(89126) instead of GetString(88296). Progress
            /// moves to 32.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncWarehouseRecords()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(10252);
                AddParameters(Context.Owner.Context, parameters, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue23[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue23[0], columns, Context.Owner.reportValue23, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(Context.Owner.Context), GetString(89126)), parameters));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 32);
                }
            }

            /// <summary>
            /// Gated by VGenelTanimlar; exports reportValue50 with one column and the flag true. It
            /// passes an empty text argument but an empty ArrayList rather than null, so it differs
            /// from SyncStockCards. Progress moves to 33.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncPriceLists()
            {
                if (!Context.VGenelTanimlar)
                {
                    return;
                }

                string[] columns = new string[1];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(14024);
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue50[0], columns, Context.Owner.reportValue50, true, "", parameters));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 33);
                }
            }

            /// <summary>
            /// Runs only when VCariHareket is true. It calls ExportMovementTable, which also
            /// receives Context.MovementTimes, and builds its text with GetCompPeriodFilter instead
            /// of GetCompanyFilter. Progress moves to 34.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncCashMovements()
            {
                if (!Context.VCariHareket)
                {
                    return;
                }

                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(8644);
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportMovementTable(Context.Owner.reportValue48[0], columns, Context.Owner.reportValue48, true, (string)ConcatTwo(GetString(8496), GetCompPeriodFilter(Context.Owner.Context)), parameters, Context.MovementTimes));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 34);
                }
            }

            /// <summary>
            /// Same as SyncCashMovements except that it is gated by VStokHareket and exports
            /// reportValue49; progress moves to 35.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncStockMovements()
            {
                if (!Context.VStokHareket)
                {
                    return;
                }

                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(8644);
                // The same Context.MovementTimes value goes to both movement exports, so any
                // change to it before this call also affects this export.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportMovementTable(Context.Owner.reportValue49[0], columns, Context.Owner.reportValue49, true, (string)ConcatTwo(GetString(8496), GetCompPeriodFilter(Context.Owner.Context)), parameters, Context.MovementTimes));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 35);
                }
            }

            /// <summary>
            /// Gated by VGenelTanimlar; otherwise built like SyncLedgerRecords, with a date
            /// parameter from reportValue37[0] and the template read from GetString(89506). The
            /// text ends with the shared GetString(88296) suffix, and progress moves to 36.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void SyncInvoiceRecords()
            {
                if (!Context.VGenelTanimlar)
                {
                    return;
                }

                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(52728);
                AddParameters(Context.Owner.Context, parameters, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue37[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.ExportTable(Context.Owner.reportValue37[0], columns, Context.Owner.reportValue37, false, (string)ConcatFour(GetString(8496), GetCompanyFilter(Context.Owner.Context), Context.Owner.ReadTemplateFile((string)GetString(89506)), GetString(88296)), parameters));
                if (Context.ShowProgress)
                {
                    UpdateProgressDialog(Context.frmForm, 36);
                }
            }
        }
    }
}
