/*
 * Adds export steps to a nested job, each appending one report to the running EntegrasyonSonucu
 * text. Each step follows the same path: it reads a string array from a bridge slot and uses its
 * first element as the table argument. It then builds a field list, a parameter list and a
 * company-scoped filter, and passes them all to BuildAllPeriodsReport. The returned text is
 * concatenated onto the accumulated result. If ShowProgress is set, the step then reports its own
 * fixed step number to the form, counting from 38 to 48 across the steps.
 */
using System.Collections;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using trexSync;
using dravoZo;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        private sealed partial class IntegrationJob
        {
            /// <summary>
            /// Appends the report for the slot-43 table, but only when VGenelTanimlar is set;
            /// otherwise the result text is left unchanged. The filter repeats the company
            /// condition twice, once for each part of the assembled where text.
            /// </summary>
            internal void RunGeneralDefinitionsExport()
            {
                if (!context.VGenelTanimlar)
                {
                    return;
                }
                // Each slot cast assumes the bridge holds a string array with at least one
                // element. A different type throws InvalidCastException, and an empty array makes
                // table[0] throw IndexOutOfRangeException.
                string[] table = (string[])context.bridge.StateSlot43;
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                // Field names come from the string table; together they form the field list given
                // to the report builder.
                fields[0] = (string)GetString(4192);
                fields[1] = (string)GetString(86502);
                fields[2] = (string)GetString(86584);
                // Adds one named parameter whose value is a date that GetDateFromRows derives from
                // the first table entry, so the filter text can refer to it.
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows(table[0]));
                // The filter is built as one string from five pieces, with GetCompanyWhere
                // evaluated for each of its two places.
                string where = (string)ConcatArray(new string[]
                {
                    (string)GetString(6314),
                    (string)GetCompanyWhere(context.bridge.Context),
                    (string)GetString(86600),
                    (string)GetCompanyWhere(context.bridge.Context),
                    (string)GetString(86744)
                });
                // The result is appended rather than assigned, so reports from earlier steps in
                // the same job are kept ahead of this one.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, false, where, parameters));
                if (context.ShowProgress)
                {
                    // The progress value is fixed per step: 38 here, rising by one for each later
                    // step up to 48.
                    UpdateDataDialog(context.frmForm, 38);
                }
            }

            /// <summary>
            /// Runs without the VGenelTanimlar check and passes true as the report flag. The other
            /// steps that pass true are invoice, payment, return, shipment and branch.
            /// </summary>
            internal void ExportAccountRecords()
            {
                string[] table = (string[])context.bridge.StateSlot84;
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(4192);
                fields[1] = (string)GetString(6462);
                fields[2] = (string)GetString(6030);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows(table[0]));
                string where = (string)ConcatArray(new string[]
                {
                    (string)GetString(6314),
                    (string)GetCompanyWhere(context.bridge.Context),
                    (string)GetString(86880),
                    (string)GetCompanyWhere(context.bridge.Context),
                    (string)GetString(15864)
                });
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, true, where, parameters));
                if (!context.ShowProgress)
                {
                    return;
                }
                UpdateDataDialog(context.frmForm, 39);
            }

            /// <summary>
            /// Runs without the VGenelTanimlar check. Its filter uses one GetCompanyWhere condition
            /// plus a direct company id.
            /// </summary>
            internal void ExportStockRecords()
            {
                string[] table = (string[])context.bridge.StateSlot85;
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(4192);
                fields[1] = (string)GetString(8522);
                fields[2] = (string)GetString(87126);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows(table[0]));
                string where = (string)ConcatArray(new string[]
                {
                    (string)GetString(6314),
                    (string)GetCompanyWhere(context.bridge.Context),
                    (string)GetString(87154),
                    ((dravoZo.dravoZo)context.bridge.Context).Companyid.ToString(),
                    context.bridge.ReadProgramFile((string)GetString(6100)),
                    (string)GetString(87366)
                });
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, false, where, parameters));
                if (!context.ShowProgress)
                {
                    return;
                }
                UpdateDataDialog(context.frmForm, 40);
            }

            /// <summary>
            /// Builds two reports in a fixed order, first from slot 87 and then from slot 86, with
            /// no field list and no parameters. Both are gated by VGenelTanimlar, and a single
            /// progress update follows the pair.
            /// </summary>
            internal void ExportInvoiceRecords()
            {
                if (!context.VGenelTanimlar)
                {
                    return;
                }
                string[] headers = (string[])context.bridge.StateSlot87;
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(headers[0], null, headers, true, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(87542)), null));
                string[] lines = (string[])context.bridge.StateSlot86;
                // The second filter opens with a different prefix string from the first, but both
                // include the same company condition.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(lines[0], null, lines, true, (string)ConcatThree(GetString(87586), GetCompanyWhere(context.bridge.Context), GetString(87804)), null));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 41);
                }
            }

            /// <summary>
            /// Gated by VGenelTanimlar and uses a two-field list. Its filter suffix is the same
            /// string that ExportCustomerRecords uses.
            /// </summary>
            internal void ExportOrderRecords()
            {
                if (!context.VGenelTanimlar)
                {
                    return;
                }
                string[] table = (string[])context.bridge.StateSlot44;
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(4192);
                fields[1] = (string)GetString(8828);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows(table[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(85456)), parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 42);
                }
            }

            internal void ExportPaymentRecords()
            {
                // Reads from PaymentSlot rather than a numbered slot. Only one field is named, and
                // no date parameter is added.
                string[] table = (string[])context.bridge.PaymentSlot;
                string[] fields = new string[1];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(86502);
                // Passes a null filter and the still-empty parameter list, so this report is built
                // without any company condition.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, true, null, parameters));
                if (!context.ShowProgress)
                {
                    return;
                }
                UpdateDataDialog(context.frmForm, 43);
            }

            internal void ExportReturnRecords()
            {
                // Uses a single-field list while still adding the date parameter for the filter to
                // use.
                string[] table = (string[])context.bridge.StateSlot45;
                string[] fields = new string[1];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(4192);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows(table[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, true, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(69584)), parameters));
                if (!context.ShowProgress)
                {
                    return;
                }
                UpdateDataDialog(context.frmForm, 44);
            }

            /// <summary>
            /// Gated by VGenelTanimlar. The parameter list is created but never filled, so the
            /// report gets an empty list.
            /// </summary>
            internal void ExportShipmentRecords()
            {
                if (!context.VGenelTanimlar)
                {
                    return;
                }
                string[] table = (string[])context.bridge.StateSlot65;
                string[] fields = new string[1];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(4192);
                // The filter is only the common prefix plus the company condition, with no suffix
                // joined by ConcatTwo.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, true, (string)ConcatTwo(GetString(6314), GetCompanyWhere(context.bridge.Context)), parameters));
                if (context.ShowProgress)
                {
                    UpdateDataDialog(context.frmForm, 45);
                }
            }

            internal void ExportCustomerRecords()
            {
                // Follows the same shape as the order step, with an identical filter suffix and
                // the same false flag, but names a different second field.
                string[] table = (string[])context.bridge.StateSlot68;
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(4192);
                fields[1] = (string)GetString(6434);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows(table[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(85456)), parameters));
                if (!context.ShowProgress)
                {
                    return;
                }
                UpdateDataDialog(context.frmForm, 46);
            }

            /// <summary>
            /// Differs from the customer step in the second field and in the filter suffix;
            /// otherwise it uses the same date parameter and false flag.
            /// </summary>
            internal void ExportSupplierRecords()
            {
                string[] table = (string[])context.bridge.StateSlot73;
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(4192);
                fields[1] = (string)GetString(6882);
                AddParameters(context.bridge.Context, parameters, GetString(36182), context.bridge.GetDateFromRows(table[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(context.bridge.Context), GetString(88146)), parameters));
                if (!context.ShowProgress)
                {
                    return;
                }
                UpdateDataDialog(context.frmForm, 47);
            }

            /// <summary>
            /// Names three fields but adds no date parameter, so an empty parameter list reaches
            /// the builder.
            /// </summary>
            internal void ExportBranchRecords()
            {
                string[] table = (string[])context.bridge.StateSlot74;
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)GetString(4192);
                fields[1] = (string)GetString(6882);
                fields[2] = (string)GetString(88350);
                // Uses the same two-part filter as the shipment step, with the true flag.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, context.bridge.BuildAllPeriodsReport(table[0], fields, table, true, (string)ConcatTwo(GetString(6314), GetCompanyWhere(context.bridge.Context)), parameters));
                if (!context.ShowProgress)
                {
                    return;
                }
                UpdateDataDialog(context.frmForm, 48);
            }
        }
    }
}
