/*
 * Each method exports one table through the owner's Search or SearchWithPeriod. It builds a field
 * list from resource strings, sometimes adds a timestamp parameter read for that table, and
 * queries the table named by the first element of a slot array with a filter text. The returned
 * text is appended to EntegrasyonSonucu, so the order in which callers run these methods sets the
 * order of the accumulated result. Some methods first check a Context flag and return without
 * querying when it is false. When Context.ShowProgress is true, each completed method moves the
 * dialog to its own fixed step value.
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
			/// Queries the slot99 table with one field and the company filter, passing false as the
			/// fourth argument and an empty parameter list, since no timestamp is added here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncInitialBatch()
			{
				string[] array = new string[1];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				// slot99 is cast to object[] to read its table name and to string[] for the full
				// argument. Both casts succeed only when it holds a string[], which array
				// covariance lets be read as object[].
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot99)[0], array, (string[])this.Context.Owner.slot99, false, (string)ConcatTwo(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host)), arraylist));
				bool showProgress = this.Context.ShowProgress;
				// The export result is already appended before this check, so a run without
				// progress still collects output and only skips the dialog update.
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 25);
			}

			/// <summary>
			/// Same shape as SyncInitialBatch but with three fields, the slot48 table and true as
			/// the fourth Search argument.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncCurrentAccounts()
			{
				string[] array = new string[3];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(1058);
				array[2] = (string)GetResourceString(85612);
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot48)[0], array, (string[])this.Context.Owner.slot48, true, (string)ConcatTwo(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host)), arraylist));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 26);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncStockMovements()
			{
				string[] array = new string[2];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(16126);
				// The timestamp is read for the same table name the query below uses and is placed
				// in arraylist, so Search receives it as a parameter.
				AddReportParam(this.Context.Owner.Host, arraylist, GetResourceString(36488), this.Context.Owner.ReadTimestamp((string)((object[])this.Context.Owner.slot63)[0]));
				// The filter has three parts: the common prefix, the company condition for Host,
				// and a trailing fragment that SyncProductCards, SyncOrders and
				// SyncWarehouseTransfers also append.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot63)[0], array, (string[])this.Context.Owner.slot63, false, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(85650)), arraylist));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 27);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncProductCards()
			{
				string[] array = new string[4];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(6694);
				array[2] = (string)GetResourceString(11794);
				array[3] = (string)GetResourceString(85816);
				AddReportParam(this.Context.Owner.Host, arraylist, GetResourceString(36488), this.Context.Owner.ReadTimestamp((string)((object[])this.Context.Owner.slot81)[0]));
				// Four-part filter: text returned by ReadProgramFile sits between the company
				// condition and the shared trailing fragment, so the query depends on that file's
				// contents at run time.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot81)[0], array, (string[])this.Context.Owner.slot81, false, (string)ConcatFour(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), this.Context.Owner.ReadProgramFile((string)GetResourceString(85838)), GetResourceString(85650)), arraylist));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 28);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncGeneralSettings()
			{
				// When VGenelTanimlar is false the method returns before any query, leaving
				// EntegrasyonSonucu unchanged and the dialog at its previous step.
				bool flag = this.Context.VGenelTanimlar;
				if (!flag)
				{
					return;
				}
				string[] array = new string[2];
				array[0] = (string)GetResourceString(85914);
				array[1] = (string)GetResourceString(37464);
				// Passes an empty filter and a null parameter list, so no company condition is
				// sent for the slot22 table.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot22)[0], array, (string[])this.Context.Owner.slot22, false, "", null));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 29);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncGeneralTables()
			{
				// Gated by the same VGenelTanimlar flag as SyncGeneralSettings, so the two run or
				// skip together.
				bool flag = this.Context.VGenelTanimlar;
				if (!flag)
				{
					return;
				}
				string[] array = new string[2];
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(85988);
				// Like SyncGeneralSettings, sends an empty filter and null parameters, here for
				// the slot23 table.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot23)[0], array, (string[])this.Context.Owner.slot23, false, "", null));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 30);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncSalesInvoices()
			{
				string[] array = new string[2];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(8022);
				// Timestamp parameter for the slot28 table, added before the query just as in
				// SyncStockMovements.
				AddReportParam(this.Context.Owner.Host, arraylist, GetResourceString(36488), this.Context.Owner.ReadTimestamp((string)((object[])this.Context.Owner.slot28)[0]));
				// The filter ends with its own fragment instead of the trailing fragment shared by
				// the stock, product, order and transfer exports.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot28)[0], array, (string[])this.Context.Owner.slot28, false, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(86234)), arraylist));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 32);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncPurchaseInvoices()
			{
				// Also gated by VGenelTanimlar, so turning that flag off skips this export along
				// with the settings, tables and orders.
				bool flag = this.Context.VGenelTanimlar;
				if (!flag)
				{
					return;
				}
				string[] array = new string[1];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(11794);
				// Uses an empty filter but an empty, non-null parameter list, and passes true as
				// the fourth argument.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot54)[0], array, (string[])this.Context.Owner.slot54, true, "", arraylist));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 33);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncCurrentAccountMovements()
			{
				// Runs only when VCariHareket is set.
				bool flag = this.Context.VCariHareket;
				if (!flag)
				{
					return;
				}
				string[] array = new string[2];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(6444);
				// SearchWithPeriod takes MovementTimes as an extra argument, and the filter uses
				// GetPeriodWhere in place of the company condition used elsewhere.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.SearchWithPeriod((string)((object[])this.Context.Owner.slot52)[0], array, (string[])this.Context.Owner.slot52, true, (string)ConcatTwo(GetResourceString(6296), GetPeriodWhere(this.Context.Owner.Host)), arraylist, this.Context.MovementTimes));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 34);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncStockMovementLines()
			{
				// Runs only when VStokHareket is set. Apart from the flag and the slot53 table, it
				// matches SyncCurrentAccountMovements.
				bool flag = this.Context.VStokHareket;
				if (!flag)
				{
					return;
				}
				string[] array = new string[2];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(6444);
				// Passes the same MovementTimes as the account movements export, so both movement
				// queries receive the same Context value.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.SearchWithPeriod((string)((object[])this.Context.Owner.slot53)[0], array, (string[])this.Context.Owner.slot53, true, (string)ConcatTwo(GetResourceString(6296), GetPeriodWhere(this.Context.Owner.Host)), arraylist, this.Context.MovementTimes));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 35);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncOrders()
			{
				// Gated by VGenelTanimlar, so a run with that flag off skips orders along with the
				// other general exports.
				bool flag = this.Context.VGenelTanimlar;
				if (!flag)
				{
					return;
				}
				string[] array = new string[2];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(48024);
				// Timestamp parameter read for the slot41 table before querying it.
				AddReportParam(this.Context.Owner.Host, arraylist, GetResourceString(36488), this.Context.Owner.ReadTimestamp((string)((object[])this.Context.Owner.slot41)[0]));
				// Like SyncProductCards, inserts ReadProgramFile text between the company
				// condition and the shared trailing fragment, here from a different resource-named
				// file.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot41)[0], array, (string[])this.Context.Owner.slot41, false, (string)ConcatFour(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), this.Context.Owner.ReadProgramFile((string)GetResourceString(86614)), GetResourceString(85650)), arraylist));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				UpdateProgressDialog(this.Context.frmForm, 36);
			}

			/// <summary>
			/// Runs with no gate. The timestamp parameter is read from slot42's table, the same
			/// table the records are queried from.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal void SyncWarehouseTransfers()
			{
				string[] array = new string[3];
				ArrayList arraylist = new ArrayList();
				array[0] = (string)GetResourceString(4174);
				array[1] = (string)GetResourceString(48024);
				array[2] = (string)GetResourceString(86696);
				AddReportParam(this.Context.Owner.Host, arraylist, GetResourceString(36488), this.Context.Owner.ReadTimestamp((string)((object[])this.Context.Owner.slot42)[0]));
				// Reuses the second field resource from SyncOrders and adds a third field. The
				// filter omits the ReadProgramFile part that SyncOrders includes.
				EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, this.Context.Owner.Search((string)((object[])this.Context.Owner.slot42)[0], array, (string[])this.Context.Owner.slot42, false, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(this.Context.Owner.Host), GetResourceString(85650)), arraylist));
				bool showProgress = this.Context.ShowProgress;
				if (!showProgress)
				{
					return;
				}
				// Step 37 is the highest value passed to the dialog by the methods shown.
				UpdateProgressDialog(this.Context.frmForm, 37);
			}
		}
	}
}
