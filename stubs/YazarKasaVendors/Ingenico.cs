// Stand-in for the Ingenico GMP3 library (GmpSmartDLL.dll with its GmpSampleSim data classes): the data records and the error text lookup.
using System.Text;

namespace GmpSampleSim
{
    public enum TTicketType
    {
        TProcessSale = 0,
        TInvoice = 1,
    }

    public enum EPaymentTypes
    {
        PAYMENT_CEK = 7,
    }

    public enum ECurrency
    {
        CURRENCY_DOLAR = 840,
        CURRENCY_TL = 949,
        CURRENCY_EU = 978,
    }

    public class ST_SALEINFO
    {
    }

    public class ST_PAYMENT
    {
    }

    public class ST_LOYALTY_SERVICE
    {
    }

    public class ST_VATDetail
    {
    }

    public class ST_printerDataForOneLine
    {
    }

    public class ST_TICKET
    {
        public string szTicketDate = "";
        public string szTicketTime = "";
        public ushort SourceVasAppID;
        public ushort PaymentVasAppID;
        public ushort BankVasAppID;
        public uint CashBackAmount;
        public ushort EJNo;
        public ushort FNo;
        public uint invoiceAmount;
        public ushort invoiceAmountCurrency;
        public string invoiceDate = "";
        public string invoiceNo = "";
        public byte invoiceType;
        public uint KasaAvansAmount;
        public uint KasaPaymentAmount;
        public uint KatkiPayiAmount;
        public ushort numberOfItemsInThis;
        public ushort numberOfPaymentsInThis;
        public ushort numberOfPrinterLinesInThis;
        public ulong OptionFlags;
        public uint TaxFreeCalculated;
        public uint TaxFreeRefund;
        public string TckNo = "";
        public byte ticketType;
        public ushort totalNumberOfItems;
        public ushort totalNumberOfPayments;
        public ushort totalNumberOfPrinterLines;
        public ushort numberOfLoyaltyInThis;
        public uint TotalReceiptAmount;
        public uint TotalReceiptDiscount;
        public uint TotalReceiptIncrement;
        public uint TotalReceiptItemCancel;
        public uint TotalReceiptPayment;
        public uint TotalReceiptReversedPayment;
        public uint TotalReceiptTax;
        public uint TransactionFlags;
        public byte[] uniqueId = new byte[24];
        public ushort ZNo;
        public byte[] UserData = new byte[0];
        public uint LastPaymentErrorCode;
        public string LastPaymentErrorMsg = "";
        public byte[] BankPaymentUniqueId = new byte[24];
        public ST_SALEINFO[] SaleInfo = new ST_SALEINFO[512];
        public ST_PAYMENT[] stPayment = new ST_PAYMENT[24];
        public ST_LOYALTY_SERVICE[] stLoyaltyService = new ST_LOYALTY_SERVICE[4];
        public ST_VATDetail[] stTaxDetails = new ST_VATDetail[8];
        public ST_printerDataForOneLine[] stPrinterCopy = new ST_printerDataForOneLine[0];
    }

    public class ST_ITEM
    {
        public byte type;
        public byte subType;
        public byte deptIndex;
        public uint amount;
        public ushort currency;
        public uint count;
        public byte unitType;
        public byte pluPriceIndex;
        public byte countPrecition;
        public string name = "";
        public string barcode = "";
    }

    public class ST_PAYMENT_REQUEST
    {
        public uint typeOfPayment;
        public uint subtypeOfPayment;
        public uint payAmount;
        public uint payAmountBonus;
        public ushort payAmountCurrencyCode;
        public string paymentName = "";
        public ushort bankBkmId;
        public byte numberOfinstallments;
        public ushort LoyaltyServiceId;
        public string LoyaltyCustomerId = "";
        public uint transactionFlag;
        public byte[] rawData = new byte[0];
        public ushort rawDataLen;
    }

    public class ST_DEPARTMENT
    {
        public byte iCurrencyType;
        public byte iUnitType;
        public string szDeptName = "";
        public ulong u64Limit;
        public ulong u64Price;
        public byte u8TaxIndex;
    }

    public class ST_TAX_RATE
    {
        public ushort taxRate;
    }

    public class ST_EXCHANGE
    {
        public string prefix = "";
        public string sign = "";
        public uint rate;
    }

    public class ST_INVIOCE_INFO
    {
        public uint flag;
        public byte[] no = new byte[0];
        public byte[] tck_no = new byte[0];
        public byte[] date = new byte[0];
    }

    public class ST_MULTIPLE_RETURN_CODE
    {
        public ushort indexOfSubCommand;
        public ushort subCommand;
        public uint retcode;
    }

    public class ST_PAYMENT_APPLICATION_INFO
    {
        public ushort u16BKMId;
    }

    public struct ST_PASSWORD
    {
        public string supervisor;
    }

    public struct ST_FUNCTION_PARAMETERS
    {
        public ST_PASSWORD Password;
    }

    public class ST_DATABASE_RESULT
    {
    }

    public class ST_INTERFACE_XML_DATA
    {
        public string IP = "";
        public int Port;
    }

    public class ST_TICKET_HEADER
    {
    }

    public class ST_PAYMENT_RESPONSE
    {
    }

    public class ST_ONLINE_INVIOCE_INFO
    {
    }

    public class ST_EKU_APPINF
    {
    }

    public class ST_GMP_PAIR
    {
    }

    public class ST_GMP_PAIR_RESP
    {
    }

    public class ST_DATE_TIME
    {
    }

    public class ST_Z_REPORT
    {
    }

    public class ST_UNIQUE_ID
    {
    }

    public class ST_TRANS_INQUIRY
    {
    }

    public class ST_TAXFREE_INFO
    {
    }

    public class ST_PLU_RECORD
    {
    }

    public class ST_PLU_GROUP_RECORD
    {
    }

    public class ST_LOYALTY_SERVICE_REQ
    {
    }

    public class ST_LOYALTY_SERVICE_INFO
    {
    }

    public class ST_INI_PARAM
    {
    }

    public class ST_HANDLE_LIST
    {
    }

    public class ST_FILE
    {
    }

    public class ST_EKU_HEADER
    {
    }

    public class ST_ECHO
    {
    }

    public class ST_DM_REPORT
    {
    }

    public class ST_CONDITIONAL_IF
    {
    }

    public class ST_CARD_INFO
    {
    }

    public class DEVICE_INFO_t
    {
    }

    public class EKU_INFO_t
    {
    }

    public static class GMPSmartDLL
    {
        /// <summary>
        /// Writes the text for a GMP result code into message as zero-terminated ASCII.
        /// </summary>
        public static void GetErrorMessage(uint errorCode, byte[] message)
        {
            byte[] text = Encoding.ASCII.GetBytes(errorCode == 0 ? "SUCCESS" : "GMP ERROR " + errorCode);
            int length = System.Math.Min(text.Length, message.Length - 1);
            System.Array.Copy(text, message, length);
            message[length] = 0;
        }
    }
}
