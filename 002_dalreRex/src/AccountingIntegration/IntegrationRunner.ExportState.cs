/*
 * Ten query steps on ExportState each pull one table through Owner.Search and append the returned
 * text to EntegrasyonSonucu, so the order in which a caller runs them sets the order of the
 * results in that string. Most steps build a column array (donus) and a one-entry parameter list
 * whose value is ReadTimestamp keyed by the first element of the step's slot array. They then call
 * Search with that same first element, the whole slot array, false, and a where-text built from
 * resource strings and GetCompanyWhere. When Context.ShowProgress is set, each step that runs to
 * its end sends its own progress value, from 15 up to 24. ExecuteCompanySync and
 * ExecuteAccountSync can return before querying, and ExecuteBranchSync passes no parameter list.
 */
using System.Collections;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        private sealed partial class ExportState
        {
            /// <summary>
            /// Queries the table named by slot19's first element for three columns, filtered by the
            /// company where-text and a last-change timestamp, and reports progress value 15.
            /// </summary>
            internal void ExecuteInitialSync ()
            {
                string[] donus;
                ArrayList parameters;
                bool ShowProgress;

                // All three slots are filled before Search sees the array, so no entry is null;
                // the array length is the number of columns requested.
                donus = new string[3];
                parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(1058);
                donus[2] = (string)GetResourceString(16126);

                // The one parameter's name comes from resource 36488, which every step that builds
                // parameters uses, and its value is the timestamp read with slot19's first element
                // as the key, the same value passed below as Search's first argument.
                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slot19)[0]));

                // The Search result is combined with the existing EntegrasyonSonucu through
                // ConcatTwo and stored back, so text from earlier steps stays in front of it. The
                // where-text has three pieces: resource 6296, the host's company where-text, and
                // resource 83624, the same tail used by ExecuteTransferSync and ExecuteLedgerSync.
                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot19)[0],
                        donus,
                        (string[])this.Context.Owner.slot19,
                        false,
                        (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(83624)),
                        parameters));

                // Each step passes a fixed value, and the values rise by one in the order the
                // methods appear here. If ShowProgress is false, no dialog update is sent.
                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 15);
                }
            }
            /// <summary>
            /// Queries slot26's table unless the host's VeriResimAlma flag is set, and reports
            /// progress value 16 only when the query runs.
            /// </summary>
            internal void ExecuteCompanySync ()
            {
                bool VeriResimAlma;
                string[] donus;
                ArrayList parameters;
                bool ShowProgress;

                // Host is cast to dravoZo, so a host of any other type throws InvalidCastException
                // here before anything is queried.
                VeriResimAlma = ((dravoZo)this.Context.Owner.Host).VeriResimAlma;
                // With VeriResimAlma true, the method returns with EntegrasyonSonucu unchanged and
                // no progress update. A full run in file order then reports 15 and then 17,
                // skipping 16.
                if (VeriResimAlma) {
                    return;
                }

                // The third column comes from resource 6694 rather than the 16126 used by
                // ExecuteInitialSync. The first two columns match it.
                donus = new string[3];
                parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(1058);
                donus[2] = (string)GetResourceString(6694);

                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slot26)[0]));

                // The where-text here has five pieces. The host's Companyid is turned into text
                // with ToString and placed between resources 82812 and 83936, so the company
                // filter holds the id itself and not only the GetCompanyWhere output.
                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot26)[0],
                        donus,
                        (string[])this.Context.Owner.slot26,
                        false,
                        (string)ConcatArray(new string[] {
                            (string)GetResourceString(6296),
                            (string)GetCompanyWhere(this.Context.Owner.Host),
                            (string)GetResourceString(82812),
                            ((dravoZo)this.Context.Owner.Host).Companyid.ToString(),
                            (string)GetResourceString(83936),
                        }),
                        parameters));

                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 16);
                }
            }
            /// <summary>
            /// Queries slot94's table for five columns with no parameter list and no timestamp, and
            /// reports progress value 17.
            /// </summary>
            internal void ExecuteBranchSync ()
            {
                string[] donus;
                bool ShowProgress;

                // The array is sized to five, so index 4 is its last valid slot. Adding a column
                // means changing the size along with the new assignment.
                donus = new string[5];
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(6444);
                donus[2] = (string)GetResourceString(1058);
                donus[3] = (string)GetResourceString(1076);
                donus[4] = (string)GetResourceString(84162);

                // Search gets null in place of a parameter list, and the where-text is only
                // resource 6296 followed by the company where-text, with no trailing resource.
                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot94)[0],
                        donus,
                        (string[])this.Context.Owner.slot94,
                        false,
                        (string)ConcatTwo(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host)),
                        null));

                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 17);
                }
            }
            /// <summary>
            /// Runs only when Context.VGenelTanimlar is true, which is the opposite sense to
            /// ExecuteCompanySync's guard: that step returns when its flag is true. This step
            /// queries slot11's table and reports progress value 18.
            /// </summary>
            internal void ExecuteAccountSync ()
            {
                bool VGenelTanimlar;
                bool ShowProgress;
                string[] donus;
                ArrayList parameters;

                VGenelTanimlar = this.Context.VGenelTanimlar;
                // When the flag is false, the method returns before anything is built, so
                // EntegrasyonSonucu keeps its text and progress value 18 is never sent.
                if (!VGenelTanimlar) {
                    return;
                }

                // The second column comes from resource 4086, where most other steps here use 1058
                // or 6444.
                donus = new string[3];
                parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(4086);
                donus[2] = (string)GetResourceString(6694);

                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slot11)[0]));

                // The query runs against slot11, and the timestamp above is read with slot11's
                // first element as its key. Changing either slot here changes which table's
                // last-change time filters the query.
                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot11)[0],
                        donus,
                        (string[])this.Context.Owner.slot11,
                        false,
                        (string)ConcatArray(new string[] {
                            (string)GetResourceString(6296),
                            (string)GetCompanyWhere(this.Context.Owner.Host),
                            (string)GetResourceString(84248),
                            ((dravoZo)this.Context.Owner.Host).Companyid.ToString(),
                            (string)GetResourceString(83172),
                        }),
                        parameters));

                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 18);
                }
            }
            /// <summary>
            /// Queries slotBalance's table for two columns, filtered by its timestamp and the
            /// shared three-piece where-text ending in resource 83624, and reports progress value
            /// 19.
            /// </summary>
            internal void ExecuteTransferSync ()
            {
                ArrayList parameters;
                bool ShowProgress;
                string[] donus;

                // At two entries, this is the shortest column list among the steps; index 1 holds
                // the resource 84488 column.
                donus = new string[2];
                parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(84488);

                // The timestamp key is slotBalance's first element, the same string passed below
                // as the table argument, so the filter and the table stay paired.
                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slotBalance)[0]));

                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slotBalance)[0],
                        donus,
                        (string[])this.Context.Owner.slotBalance,
                        false,
                        (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(83624)),
                        parameters));

                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 19);
                }
            }
            /// <summary>
            /// Queries slot89's table with the same where-text shape as ExecuteTransferSync, and
            /// reports progress value 20.
            /// </summary>
            internal void ExecuteLedgerSync ()
            {
                bool ShowProgress;
                ArrayList parameters;
                string[] donus;

                // The array holds the same 84488 column as ExecuteTransferSync, with resource 6694
                // added as a third column.
                donus = new string[3];
                parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(84488);
                donus[2] = (string)GetResourceString(6694);

                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slot89)[0]));

                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot89)[0],
                        donus,
                        (string[])this.Context.Owner.slot89,
                        false,
                        (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(83624)),
                        parameters));

                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 20);
                }
            }
            /// <summary>
            /// Queries slot95's table for three columns, and reports progress value 21. The
            /// where-text ends in resource 84588 rather than 83624.
            /// </summary>
            internal void ExecuteInvoiceSync ()
            {
                // The columns here are declared with their initial values. Otherwise they follow
                // the same sequence as the other steps: build the columns and parameter, search,
                // append, then report progress.
                string[] donus = new string[3];
                ArrayList parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(6444);
                donus[2] = (string)GetResourceString(6224);

                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slot95)[0]));

                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot95)[0],
                        donus,
                        (string[])this.Context.Owner.slot95,
                        false,
                        (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(84588)),
                        parameters));

                bool ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 21);
                }
            }
            /// <summary>
            /// Queries slot98's table for four columns, and reports progress value 22.
            /// </summary>
            internal void ExecuteReceiptSync ()
            {
                ArrayList parameters;
                bool ShowProgress;
                string[] donus;

                // The same four columns are requested by ExecuteCashSync and ExecuteSummarySync.
                // Only the slot and the where-text tail differ among the three steps.
                donus = new string[4];
                parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(6444);
                donus[2] = (string)GetResourceString(6224);
                donus[3] = (string)GetResourceString(6694);

                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slot98)[0]));

                // GetCompanyWhere is called twice, so the company where-text appears once after
                // resource 6296 and again between resources 84784 and 85008.
                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot98)[0],
                        donus,
                        (string[])this.Context.Owner.slot98,
                        false,
                        (string)ConcatArray(new string[] {
                            (string)GetResourceString(6296),
                            (string)GetCompanyWhere(this.Context.Owner.Host),
                            (string)GetResourceString(84784),
                            (string)GetCompanyWhere(this.Context.Owner.Host),
                            (string)GetResourceString(85008),
                        }),
                        parameters));

                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 22);
                }
            }
            /// <summary>
            /// Queries slot96's table for the same four columns as ExecuteReceiptSync, and reports
            /// progress value 23.
            /// </summary>
            internal void ExecuteCashSync ()
            {
                bool ShowProgress;
                ArrayList parameters;
                string[] donus;

                donus = new string[4];
                parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(6444);
                donus[2] = (string)GetResourceString(6224);
                donus[3] = (string)GetResourceString(6694);

                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slot96)[0]));

                // The where-text repeats the company where-text around resource 85112 and ends
                // with resource 85334. ExecuteSummarySync shares the 85112 middle but ends with
                // 85434, so the tail is the only part of the filter that differs between the two.
                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot96)[0],
                        donus,
                        (string[])this.Context.Owner.slot96,
                        false,
                        (string)ConcatArray(new string[] {
                            (string)GetResourceString(6296),
                            (string)GetCompanyWhere(this.Context.Owner.Host),
                            (string)GetResourceString(85112),
                            (string)GetCompanyWhere(this.Context.Owner.Host),
                            (string)GetResourceString(85334),
                        }),
                        parameters));

                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 23);
                }
            }
            /// <summary>
            /// Queries slot97's table and reports progress value 24, the highest value sent by any
            /// step here.
            /// </summary>
            internal void ExecuteSummarySync ()
            {
                ArrayList parameters;
                bool ShowProgress;
                string[] donus;

                donus = new string[4];
                parameters = new ArrayList();
                donus[0] = (string)GetResourceString(4174);
                donus[1] = (string)GetResourceString(6444);
                donus[2] = (string)GetResourceString(6224);
                donus[3] = (string)GetResourceString(6694);

                // As in the other parameterised steps, the timestamp key and the Search table
                // argument are both element 0 of slot97. Changing one without the other filters
                // this table by another table's last-change time.
                AddReportParam(
                    this.Context.Owner.Host,
                    parameters,
                    GetResourceString(36488),
                    this.Context.Owner.ReadTimestamp(((string[])this.Context.Owner.slot97)[0]));

                // The result is appended like every other step's. Because this step's value is the
                // highest, a caller running the steps in file order finishes with the summary text
                // last in EntegrasyonSonucu.
                this.EntegrasyonSonucu = (string)ConcatTwo(
                    this.EntegrasyonSonucu,
                    this.Context.Owner.Search(
                        ((string[])this.Context.Owner.slot97)[0],
                        donus,
                        (string[])this.Context.Owner.slot97,
                        false,
                        (string)ConcatArray(new string[] {
                            (string)GetResourceString(6296),
                            (string)GetCompanyWhere(this.Context.Owner.Host),
                            (string)GetResourceString(85112),
                            (string)GetCompanyWhere(this.Context.Owner.Host),
                            (string)GetResourceString(85434),
                        }),
                        parameters));

                ShowProgress = this.Context.ShowProgress;
                if (ShowProgress) {
                    UpdateProgressDialog(this.Context.frmForm, 24);
                }
            }
        }
    }
}
