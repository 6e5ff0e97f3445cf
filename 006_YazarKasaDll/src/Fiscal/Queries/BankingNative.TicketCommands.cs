/*
 * Wraps native ticket, payment and user-message calls in managed methods that pass data through
 * JSON text and byte buffers. Each method serializes any typed input with ToJson and ToBytes, or
 * untyped data with ToBytes alone, and allocates fixed-size output buffers. It then calls a
 * matching Native function with the interface handle, a transaction handle where it takes one, the
 * buffer lengths and a timeout. The uint result is returned unchanged, and the output buffers are
 * decoded and deserialized with Newtonsoft.Json only when it is zero. Returned items, payments and
 * message arrays replace the caller's ref argument, while returned tickets are passed to CopyPair
 * together with the caller's ticket instead of being assigned.
 */
namespace Fiscal.Queries
{
#pragma warning disable 1591

    internal partial class BankingNative
    {
        /// <summary>
        /// NoInlining stops the JIT from folding RequestTicket into its callers, so it keeps its
        /// own stack frame. Every wrapper in this file carries the same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint RequestTicket(uint interfaceHandle, ulong transactionHandle, int code, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            // This ticket buffer is 50000 bytes, a quarter of the 200000 bytes that every other
            // buffer in this file uses, so the native side is given a smaller capacity through
            // ticketBuffer.Length.
            byte[] ticketBuffer = new byte[50000];
            uint result = NativeRequestTicket(interfaceHandle, transactionHandle, code, ticketBuffer, ticketBuffer.Length, timeout);
            // A nonzero result skips all decoding, so the caller's ticket keeps what it held and
            // the native code is handed back as is; no exception is raised for it here.
            if (result == 0)
            {
                // ToText turns the filled byte buffer into the JSON text that is parsed next.
                string ticketJson = ToText(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(ticketJson);
                // The ref ticket parameter is never reassigned anywhere in this file; instead
                // CopyPair receives the caller's ticket and the freshly deserialized one.
                CopyPair(ticket, received);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ReceiveItemTicket(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_ITEM item, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] ticketBuffer = new byte[200000];
            // The item goes both ways: it is serialized to JSON bytes as input, and the native
            // call writes an updated item into itemBuffer.
            string itemJson = ToJson(item);
            byte[] itemBytes = ToBytes(itemJson);
            byte[] itemBuffer = new byte[200000];
            // The native call takes its arguments in this order: the input bytes, the item output
            // buffer and its length, then the ticket buffer and its length, then the timeout.
            uint result = NativeReceiveItemTicket(interfaceHandle, transactionHandle, itemBytes, itemBuffer, itemBuffer.Length, ticketBuffer, ticketBuffer.Length, timeout);
            if (result == 0)
            {
                string text = ToText(itemBuffer);
                // Unlike the ticket, the item is replaced outright by the deserialized object, so
                // the caller's ref now holds exactly what the returned JSON contained.
                item = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_ITEM>(text);
                // The same local text is reused for the ticket once the item has been parsed.
                text = ToText(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(text);
                CopyPair(ticket, received);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ReceivePaymentTicket(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_PAYMENT_REQUEST payment, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] ticketBuffer = new byte[200000];
            string paymentJson = ToJson(payment);
            byte[] paymentBytes = ToBytes(paymentJson);
            byte[] paymentBuffer = new byte[200000];
            // Same pattern as ReceiveItemTicket with a payment request in place of the item. The
            // payment goes in as bytes and comes back through paymentBuffer, and the ticket goes
            // through CopyPair.
            uint result = NativeReceivePaymentTicket(interfaceHandle, transactionHandle, paymentBytes, paymentBuffer, paymentBuffer.Length, ticketBuffer, ticketBuffer.Length, timeout);
            if (result == 0)
            {
                string text = ToText(paymentBuffer);
                payment = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_PAYMENT_REQUEST>(text);
                text = ToText(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(text);
                CopyPair(ticket, received);
            }
            return result;
        }

        /// <summary>
        /// ReceivePaymentRequest is the only wrapper here with neither a transaction handle nor a
        /// ticket; it round-trips just the payment request through one 200000-byte buffer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ReceivePaymentRequest(uint interfaceHandle, ref GmpSampleSim.ST_PAYMENT_REQUEST payment, int timeout)
        {
            string paymentJson = ToJson(payment);
            byte[] paymentBytes = ToBytes(paymentJson);
            byte[] paymentBuffer = new byte[200000];
            uint result = NativeReceivePaymentRequest(interfaceHandle, paymentBytes, paymentBuffer, paymentBuffer.Length, timeout);
            if (result == 0)
            {
                string text = ToText(paymentBuffer);
                // On success the caller's payment is replaced by the deserialized copy; on a
                // nonzero result it stays exactly as passed in.
                payment = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_PAYMENT_REQUEST>(text);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ReceiveUserMessages(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_USER_MESSAGE[] messages, ushort messageCount, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] ticketBuffer = new byte[200000];
            string messagesJson = ToJson(messages);
            byte[] messageBytes = ToBytes(messagesJson);
            byte[] messageBuffer = new byte[200000];
            // The native call receives both the JSON array and messageCount, and nothing in this
            // method compares the count with the array's length.
            uint result = NativeReceiveUserMessages(interfaceHandle, transactionHandle, messageBytes, messageBuffer, messageBuffer.Length, messageCount, ticketBuffer, ticketBuffer.Length, timeout);
            if (result == 0)
            {
                string text = ToText(messageBuffer);
                // Only the message buffer is read back on success. The new array replaces the
                // caller's, so its length follows the returned JSON rather than messageCount.
                messages = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_USER_MESSAGE[]>(text);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ExchangeUserMessages(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_USER_MESSAGE[] messages, ushort messageCount, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] ticketBuffer = new byte[200000];
            string messagesJson = ToJson(messages);
            byte[] messageBytes = ToBytes(messagesJson);
            byte[] messageBuffer = new byte[200000];
            // Marshalling matches ReceiveUserMessages exactly; only the native entry point
            // differs.
            uint result = NativeExchangeUserMessages(interfaceHandle, transactionHandle, messageBytes, messageBuffer, messageBuffer.Length, messageCount, ticketBuffer, ticketBuffer.Length, timeout);
            if (result == 0)
            {
                string text = ToText(messageBuffer);
                messages = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_USER_MESSAGE[]>(text);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ExchangeTicket(uint interfaceHandle, ulong transactionHandle, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            // Same shape as RequestTicket without the code argument, and with a 200000-byte ticket
            // buffer.
            byte[] ticketBuffer = new byte[200000];
            uint result = NativeExchangeTicket(interfaceHandle, transactionHandle, ticketBuffer, ticketBuffer.Length, timeout);
            if (result == 0)
            {
                string ticketJson = ToText(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(ticketJson);
                CopyPair(ticket, received);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ProcessTicket(uint interfaceHandle, ulong transactionHandle, int command, object data, ref GmpSampleSim.ST_TICKET ticket, ushort dataLength, int timeout)
        {
            byte[] ticketBuffer = new byte[200000];
            // The untyped data goes straight to ToBytes with no JSON step, unlike the typed item,
            // payment and message inputs elsewhere in this file.
            byte[] dataBytes = ToBytes(data);
            // dataLength is a separate ushort, so the length given to the native side is
            // independent of dataBytes.Length and cannot exceed 65535.
            uint result = NativeProcessTicket(interfaceHandle, transactionHandle, command, dataBytes, ticketBuffer, ticketBuffer.Length, dataLength, timeout);
            if (result == 0)
            {
                string ticketJson = ToText(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(ticketJson);
                CopyPair(ticket, received);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ProcessTicketWithCounter(uint interfaceHandle, ulong transactionHandle, byte option, int value, byte flag, object firstData, object secondData, ushort dataLength, ref int counter, ref GmpSampleSim.ST_TICKET ticket, int timeout)
        {
            byte[] ticketBuffer = new byte[200000];
            // secondData is converted before firstData, but the native call takes firstBytes ahead
            // of secondBytes.
            byte[] secondBytes = ToBytes(secondData);
            byte[] firstBytes = ToBytes(firstData);
            // counter is passed by reference straight to the native call, so any value written
            // there reaches the caller even when result is nonzero. The ticket, by contrast, is
            // only updated on success.
            uint result = NativeProcessTicketWithCounter(interfaceHandle, transactionHandle, option, value, flag, firstBytes, secondBytes, dataLength, ref counter, ticketBuffer, ticketBuffer.Length, timeout);
            if (result == 0)
            {
                string ticketJson = ToText(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(ticketJson);
                CopyPair(ticket, received);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ProcessTicketRequest(uint interfaceHandle, ulong transactionHandle, int command, object data, ref GmpSampleSim.ST_TICKET ticket, ushort dataLength, int timeout)
        {
            // Marshalling is identical to ProcessTicket; only the native function differs.
            byte[] ticketBuffer = new byte[200000];
            byte[] dataBytes = ToBytes(data);
            uint result = NativeProcessTicketRequest(interfaceHandle, transactionHandle, command, dataBytes, ticketBuffer, ticketBuffer.Length, dataLength, timeout);
            if (result == 0)
            {
                string ticketJson = ToText(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(ticketJson);
                CopyPair(ticket, received);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint TransferTicket(uint interfaceHandle, ulong transactionHandle, byte option, object data, ref GmpSampleSim.ST_TICKET ticket, ushort dataLength, ref int counter, int timeout)
        {
            byte[] ticketBuffer = new byte[200000];
            byte[] dataBytes = ToBytes(data);
            // The wrapper takes ticket before dataLength and counter, while the native call
            // receives the ticket buffer and its length, then dataLength, then counter, then
            // timeout.
            uint result = NativeTransferTicket(interfaceHandle, transactionHandle, option, dataBytes, ticketBuffer, ticketBuffer.Length, dataLength, ref counter, timeout);
            if (result == 0)
            {
                string ticketJson = ToText(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(ticketJson);
                CopyPair(ticket, received);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint SubmitTicket(uint interfaceHandle, ulong transactionHandle, byte option, object data, ref GmpSampleSim.ST_TICKET ticket, ushort dataLength, ref int counter, int timeout)
        {
            byte[] ticketBuffer = new byte[200000];
            byte[] dataBytes = ToBytes(data);
            // Arguments are laid out exactly as in TransferTicket, with the same by-reference
            // counter.
            uint result = NativeSubmitTicket(interfaceHandle, transactionHandle, option, dataBytes, ticketBuffer, ticketBuffer.Length, dataLength, ref counter, timeout);
            if (result == 0)
            {
                // Only this method decodes the ticket buffer with ConvertToAlternate instead of
                // ToText, so its text conversion can differ from every other wrapper; the
                // remaining steps match TransferTicket.
                string ticketJson = ConvertToAlternate(ticketBuffer);
                GmpSampleSim.ST_TICKET received = new GmpSampleSim.ST_TICKET();
                received = Newtonsoft.Json.JsonConvert.DeserializeObject<GmpSampleSim.ST_TICKET>(ticketJson);
                CopyPair(ticket, received);
            }
            return result;
        }

    }

#pragma warning restore 1591
}
