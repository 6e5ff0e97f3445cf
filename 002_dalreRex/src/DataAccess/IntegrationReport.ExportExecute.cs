/*
 * Execute builds one select query over the owner's report data, appends it to the
 * EntegrasyonSonucu text, and then moves the progress dialog to 10 if the context shows progress.
 * Column names, filter pieces and template names come from a string resource table keyed by
 * integers. The other static members are thin wrappers that cast their object arguments and
 * forward to string.Concat, ArrayList or methods on dravoZo and frmTaskProgress.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Collections;

using Ionic.Zip;
using Microsoft.VisualBasic;
using dalreRex;

using System.Runtime.CompilerServices;

namespace DataAccess
{
	internal partial class IntegrationReport
	{
		private sealed partial class ExportRunner
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void Execute()
			{
				// The four column names are read from the resource table and passed to
				// BuildSelectQuery as its field list.
				string[] fields = new string[4];
				ArrayList parameters = new ArrayList();

				fields[0] = (string)GetString(6342);
				fields[1] = (string)GetString(2730);
				fields[2] = (string)GetString(12064);
				fields[3] = (string)GetString(19290);

				// The parameter's value is the date read from the first element of reportValue21,
				// and it goes into the same list that BuildSelectQuery receives.
				AddParameters(Context.Owner.Context, parameters, GetString(39948), Context.Owner.ReadDateValue(Context.Owner.reportValue21[0]));

				// The filter text joins seven pieces in order: a resource string, the company
				// filter, a template file, a resource string, the company id as text, a second
				// template and a final resource string. The query is appended to EntegrasyonSonucu
				// rather than replacing it.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildSelectQuery(Context.Owner.reportValue21[0], fields, Context.Owner.reportValue21, false, (string)ConcatArray(new string[]
				{
					(string)GetString(8496),
					(string)GetCompanyFilter(Context.Owner.Context),
					Context.Owner.ReadTemplateFile((string)GetString(28092)),
					(string)GetString(85562),
					Context.Owner.Context.Companyid.ToString(),
					Context.Owner.ReadTemplateFile((string)GetString(8358)),
					(string)GetString(85700)
				}), parameters));

				// Without progress display, frmForm is never touched.
				if (!Context.ShowProgress)
				{
					return;
				}
				UpdateProgressDialog(Context.frmForm, 10);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Bootstrap()
			{
				Startup2.Bootstrapper.uj3vWEezK0GwS();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool AlwaysTrue() => true;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool AlwaysFalse() => false;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetString(int a)
			{
				return Resources2.StringResources.GetString(a);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void AddParameters(object a, object b, object c, object e) => ((dravoZo)a).AddParams_((ArrayList)b, (string)c, e);

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCompPeriodFilter(object a) => ((dravoZo)a).CompPeriodWhere();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConcatThree(object a, object b, object c)
			{
				return string.Concat((string)a, (string)b, (string)c);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConcatTwo(object a, object b)
			{
				return string.Concat((string)a, (string)b);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void UpdateProgressDialog(object a, int id) => ((frmTaskProgress)a).DataDialogUpdate(id);

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object GetCompanyFilter(object a) => ((dravoZo)a).CompanyWhere();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConcatArray(object a)
			{
				// string.Concat treats null elements as empty strings.
				return string.Concat((string[])a);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static object ConcatFour(object a, object b, object c, object e)
			{
				return string.Concat((string)a, (string)b, (string)c, (string)e);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ClearList(object a) => ((ArrayList)a).Clear();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static DateTime ParseDate(object a, object b) => ((dravoZo)a).StrToDateTime((string)b);
		}
	}
}
