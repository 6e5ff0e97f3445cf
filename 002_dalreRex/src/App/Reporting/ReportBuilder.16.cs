/*
 * Builds a series of reports, one per method, on the shared Context and appends each returned text
 * to the EntegrasyonSonucu field. Each method fills an array of field names from LookupString and
 * often a parameter list holding one date. It also builds a filter string, usually a fixed prefix,
 * the host's company filter from GetCompanyWhere and further pieces. These go to
 * Context.Owner.BuildReport, or GenerateReport once, together with a slot array and its first
 * element. Because ConcatTwo puts the existing EntegrasyonSonucu first, the order in which the
 * caller runs these methods sets the order of the combined text. When Context.ShowProgress is set,
 * each method passes a fixed number to UpdateProgressDialog.
 */
using System.Collections;
namespace App.Reporting {
    internal partial class ReportBuilder {
        private sealed partial class ReportBuilder2 {
            /// <summary>
            /// Uses two fields and one date parameter, filtered by prefix, company filter and a
            /// closing piece. The date comes from GetMatchingDate on the first entry of Slot73, so
            /// Slot73 must hold at least one element or indexing throws before any report is built.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildFirstReport() {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(4192);
                fields[1] = (string)LookupString(6882);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot73[0]));
                // The earlier result goes first in ConcatTwo, so this report's text lands after
                // anything appended by builders run before it.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot73[0], fields, Context.Owner.Slot73, false,
                        (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(88186)), parameters));
                // The return only skips the progress update; the report text has already been
                // appended above.
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 47);
            }
            /// <summary>
            /// Unlike the first builder, this one adds no date parameter and passes true as the
            /// fourth argument. Its filter is just the prefix and the company filter, joined by
            /// ConcatTwo rather than ConcatThree.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildSecondReport() {
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(4192);
                fields[1] = (string)LookupString(6882);
                fields[2] = (string)LookupString(88390);
                // The parameter list is passed empty here, not null as in the fifth and sixth
                // builders.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot74[0], fields, Context.Owner.Slot74, true,
                        (string)ConcatTwo(LookupString(6314), GetCompanyWhere(Context.Owner.Host)), parameters));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 48);
            }
            /// <summary>
            /// Same shape as the first builder but over Slot47. The second field and the closing
            /// filter piece differ, and that closing piece (LookupString(85496)) is also used by
            /// the fourth builder.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildThirdReport() {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(4192);
                fields[1] = (string)LookupString(21752);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot47[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot47[0], fields, Context.Owner.Slot47, false,
                        (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(85496)), parameters));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 49);
            }
            /// <summary>
            /// Three fields over Slot49, with the same date parameter and filter shape as the third
            /// builder. Slot49 needs at least one element, because its first entry is read for both
            /// the date and the report.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildFourthReport() {
                string[] fields = new string[3];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(4192);
                fields[1] = (string)LookupString(1058);
                fields[2] = (string)LookupString(21752);
                ClearList(parameters);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot49[0]));
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot49[0], fields, Context.Owner.Slot49, false,
                        (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(85496)), parameters));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 50);
            }
            /// <summary>
            /// Takes no date and no filter: an empty string and a null parameter list go to
            /// BuildReport, which must accept null for that argument.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildFifthReport() {
                string[] fields = new string[3];
                fields[0] = (string)LookupString(4192);
                fields[1] = (string)LookupString(84008);
                fields[2] = (string)LookupString(88514);
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot50[0], fields, Context.Owner.Slot50, false, "", null));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 51);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildSixthReport() {
                // When VGenelTanimlar is false nothing is built, nothing is appended and the
                // progress value 52 is never sent.
                if (!Context.VGenelTanimlar) return;
                string[] fields = new string[3];
                fields[0] = (string)LookupString(41728);
                fields[1] = (string)LookupString(4192);
                fields[2] = (string)LookupString(5188);
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot62[0], fields, Context.Owner.Slot62, false, "", null));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 52);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildSeventhReport() {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(1796);
                fields[1] = (string)LookupString(5036);
                // The parameter is keyed by the same looked-up string as fields[0]. Its date comes
                // from GetLatestDate, which takes no slot argument, not from GetMatchingDate.
                AddReportParam(Context.Owner.Host, parameters, LookupString(1796), Context.Owner.GetLatestDate());
                // The filter is a single looked-up string with no company filter, so this report
                // is not narrowed by GetCompanyWhere.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot64[0], fields, Context.Owner.Slot64, false,
                        (string)LookupString(71518), parameters));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 53);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildEighthReport() {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(5036);
                fields[1] = (string)LookupString(88604);
                // Passes an empty filter string and an empty parameter list together with true as
                // the fourth argument.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot66[0], fields, Context.Owner.Slot66, true, "", parameters));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 54);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildNinthReport() {
                // Skipped entirely unless VDepoBakiye is set, so neither this report's text nor
                // its progress step appears otherwise.
                if (!Context.VDepoBakiye) return;
                string[] fields = new string[1];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(4192);
                // The filter joins, in order, the prefix, the company filter, a fixed piece, the
                // host's UserDepotId as text and a template read by ReadTemplate. The cast to
                // dravoZo throws InvalidCastException if Host is of another type.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot79[0], fields, Context.Owner.Slot79, true,
                        (string)ConcatArray(new string[]{(string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(88686), ((dravoZo)Context.Owner.Host).UserDepotId.ToString(),
                            Context.Owner.ReadTemplate((string)LookupString(74172))
                        }), parameters));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 55);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildTenthReport() {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(4192);
                fields[1] = (string)LookupString(25180);
                AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot24[0]));
                // Unlike the other builders this calls GenerateReport, which takes an extra string
                // argument and dravoZo.HareketZamanlari.Tumu after the parameter list; the filter
                // adds the host's Companyid between two template pieces on top of the usual
                // company filter.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.GenerateReport(Context.Owner.Slot24[0], fields, Context.Owner.Slot24, false,
                        (string)ConcatArray(new string[]{(string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), Context.Owner.ReadTemplate((string)LookupString(25008)), (string)LookupString(82658),
                            ((dravoZo)Context.Owner.Host).Companyid.ToString(), Context.Owner.ReadTemplate((string)LookupString(6176)), (string)LookupString(82796)
                        }), (string)LookupString(82928), parameters, dravoZo.HareketZamanlari.Tumu));
                // The value sent to the dialog here is 9, and the next builder sends 31, while the
                // earlier builders send 47 to 55.
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 9);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildEleventhReport() {
                string[] fields = new string[2];
                ArrayList parameters = new ArrayList();
                fields[0] = (string)LookupString(4192);
                fields[1] = (string)LookupString(6110);
                // With VCariBakiye set, the date comes from ParseDate on a fixed looked-up string.
                // Otherwise it comes from Slot27's first entry. Either way exactly one parameter
                // is added under the same key, and Slot27[0] is still read below in both cases.
                if (Context.VCariBakiye) {
                    AddReportParam(Context.Owner.Host, parameters, LookupString(36214), ParseDate(Context.Owner.Host, LookupString(17878)));
                } else {
                    AddReportParam(Context.Owner.Host, parameters, LookupString(36214), Context.Owner.GetMatchingDate(Context.Owner.Slot27[0]));
                }
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(Context.Owner.Slot27[0], fields, Context.Owner.Slot27, false,
                        (string)ConcatFour(LookupString(6314), GetCompanyWhere(Context.Owner.Host), Context.Owner.ReadTemplate((string)LookupString(6100)), LookupString(85900)), parameters));
                if (!Context.ShowProgress) return;
                UpdateProgressDialog(Context.frmForm, 31);
            }
        }
    }
}
