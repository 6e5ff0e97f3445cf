/*
 * Each IntegrationRunner method builds one section of text and appends it to EntegrasyonSonucu, so
 * the order in which a caller invokes them is the order of the sections in that string. Each
 * method fills a column array from GetText lookups, usually adds one named parameter through
 * AddParameter, and passes the columns, filter text and parameters to Context.Owner.GetRecordsText
 * or GetMovementRecordsText. It takes a slot array's first element and the whole array as the
 * first and third arguments. When Context.ShowProgress is set, it then calls ReportProgress on
 * Context.frmForm with a fixed number of its own.
 */
using mJRwogmGxMYaoTs3ra;
using System.Web.UI;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;

namespace mJRwogmGxMYaoTs3ra
{
    partial class L4ddtlordHrUIDJWI4
    {
        private sealed partial class IntegrationRunner
        {
            /// <summary>
            /// Builds a two-column section. The parameter value and the first argument come from
            /// the same element, Slot047[0].
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildStandardReport()
            {
                // Each method sizes its array to exactly the entries it assigns, so adding a
                // column means raising the length as well.
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(4174);
                columns[1] = GetText(22046);
                // Registers one parameter named GetText(36488). Its value is the date
                // ReadDateValue derives from Slot047[0]. Other methods reuse the same parameter
                // name with different date sources.
                AddParameter(Context.Owner.Context, parameters, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot047[0]));
                // The filter is GetText(6296), the context's filter prefix and GetText(85650)
                // joined in that order. The false argument matches most callers here.
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.Slot047[0], columns, Context.Owner.Slot047, false, GetText(6296) + GetFilterPrefix(Context.Owner.Context) + GetText(85650), parameters);
                // The text is appended before this check, so turning progress off only skips the
                // ReportProgress call.
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 49);
            }

            /// <summary>
            /// Same pattern as the two-column section but with three columns over Slot049.
            /// ResetParameters runs before the date parameter is added.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildExtendedReport()
            {
                string[] columns = new string[3];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(4174);
                columns[1] = GetText(1058);
                columns[2] = GetText(22046);
                ResetParameters(parameters);
                AddParameter(Context.Owner.Context, parameters, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot049[0]));
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.Slot049[0], columns, Context.Owner.Slot049, false, GetText(6296) + GetFilterPrefix(Context.Owner.Context) + GetText(85650), parameters);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 50);
            }

            /// <summary>
            /// Builds a section with no filter and no parameters. It passes an empty string and
            /// null, not an empty list.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildSimpleReport()
            {
                string[] columns = new string[3];
                columns[0] = GetText(4174);
                columns[1] = GetText(84162);
                columns[2] = GetText(88668);
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.Slot050[0], columns, Context.Owner.Slot050, false, "", null);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 51);
            }

            /// <summary>
            /// Builds a section only when Context.VGenelTanimlar is true. Otherwise it appends
            /// nothing and reports no progress.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildGeneralDefinitions()
            {
                if (!Context.VGenelTanimlar)
                {
                    return;
                }
                string[] columns = new string[3];
                // GetText(4174) sits in the second column here, while most other sections put it
                // first.
                columns[0] = GetText(41890);
                columns[1] = GetText(4174);
                columns[2] = GetText(5170);
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.Slot062[0], columns, Context.Owner.Slot062, false, "", null);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 52);
            }

            /// <summary>
            /// Builds a section from CallArguments instead of a Slot array. Its filter is the
            /// single GetText(71676), without GetFilterPrefix.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildBalanceReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(1796);
                columns[1] = GetText(5018);
                // The parameter name GetText(1796) is also the first column name. Its value comes
                // from ReadFirstRowDate, not ReadDateValue.
                AddParameter(Context.Owner.Context, parameters, GetText(1796), Context.Owner.ReadFirstRowDate());
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.CallArguments[0], columns, Context.Owner.CallArguments, false, GetText(71676), parameters);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 53);
            }

            /// <summary>
            /// Passes true with an empty filter and an empty parameter list, so this section has no
            /// filter text and no date parameter.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildFilteredReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(5018);
                columns[1] = GetText(88758);
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.Slot066[0], columns, Context.Owner.Slot066, true, "", parameters);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 54);
            }

            /// <summary>
            /// Builds a section only when Context.VDepoBakiye is true. It has a single column.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildDepotBalanceReport()
            {
                if (!Context.VDepoBakiye)
                {
                    return;
                }
                string[] columns = new string[1];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(4174);
                // UserDepotId is concatenated into the filter text, not passed as a parameter. The
                // cast to dravoZo throws if Context.Owner.Context is not that type.
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.Slot079[0], columns, Context.Owner.Slot079, true, string.Concat(new string[] { GetText(6296), GetFilterPrefix(Context.Owner.Context), GetText(88840), ((dravoZo)Context.Owner.Context).UserDepotId.ToString(), Context.Owner.ReadProgramFile(GetText(74330)) }), parameters);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 55);
            }

            /// <summary>
            /// Calls GetMovementRecordsText, which takes an extra GetText(83082) argument after the
            /// filter and the enum value dravoZo.HareketZamanlari.Tumu at the end.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildMovementReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(4174);
                columns[1] = GetText(25474);
                AddParameter(Context.Owner.Context, parameters, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot024[0]));
                // The filter joins seven pieces: the base text, the prefix, a program-file value,
                // a literal, Companyid as text, a second program-file value and a closing literal.
                // Companyid goes into the string, like UserDepotId above.
                EntegrasyonSonucu += Context.Owner.GetMovementRecordsText(Context.Owner.Slot024[0], columns, Context.Owner.Slot024, false, string.Concat(new string[] { GetText(6296), GetFilterPrefix(Context.Owner.Context), Context.Owner.ReadProgramFile(GetText(25302)), GetText(82812), ((dravoZo)Context.Owner.Context).Companyid.ToString(), Context.Owner.ReadProgramFile(GetText(6158)), GetText(82950) }), GetText(83082), parameters, dravoZo.HareketZamanlari.Tumu);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 9);
            }

            /// <summary>
            /// Chooses where the date parameter comes from. Both branches add a parameter with the
            /// same name, so exactly one is registered either way.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildAccountBalanceReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(4174);
                columns[1] = GetText(6092);
                // When VCariBakiye is true, the value is the setting read by GetSettingValue with
                // key GetText(17776). Otherwise it is the date from SharedSlot[0].
                if (Context.VCariBakiye)
                {
                    AddParameter(Context.Owner.Context, parameters, GetText(36488), GetSettingValue(Context.Owner.Context, GetText(17776)));
                }
                else
                {
                    AddParameter(Context.Owner.Context, parameters, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.SharedSlot[0]));
                }
                // The program-file text read for key GetText(6082) sits between the prefix and the
                // closing literal, so changing that file changes the filter.
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.SharedSlot[0], columns, Context.Owner.SharedSlot, false, GetText(6296) + GetFilterPrefix(Context.Owner.Context) + Context.Owner.ReadProgramFile(GetText(6082)) + GetText(86054), parameters);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 31);
            }

            /// <summary>
            /// Builds a four-column section. Its filter ends with the context's SubeId appended as
            /// text.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildBranchReport()
            {
                string[] columns = new string[4];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(4174);
                columns[1] = GetText(37464);
                columns[2] = GetText(11794);
                columns[3] = GetText(8504);
                AddParameter(Context.Owner.Context, parameters, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot090[0]));
                // SubeId is concatenated last, so for SubeId 3 the filter ends with GetText(83426)
                // followed by "3". The cast to dravoZo applies here as well.
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.Slot090[0], columns, Context.Owner.Slot090, false, GetText(6296) + GetFilterPrefix(Context.Owner.Context) + GetText(83426) + ((dravoZo)Context.Owner.Context).SubeId.ToString(), parameters);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 12);
            }

            /// <summary>
            /// Follows the account-balance pattern over Slot017, with Context.VStokBakiye choosing
            /// the date source.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildStockBalanceReport()
            {
                string[] columns = new string[2];
                ArrayList parameters = new ArrayList();
                columns[0] = GetText(4174);
                columns[1] = GetText(1058);
                // If VStokBakiye is true, the date comes from the setting under GetText(17776),
                // the same key the account-balance section uses. So both sections share that
                // setting.
                if (Context.VStokBakiye)
                {
                    AddParameter(Context.Owner.Context, parameters, GetText(36488), GetSettingValue(Context.Owner.Context, GetText(17776)));
                }
                else
                {
                    AddParameter(Context.Owner.Context, parameters, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot017[0]));
                }
                // Here the program-file value for GetText(6158) comes after the literal
                // GetText(82586), at the end of the filter. The movement section uses the same
                // key, but earlier in its filter.
                EntegrasyonSonucu += Context.Owner.GetRecordsText(Context.Owner.Slot017[0], columns, Context.Owner.Slot017, false, GetText(6296) + GetFilterPrefix(Context.Owner.Context) + GetText(82586) + Context.Owner.ReadProgramFile(GetText(6158)), parameters);
                if (!Context.ShowProgress)
                {
                    return;
                }
                ReportProgress(Context.frmForm, 8);
            }
        }
    }
}
