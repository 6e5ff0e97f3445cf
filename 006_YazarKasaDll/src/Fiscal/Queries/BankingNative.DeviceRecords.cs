/*
 * Wraps native device calls that exchange tax rates, departments, exchange rates, tickets, INI
 * parameters and handle lists as JSON text. Each public method converts its inputs to bytes and
 * lends a fixed-size output buffer, with its length, to a matching Native method: 50000 bytes for
 * the list calls and 200000 for the ticket, INI and handle calls. It then returns that call's
 * status code unchanged. Only when the status is zero is the buffer decoded and deserialized with
 * Newtonsoft.Json, so on a nonzero status the caller's ref values keep what they held. The Sync
 * methods fetch a page into a fresh array and merge it into the caller's array at the start
 * offset.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using GmpSampleSim;

namespace Fiscal.Queries
{
	internal partial class BankingNative
	{
		// Copy ST_DEPARTMENT Struct
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CopyDepartmentFields(object target,
			object source, int start, int count) {
			// sourceIndex counts up from 0 while targetIndex counts up from start, so source
			// elements 0..count-1 land at target start..start+count-1. For example, start 3 and
			// count 2 write target[3] and target[4] from source[0] and source[1]. Both arguments
			// are cast to ST_DEPARTMENT[] on every access, so any other array type throws
			// InvalidCastException. A source shorter than count, or a target shorter than
			// start+count, throws IndexOutOfRangeException.
			int sourceIndex = 0;
			for (int targetIndex = start; targetIndex < start + count; targetIndex++)
			{
				((ST_DEPARTMENT[])target)[targetIndex].iCurrencyType = ((ST_DEPARTMENT[])source)[sourceIndex].iCurrencyType;
				((ST_DEPARTMENT[])target)[targetIndex].iUnitType = ((ST_DEPARTMENT[])source)[sourceIndex].iUnitType;
				((ST_DEPARTMENT[])target)[targetIndex].szDeptName = ((ST_DEPARTMENT[])source)[sourceIndex].szDeptName;
				((ST_DEPARTMENT[])target)[targetIndex].u64Limit = ((ST_DEPARTMENT[])source)[sourceIndex].u64Limit;
				((ST_DEPARTMENT[])target)[targetIndex].u64Price = ((ST_DEPARTMENT[])source)[sourceIndex].u64Price;
				((ST_DEPARTMENT[])target)[targetIndex].u8TaxIndex = ((ST_DEPARTMENT[])source)[sourceIndex].u8TaxIndex;
				sourceIndex++;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint LoadTaxRates(uint handle, ref int totalCount,
			ref int receivedCount, ref ST_TAX_RATE[] taxRates, int limit) {
			// The caller's current array is serialized and sent as input alongside the empty
			// output buffer, and limit and both counts are passed by ref or value straight to the
			// native call.
			string json = ToJson(taxRates);
			byte[] input = ToBytes(json);
			byte[] output = new byte[50000];
			uint result = NativeLoadTaxRates(handle, ref totalCount, ref receivedCount, input, output, output.Length, limit);
			// On any nonzero status the output buffer is ignored and taxRates keeps the caller's
			// array.
			if (result == 0u)
			{
				string text = ToText(output);
				// taxRates is replaced by a newly deserialized array rather than filled in place,
				// so its length follows the returned JSON, not limit.
				taxRates = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TAX_RATE[]>(text);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint LoadDepartments(uint handle,
			ref int totalCount, ref int receivedCount, ref ST_DEPARTMENT[] departments, int limit) {
			// Same flow as LoadTaxRates, for department records.
			string json = ToJson(departments);
			byte[] input = ToBytes(json);
			byte[] output = new byte[50000];
			uint result = NativeLoadDepartments(handle, ref totalCount, ref receivedCount, input, output, output.Length, limit);
			if (result == 0u)
			{
				string text = ToText(output);
				departments = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_DEPARTMENT[]>(text);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint SyncTaxRates(uint handle, byte start,
			ref int totalCount, ref int receivedCount, ref ST_TAX_RATE[] taxRates, int limit) {
			// The input is a new array of limit default elements rather than the caller's array,
			// so the caller's contents are never sent. A negative limit makes this allocation
			// throw.
			ST_TAX_RATE[] received = new ST_TAX_RATE[limit];
			string json = ToJson(received);
			byte[] input = ToBytes(json);
			byte[] output = new byte[50000];
			uint result = NativeSyncTaxRates(handle, start, ref totalCount, ref receivedCount, input, output, output.Length, limit);
			if (result == 0u)
			{
				string text = ToText(output);
				received = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TAX_RATE[]>(text);
				// The received page is merged into the caller's taxRates at offset start, using
				// the receivedCount value as it stands after the native call. taxRates itself is
				// not reassigned.
				BlockCopyRange(taxRates, received, start, receivedCount);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint SyncDepartments(uint handle, byte start,
			ref int totalCount, ref int receivedCount, ref ST_DEPARTMENT[] departments, int limit) {
			ST_DEPARTMENT[] received = new ST_DEPARTMENT[limit];
			string json = ToJson(received);
			byte[] input = ToBytes(json);
			byte[] output = new byte[50000];
			uint result = NativeSyncDepartments(handle, start, ref totalCount, ref receivedCount, input, output, output.Length, limit);
			if (result == 0u)
			{
				string text = ToText(output);
				received = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_DEPARTMENT[]>(text);
				// Same merge step as SyncTaxRates, but done through BlockCopyAlternate.
				BlockCopyAlternate(departments, received, start, receivedCount);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint LoadExchangeRates(uint handle,
			ref int totalCount, ref int receivedCount, ref ST_EXCHANGE[] exchangeRates, int limit) {
			// Same flow as LoadTaxRates, for exchange records.
			string json = ToJson(exchangeRates);
			byte[] input = ToBytes(json);
			byte[] output = new byte[50000];
			uint result = NativeLoadExchangeRates(handle, ref totalCount, ref receivedCount, input, output, output.Length, limit);
			if (result == 0u)
			{
				string text = ToText(output);
				exchangeRates = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_EXCHANGE[]>(text);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint ReadDepartmentList(uint handle,
			ref ST_DEPARTMENT[] departments, byte index, object argument) {
			string json = ToJson(departments);
			byte[] input = ToBytes(json);
			// argument goes through the same ToBytes helper used for the JSON text and is passed
			// after index.
			byte[] argumentBytes = ToBytes(argument);
			byte[] output = new byte[50000];
			uint result = NativeReadDepartmentList(handle, input, output, output.Length, index, argumentBytes);
			if (result == 0u)
			{
				string text = ToText(output);
				departments = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_DEPARTMENT[]>(text);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint LoadTicket(uint handle, ulong ticketId, int option,
			ref ST_TICKET ticket, object first, object second, object third, int limit) {
			// The ticket calls use a 200000-byte buffer and send no JSON of the current ticket.
			byte[] output = new byte[200000];
			byte[] firstBytes = ToBytes(first);
			byte[] secondBytes = ToBytes(second);
			byte[] thirdBytes = ToBytes(third);
			uint result = NativeLoadTicket(handle, ticketId, option, output, output.Length, firstBytes, secondBytes, thirdBytes, limit);
			if (result == 0u)
			{
				string text = ToText(output);
				ST_TICKET received = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(text);
				// The deserialized ticket is passed to CopyPair together with ticket, and the ref
				// parameter is not reassigned here.
				CopyPair(ticket, received);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint ReadTicket(uint handle, ulong ticketId, int option,
			ref ST_TICKET ticket, object first, object second, object third, object fourth, object fifth, int limit) {
			// Same flow as LoadTicket, with two more object arguments converted to bytes.
			byte[] output = new byte[200000];
			byte[] firstBytes = ToBytes(first);
			byte[] secondBytes = ToBytes(second);
			byte[] thirdBytes = ToBytes(third);
			byte[] fourthBytes = ToBytes(fourth);
			byte[] fifthBytes = ToBytes(fifth);
			uint result = NativeReadTicket(handle, ticketId, option, output, output.Length, firstBytes, secondBytes, thirdBytes, fourthBytes, fifthBytes, limit);
			if (result == 0u)
			{
				string text = ToText(output);
				ST_TICKET received = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(text);
				CopyPair(ticket, received);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint HashText(object value) {
			// value is serialized to JSON and the native status is returned directly, with no
			// output buffer.
			string text = ToJson(value);
			return NativeHashText(text);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint LoadIniParam(ref ST_INI_PARAM iniParam) {
			byte[] output = new byte[200000];
			uint result = NativeLoadIniParam(output, output.Length);
			if (result == 0u)
			{
				// The INI output is decoded with ConvertToAlternate rather than ToText before it
				// is deserialized.
				string text = ConvertToAlternate(output);
				iniParam = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_INI_PARAM>(text);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint LoadHandleList(uint handle, ref ST_HANDLE_LIST[] handleList,
			byte type, ushort first, ushort second, ref ushort totalCount, ref ushort receivedCount, int limit) {
			byte[] output = new byte[200000];
			// The counts here are ushort, unlike the int counts elsewhere, and the output is
			// decoded with ConvertToAlternate as for the INI parameters.
			uint result = NativeLoadHandleList(handle, output, output.Length, type, first, second, ref totalCount, ref receivedCount, limit);
			if (result == 0u)
			{
				string text = ConvertToAlternate(output);
				handleList = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_HANDLE_LIST[]>(text);
			}
			return result;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint ProcessTicket(uint handle, ulong ticketId, int option,
			ref ST_TICKET ticket, int limit) {
			byte[] output = new byte[200000];
			// Like LoadTicket, but with no extra object arguments.
			uint result = NativeProcessTicket(handle, ticketId, option, output, output.Length, limit);
			if (result == 0u)
			{
				string text = ToText(output);
				ST_TICKET received = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(text);
				CopyPair(ticket, received);
			}
			return result;
		}
	}
}
