/*
 * Wraps native fiscal-device queries in a common pattern: allocate a fixed receive buffer,
 * optionally turn a request object into JSON bytes, call the matching Native function, and parse
 * the returned text as JSON only when the call returns zero. Every method returns the native
 * result unchanged, so callers must check for zero themselves. On a nonzero result, no ref
 * argument that receives parsed data is touched. The first five ticket queries pass the parsed
 * ticket to CopyPair together with the caller's ticket, while every other query replaces the
 * caller's reference with the newly parsed object. No state is shared between calls, since each
 * allocates its own buffers.
 */
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Fiscal.Queries
{
    internal partial class BankingNative
    {
        /// <summary>
        /// NoInlining keeps each wrapper as its own frame in stack traces. Queries a ticket for the
        /// transaction handle into a 200000-byte buffer and, on success, passes the parsed ticket
        /// to CopyPair along with the caller's object instead of reassigning the ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryTicket(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            GmpSampleSim.ST_TICKET received = null;
            uint returnValue = 0;

            // Fixed 200000-byte reply buffer; its length goes to the native call so the reply is
            // bounded by it.
            buffer = new byte[200000];
            result = NativeQueryTicket(interfaceHandle, transactionHandle, buffer, buffer.Length, timeout);
            // Zero is the only success value; any other code skips parsing and is handed back as
            // the return value.
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                received = new GmpSampleSim.ST_TICKET();
                received = JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(json);
                // The caller's ticket reference itself is not reassigned here; the parsed copy and
                // the caller's object both go to CopyPair.
                CopyPair(ticket, received);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Same flow as QueryTicket with a different native entry point: fixed buffer, parse only
        /// on zero, CopyPair into the caller's ticket.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryTicketAlternate(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            GmpSampleSim.ST_TICKET received = null;
            uint returnValue = 0;

            buffer = new byte[200000];
            result = NativeQueryTicketAlternate(interfaceHandle, transactionHandle, buffer, buffer.Length, timeout);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                received = new GmpSampleSim.ST_TICKET();
                received = JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(json);
                CopyPair(ticket, received);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Sends caller data along with its type code and length, then reads a ticket back the same
        /// way as QueryTicket.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint ReadTicketFromHandle(uint interfaceHandle, ulong transactionHandle, object data, ushort dataType, int dataLength, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] buffer = null, requestBytes = null;
            uint result = 0;
            bool success = false;
            string json = null;
            GmpSampleSim.ST_TICKET received = null;
            uint returnValue = 0;

            buffer = new byte[200000];
            // The object is converted with ToBytes, but dataLength is passed through as the caller
            // gave it rather than taken from requestBytes.Length, so the caller must supply a
            // matching value.
            requestBytes = ToBytes(data);
            result = NativeReadTicketFromHandle(interfaceHandle, transactionHandle, requestBytes, dataType, dataLength, buffer, buffer.Length, timeout);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                received = new GmpSampleSim.ST_TICKET();
                received = JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(json);
                CopyPair(ticket, received);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Ticket query keyed by a caller-supplied code; the result handling matches QueryTicket.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryTicketByCode(uint interfaceHandle, ulong transactionHandle, ushort code, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            GmpSampleSim.ST_TICKET received = null;
            uint returnValue = 0;

            buffer = new byte[200000];
            result = NativeQueryTicketByCode(interfaceHandle, transactionHandle, code, buffer, buffer.Length, timeout);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                received = new GmpSampleSim.ST_TICKET();
                received = JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(json);
                CopyPair(ticket, received);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Like QueryTicketByCode, but also passes a value and a flags byte to the native call;
        /// parsing happens only when the result is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryTicketWithFlags(uint interfaceHandle, ulong transactionHandle, ushort code, ulong value, byte flags, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            GmpSampleSim.ST_TICKET received = null;
            uint returnValue = 0;

            buffer = new byte[200000];
            result = NativeQueryTicketWithFlags(interfaceHandle, transactionHandle, code, value, flags, buffer, buffer.Length, timeout);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                received = new GmpSampleSim.ST_TICKET();
                received = JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(json);
                CopyPair(ticket, received);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Pages through unique IDs. The current array is sent as a JSON request, and startIndex
        /// and count are passed to the native call. totalCount and returnedCount come back by ref.
        /// This reply buffer is only 50000 bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryUniqueIds(uint interfaceHandle, ref GmpSampleSim.ST_UNIQUE_ID[] uniqueIds, ushort startIndex, ushort count, ref ushort totalCount, ref ushort returnedCount, int timeout)
        {
            string requestJson = null;
            byte[] requestBytes = null, buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            uint returnValue = 0;

            requestJson = ToJson(uniqueIds);
            requestBytes = ToBytes(requestJson);
            buffer = new byte[50000];
            // totalCount and returnedCount are passed by ref before the result is checked, so
            // whatever the native call writes into them reaches the caller even when the result is
            // nonzero.
            result = NativeQueryUniqueIds(interfaceHandle, requestBytes, buffer, buffer.Length, startIndex, count, ref totalCount, ref returnedCount, timeout);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                // On success the caller's array reference is replaced by a freshly parsed array,
                // not filled in place, so other references to the old array keep the old contents.
                uniqueIds = JsonConvert.DeserializeObject<GmpSampleSim.ST_UNIQUE_ID[]>(json);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Sends cardInfo as JSON together with the option value, then replaces cardInfo with the
        /// parsed reply on success, using a 50000-byte buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryCardInfo(uint interfaceHandle, int option, ref GmpSampleSim.ST_CARD_INFO cardInfo, int timeout)
        {
            string requestJson = null;
            byte[] requestBytes = null, buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            uint returnValue = 0;

            requestJson = ToJson(cardInfo);
            requestBytes = ToBytes(requestJson);
            buffer = new byte[50000];
            result = NativeQueryCardInfo(interfaceHandle, option, requestBytes, buffer, buffer.Length, timeout);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                cardInfo = JsonConvert.DeserializeObject<GmpSampleSim.ST_CARD_INFO>(json);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Cashier list query. index, count and status are by-ref values shared with the native
        /// call, the current array is sent as a JSON request, and the array reference is replaced
        /// on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryCashiers(uint interfaceHandle, ref int index, ref int count, ref GmpSampleSim.ST_CASHIER[] cashiers, int timeout, ref short status)
        {
            string requestJson = null;
            byte[] requestBytes = null, buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            uint returnValue = 0;

            requestJson = ToJson(cashiers);
            requestBytes = ToBytes(requestJson);
            buffer = new byte[200000];
            result = NativeQueryCashiers(interfaceHandle, ref index, ref count, requestBytes, buffer, buffer.Length, timeout, ref status);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                cashiers = JsonConvert.DeserializeObject<GmpSampleSim.ST_CASHIER[]>(json);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Sends no request body; on success echo is replaced by the object parsed from the
        /// 200000-byte reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryEcho(uint interfaceHandle, ref GmpSampleSim.ST_ECHO echo, int timeout)
        {
            byte[] buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            uint returnValue = 0;

            buffer = new byte[200000];
            result = NativeQueryEcho(interfaceHandle, buffer, buffer.Length, timeout);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                echo = JsonConvert.DeserializeObject<GmpSampleSim.ST_ECHO>(json);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Sends pair as JSON and writes only pairResponse. The pair argument is serialized but
        /// never reassigned, even on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryGmpPair(uint interfaceHandle, ref GmpSampleSim.ST_GMP_PAIR pair, ref GmpSampleSim.ST_GMP_PAIR_RESP pairResponse, int timeout = 10000)
        {
            string requestJson = null;
            byte[] requestBytes = null, buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            uint returnValue = 0;

            requestJson = ToJson(pair);
            requestBytes = ToBytes(requestJson);
            buffer = new byte[200000];
            result = NativeQueryGmpPair(interfaceHandle, requestBytes, buffer, buffer.Length);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                pairResponse = JsonConvert.DeserializeObject<GmpSampleSim.ST_GMP_PAIR_RESP>(json);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Lists payment applications. maxCount goes to the native call, and totalCount and count
        /// are by-ref outputs. The array is serialized as the request and replaced on success,
        /// using a 50000-byte reply buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryPaymentApplications(uint interfaceHandle, ref byte totalCount, ref byte count, ref GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[] applications, byte maxCount)
        {
            string requestJson = null;
            byte[] requestBytes = null, buffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            uint returnValue = 0;

            requestJson = ToJson(applications);
            requestBytes = ToBytes(requestJson);
            buffer = new byte[50000];
            result = NativeQueryPaymentApplications(interfaceHandle, ref totalCount, ref count, requestBytes, buffer, buffer.Length, maxCount);
            success = result == 0;
            if (success)
            {
                json = ToText(buffer);
                applications = JsonConvert.DeserializeObject<GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[]>(json);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Fills two objects from one native call, with separate 200000-byte buffers for invoice
        /// and ticket data. On a zero result, both invoiceInfo and ticket are replaced by the
        /// parsed objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryInvoiceTicket(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_INVIOCE_INFO invoiceInfo, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] ticketBuffer = null;
            string requestJson = null;
            byte[] requestBytes = null, invoiceBuffer = null;
            uint result = 0;
            bool success = false;
            string json = null;
            uint returnValue = 0;

            ticketBuffer = new byte[200000];
            requestJson = ToJson(invoiceInfo);
            requestBytes = ToBytes(requestJson);
            invoiceBuffer = new byte[200000];
            // Each buffer is passed with its own length, so the native side can write the two
            // replies independently.
            result = NativeQueryInvoiceTicket(interfaceHandle, transactionHandle, requestBytes, invoiceBuffer, invoiceBuffer.Length, ticketBuffer, ticketBuffer.Length, timeout);
            success = result == 0;
            if (success)
            {
                // The invoice reply is parsed first, then the same json variable is reused for the
                // ticket text. Unlike the first ticket queries, the ticket reference is assigned
                // directly rather than passed to CopyPair.
                json = ToText(invoiceBuffer);
                invoiceInfo = JsonConvert.DeserializeObject<GmpSampleSim.ST_INVIOCE_INFO>(json);
                json = ToText(ticketBuffer);
                ticket = JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(json);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Sends the online invoice info as JSON and reads back only a ticket, which is assigned
        /// directly to the caller's reference on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryOnlineInvoiceTicket(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_ONLINE_INVIOCE_INFO invoiceInfo, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] buffer = null;
            string requestJson = null;
            byte[] requestBytes = null;
            uint result = 0;
            string json = null;
            uint returnValue = 0;

            buffer = new byte[200000];
            requestJson = ToJson(invoiceInfo);
            requestBytes = ToBytes(requestJson);
            result = NativeQueryOnlineInvoiceTicket(interfaceHandle, transactionHandle, requestBytes, buffer, buffer.Length, timeout);
            // As in the other queries, the ticket is replaced only when the result is zero.
            if (result == 0)
            {
                json = ToText(buffer);
                ticket = JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(json);
            }
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// Tax-free variant of the online invoice query, with a single 200000-byte buffer for the
        /// returned ticket.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint QueryTaxFreeTicket(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_TAXFREE_INFO taxFreeInfo, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] buffer = null;
            string requestJson = null;
            byte[] requestBytes = null;
            uint result = 0;
            string json = null;
            uint returnValue = 0;

            buffer = new byte[200000];
            requestJson = ToJson(taxFreeInfo);
            requestBytes = ToBytes(requestJson);
            result = NativeQueryTaxFreeTicket(interfaceHandle, transactionHandle, requestBytes, buffer, buffer.Length, timeout);
            // The ticket is replaced only when the result is zero; the tax-free info is sent but
            // not read back.
            if (result == 0)
            {
                json = ToText(buffer);
                ticket = JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(json);
            }
            returnValue = result;
            return returnValue;
        }
    }
}
