/*
 * Runs the export's sections one call at a time against the owning report. Each section names its
 * columns, sometimes gathers filter parameters into an ArrayList, and passes both to
 * Context.Owner.ExecuteIntegration together with the first element and the whole of one of the
 * owner's arrays. Every section adds what it gets back into EntegrasyonSonucu with +=, so the
 * runner's result builds up over the sections that run. When Context.ShowProgress is set,
 * UpdateProgressDialog then moves Context.frmForm to a fixed value of that section's own, and some
 * sections stop at once when a Context flag is off.
 */
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using System.Management;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Resources;
using System.Runtime.CompilerServices;

namespace DataAccess
{
	internal partial class IntegrationReport
	{
		private sealed partial class ExportRunner
		{
			/// <summary>
			/// Runs three columns over reportValue70 with the flag argument true and a filter of a
			/// prefix plus the company filter; nothing is added to the parameter list, so it goes
			/// in empty.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildHeaderSection()
			{
				string[] columns = new string[3];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(6342);
				columns[1] = (string)GetString(9064);
				columns[2] = (string)GetString(91248);
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue70[0], columns, Context.Owner.reportValue70, true, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context), filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				// With progress display off the method ends right after the integration call, so
				// the result is still added but the dialog is left alone; every section below ends
				// the same way.
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 48);
			}

			/// <summary>
			/// Adds a single parameter, named by GetString(39948), whose value is the date the
			/// owner reads from reportValue43[0]. The filter is the company filter followed by one
			/// extra clause.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildDetailSection()
			{
				string[] columns = new string[2];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(6342);
				columns[1] = (string)GetString(24796);
				AddParameters(Context.Owner.Context, filIslemListesi, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue43[0]));
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue43[0], columns, Context.Owner.reportValue43, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(88296), filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 49);
			}

			/// <summary>
			/// Follows the detail section's pattern, with three columns over reportValue45 and the
			/// date read from reportValue45[0].
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildSummarySection()
			{
				string[] columns = new string[3];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(6342);
				columns[1] = (string)GetString(2730);
				columns[2] = (string)GetString(24796);
				ClearList(filIslemListesi);
				AddParameters(Context.Owner.Context, filIslemListesi, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue45[0]));
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue45[0], columns, Context.Owner.reportValue45, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(88296), filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 50);
			}

			/// <summary>
			/// Passes an empty filter and a null parameter list, so unlike the sections above it
			/// gives ExecuteIntegration no list object at all.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildFooterSection()
			{
				string[] columns = new string[3];
				columns[0] = (string)GetString(6342);
				columns[1] = (string)GetString(86808);
				columns[2] = (string)GetString(91372);
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue46[0], columns, Context.Owner.reportValue46, false, "", null);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 51);
			}

			/// <summary>
			/// When Context.VGenelTanimlar is false this returns before any integration call or
			/// progress update. Otherwise it runs reportValue58 with an empty filter and a null
			/// list.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildGeneralDefinitionsSection()
			{
				bool VGenelTanimlar = Context.VGenelTanimlar;
				if (!VGenelTanimlar)
				{
					return;
				}
				string[] columns = new string[3];
				columns[0] = (string)GetString(46288);
				columns[1] = (string)GetString(6342);
				columns[2] = (string)GetString(7326);
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue58[0], columns, Context.Owner.reportValue58, false, "", null);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 52);
			}

			/// <summary>
			/// Works on extraArgs rather than a reportValue array, and its filter is
			/// GetString(74392) alone with no company filter. The one parameter's value comes from
			/// Owner.ReadLatestDate().
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildNoteSection()
			{
				string[] columns = new string[2];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(3474);
				columns[1] = (string)GetString(7174);
				AddParameters(Context.Owner.Context, filIslemListesi, GetString(3474), Context.Owner.ReadLatestDate());
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.extraArgs[0], columns, Context.Owner.extraArgs, false, (string)GetString(74392), filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 53);
			}

			/// <summary>
			/// Passes an empty filter string together with an empty but non-null list, and sets the
			/// flag argument to true.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildTotalsSection()
			{
				string[] columns = new string[2];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(7174);
				columns[1] = (string)GetString(91462);
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue62[0], columns, Context.Owner.reportValue62, true, "", filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 54);
			}

			/// <summary>
			/// Does nothing, not even a progress update, when Context.VDepoBakiye is false.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildDepotBalanceSection()
			{
				bool VDepoBakiye = Context.VDepoBakiye;
				if (!VDepoBakiye)
				{
					return;
				}
				string[] columns = new string[1];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(6342);
				// The filter is joined in this order: prefix, company filter, a separator, the
				// user's depot id as text, then the text ReadTemplateFile returns. For example, a
				// depot id of 3 shows up as "3" right between the separator and the template.
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue75[0], columns, Context.Owner.reportValue75, true, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(91544) + Context.Owner.Context.UserDepotId.ToString() + Context.Owner.ReadTemplateFile((string)GetString(78210)), filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 55);
			}

			/// <summary>
			/// Runs two columns over LastResult, using LastResult[0] as the first argument.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildCurrentAccountSection()
			{
				string[] columns = new string[2];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(6342);
				columns[1] = (string)GetString(8292);
				// With VCariBakiye set, the date parameter comes from ParseDate on a fixed string;
				// otherwise it is the date read from LastResult[0]. Either way exactly one
				// parameter is added under the same name, so the filter below does not change.
				if (Context.VCariBakiye)
				{
					AddParameters(Context.Owner.Context, filIslemListesi, GetString(39948), ParseDate(Context.Owner.Context, GetString(20940)));
				}
				else
				{
					AddParameters(Context.Owner.Context, filIslemListesi, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.LastResult[0]));
				}
				// The template text from ReadTemplateFile sits between the company filter and the
				// closing clause.
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.LastResult[0], columns, Context.Owner.LastResult, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + Context.Owner.ReadTemplateFile((string)GetString(8282)) + GetString(88700), filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 31);
			}

			/// <summary>
			/// Four columns over reportValue86, with the filter ending in the branch's SubeId as
			/// text, so rows are limited to that one branch value.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildBranchSection()
			{
				string[] columns = new string[4];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(6342);
				columns[1] = (string)GetString(40940);
				columns[2] = (string)GetString(14024);
				columns[3] = (string)GetString(10734);
				AddParameters(Context.Owner.Context, filIslemListesi, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue86[0]));
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue86[0], columns, Context.Owner.reportValue86, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(85954) + Context.Owner.Context.SubeId.ToString(), filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 12);
			}

			/// <summary>
			/// Mirrors the current-account section over reportValue13. VStokBakiye chooses between
			/// the parsed fixed date and the date read from reportValue13[0], and an extra clause
			/// comes before the template text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void BuildStockBalanceSection()
			{
				string[] columns = new string[2];
				ArrayList filIslemListesi = new ArrayList();
				columns[0] = (string)GetString(6342);
				columns[1] = (string)GetString(2730);
				if (Context.VStokBakiye)
				{
					AddParameters(Context.Owner.Context, filIslemListesi, GetString(39948), ParseDate(Context.Owner.Context, GetString(20940)));
				}
				else
				{
					AddParameters(Context.Owner.Context, filIslemListesi, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue13[0]));
				}
				EntegrasyonSonucu += Context.Owner.ExecuteIntegration(Context.Owner.reportValue13[0], columns, Context.Owner.reportValue13, false, (string)GetString(8496) + GetCompanyFilter(Context.Owner.Context) + GetString(85284) + Context.Owner.ReadTemplateFile((string)GetString(8358)), filIslemListesi);
				bool gosterilsinmi = Context.ShowProgress;
				if (!gosterilsinmi)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 8);
			}
		}
	}
}
