/*
 * Each Sync method runs one search through Context.Owner.Search over one table set held by the
 * owner (slot43, slot84, BranchTables and so on) and appends the returned text to
 * EntegrasyonSonucu. Most methods pass a column array of one to three resource strings, a filter
 * built around GetCompanyWhere(Host), and an ArrayList that AddReportParam may fill with a
 * timestamp read from the set's first table. SyncPrimaryRecords, SyncCatalogRecords,
 * SyncLedgerRecords and SyncPaymentRecords return at once unless VGenelTanimlar is set. When
 * ShowProgress is set, each method then moves the progress dialog to its own fixed step, 38 to 48
 * in file order.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace AccountingIntegration
{
	internal partial class IntegrationRunner
	{
		private sealed partial class ExportState
		{
			/// <summary>
			/// Shared accumulator: every Sync method that gets past its guards replaces it with
			/// ConcatTwo(old value, search result), so results pile up in the order the methods are
			/// called; nothing here resets it.
			/// </summary>
			public string EntegrasyonSonucu;

			/// <summary>
			/// Supplies the VGenelTanimlar and ShowProgress switches, the form passed to
			/// UpdateProgressDialog, and Owner, whose Host and table arrays every method reads.
			/// </summary>
			public ReportContext Context;

			/// <summary>
			/// Searches slot43 with three columns, a timestamp parameter and a filter that places
			/// the company clause twice, then reports step 38.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncPrimaryRecords()
			{
				bool flag = this.Context.VGenelTanimlar;
				// The early return skips both the search and the progress update, so the dialog
				// never reaches step 38 on this path when the flag is off.
				if (!flag)
				{
					return;
				}
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(86696);
				array[2] = (string)GetResourceString(86778);
				// The timestamp comes from slot43[0], the same table that is passed to Search as
				// its first argument, so the parameter and the search refer to one table.
				AddReportParam(this.Context.Owner.Host, arrayList, GetResourceString(36488), this.Context.Owner.ReadTimestamp(this.Context.Owner.slot43[0]));
				// The filter joins five parts: resource text, company clause, resource text,
				// company clause again, resource text.
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot43[0], array, this.Context.Owner.slot43, false, (string)ConcatArray(new string[]
				{
					(string)GetResourceString(6296),
					(string)GetCompanyWhere(this.Context.Owner.Host),
					(string)GetResourceString(86794),
					(string)GetCompanyWhere(this.Context.Owner.Host),
					(string)GetResourceString(86938)
				}), arrayList));
				bool showProgress = this.Context.ShowProgress;
				// The result was already appended above, so turning ShowProgress off changes only
				// the dialog, never EntegrasyonSonucu.
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 38);
			}

			/// <summary>
			/// Has no VGenelTanimlar check, so it searches slot84 on every call; like
			/// SyncPrimaryRecords it inserts the company clause twice, but it passes true as the
			/// fourth argument, and it reports step 39.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncSecondaryRecords()
			{
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(6444);
				array[2] = (string)GetResourceString(6012);
				AddReportParam(this.Context.Owner.Host, arrayList, GetResourceString(36488), this.Context.Owner.ReadTimestamp(this.Context.Owner.slot84[0]));
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot84[0], array, this.Context.Owner.slot84, true, (string)ConcatArray(new string[]
				{
					(string)GetResourceString(6296),
					(string)GetCompanyWhere(this.Context.Owner.Host),
					(string)GetResourceString(87074),
					(string)GetCompanyWhere(this.Context.Owner.Host),
					(string)GetResourceString(15794)
				}), arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 39);
			}

			/// <summary>
			/// The filter adds Host.Companyid as text and the string ReadProgramFile returns to the
			/// company clause, so the search over slot85 depends on that file's contents; it
			/// reports step 40.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncCompanyRecords()
			{
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(8504);
				array[2] = (string)GetResourceString(87320);
				AddReportParam(this.Context.Owner.Host, arrayList, GetResourceString(36488), this.Context.Owner.ReadTimestamp(this.Context.Owner.slot85[0]));
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot85[0], array, this.Context.Owner.slot85, false, (string)ConcatArray(new string[]
				{
					(string)GetResourceString(6296),
					(string)GetCompanyWhere(this.Context.Owner.Host),
					(string)GetResourceString(87348),
					this.Context.Owner.Host.Companyid.ToString(),
					this.Context.Owner.ReadProgramFile((string)GetResourceString(6082)),
					(string)GetResourceString(87560)
				}), arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 40);
			}

			/// <summary>
			/// Runs two searches, slot87 and then slot86, each with null columns and a null
			/// parameter list; their results are appended in that order, and step 41 is reported
			/// only after both.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncCatalogRecords()
			{
				bool flag = this.Context.VGenelTanimlar;
				if (!flag)
				{
					return;
				}
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot87[0], null, this.Context.Owner.slot87, true, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(87736)), null));
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot86[0], null, this.Context.Owner.slot86, true, (string)ConcatThree(GetResourceString(87780), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(87998)), null));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 41);
			}

			/// <summary>
			/// Guarded by VGenelTanimlar; searches slot44 with two columns and a timestamp
			/// parameter, using the same closing filter resource as SyncStockRecords, then reports
			/// step 42.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncLedgerRecords()
			{
				bool flag = this.Context.VGenelTanimlar;
				if (!flag)
				{
					return;
				}
				string[] array = new string[2];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(8810);
				AddReportParam(this.Context.Owner.Host, arrayList, GetResourceString(36488), this.Context.Owner.ReadTimestamp(this.Context.Owner.slot44[0]));
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot44[0], array, this.Context.Owner.slot44, false, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(85650)), arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 42);
			}

			/// <summary>
			/// AddReportParam is never called, so Search gets an empty list, and the filter
			/// argument is null; one column is requested from slot46 before step 43.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncArchiveRecords()
			{
				string[] array = new string[1];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(86696);
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot46[0], array, this.Context.Owner.slot46, true, null, arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 43);
			}

			/// <summary>
			/// Requests one column from slot45, with a timestamp parameter taken from slot45[0] and
			/// a three-part filter, then reports step 44.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncInvoiceRecords()
			{
				string[] array = new string[1];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				AddReportParam(this.Context.Owner.Host, arrayList, GetResourceString(36488), this.Context.Owner.ReadTimestamp(this.Context.Owner.slot45[0]));
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot45[0], array, this.Context.Owner.slot45, true, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(69778)), arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 44);
			}

			/// <summary>
			/// Guarded by VGenelTanimlar; the filter is only the prefix plus the company clause,
			/// and the list stays empty because no parameter is added; searches slot65, then
			/// reports step 45.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncPaymentRecords()
			{
				bool flag = this.Context.VGenelTanimlar;
				if (!flag)
				{
					return;
				}
				string[] array = new string[1];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot65[0], array, this.Context.Owner.slot65, true, (string)ConcatTwo(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host)), arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 45);
			}

			/// <summary>
			/// Searches slot68 with two columns and a timestamp parameter; its filter matches
			/// SyncLedgerRecords', and it reports step 46.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncStockRecords()
			{
				string[] array = new string[2];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(6416);
				AddReportParam(this.Context.Owner.Host, arrayList, GetResourceString(36488), this.Context.Owner.ReadTimestamp(this.Context.Owner.slot68[0]));
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot68[0], array, this.Context.Owner.slot68, false, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(85650)), arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 46);
			}

			/// <summary>
			/// Works on BranchTables rather than a numbered slot; the timestamp parameter and the
			/// search both use BranchTables[0]; it reports step 47.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncBranchRecords()
			{
				string[] array = new string[2];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(6864);
				AddReportParam(this.Context.Owner.Host, arrayList, GetResourceString(36488), this.Context.Owner.ReadTimestamp(this.Context.Owner.BranchTables[0]));
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.BranchTables[0], array, this.Context.Owner.BranchTables, false, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(88340)), arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 47);
			}

			/// <summary>
			/// Three columns from slot74 with no timestamp parameter and a company-only filter,
			/// then reports step 48, the highest step in this class.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncUserRecords()
			{
				string[] array = new string[3];
				ArrayList arrayList = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(6864);
				array[2] = (string)GetResourceString(88544);
				this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.Search(this.Context.Owner.slot74[0], array, this.Context.Owner.slot74, true, (string)ConcatTwo(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host)), arrayList));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 48);
			}
		}
	}
}
