/*
 * Wraps native banking calls that exchange JSON as byte buffers. Each request struct goes through
 * ToJson and ToBytes, is passed to a native function together with fixed-size output buffers and
 * their lengths, and the returned bytes go through ToText and JsonConvert back into the caller's
 * ref parameters. A return code of 0 decides whether the ref data are replaced, except for
 * ProcessPayment's response, which is deserialized on every call. The remaining static helpers
 * forward to GMP_Tools, the Encoding API or other members of the class.
 */
using Newtonsoft.Json;
using GmpSampleSim;

namespace Fiscal.Queries
{
    internal partial class BankingNative
    {
        #region External Command Process

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ProcessPayment(uint handle, ref ST_PAYMENT_REQUEST paymentRequest,
            ref ST_PAYMENT_RESPONSE ResponseData, int ServiceType)
        {
            // The request reaches the native side as bytes, not as a string, by the same ToJson
            // then ToBytes path that InquireTransaction uses.
            string inputData = ToJson(paymentRequest);
            byte[] inputDataBuffer = ToBytes(inputData);

            // Both buffers hold 200000 bytes, and their Length values are passed next to them as
            // capacities.
            byte[] TransactionInquiryData = new byte[200000];
            byte[] outputData = new byte[200000];

            uint retcode = Json_FP3_FunctionBankingRefundExt(handle, inputDataBuffer, TransactionInquiryData, TransactionInquiryData.Length, outputData, outputData.Length, ServiceType);

            bool bResult = retcode == 0u;
            // paymentRequest is replaced with the content of TransactionInquiryData only when
            // retcode is 0; on any other code the caller's request stays as it was passed in.
            if (bResult)
            {
                string TransactionInquiryStr = ToText(TransactionInquiryData);
                paymentRequest = JsonConvert.DeserializeObject<ST_PAYMENT_REQUEST>(TransactionInquiryStr);
            }

            // Unlike paymentRequest, ResponseData is deserialized whatever retcode is, so the
            // caller receives a response object on failure codes as well.
            string outputJsonBufferStr = ToText(outputData);
            ResponseData = JsonConvert.DeserializeObject<ST_PAYMENT_RESPONSE>(outputJsonBufferStr);

            return retcode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint RunBankingBatch(uint handle, ushort bankCount, ref ushort numberOfBanks, ref ST_MULTIPLE_BANK_RESPONSE[] bankResponses, int ServiceType)
        {
            byte[] outputData = new byte[200000];
            // numberOfBanks is passed on by ref, so whatever the native call writes to it reaches
            // the caller without regard to retcode.
            uint retcode = Json_FP3_FunctionBankingBatch(handle, bankCount, ref numberOfBanks, outputData, outputData.Length, ServiceType);

            bool bResult = retcode == 0u;
            // bankResponses is reassigned only on success; otherwise the caller keeps the array it
            // passed in.
            if (bResult)
            {
                string outputJsonBufferStr = ToText(outputData);
                bankResponses = JsonConvert.DeserializeObject<ST_MULTIPLE_BANK_RESPONSE[]>(outputJsonBufferStr);
            }

            return retcode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint InquireTransaction(uint handle, ref ST_TRANS_INQUIRY transactionInquiry, int ServiceType)
        {
            string TransactionInquiryJson = ToJson(transactionInquiry);
            byte[] TransactionInquiryDataBuffer = ToBytes(TransactionInquiryJson);

            // This buffer holds 50000 bytes, which is smaller than the 200000-byte buffers the
            // other two calls use.
            byte[] outputData = new byte[50000];

            uint retcode = Json_FP3_FunctionTransactionInquiry(handle, TransactionInquiryDataBuffer, outputData, outputData.Length, ServiceType);

            bool bResult = retcode == 0u;

            if (bResult)
            {
                var outputJsonBufferStr = ToText(outputData);
                // The same ref parameter carries both the query and, on success, the reply that
                // overwrites it in place.
                transactionInquiry = JsonConvert.DeserializeObject<ST_TRANS_INQUIRY>(outputJsonBufferStr);
            }

            return retcode;
        }
        #endregion External Command Process

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BankingNative()
        {
            // The runtime is initialized before this instance is attached, so AttachInstance runs
            // after Bootstrapper.Initialize has returned.
            InitializeRuntime();
            AttachInstance(this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ToJson(object o)
        {
            return JsonConvert.SerializeObject(o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static byte[] ToBytes(object o)
        {
            // The cast means any argument that is not a string throws InvalidCastException before
            // GMP_Tools is reached.
            return GMP_Tools.GetBytesFromString((string)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => false;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ToText(object o)
        {
            // As with ToBytes, the argument must be a byte array or the cast throws.
            return GMP_Tools.GetStringFromBytes((byte[])o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ConvertToAlternate(object o)
        {
            return GMP_Tools.SetEncoding((byte[])o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BlockCopyRange(object target, object source, int start, int count)
        {
            // Passes all four arguments through unchanged, so start and count keep the meaning
            // CopyTaxRates gives them.
            CopyTaxRates(target, source, start, count);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BlockCopyAlternate(object target, object source, int start, int count)
        {
            CopyDepartmentFields(target, source, start, count);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CopyPair(object o, object s)
        {
            CopyTicket(o, s);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUtf8Encoding()
        {
            return System.Text.Encoding.UTF8;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object EncodeChars(object o, object s) => ((System.Text.Encoding)o).GetBytes((char[])s);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() { Bootstrapper.Initialize(); }
    }
}
