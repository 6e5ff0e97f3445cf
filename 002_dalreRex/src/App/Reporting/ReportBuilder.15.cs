/*
 * Runs a fixed set of report queries and appends each result to EntegrasyonSonucu, so the order in
 * which the Run methods are called sets the order of the pieces in that accumulated string. Each
 * method fills a sutunAd array with looked-up strings and takes a string[] slot from
 * Context.Owner. It then passes the slot's first element and the whole slot to BuildReport or
 * BuildReportForPeriod, along with a where string and an optional response list. Some methods
 * return at once unless a Context flag is set. After each query, the progress dialog is updated
 * with a fixed number, but only when Context.ShowProgress is true.
 */
using System.Collections;

namespace App.Reporting {
	internal partial class ReportBuilder {

		private sealed partial class ReportBuilder2 {

			/// <summary>
			/// Builds a one-column report from Slot99 with the flag false, a where string made from
			/// LookupString(6314) and GetCompanyWhere, and an empty response list.
			/// </summary>
			internal void RunFirstQuery() {
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				// The array length matches the number of lookups below, so every element is set
				// before BuildReport receives it.
				sutunAd = new string[1];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(4192);
				// The slot is cast to string[] twice: once to pass element 0 and once to pass the
				// whole array. A slot that is not a string[] throws InvalidCastException, and an
				// empty one throws IndexOutOfRangeException before any report is built.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot99)[0], sutunAd, (string[])Context.Owner.Slot99, false, (string)ConcatTwo(LookupString(6314), GetCompanyWhere(Context.Owner.Host)), response));
				// This check comes after the result is appended, so the report text is kept even
				// when no progress is shown.
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 25);
			}

			/// <summary>
			/// Same pattern with three columns from Slot48, and the flag passed as true.
			/// </summary>
			internal void RunSecondQuery() {
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				sutunAd = new string[3];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(4192);
				sutunAd[1] = (string)LookupString(1058);
				sutunAd[2] = (string)LookupString(85458);
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot48)[0], sutunAd, (string[])Context.Owner.Slot48, true, (string)ConcatTwo(LookupString(6314), GetCompanyWhere(Context.Owner.Host)), response));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 26);
			}

			/// <summary>
			/// Unlike the first two queries, this one seeds the response list with a parameter
			/// before building, and its where string has a third part, LookupString(85496).
			/// </summary>
			internal void RunThirdQuery() {
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				sutunAd = new string[2];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(4192);
				sutunAd[1] = (string)LookupString(16228);
				// GetMatchingDate is given the same slot element 0 as BuildReport. The parameter
				// must be added first because BuildReport receives the list already filled.
				AddReportParam(Context.Owner.Host, response, LookupString(36214), Context.Owner.GetMatchingDate(((string[])Context.Owner.Slot63)[0]));
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot63)[0], sutunAd, (string[])Context.Owner.Slot63, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(85496)), response));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 27);
			}

			/// <summary>
			/// Four columns from Slot81. The where string has four parts, one of them read through
			/// ReadTemplate, and the response list is seeded as in the third query.
			/// </summary>
			internal void RunFourthQuery() {
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				sutunAd = new string[4];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(4192);
				sutunAd[1] = (string)LookupString(6712);
				sutunAd[2] = (string)LookupString(11812);
				sutunAd[3] = (string)LookupString(85662);
				AddReportParam(Context.Owner.Host, response, LookupString(36214), Context.Owner.GetMatchingDate(((string[])Context.Owner.Slot81)[0]));
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot81)[0], sutunAd, (string[])Context.Owner.Slot81, false, (string)ConcatFour(LookupString(6314), GetCompanyWhere(Context.Owner.Host), Context.Owner.ReadTemplate((string)LookupString(85684)), LookupString(85496)), response));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 28);
			}

			/// <summary>
			/// Runs only when Context.VGenelTanimlar is true; otherwise nothing is appended and the
			/// progress value 29 is not reached.
			/// </summary>
			internal void RunFifthQuery() {
				bool VGenelTanimlar;
				string[] sutunAd;
				bool ShowMSG;

				VGenelTanimlar = Context.VGenelTanimlar;
				if (!VGenelTanimlar) {
					return;
				}
				sutunAd = new string[2];
				sutunAd[0] = (string)LookupString(85760);
				sutunAd[1] = (string)LookupString(37190);
				// Passes an empty where string and null instead of a response list, so BuildReport
				// gets no parameters here.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot22)[0], sutunAd, (string[])Context.Owner.Slot22, false, "", null));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 29);
			}

			/// <summary>
			/// Same gated pattern as the fifth query, using Slot23 and a different second column.
			/// </summary>
			internal void RunSixthQuery() {
				bool VGenelTanimlar;
				string[] sutunAd;
				bool ShowMSG;

				VGenelTanimlar = Context.VGenelTanimlar;
				if (!VGenelTanimlar) {
					return;
				}
				sutunAd = new string[2];
				sutunAd[0] = (string)LookupString(4192);
				sutunAd[1] = (string)LookupString(85834);
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot23)[0], sutunAd, (string[])Context.Owner.Slot23, false, "", null));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 30);
			}

			/// <summary>
			/// Seeded like the third query, but the last part of the where string is
			/// LookupString(86080) instead of 85496.
			/// </summary>
			internal void RunSeventhQuery() {
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				sutunAd = new string[2];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(4192);
				sutunAd[1] = (string)LookupString(8040);
				AddReportParam(Context.Owner.Host, response, LookupString(36214), Context.Owner.GetMatchingDate(((string[])Context.Owner.Slot28)[0]));
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot28)[0], sutunAd, (string[])Context.Owner.Slot28, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(86080)), response));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				// The dialog value jumps from 30 in the sixth query to 32 here.
				UpdateProgressDialog(Context.frmForm, 32);
			}

			/// <summary>
			/// Gated by VGenelTanimlar, with the flag true and an empty where string. Unlike the
			/// fifth and sixth queries, it passes a non-null but empty response list.
			/// </summary>
			internal void RunEighthQuery() {
				bool VGenelTanimlar;
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				VGenelTanimlar = Context.VGenelTanimlar;
				if (!VGenelTanimlar) {
					return;
				}
				sutunAd = new string[1];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(11812);
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot54)[0], sutunAd, (string[])Context.Owner.Slot54, true, "", response));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 33);
			}

			/// <summary>
			/// Runs only when VCariHareket is set. It uses BuildReportForPeriod, with a where
			/// string from GetPeriodWhere and the extra Context.MovementTimes argument.
			/// </summary>
			internal void RunNinthQuery() {
				bool VCariHareket;
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				VCariHareket = Context.VCariHareket;
				if (!VCariHareket) {
					return;
				}
				sutunAd = new string[2];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(4192);
				sutunAd[1] = (string)LookupString(6462);
				// The response list is created empty and no parameter is added before this call.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReportForPeriod(((string[])Context.Owner.Slot52)[0], sutunAd, (string[])Context.Owner.Slot52, true, (string)ConcatTwo(LookupString(6314), GetPeriodWhere(Context.Owner.Host)), response, Context.MovementTimes));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 34);
			}

			/// <summary>
			/// Identical in shape to the ninth query, but gated by VStokHareket and reading Slot53.
			/// </summary>
			internal void RunTenthQuery() {
				bool VStokHareket;
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				VStokHareket = Context.VStokHareket;
				if (!VStokHareket) {
					return;
				}
				sutunAd = new string[2];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(4192);
				sutunAd[1] = (string)LookupString(6462);
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReportForPeriod(((string[])Context.Owner.Slot53)[0], sutunAd, (string[])Context.Owner.Slot53, true, (string)ConcatTwo(LookupString(6314), GetPeriodWhere(Context.Owner.Host)), response, Context.MovementTimes));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 35);
			}

			/// <summary>
			/// Gated by VGenelTanimlar and built like the fourth query: a seeded response list and
			/// a four-part where string whose template comes from LookupString(86460).
			/// </summary>
			internal void RunEleventhQuery() {
				bool VGenelTanimlar;
				string[] sutunAd;
				ArrayList response;
				bool ShowMSG;

				VGenelTanimlar = Context.VGenelTanimlar;
				if (!VGenelTanimlar) {
					return;
				}
				sutunAd = new string[2];
				response = new ArrayList();
				sutunAd[0] = (string)LookupString(4192);
				sutunAd[1] = (string)LookupString(47862);
				AddReportParam(Context.Owner.Host, response, LookupString(36214), Context.Owner.GetMatchingDate(((string[])Context.Owner.Slot41)[0]));
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, Context.Owner.BuildReport(((string[])Context.Owner.Slot41)[0], sutunAd, (string[])Context.Owner.Slot41, false, (string)ConcatFour(LookupString(6314), GetCompanyWhere(Context.Owner.Host), Context.Owner.ReadTemplate((string)LookupString(86460)), LookupString(85496)), response));
				ShowMSG = Context.ShowProgress;
				if (!ShowMSG) {
					return;
				}
				UpdateProgressDialog(Context.frmForm, 36);
			}
		}
	}
}
