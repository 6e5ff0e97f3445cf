/*
 * Builds up the integration result by running a series of record queries against Context.Owner and
 * folding each query's text into EntegrasyonSonucu. Every Append method fills a column-name array
 * and may seed a parameter list with a date read for the same source. It then asks the owner for
 * records from one of its Slot arrays and assigns the combination of the old EntegrasyonSonucu and
 * the new text back to it. Several methods return at once when a Context flag (VGenelTanimlar,
 * VCariHareket or VStokHareket) is false. Because each call feeds the current EntegrasyonSonucu
 * back in, the final value depends on which methods run and in what order.
 */
using System.Collections;

namespace mJRwogmGxMYaoTs3ra
{
	internal partial class L4ddtlordHrUIDJWI4
	{
		private sealed partial class IntegrationRunner
		{
			/// <summary>
			/// Queries Slot099 with a single column, an empty parameter list and false as the
			/// fourth argument. Its filter is built from two pieces: a fetched text and a value
			/// taken from the owner's context.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendStandardRecords()
			{
				string[] columns = new string[1];
				ArrayList parameters = new ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				// Each Slot is cast both to object[] and to string[]. The object[] cast reads
				// element 0 as the source name. The string[] cast only succeeds when the slot
				// really holds a string[]; array covariance lets a string[] through the object[]
				// cast, and any other array type throws InvalidCastException.
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot099)[0], columns,
				(string[])Context.Owner.Slot099, false,
				(string)qnakyk4ubc8WPm9KvuI7(VmlMV44utfoJxGd5YI22(6296), HsMI0d4uLW9Z2at7dr8L(Context.Owner.Context)),
				parameters));
				// By the time this flag is checked, the query has run and EntegrasyonSonucu is
				// already updated, so a false flag skips only the call to G76bp04uEl12q57UpLUH
				// with the form and the fixed number.
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 25);
			}

			/// <summary>
			/// Same shape as AppendStandardRecords but reads Slot048, asks for three columns and
			/// passes true as the fourth argument.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendDetailedRecords()
			{
				string[] columns = new string[3];
				ArrayList parameters = new ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(1058);
				columns[2] = (string)VmlMV44utfoJxGd5YI22(85612);
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot048)[0], columns,
				(string[])Context.Owner.Slot048, true,
				(string)qnakyk4ubc8WPm9KvuI7(VmlMV44utfoJxGd5YI22(6296), HsMI0d4uLW9Z2at7dr8L(Context.Owner.Context)),
				parameters));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				// Each method passes its own fixed number here, so two methods share a value only
				// if these literals are changed to match.
				G76bp04uEl12q57UpLUH(Context.frmForm, 26);
			}

			/// <summary>
			/// Unlike the first two methods, this one sends a date parameter and uses a three-piece
			/// filter.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendSummaryRecords()
			{
				string[] columns = new string[2];
				ArrayList parameters = new ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(16126);
				// The date must be added before the query because the same parameter list object
				// is handed to GetRecordsText. It is read from Slot063's first element, so the
				// parameter and the records come from the same source.
				wxyV5M4upbTIjLgDg5Ud(Context.Owner.Context, parameters,
				VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue((string)((object[])Context.Owner.Slot063)[0]));
				// NcMpmv4ualYZQ3jDjNDZ joins three pieces here, adding a trailing text after the
				// context value, where the earlier methods use a two-piece filter.
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot063)[0], columns,
				(string[])Context.Owner.Slot063, false,
				(string)NcMpmv4ualYZQ3jDjNDZ(
					VmlMV44utfoJxGd5YI22(6296), HsMI0d4uLW9Z2at7dr8L(Context.Owner.Context),
					VmlMV44utfoJxGd5YI22(85650)),
				parameters));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 27);
			}

			/// <summary>
			/// Four columns, a date parameter for Slot081, and a four-piece filter.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendExtendedRecords()
			{
				string[] columns = new string[4];
				ArrayList parameters = new ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(6694);
				columns[2] = (string)VmlMV44utfoJxGd5YI22(11794);
				columns[3] = (string)VmlMV44utfoJxGd5YI22(85816);
				wxyV5M4upbTIjLgDg5Ud(Context.Owner.Context, parameters, VmlMV44utfoJxGd5YI22(36488),
				(object)Context.Owner.ReadDateValue((string)((object[])Context.Owner.Slot081)[0]));
				// The filter inserts the text returned by ReadProgramFile between the context
				// value and the trailing piece; that read happens on every call of this method.
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot081)[0], columns,
				(string[])Context.Owner.Slot081, false,
				(string)BMJ7Eh4u5KSNxhS9rxMI(VmlMV44utfoJxGd5YI22(6296),
					HsMI0d4uLW9Z2at7dr8L(Context.Owner.Context), Context.Owner.ReadProgramFile((string)VmlMV44utfoJxGd5YI22(85838)),
					VmlMV44utfoJxGd5YI22(85650)), parameters));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 28);
			}

			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendFooterRecords()
			{
				// When VGenelTanimlar is false the method returns before any query, leaving
				// EntegrasyonSonucu unchanged and skipping the progress call.
				bool enabled = Context.VGenelTanimlar;
				if (!enabled)
					return;
				string[] columns = new string[2];
				columns[0] = (string)VmlMV44utfoJxGd5YI22(85914);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(37464);
				// An empty filter and null instead of a parameter list are passed, so no ArrayList
				// is allocated in this method.
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot022)[0], columns,
				(string[])Context.Owner.Slot022, false, "", null));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 29);
			}

			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendHeaderRecords()
			{
				// Gated by VGenelTanimlar and queried like AppendFooterRecords, with an empty
				// filter and null parameters, but against Slot023 with its own columns.
				bool enabled = Context.VGenelTanimlar;
				if (!enabled)
					return;
				string[] columns = new string[2];
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(85988);
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot023)[0], columns,
				(string[])Context.Owner.Slot023, false, "", null));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 30);
			}

			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendTotalRecords()
			{
				// Same shape as AppendSummaryRecords: a date parameter for the slot's first
				// element and a three-piece filter, but with Slot028 and a different trailing
				// filter piece.
				string[] columns = new string[2];
				ArrayList parameters = new ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(8022);
				wxyV5M4upbTIjLgDg5Ud(Context.Owner.Context, parameters, VmlMV44utfoJxGd5YI22(36488),
				(object)Context.Owner.ReadDateValue((string)((object[])Context.Owner.Slot028)[0]));
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot028)[0], columns,
				(string[])Context.Owner.Slot028, false,
				(string)NcMpmv4ualYZQ3jDjNDZ(VmlMV44utfoJxGd5YI22(6296), HsMI0d4uLW9Z2at7dr8L(Context.Owner.Context),
					VmlMV44utfoJxGd5YI22(86234)),
				parameters));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 32);
			}

			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendNoteRecords()
			{
				// Gated by VGenelTanimlar. It passes an empty filter but a real, empty parameter
				// list, and true as the fourth argument.
				bool enabled = Context.VGenelTanimlar;
				if (!enabled)
					return;
				string[] columns = new string[1];
				ArrayList parameters = new System.Collections.ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(11794);
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot054)[0], columns,
				(string[])Context.Owner.Slot054, true, "", parameters));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 33);
			}

			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendAccountMovements()
			{
				// Skipped entirely when VCariHareket is false.
				bool enabled = Context.VCariHareket;
				if (!enabled)
					return;
				string[] columns = new string[2];
				ArrayList parameters = new ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(6444);
				// Uses GetRecordsForPeriod instead of GetRecordsText and passes
				// Context.MovementTimes as an extra argument. The filter's context value comes
				// from PUbyc04uRSFDUf9lyyrc rather than HsMI0d4uLW9Z2at7dr8L.
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsForPeriod((string)((object[])Context.Owner.Slot052)[0], columns,
				(string[])Context.Owner.Slot052, true,
				(string)qnakyk4ubc8WPm9KvuI7(VmlMV44utfoJxGd5YI22(6296), PUbyc04uRSFDUf9lyyrc(Context.Owner.Context)), parameters,
				Context.MovementTimes));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 34);
			}

			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendStockMovements()
			{
				// Skipped entirely when VStokHareket is false. Otherwise it mirrors
				// AppendAccountMovements with the same two columns, period query and
				// MovementTimes, but reads Slot053.
				bool enabled = Context.VStokHareket;
				if (!enabled)
					return;
				string[] columns = new string[2];
				ArrayList parameters = new ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(6444);
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsForPeriod((string)((object[])Context.Owner.Slot053)[0], columns,
				(string[])Context.Owner.Slot053, true,
				(string)qnakyk4ubc8WPm9KvuI7(VmlMV44utfoJxGd5YI22(6296), PUbyc04uRSFDUf9lyyrc(Context.Owner.Context)), parameters,
				Context.MovementTimes));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 35);
			}

			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendDefinitionRecords()
			{
				// Gated by VGenelTanimlar. Otherwise it follows AppendExtendedRecords: a date
				// parameter for Slot041 and a four-piece filter whose third piece is read with
				// ReadProgramFile, using a different key and two columns.
				bool enabled = Context.VGenelTanimlar;
				if (!enabled)
					return;
				string[] columns = new string[2];
				ArrayList parameters = new System.Collections.ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(48024);
				wxyV5M4upbTIjLgDg5Ud(Context.Owner.Context, parameters,
				VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue((string)((object[])Context.Owner.Slot041)[0]));
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot041)[0], columns,
				(string[])Context.Owner.Slot041, false,
				(string)BMJ7Eh4u5KSNxhS9rxMI(VmlMV44utfoJxGd5YI22(6296),
					HsMI0d4uLW9Z2at7dr8L(Context.Owner.Context), Context.Owner.ReadProgramFile((string)VmlMV44utfoJxGd5YI22(86614)),
					VmlMV44utfoJxGd5YI22(85650)), parameters));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 36);
			}

			/// <summary>
			/// Audit records add a third column. The date parameter is read for Slot042's source,
			/// the same source the records come from.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal void AppendAuditRecords()
			{
				string[] columns = new string[3];
				ArrayList parameters = new ArrayList();
				columns[0] = (string)VmlMV44utfoJxGd5YI22(4174);
				columns[1] = (string)VmlMV44utfoJxGd5YI22(48024);
				columns[2] = (string)VmlMV44utfoJxGd5YI22(86696);
				wxyV5M4upbTIjLgDg5Ud(Context.Owner.Context, parameters,
				VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue((string)((object[])Context.Owner.Slot042)[0]));
				// The filter takes the same three-piece form as AppendSummaryRecords, including
				// the same trailing piece, so only the slot and the columns differ from that
				// method.
				EntegrasyonSonucu = (string)qnakyk4ubc8WPm9KvuI7
				(EntegrasyonSonucu, Context.Owner.GetRecordsText((string)((object[])Context.Owner.Slot042)[0], columns,
				(string[])Context.Owner.Slot042, false,
				(string)NcMpmv4ualYZQ3jDjNDZ(VmlMV44utfoJxGd5YI22(6296), HsMI0d4uLW9Z2at7dr8L(Context.Owner.Context),
					VmlMV44utfoJxGd5YI22(85650)), parameters));
				bool showProgress = Context.ShowProgress;
				if (!showProgress)
					return;
				G76bp04uEl12q57UpLUH(Context.frmForm, 37);
			}
		}
	}
}
