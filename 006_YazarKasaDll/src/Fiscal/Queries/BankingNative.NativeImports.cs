using System.Runtime.InteropServices;

namespace Fiscal.Queries
{
    internal partial class BankingNative
    {
        private static BankingNative attachedInstance;

        /// <summary>
        /// Keeps the instance the constructor creates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AttachInstance(BankingNative instance)
        {
            attachedInstance = instance;
        }

        // Entry points of GmpSmartDLL.dll that the wrappers above call. Requests go in and
        // replies come back as JSON text in byte buffers.

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint CreateInterface(ref uint handle, byte[] interfaceData, byte closeDevice, byte[] configData);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint GetInterfaceXmlDataById(byte[] interfaceId, byte[] output, int outputLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint GetInterfaceXmlDataByHandle(uint handle, byte[] output, int outputLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint UpdateInterfaceXmlDataById(byte[] interfaceId, byte[] data);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint UpdateInterfaceXmlDataByHandle(uint handle, byte[] data);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint GetGlobalXmlData(byte[] output, int outputLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint UpdateGlobalXmlData(byte[] data);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeLoadTaxRates(uint handle, ref int totalCount, ref int receivedCount, byte[] input, byte[] output, int outputLength, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeLoadDepartments(uint handle, ref int totalCount, ref int receivedCount, byte[] input, byte[] output, int outputLength, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeSyncTaxRates(uint handle, byte start, ref int totalCount, ref int receivedCount, byte[] input, byte[] output, int outputLength, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeSyncDepartments(uint handle, byte start, ref int totalCount, ref int receivedCount, byte[] input, byte[] output, int outputLength, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeLoadExchangeRates(uint handle, ref int totalCount, ref int receivedCount, byte[] input, byte[] output, int outputLength, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReadDepartmentList(uint handle, byte[] input, byte[] output, int outputLength, byte index, byte[] argumentBytes);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeLoadTicket(uint handle, ulong ticketId, int option, byte[] output, int outputLength, byte[] firstBytes, byte[] secondBytes, byte[] thirdBytes, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReadTicket(uint handle, ulong ticketId, int option, byte[] output, int outputLength, byte[] firstBytes, byte[] secondBytes, byte[] thirdBytes, byte[] fourthBytes, byte[] fifthBytes, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeHashText(string text);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeLoadIniParam(byte[] output, int outputLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeLoadHandleList(uint handle, byte[] output, int outputLength, byte type, ushort first, ushort second, ref ushort totalCount, ref ushort receivedCount, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeProcessTicket(uint handle, ulong ticketId, int option, byte[] output, int outputLength, int limit);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeProcessTicket(uint interfaceHandle, ulong transactionHandle, int command, byte[] dataBytes, byte[] ticketBuffer, int ticketBufferLength, ushort dataLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeRequestTicket(uint interfaceHandle, ulong transactionHandle, int code, byte[] ticketBuffer, int ticketBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceiveItemTicket(uint interfaceHandle, ulong transactionHandle, byte[] itemBytes, byte[] itemBuffer, int itemBufferLength, byte[] ticketBuffer, int ticketBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceivePaymentTicket(uint interfaceHandle, ulong transactionHandle, byte[] paymentBytes, byte[] paymentBuffer, int paymentBufferLength, byte[] ticketBuffer, int ticketBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceivePaymentRequest(uint interfaceHandle, byte[] paymentBytes, byte[] paymentBuffer, int paymentBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceiveUserMessages(uint interfaceHandle, ulong transactionHandle, byte[] messageBytes, byte[] messageBuffer, int messageBufferLength, ushort messageCount, byte[] ticketBuffer, int ticketBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeReceiveUserMessages(byte[] uiPollAddress, int uiBaudRate, byte[] test, byte[] abyRxBuffer, int abyRxBufferLength, ushort uiTimeOut);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeUserMessages(uint interfaceHandle, ulong transactionHandle, byte[] messageBytes, byte[] messageBuffer, int messageBufferLength, ushort messageCount, byte[] ticketBuffer, int ticketBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeExchangeUserMessages(byte[] uiPollAddress, int uiBaudRate, byte[] test, byte[] abyRxBuffer, int abyRxBufferLength, ushort uiTimeOut);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeTicket(uint interfaceHandle, ulong transactionHandle, byte[] ticketBuffer, int ticketBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeProcessTicketWithCounter(uint interfaceHandle, ulong transactionHandle, byte option, int value, byte flag, byte[] firstBytes, byte[] secondBytes, ushort dataLength, ref int counter, byte[] ticketBuffer, int ticketBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeProcessTicketRequest(uint interfaceHandle, ulong transactionHandle, int command, byte[] dataBytes, byte[] ticketBuffer, int ticketBufferLength, ushort dataLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeTransferTicket(uint interfaceHandle, ulong transactionHandle, byte option, byte[] dataBytes, byte[] ticketBuffer, int ticketBufferLength, ushort dataLength, ref int counter, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeSubmitTicket(uint interfaceHandle, ulong transactionHandle, byte option, byte[] dataBytes, byte[] ticketBuffer, int ticketBufferLength, ushort dataLength, ref int counter, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryTicket(uint interfaceHandle, ulong transactionHandle, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryTicket(uint unComportNo, ulong ulBaudRate, ulong ulTransactionId, byte[] abyRxBuffer, int abyRxBufferLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryTicketAlternate(uint interfaceHandle, ulong transactionHandle, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReadTicketFromHandle(uint interfaceHandle, ulong transactionHandle, byte[] requestBytes, ushort dataType, int dataLength, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryTicketByCode(uint interfaceHandle, ulong transactionHandle, ushort code, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryTicketWithFlags(uint interfaceHandle, ulong transactionHandle, ushort code, ulong value, byte flags, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryUniqueIds(uint interfaceHandle, byte[] requestBytes, byte[] buffer, int bufferLength, ushort startIndex, ushort count, ref ushort totalCount, ref ushort returnedCount, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryCardInfo(uint interfaceHandle, int option, byte[] requestBytes, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryCashiers(uint interfaceHandle, ref int index, ref int count, byte[] requestBytes, byte[] buffer, int bufferLength, int timeout, ref short status);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryEcho(uint interfaceHandle, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryGmpPair(uint interfaceHandle, byte[] requestBytes, byte[] buffer, int bufferLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryPaymentApplications(uint interfaceHandle, ref byte totalCount, ref byte count, byte[] requestBytes, byte[] buffer, int bufferLength, byte maxCount);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryInvoiceTicket(uint interfaceHandle, ulong transactionHandle, byte[] requestBytes, byte[] invoiceBuffer, int invoiceBufferLength, byte[] ticketBuffer, int ticketBufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryOnlineInvoiceTicket(uint interfaceHandle, ulong transactionHandle, byte[] requestBytes, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeQueryTaxFreeTicket(uint interfaceHandle, ulong transactionHandle, byte[] requestBytes, byte[] buffer, int bufferLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeDecodeItem(byte[] buffer, int length, byte[] input, byte[] output, int outputLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeDecryptPaymentRequest(byte[] buffer, int length, byte[] input, byte[] output, int outputLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeEncryptFunctionParameters(uint handle, int functionCode, byte[] input, byte[] output, int outputLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceiveZReport(uint handle, byte[] input, byte[] output, int outputLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceiveDmReport(uint handle, byte[] input, byte[] output, int outputLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceivePaymentResponse(uint handle, byte[] input, byte[] output, int outputLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeDecodeInvoiceInfo(byte[] buffer, int length, byte[] input, byte[] output, int outputLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeDecodeOnlineInvoiceInfo(byte[] buffer, int length, byte[] input);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeDecodeTaxFreeInfo(byte[] buffer, int length, byte[] input);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeProcessMultipleReturnCodes(byte[] codesOutput, int codesOutputLength, ref ushort returnCodeCount, uint handle, byte[] request, ushort requestLength, byte[] ticketOutput, int ticketOutputLength, int flags, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeSendMultipleReturnCodes(byte[] output, int outputLength, ref int returnCodeCount, uint handle, byte[] request, ushort requestLength, int flags, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeProcessPaymentRequest(byte[] buffer, int length, byte[] input, byte[] output, int outputLength, ushort requestType);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeProcessDateTime(byte[] buffer, int length, uint handle, byte[] first, byte[] second, byte[] third, byte[] input, byte[] output, int outputLength, int timeout);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int NativeDecodeConditionalIf(byte[] buffer, int length, byte[] input, byte[] output, int outputLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeProcessPayment(uint unComportNo, ulong ulBaudRate, byte[] test, byte[] abyRxBuffer, int abyRxBufferLength, short shTimeOut, byte[] abyTicketRaw, int abyTicketRawLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExecuteMultiple(uint unComportNo, ref ulong ulBaudRate, byte[] abyTemp, int abyTempLength, ref ushort usNoOfRetCode, byte[] ucAddress, ushort usBaudRate, byte[] abyTicketRaw, int abyTicketRawLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeRunTicketRequest(uint unComportNo, ulong ulBaudRate, int iLength, byte[] abyReturnName, byte[] abyReturnHash, byte[] abyDeviceName, byte[] abyDeviceHash, byte[] abyTempLength, byte[] abyTicketRaw, int abyTicketRawLength, int errorBufferLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeSubmitTicketData(uint unComportNo, ulong ulBaudRate, byte[] abyTemp, byte[] abyTicketRaw, int abyTicketRawLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeSyncTicketState(uint unComportNo, ulong ulBaudRate, int interfaceChipType, ushort baudRate, byte[] abyRespBuffer, int abyRespBufferLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeLoyaltyRequest(uint unComportNo, ulong ulBaudRate, byte[] test, byte[] abyTemp, int abyTempLength, byte[] abyRespBuffer, int abyRespBufferLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeSendTicketHeader(uint unComportNo, byte[] abyTransHdr, ref ushort routerSerialNo, ref ushort currentSerialNo, byte[] test, byte[] abyTemp, int abyTempLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceiveTicketHeader(uint unComportNo, ushort usBaudRate, byte[] test, byte[] abyTemp, int abyTempLength, ref ushort usRetLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeGetOnlineInvoiceInfo(uint unComportNo, byte[] ucAddress, int uiBaudRate, byte[] abyRxBuffer, int abyRxBufferLength, int Length);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReadDatabaseRecord(uint comportNo, byte[] abyEJRecord, int abyEJRecordLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceiveDatabaseResult(uint handle, ushort firstParameter, ushort secondParameter, byte[] buff, int buffLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeDatabaseResult(uint handle, byte[] inBuff, byte[] buff, int buffLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReadDatabaseResult(uint handle, byte[] inBuff, byte[] buff, int buffLength);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangePluRecords(uint handle, byte[] buffer, byte[] recordBuffer, byte[] recordOut, int recordOutLength, byte[] groupBuffer, byte[] groupOut, int groupOutLength, int footerSize, int groupSize);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceivePaymentApplicationInfo(uint handle, ref byte cardType, ref byte cardNumber, byte[] buff, int buffLength, ushort bufferSize);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeReceiveLoyaltyServiceInfo(uint handle, ref byte cardType, ref byte cardNumber, byte[] buff, int buffLength, ushort bufferSize);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeEkuAppInfo(uint handle, byte[] inBuff, byte[] buffer, int bufferLength, int mode);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeFileList(uint handle, byte[] ALintDbl2, byte[] si, byte[] thBuffer, int thBufferLength, short spFileId, ref short err);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeEkuHeader(uint handle, short spSize, byte[] buff, byte[] sOutData, int sOutDataLength, int destSize);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeEkuAppInfoRecord(uint handle, ref ushort appInfCreator, byte[] si, byte[] thBuffer, int thBufferLength, int destSize);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeEkuModuleInfo(uint handle, ushort selector, byte[] inBuff, byte[] buff, int buffLength, int destSize);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangeModuleUsageInfo(uint handle, int selector, byte[] inBuff, byte[] buff, int buffLength, int destSize);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint NativeExchangePaymentRequest(uint handle, byte[] si, byte[] thBuffer, int thBufferLength, int respSize);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint Json_FP3_FunctionBankingRefundExt(uint handle, byte[] inputDataBuffer, byte[] TransactionInquiryData, int TransactionInquiryDataLength, byte[] outputData, int outputDataLength, int ServiceType);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint Json_FP3_FunctionBankingBatch(uint handle, ushort bankCount, ref ushort numberOfBanks, byte[] outputData, int outputDataLength, int ServiceType);

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern uint Json_FP3_FunctionTransactionInquiry(uint handle, byte[] TransactionInquiryDataBuffer, byte[] outputData, int outputDataLength, int ServiceType);
    }
}
