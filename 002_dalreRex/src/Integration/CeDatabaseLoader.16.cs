/*
 * Each method adds one section to the job's accumulated EntegrasyonSonucu string. It fills a
 * string array of keys from GetString and may build an ArrayList of parameters through
 * AddParameters. It then passes element 0 of a bridge state slot, the key array, the whole slot, a
 * flag, a filter string and that list to a bridge report builder, and concatenates the returned
 * text onto EntegrasyonSonucu. Because every call appends, the order in which the caller runs
 * these methods sets the order of sections in the result. When context.ShowProgress is true, each
 * finished section sends its own fixed step number to UpdateDataDialog on context.frmForm.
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
			/// StateSlot47 must hold a non-empty string array: element 0 is cast to string, and the
			/// whole slot is cast to string[], so another element type throws InvalidCastException
			/// and an empty array throws IndexOutOfRangeException.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderSummary()
			{
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool showProgress = default(bool);

				array = new string[2];
				array[1] = (string)GetString(21720);
				arrayList = new ArrayList();
				array[0] = (string)GetString(4192);
				// The one parameter, stored under the key GetString(36182), is the date that
				// GetDateFromRows returns for the slot's first element.
				AddParameters(this.context.bridge.Context, arrayList, GetString(36182), (object)this.context.bridge.GetDateFromRows((string)((object[])this.context.bridge.StateSlot47)[0]));
				// ConcatTwo puts the existing EntegrasyonSonucu first, so this section lands after
				// everything earlier calls produced; the filter joins GetString(6314), the company
				// condition and GetString(85456) in that order.
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot47)[0], array, (string[])this.context.bridge.StateSlot47, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(this.context.bridge.Context), GetString(85456)), arrayList));
				// Progress is reported only after the section text is appended, so a throwing
				// report call leaves the dialog at the previous step.
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 49);
				}
			}

			/// <summary>
			/// Follows the same steps as RenderSummary, but reads StateSlot49, uses three keys and
			/// reports step 50.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderDetails()
			{
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool showProgress = default(bool);

				array = new string[3];
				array[2] = (string)GetString(21720);
				arrayList = new ArrayList();
				array[1] = (string)GetString(1058);
				array[0] = (string)GetString(4192);
				ClearList(arrayList);
				AddParameters(this.context.bridge.Context, arrayList, GetString(36182), (object)this.context.bridge.GetDateFromRows((string)((object[])this.context.bridge.StateSlot49)[0]));
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot49)[0], array, (string[])this.context.bridge.StateSlot49, false, (string)ConcatThree(GetString(6314), GetCompanyWhere(this.context.bridge.Context), GetString(85456)), arrayList));
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 50);
				}
			}

			/// <summary>
			/// Unlike the sections before it, this one passes an empty filter and a null parameter
			/// list, so no date is looked up before building over StateSlot50.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderTotals()
			{
				string[] array = default(string[]);
				bool showProgress = default(bool);

				array = new string[3];
				array[0] = (string)GetString(4192);
				array[2] = (string)GetString(88474);
				array[1] = (string)GetString(83968);
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot50)[0], array, (string[])this.context.bridge.StateSlot50, false, "", null));
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 51);
				}
			}

			/// <summary>
			/// When VGenelTanimlar is false, the method changes neither EntegrasyonSonucu nor the
			/// progress dialog, so step 52 is skipped; the key array is allocated either way.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderGeneralDefinitions()
			{
				bool vGenelTanimlar = default(bool);
				string[] array = default(string[]);
				bool showProgress = default(bool);

				array = new string[3];
				vGenelTanimlar = this.context.VGenelTanimlar;
				if (vGenelTanimlar)
				{
					array[0] = (string)GetString(41696);
					array[1] = (string)GetString(4192);
					array[2] = (string)GetString(5188);
					this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot62)[0], array, (string[])this.context.bridge.StateSlot62, false, "", null));
					showProgress = this.context.ShowProgress;
					if (showProgress)
					{
						UpdateDataDialog(this.context.frmForm, 52);
					}
				}
			}

			/// <summary>
			/// The only parameter is stored under GetString(1796), the same text as the first key.
			/// Its value is the bridge's server time, not a date derived from the slot, and the
			/// filter is the single string GetString(71482).
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderCustomerSection()
			{
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool showProgress = default(bool);

				array = new string[2];
				array[0] = (string)GetString(1796);
				array[1] = (string)GetString(5036);
				arrayList = new ArrayList();
				AddParameters(this.context.bridge.Context, arrayList, GetString(1796), (object)this.context.bridge.GetServerTime());
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot64)[0], array, (string[])this.context.bridge.StateSlot64, false, (string)GetString(71482), arrayList));
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 53);
				}
			}

			/// <summary>
			/// Reads StockSectionSlot and is the first section here to pass true as the flag. It
			/// gives an empty filter and an empty list (not null) with no parameters added.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderStockSection()
			{
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool showProgress = default(bool);

				array = new string[2];
				array[0] = (string)GetString(5036);
				array[1] = (string)GetString(88564);
				arrayList = new ArrayList();
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StockSectionSlot)[0], array, (string[])this.context.bridge.StockSectionSlot, true, "", arrayList));
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 54);
				}
			}

			/// <summary>
			/// The section is built only when VDepoBakiye is set. No date parameter is added,
			/// although an empty list is still passed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderDepotBalance()
			{
				bool vDepoBakiye = default(bool);
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool showProgress = default(bool);

				array = new string[1];
				vDepoBakiye = this.context.VDepoBakiye;
				if (vDepoBakiye)
				{
					arrayList = new ArrayList();
					array[0] = (string)GetString(4192);
					// The five-part filter includes UserDepotId converted to text, read after a
					// direct cast of Context to dravoZo, which throws if Context is another type.
					// It ends with text from ReadProgramFile, read again on every call.
					this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot79)[0], array, (string[])this.context.bridge.StateSlot79, true, (string)ConcatArray(new string[]
					{
						(string)GetString(6314),
						(string)GetCompanyWhere(this.context.bridge.Context),
						(string)GetString(88646),
						((dravoZo)this.context.bridge.Context).UserDepotId.ToString(),
						(string)this.context.bridge.ReadProgramFile((string)GetString(74136))
					}), arrayList));
					showProgress = this.context.ShowProgress;
					if (showProgress)
					{
						UpdateDataDialog(this.context.frmForm, 55);
					}
				}
			}

			/// <summary>
			/// This is the only section here built by BuildTransactionsReport instead of
			/// BuildAllPeriodsReport. After the list it takes an extra string, GetString(82888),
			/// and dravoZo.HareketZamanlari.Tumu.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderTransactions()
			{
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool showProgress = default(bool);

				array = new string[2];
				array[0] = (string)GetString(4192);
				array[1] = (string)GetString(25148);
				arrayList = new ArrayList();
				AddParameters(this.context.bridge.Context, arrayList, GetString(36182), (object)this.context.bridge.GetDateFromRows((string)((object[])this.context.bridge.StateSlot24)[0]));
				// The seven-part filter places Companyid, as text, between GetString(82618) and a
				// second ReadProgramFile read. Each piece is computed before the report call, so a
				// failing file read stops the section.
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildTransactionsReport((string)((object[])this.context.bridge.StateSlot24)[0], array, (string[])this.context.bridge.StateSlot24, false, (string)ConcatArray(new string[]
				{
					(string)GetString(6314),
					(string)GetCompanyWhere(this.context.bridge.Context),
					(string)this.context.bridge.ReadProgramFile((string)GetString(24976)),
					(string)GetString(82618),
					((dravoZo)this.context.bridge.Context).Companyid.ToString(),
					(string)this.context.bridge.ReadProgramFile((string)GetString(6176)),
					(string)GetString(82756)
				}), (string)GetString(82888), arrayList, dravoZo.HareketZamanlari.Tumu));
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 9);
				}
			}

			/// <summary>
			/// VCariBakiye does not gate this section; it only decides where the single date
			/// parameter comes from. Both branches add exactly one parameter under
			/// GetString(36182), and the report over StateSlot27 is always built.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderAccountBalance()
			{
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool vCariBakiye = default(bool);
				bool showProgress = default(bool);

				array = new string[2];
				arrayList = new ArrayList();
				array[0] = (string)GetString(4192);
				array[1] = (string)GetString(6110);
				vCariBakiye = this.context.VCariBakiye;
				// When VCariBakiye is true, the date is parsed from the fixed text
				// GetString(17846) through ParseDateTime with the context. When it is false, it
				// comes from the slot's rows, as in the other sections.
				if (vCariBakiye)
				{
					AddParameters(this.context.bridge.Context, arrayList, GetString(36182), (object)ParseDateTime(this.context.bridge.Context, GetString(17846)));
				}
				else
				{
					AddParameters(this.context.bridge.Context, arrayList, GetString(36182), (object)this.context.bridge.GetDateFromRows((string)((object[])this.context.bridge.StateSlot27)[0]));
				}
				// ConcatFour joins the prefix, the company condition, text from
				// ReadProgramFile(GetString(6100)) and GetString(85860), in that order.
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot27)[0], array, (string[])this.context.bridge.StateSlot27, false, (string)ConcatFour(GetString(6314), GetCompanyWhere(this.context.bridge.Context), this.context.bridge.ReadProgramFile((string)GetString(6100)), GetString(85860)), arrayList));
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 31);
				}
			}

			/// <summary>
			/// Uses four keys and a date taken from StateSlot90; the section is reported as step
			/// 12.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderBranchSection()
			{
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool showProgress = default(bool);

				array = new string[4];
				arrayList = new ArrayList();
				array[0] = (string)GetString(4192);
				array[1] = (string)GetString(37158);
				array[2] = (string)GetString(11812);
				array[3] = (string)GetString(8522);
				AddParameters(this.context.bridge.Context, arrayList, GetString(36182), (object)this.context.bridge.GetDateFromRows((string)((object[])this.context.bridge.StateSlot90)[0]));
				// The filter ends with SubeId turned into text by ToString, so the branch id is
				// placed straight into the filter string rather than passed as a parameter.
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot90)[0], array, (string[])this.context.bridge.StateSlot90, false, (string)ConcatFour(GetString(6314), GetCompanyWhere(this.context.bridge.Context), GetString(83232), ((dravoZo)this.context.bridge.Context).SubeId.ToString()), arrayList));
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 12);
				}
			}

			/// <summary>
			/// Picks the date the same way as RenderAccountBalance, but under VStokBakiye and
			/// StateSlot17. As there, the flag only changes the parameter's value and never skips
			/// the section.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void RenderStockBalance()
			{
				string[] array = default(string[]);
				ArrayList arrayList = default(ArrayList);
				bool vStokBakiye = default(bool);
				bool showProgress = default(bool);

				array = new string[2];
				arrayList = new ArrayList();
				array[0] = (string)GetString(4192);
				array[1] = (string)GetString(1058);
				vStokBakiye = this.context.VStokBakiye;
				if (vStokBakiye)
				{
					AddParameters(this.context.bridge.Context, arrayList, GetString(36182), (object)ParseDateTime(this.context.bridge.Context, GetString(17846)));
				}
				else
				{
					AddParameters(this.context.bridge.Context, arrayList, GetString(36182), (object)this.context.bridge.GetDateFromRows((string)((object[])this.context.bridge.StateSlot17)[0]));
				}
				// The filter ends with the ReadProgramFile(GetString(6176)) text that
				// RenderTransactions also reads, placed after GetString(82392).
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.context.bridge.BuildAllPeriodsReport((string)((object[])this.context.bridge.StateSlot17)[0], array, (string[])this.context.bridge.StateSlot17, false, (string)ConcatFour(GetString(6314), GetCompanyWhere(this.context.bridge.Context), GetString(82392), this.context.bridge.ReadProgramFile((string)GetString(6176))), arrayList));
				showProgress = this.context.ShowProgress;
				if (showProgress)
				{
					UpdateDataDialog(this.context.frmForm, 8);
				}
			}
		}
	}
}
