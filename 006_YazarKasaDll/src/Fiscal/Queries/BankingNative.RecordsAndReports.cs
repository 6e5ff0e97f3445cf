/*
 * Wraps native fiscal-device calls that exchange data as JSON text. Each method serializes the
 * caller's struct with ToJson and ToBytes and passes it to the matching native function, together
 * with a newly allocated output buffer and that buffer's length. When the native call returns
 * zero, the method reads the buffer with ToText and deserializes it into the ref argument. Any
 * nonzero code is returned unchanged and leaves that ref argument as it was. Methods taking an
 * object buffer or request cast it to byte[], so any other non-null type throws
 * InvalidCastException before the native call runs.
 */
using System.Runtime.CompilerServices;
namespace Fiscal.Queries
{
	internal partial class BankingNative
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DecodeItem(object buffer, int length, ref GmpSampleSim.ST_ITEM item)
		{
			// The item's current field values go to the native side as JSON input. The native call
			// learns the 200000-byte reply capacity only through output.Length.
			string json = ToJson(item);
			byte[] input = ToBytes(json);
			byte[] output = new byte[200000];
			int result = NativeDecodeItem((byte[])buffer, length, input, output, output.Length);
			if (result == 0)
			{
				string reply = ToText(output);
				item = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_ITEM>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DecryptPaymentRequest(object buffer, int length, ref GmpSampleSim.ST_PAYMENT_REQUEST request)
		{
			string json = ToJson(request);
			byte[] input = ToBytes(json);
			byte[] output = new byte[200000];
			int result = NativeDecryptPaymentRequest((byte[])buffer, length, input, output, output.Length);
			// This reply is parsed only when the result code is zero, so the ref request is kept
			// when the native call reports a failure.
			if (result == 0)
			{
				string reply = ToText(output);
				request = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_PAYMENT_REQUEST>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint EncryptFunctionParameters(uint handle, int functionCode, ref GmpSampleSim.ST_FUNCTION_PARAMETERS parameters, int timeout)
		{
			string json = ToJson(parameters);
			byte[] input = ToBytes(json);
			// This reply buffer holds 50000 bytes, not the 200000 used elsewhere, so the native
			// side is told a smaller capacity for the function parameters reply.
			byte[] output = new byte[50000];
			uint result = NativeEncryptFunctionParameters(handle, functionCode, input, output, output.Length, timeout);
			if (result == 0u)
			{
				string reply = ToText(output);
				parameters = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_FUNCTION_PARAMETERS>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint ReceiveZReport(uint handle, ref GmpSampleSim.ST_FUNCTION_PARAMETERS parameters, ref GmpSampleSim.ST_Z_REPORT report, int timeout)
		{
			// The parameters are sent as input but never written back. Only report is filled on
			// success, and report's incoming value is not sent.
			string json = ToJson(parameters);
			byte[] input = ToBytes(json);
			byte[] output = new byte[200000];
			uint result = NativeReceiveZReport(handle, input, output, output.Length, timeout);
			if (result == 0u)
			{
				string reply = ToText(output);
				report = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_Z_REPORT>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint ReceiveDmReport(uint handle, ref GmpSampleSim.ST_FUNCTION_PARAMETERS parameters, ref GmpSampleSim.ST_DM_REPORT report, int timeout)
		{
			// Works like ReceiveZReport: parameters are only read, and the DM report is only
			// written, and only when the result is zero.
			string json = ToJson(parameters);
			byte[] input = ToBytes(json);
			byte[] output = new byte[200000];
			uint result = NativeReceiveDmReport(handle, input, output, output.Length, timeout);
			if (result == 0u)
			{
				string reply = ToText(output);
				report = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_DM_REPORT>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint ReceivePaymentResponse(uint handle, object request, ref GmpSampleSim.ST_PAYMENT_RESPONSE response, int timeout)
		{
			// The request is not serialized to JSON. EncodeChars encodes it with the UTF-8
			// encoding and the result is cast to byte[]. The incoming response value is never
			// sent.
			byte[] input = (byte[])EncodeChars(GetUtf8Encoding(), request);
			byte[] output = new byte[200000];
			uint result = NativeReceivePaymentResponse(handle, input, output, output.Length, timeout);
			if (result == 0u)
			{
				string reply = ToText(output);
				response = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_PAYMENT_RESPONSE>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DecodeInvoiceInfo(object buffer, int length, ref GmpSampleSim.ST_INVIOCE_INFO invoice)
		{
			string json = ToJson(invoice);
			byte[] input = ToBytes(json);
			byte[] output = new byte[200000];
			int result = NativeDecodeInvoiceInfo((byte[])buffer, length, input, output, output.Length);
			// The reply is parsed only when the result code is zero, so the ref invoice is kept
			// when the call reports a failure.
			if (result == 0)
			{
				string reply = ToText(output);
				invoice = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_INVIOCE_INFO>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DecodeOnlineInvoiceInfo(object buffer, int length, ref GmpSampleSim.ST_ONLINE_INVIOCE_INFO invoice)
		{
			string json = ToJson(invoice);
			byte[] input = ToBytes(json);
			// No output buffer is passed, so the ref invoice is only read and never updated. The
			// native result is returned directly.
			return NativeDecodeOnlineInvoiceInfo((byte[])buffer, length, input);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DecodeTaxFreeInfo(object buffer, int length, ref GmpSampleSim.ST_TAXFREE_INFO taxFree)
		{
			string json = ToJson(taxFree);
			byte[] input = ToBytes(json);
			// Same as DecodeOnlineInvoiceInfo: taxFree is sent as JSON input and left unchanged
			// whatever the result.
			return NativeDecodeTaxFreeInfo((byte[])buffer, length, input);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint ProcessMultipleReturnCodes(ref GmpSampleSim.ST_MULTIPLE_RETURN_CODE[] returnCodes, ref ushort returnCodeCount, uint handle, object request, ushort requestLength, ref GmpSampleSim.ST_TICKET ticket, int flags, int timeout)
		{
			// Return codes and the ticket come back in separate buffers. returnCodeCount goes to
			// the native call by ref without the zero-result check, so any value written there
			// stays even when the call fails.
			byte[] ticketOutput = new byte[200000];
			byte[] codesOutput = new byte[200000];
			uint result = NativeProcessMultipleReturnCodes(codesOutput, codesOutput.Length, ref returnCodeCount, handle, (byte[])request, requestLength, ticketOutput, ticketOutput.Length, flags, timeout);
			if (result == 0u)
			{
				string reply = ToText(codesOutput);
				// The array is replaced by whatever the JSON reply holds, so its length comes from
				// the reply and not from returnCodeCount. The ticket's incoming value is never
				// sent.
				returnCodes = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_MULTIPLE_RETURN_CODE[]>(reply);
				reply = ToText(ticketOutput);
				ticket = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static uint SendMultipleReturnCodes(ref GmpSampleSim.ST_MULTIPLE_RETURN_CODE[] returnCodes, ref int returnCodeCount, uint handle, object request, ushort requestLength, int flags, int timeout)
		{
			byte[] output = new byte[200000];
			// Here the count is an int, while ProcessMultipleReturnCodes takes a ushort. The
			// existing returnCodes contents are not sent, only overwritten on success.
			uint result = NativeSendMultipleReturnCodes(output, output.Length, ref returnCodeCount, handle, (byte[])request, requestLength, flags, timeout);
			if (result == 0u)
			{
				string reply = ToText(output);
				returnCodes = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_MULTIPLE_RETURN_CODE[]>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ProcessPaymentRequest(object buffer, int length, ref GmpSampleSim.ST_PAYMENT_REQUEST request, ushort requestType)
		{
			string json = ToJson(request);
			byte[] input = ToBytes(json);
			byte[] output = new byte[200000];
			// requestType travels to the native call as a separate argument, next to the JSON form
			// of the request.
			int result = NativeProcessPaymentRequest((byte[])buffer, length, input, output, output.Length, requestType);
			if (result == 0)
			{
				string reply = ToText(output);
				request = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_PAYMENT_REQUEST>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int ProcessDateTime(object buffer, int length, uint handle, object first, object second, object third, ref GmpSampleSim.ST_DATE_TIME dateTime, int timeout)
		{
			string json = ToJson(dateTime);
			byte[] input = ToBytes(json);
			byte[] output = new byte[200000];
			// first, second and third are each cast to byte[]. A null one passes the cast as null,
			// and the native call receives it as such.
			int result = NativeProcessDateTime((byte[])buffer, length, handle, (byte[])first, (byte[])second, (byte[])third, input, output, output.Length, timeout);
			if (result == 0)
			{
				string reply = ToText(output);
				dateTime = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_DATE_TIME>(reply);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DecodeConditionalIf(object buffer, int length, ref GmpSampleSim.ST_CONDITIONAL_IF condition)
		{
			string json = ToJson(condition);
			byte[] input = ToBytes(json);
			byte[] output = new byte[200000];
			// Follows the same pattern as the other decoders: condition goes in as JSON and is
			// replaced only when the result is zero.
			int result = NativeDecodeConditionalIf((byte[])buffer, length, input, output, output.Length);
			if (result == 0)
			{
				string reply = ToText(output);
				condition = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_CONDITIONAL_IF>(reply);
			}
			return result;
		}
	}
}
