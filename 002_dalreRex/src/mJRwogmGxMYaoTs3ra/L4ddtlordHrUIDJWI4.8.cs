/*
 * Each method here fetches one group of records and appends the text returned by
 * Owner.GetRecordsText to the shared EntegrasyonSonucu string, so results build up across calls
 * instead of replacing each other. A method picks a slot array and lists the field names it wants,
 * taken from GetText. In every method except ExecuteSimpleQuery, it also adds one parameter, keyed
 * by GetText(36488), holding the date that Owner.ReadDateValue reads for that slot's first entry.
 * The string argument joins GetText fragments with the context key, and in two methods also with
 * the company id. When ShowProgress is set, each call then reports a fixed step from 15 to 24 to
 * the form.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace mJRwogmGxMYaoTs3ra
{
	internal partial class L4ddtlordHrUIDJWI4
	{
		private sealed partial class IntegrationRunner
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteStandardQuery()
			{
				// Field list for GetRecordsText; its length varies by method, from two to five,
				// and must match the number of entries assigned, since any element left unset
				// stays null.
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(1058);
				array[2] = GetText(16126);
				// The date is read from Slot019[0], the same element passed as GetRecordsText's
				// first argument, so the parameter and the fetched slot stay paired; changing one
				// slot without the other would mix sources.
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot019[0]));
				// string.Concat treats a null EntegrasyonSonucu as empty, so the first call needs
				// no prior initialisation; the new text is appended, never overwritten.
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot019[0], array, Context.Owner.Slot019, false, string.Concat(GetText(6296), GetContextKey(Context.Owner.Context), GetText(83624)), arrayList));
				// Progress is reported only after the fetch returns, so an exception from
				// GetRecordsText leaves step 15 unreported.
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(15);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteCompanyQuery()
			{
				// When VeriResimAlma is true the whole step is skipped: nothing is appended and
				// progress step 16 is not sent.
				if (Context.Owner.Context.VeriResimAlma)
				{
					return;
				}
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(1058);
				array[2] = GetText(6694);
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot026[0]));
				// Companyid is converted to text and placed between two fragments, so the string
				// argument differs per company; for example, an id of 7 contributes the single
				// character "7".
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot026[0], array, Context.Owner.Slot026, false, string.Concat(new string[]
				{
					GetText(6296),
					GetContextKey(Context.Owner.Context),
					GetText(82812),
					Context.Owner.Context.Companyid.ToString(),
					GetText(83936)
				}), arrayList));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(16);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteSimpleQuery()
			{
				// Five fields and no parameter list: null is passed instead of an ArrayList, and
				// no date is read from Slot094.
				string[] array = new string[5];
				array[0] = GetText(4174);
				array[1] = GetText(6444);
				array[2] = GetText(1058);
				array[3] = GetText(1076);
				array[4] = GetText(84162);
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot094[0], array, Context.Owner.Slot094, false, string.Concat(GetText(6296), GetContextKey(Context.Owner.Context)), null));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(17);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteCompanyReport()
			{
				// Runs only when VGenelTanimlar is true; otherwise it returns before any fetch or
				// progress report.
				bool val = Context.VGenelTanimlar;
				if (!val)
				{
					return;
				}
				// Reads the date from Slot011, the same slot it fetches from, so this report's
				// "since" filter follows Slot011's own stored date.
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(4086);
				array[2] = GetText(6694);
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot011[0]));
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot011[0], array, Context.Owner.Slot011, false, string.Concat(new string[]
				{
					GetText(6296),
					GetContextKey(Context.Owner.Context),
					GetText(84248),
					Context.Owner.Context.Companyid.ToString(),
					GetText(83172)
				}), arrayList));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(18);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteTwoParamQuery()
			{
				// Only two fields here, and the string argument ends with the same fragment,
				// 83624, as ExecuteStandardQuery and ExecuteOrderedQuery.
				string[] array = new string[2];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(84488);
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot088[0]));
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot088[0], array, Context.Owner.Slot088, false, string.Concat(GetText(6296), GetContextKey(Context.Owner.Context), GetText(83624)), arrayList));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(19);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteOrderedQuery()
			{
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(84488);
				array[2] = GetText(6694);
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot089[0]));
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot089[0], array, Context.Owner.Slot089, false, string.Concat(GetText(6296), GetContextKey(Context.Owner.Context), GetText(83624)), arrayList));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(20);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteTimedQuery()
			{
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(6444);
				array[2] = GetText(6224);
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot095[0]));
				// Same shape as the methods above, but the closing fragment is 84588, so only this
				// call's string argument differs in its tail.
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot095[0], array, Context.Owner.Slot095, false, string.Concat(GetText(6296), GetContextKey(Context.Owner.Context), GetText(84588)), arrayList));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(21);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteDoubleParamQuery()
			{
				string[] array = new string[4];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(6444);
				array[2] = GetText(6224);
				array[3] = GetText(6694);
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot098[0]));
				// GetContextKey is called twice, so the context key appears at two places in the
				// string argument, on either side of fragment 84784.
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot098[0], array, Context.Owner.Slot098, false, string.Concat(new string[]
				{
					GetText(6296),
					GetContextKey(Context.Owner.Context),
					GetText(84784),
					GetContextKey(Context.Owner.Context),
					GetText(85008)
				}), arrayList));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(22);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteFourPartQuery()
			{
				string[] array = new string[4];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(6444);
				array[2] = GetText(6224);
				array[3] = GetText(6694);
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot096[0]));
				// Same fields and same leading fragments as ExecuteFivePartQuery; only the closing
				// fragment (85334 versus 85434) and the slot, Slot096, differ.
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot096[0], array, Context.Owner.Slot096, false, string.Concat(new string[]
				{
					GetText(6296),
					GetContextKey(Context.Owner.Context),
					GetText(85112),
					GetContextKey(Context.Owner.Context),
					GetText(85334)
				}), arrayList));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					Context.frmForm.ProgressVrbl2(23);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void ExecuteFivePartQuery()
			{
				string[] array = new string[4];
				ArrayList arrayList = new ArrayList();
				array[0] = GetText(4174);
				array[1] = GetText(6444);
				array[2] = GetText(6224);
				array[3] = GetText(6694);
				AddParameter(Context.Owner.Context, arrayList, GetText(36488), Context.Owner.ReadDateValue(Context.Owner.Slot097[0]));
				// The date comes from Slot097[0] and the closing fragment is 85434, which are the
				// only differences from ExecuteFourPartQuery.
				EntegrasyonSonucu = string.Concat(EntegrasyonSonucu, Context.Owner.GetRecordsText(Context.Owner.Slot097[0], array, Context.Owner.Slot097, false, string.Concat(new string[]
				{
					GetText(6296),
					GetContextKey(Context.Owner.Context),
					GetText(85112),
					GetContextKey(Context.Owner.Context),
					GetText(85434)
				}), arrayList));
				bool showProgress = Context.ShowProgress;
				if (showProgress)
				{
					// Step 24 is the highest value sent by the methods in this part.
					Context.frmForm.ProgressVrbl2(24);
				}
			}
		}
	}
}
