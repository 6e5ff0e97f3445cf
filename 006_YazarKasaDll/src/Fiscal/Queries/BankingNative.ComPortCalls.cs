/*
 * Wraps a set of native port routines so that callers pass and receive structured records instead
 * of raw bytes. Where a wrapper sends a record, it turns it into a string with ToJson and then
 * into bytes with ToBytes. It allocates fresh 200000-byte receive buffers and hands everything to
 * the matching Native method. Only when that method reports success are the buffers turned back
 * into text with ToText and parsed by Newtonsoft's JsonConvert into the caller's ref arguments.
 * Otherwise those arguments stay as the caller passed them, and the native result code is returned
 * unchanged. The methods shown keep no fields, and each call allocates its own buffers.
 */
using System;

using GmpSampleSim;

namespace Fiscal.Queries
{
    internal partial class BankingNative
    {
        /// <summary>
        /// NoInlining keeps each wrapper as its own method frame instead of letting the JIT fold it
        /// into its callers, and every wrapper here carries it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ProcessPaymentRequest (uint unComportNo, ulong ulBaudRate, ref ST_PAYMENT_REQUEST stPaymentRequest,short shTimeOut,ref ST_TICKET stTicket,int Length)
        {
            byte[] abyTicketRaw = new byte[200000];            
            String Str;

            byte[] abyRxBuffer = new byte[200000];
            uint unRet;

            Str = ToJson(stPaymentRequest);

            byte[] test = ToBytes(Str);

            // Buffer capacities are given as the array lengths, 200000 each, so any change to the
            // allocation size carries through without editing this call.
            unRet = NativeProcessPayment(unComportNo, ulBaudRate, test, abyRxBuffer, abyRxBuffer.Length, shTimeOut, abyTicketRaw, abyTicketRaw.Length, Length);

            // On any nonzero result neither stPaymentRequest nor stTicket is touched, so the
            // caller still holds its own values.
            if (unRet == 0)
            {
                Str = ToText(abyRxBuffer);

                stPaymentRequest = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_PAYMENT_REQUEST>(Str);

                Str = ToText(abyTicketRaw);

                stTicket = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(Str);
            }

            return unRet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ReceiveUserMessages(object uiPollAddress, int uiBaudRate,ref ST_USER_MESSAGE[] stUsrMessage, ushort uiTimeOut)
        {
            String Str = ToJson(stUsrMessage);

            byte[] test = ToBytes(Str);
            byte[] abyRxBuffer = new byte[200000];           
            // The cast throws InvalidCastException before the native call runs if uiPollAddress is
            // a non-null object that is not a byte[]; a null passes through as null.
            int iRet = NativeReceiveUserMessages((byte[])uiPollAddress, uiBaudRate,test, abyRxBuffer,abyRxBuffer.Length, uiTimeOut);

            if(iRet == 0)
            {                
                Str = ToText(abyRxBuffer);
                stUsrMessage =  Newtonsoft.Json.JsonConvert.DeserializeObject<ST_USER_MESSAGE[]>(Str);
            }

            return iRet;

        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ExchangeUserMessages(object uiPollAddress,int uiBaudRate,ref ST_USER_MESSAGE[] stUsrMessage, ushort uiTimeOut)
        {
            String Str = ToJson(stUsrMessage);
            byte[] test = ToBytes(Str);            
            byte[] abyRxBuffer = new byte[200000];           
            int iRet = NativeExchangeUserMessages((byte[])uiPollAddress, uiBaudRate, test, abyRxBuffer, abyRxBuffer.Length,uiTimeOut);
            
            if (iRet == 0) 
            {                
                Str = ToText(abyRxBuffer);
             
                stUsrMessage = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_USER_MESSAGE[]>(Str);
              
            }           

            return iRet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint QueryTicket(uint unComportNo, ulong ulBaudRate, ulong ulTransactionId, ref ST_TICKET stTicket, int Length)
        {
            String Str;
            ST_TICKET myTicket = new ST_TICKET();
            byte[] abyRxBuffer = new byte[200000];            
            uint unRet = NativeQueryTicket(unComportNo, ulBaudRate, ulTransactionId, abyRxBuffer, abyRxBuffer.Length, Length);
           
            if (unRet == 0)
            {
                Str = ToText(abyRxBuffer);

                myTicket = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(Str);
                CopyPair(stTicket, myTicket);
                
            }
            return unRet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ExecuteMultipleReturnCodes(uint unComportNo,ref ulong ulBaudRate,ref ST_MULTIPLE_RETURN_CODE[] stResult, ref ushort usNoOfRetCode, object ucAddress, ushort usBaudRate, ref ST_TICKET stTicket, int Length)
        {
            byte[] abyTicketRaw = new byte[200000];            
            String Str;
            byte[] abyTemp = new byte[200000];            

            uint unRet = NativeExecuteMultiple(unComportNo, ref ulBaudRate, abyTemp, abyTemp.Length, ref usNoOfRetCode, (byte[])ucAddress, usBaudRate, abyTicketRaw,abyTicketRaw.Length, Length);
            if (unRet == 0)
            {
                Str = ToText(abyTemp);

                // The array length comes from the parsed JSON, not from usNoOfRetCode.
                stResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_MULTIPLE_RETURN_CODE[]>(Str);
                Str = ToText(abyTicketRaw);

                stTicket = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(Str);
            }
            return unRet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint RunTicketRequest(uint unComportNo, ulong ulBaudRate, int iLength, object ucRetName, object ucRetHash, object ucDevName, object ucDevHash, object inLength, ref ST_TICKET stTicket, int errorBufferLength)
        {
            byte[] abyTicketRaw = new byte[200000];
           
            String Str;
            byte[] abyReturnName, abyReturnHash;
            byte[] abyDeviceName, abyDeviceHash;
            byte[] abyTempLength;

            ST_TICKET myTicket = new ST_TICKET();

            abyReturnName = ToBytes(ucRetName);
            
            abyReturnHash = ToBytes(ucRetHash);
            
            abyDeviceName = ToBytes(ucDevName);
            
            abyDeviceHash = ToBytes(ucDevHash);
            
            abyTempLength = ToBytes(inLength);

            uint unRet = NativeRunTicketRequest(unComportNo, ulBaudRate, iLength, abyReturnName,abyReturnHash,abyDeviceName,abyDeviceHash,abyTempLength,abyTicketRaw, abyTicketRaw.Length,errorBufferLength);
            if (unRet == 0)
            {
                Str = ToText(abyTicketRaw);
                myTicket = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(Str);
                // As in QueryTicket, the result reaches stTicket only through CopyPair, never by
                // assignment.
                CopyPair(stTicket, myTicket);
            }
            return unRet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint SubmitTicketData(uint unComportNo, ulong ulBaudRate,object creditNo, ref ST_TICKET stTicket, int Length)
        {
            byte[] abyTicketRaw = new byte[200000];
           
            byte[] abyTemp;            

            ST_TICKET myTicket = new ST_TICKET();                                      
  
            abyTemp = ToBytes(creditNo);           
            uint unRet = NativeSubmitTicketData(unComportNo, ulBaudRate, abyTemp, abyTicketRaw, abyTicketRaw.Length, Length);
            if (unRet == 0)
            {
                String Str = ToText(abyTicketRaw);

                myTicket = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(Str);
                CopyPair(stTicket, myTicket);
  
            }
            return unRet;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint SyncTicketState(uint unComportNo, ulong ulBaudRate, int interfaceChipType, ushort baudRate, ref ST_TICKET stTicket, int Length)
        {
            byte[] abyRespBuffer = new byte[200000];                        
            ST_TICKET myTicket = new ST_TICKET();

            uint unRet = NativeSyncTicketState(unComportNo,ulBaudRate,interfaceChipType,baudRate,abyRespBuffer,abyRespBuffer.Length,Length);
    
            if (unRet == 0)
            {
                String Str = ToText(abyRespBuffer);

                myTicket = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(Str);
                CopyPair(stTicket, myTicket);
            }
            return unRet;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ProcessLoyaltyRequest(uint unComportNo, ulong ulBaudRate, ref ST_LOYALTY_SERVICE_REQ loyaltyServiceReq, ref ST_TICKET stTicket, int Length)
        {
            byte[] abyRespBuffer = new byte[200000];            
            String Str;
            ST_TICKET myTicket = new ST_TICKET();
            
            Str = ToJson(loyaltyServiceReq);
            byte[] test = ToBytes(Str);
            byte[] abyTemp = new byte[200000];

            uint unRet = NativeLoyaltyRequest(unComportNo, ulBaudRate, test, abyTemp, abyTemp.Length, abyRespBuffer, abyRespBuffer.Length, Length);
            if (unRet == 0)
            {
                Str = ToText(abyTemp);
                loyaltyServiceReq = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_LOYALTY_SERVICE_REQ>(Str);

                Str = ToText(abyRespBuffer);
                myTicket = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET>(Str);
                CopyPair(stTicket, myTicket);
            }
            return unRet;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint SendTicketHeader(uint unComportNo, object ucRespAddress, ref  ushort routerSerialNo, ref  ushort currentSerialNo, ref ST_TICKET_HEADER stTransHdr, int Length)
        {
            String Str;
            byte[] abyTransHdr, abyTemp = new byte[200000];
            
            byte[] test = ToBytes(ToJson(stTransHdr));

            // Despite its name, abyTransHdr holds the bytes of ucRespAddress, which goes through
            // ToBytes rather than the byte[] cast used elsewhere. The header JSON travels in test.
            abyTransHdr = ToBytes(ucRespAddress);

            uint unRet = NativeSendTicketHeader(unComportNo, abyTransHdr, ref routerSerialNo, ref currentSerialNo, test, abyTemp, abyTemp.Length,Length);

            if (unRet == 0)
            {
               
                Str = ToText(abyTemp);
                
                stTransHdr = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET_HEADER>(Str);
            }

            return unRet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint ReceiveTicketHeader(uint unComportNo, ushort usBaudRate, ref ST_TICKET_HEADER stTransHdr, ref ushort usRetLength, int Length)
        {
            String Str;

            Str = ToJson(stTransHdr);
            byte[] test = ToBytes(Str);
            byte[] abyTemp= new byte[200000];            
            uint unRet = NativeReceiveTicketHeader(unComportNo, usBaudRate, test, abyTemp, abyTemp.Length,  ref usRetLength,Length);

            if (unRet == 0)
            {

                Str = ToText(abyTemp);

                stTransHdr = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_TICKET_HEADER>(Str);
            }

            return unRet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint GetOnlineInvoiceInfo(uint unComportNo, object ucAddress, int uiBaudRate, ref ST_ONLINE_INVIOCE_INFO invoiceInfo, int Length)
        {
            String Str;
            byte[] abyRxBuffer = new byte[200000];

            uint unRet = NativeGetOnlineInvoiceInfo(unComportNo, (byte[])ucAddress,uiBaudRate,abyRxBuffer,abyRxBuffer.Length, Length);

            if (unRet == 0)
            {
                Str = ToText(abyRxBuffer);
               
                invoiceInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_ONLINE_INVIOCE_INFO>(Str);

            }

            return unRet;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint CheckDatabaseResult(uint comportNo, ref ST_DATABASE_RESULT stDatabaseResult)
        {
            byte[] abyEJRecord = new byte[200000];
            
            String Str;
            
            uint ret = NativeReadDatabaseRecord(comportNo, abyEJRecord, abyEJRecord.Length);
            // Three result codes lead to parsing, not just 0. For example, a result of 100 fills
            // stDatabaseResult and returns 100, while a result of 1 leaves it untouched and
            // returns 1. Callers that test only for 0 would therefore skip records that were in
            // fact filled.
            if (ret == 0 || ret == 101 || ret == 100)
            {
                Str = ToText(abyEJRecord);

                stDatabaseResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ST_DATABASE_RESULT>(Str);
            }

            return ret;
        }
    }
}
