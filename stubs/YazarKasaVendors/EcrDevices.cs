// Stand-in for the EcrDevices library (EcrInterface of the Olivetti Mx975 register): a connected, idle register.
using System;
using System.Globalization;
using System.Text;

namespace EcrDevices
{
    public enum COMMTYPE
    {
        COMM_SERIAL,
        COMM_ETHERNET,
    }

    public enum Tags
    {
        TagTimeout,
        TagSetStatus,
        TagKasiyerLogin,
        IngLogonEoJ,
        IngWaitResponse,
        TagTransaction,
        TagTransactionStatus,
        TagSale,
        TagPayment,
        TagStatusPrint,
        TagDocumentClose,
        TagPrintString,
        TagPrintBarcodeQRCode,
        TagEJReport,
        TagFormRebuild,
        TagDrawerOpenClose,
    }

    public class CommMedia
    {
        public string strSerialPort;
        public int iServerPort;
        public string strServerAddr;
    }

    public struct BatchTranItem
    {
        public string ProcessType;
        public string DepartId;
        public string CollId;
        public string Quantity;
        public string UnitPrice;
        public string Barcode;
        public string Rate;
        public string TaxRate;
        public string TranId;
        public string FreeText;
        public string UnitCode;
        public string ItemName;
        public string Amount;
    }

    public struct CreditPaymentResultTable
    {
    }

    public struct VATGroupTotalTable
    {
    }

    public struct PaymentSummaryTable
    {
    }

    public struct Members
    {
        public Tags ResponsedTag;
        public string InternalErrNum;
        public string TranStatus;
        public string EcrMode;
        public string CashierId;
        public string CashierPwd;
        public string ZNum;
        public string ReceiptNum;
        public string EJNum;
        public string DocumentType;
        public string BillSerialNo;
        public string Tckn;
        public string Vkn;
        public string Irsaliye;
        public string Title;
        public string ProcessType;
        public string PaymentType;
        public string Amount;
        public string CurrIndex;
        public string DepartmentId;
        public string CollectionId;
        public string UnitCode;
        public string Quantity;
        public string ItemName;
        public string Rate;
        public string FreeText;
        public string PaperStation;
        public string ReportType;
        public string StartDate;
        public string EndDate;
        public string StartTime;
        public string StartZNo;
        public string StartReceiptNo;
        public string BatchItemCnt;
        public BatchTranItem[] BatchTranItems;
        public string AcquirerId;
        public string AuthCode;
        public string BatchNum;
        public string CardNum;
        public string CardType;
        public string InstallmentCnt;
        public string IssuerId;
        public string MerchantId;
        public string Posem;
        public string ReferenceNumber;
        public string ResponseCode;
        public string StanNum;
        public string TerminalId;
        public string TranDate;
        public string TranTime;
        public CreditPaymentResultTable[] CreditPaymentResult;
        public VATGroupTotalTable[] VATGrpTotal;
        public PaymentSummaryTable[] PaymentSummary;
    }

    public static class Utils
    {
        public static byte[] GetByteArray(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        public static byte[] GetByteArrayISO_8859_9(string text)
        {
            return Encoding.GetEncoding("iso-8859-9").GetBytes(text);
        }

        public static string ByteArrayToHexString(byte[] data, int length)
        {
            StringBuilder hex = new StringBuilder(length * 2);
            for (int i = 0; i < length; i++)
                hex.Append(data[i].ToString("X2"));
            return hex.ToString();
        }
    }

    // Answers every command with InternalErrNum "0" or an error number; amounts are in
    // hundredths and discount rates in hundredths of a percent. Receipt, Z and journal
    // numbers, the Z report, journal copies and card approval come only from the fiscal device:
    // those numbers stay empty and the commands answer NOT_AVAILABLE.
    public class EcrInterface
    {
        public const string NOT_AVAILABLE = "98";
        public const string WRONG_STATE = "97";
        public const string NOT_CONNECTED = "96";

        private const int X_REPORT = 1 << 20;

        private bool open;
        private string ecrMode = "1";
        private string cashierId = "100";
        private bool documentOpen;
        private decimal total;
        private decimal paid;
        private decimal lastLine;

        public int COMM_Open(COMMTYPE commType, CommMedia media)
        {
            open = true;
            return 0;
        }

        public void COMM_Close()
        {
            open = false;
        }

        public void SetDeviceInfo(string version, string brand, string serialNo) { }
        public void SetLogStat(bool enabled, string folder) { }
        public void SetEcryptedMsgStat(bool encrypted) { }

        private static decimal Hundredths(string amount)
        {
            return string.IsNullOrEmpty(amount) ? 0m : decimal.Parse(amount, CultureInfo.CurrentCulture) / 100m;
        }

        private string Sale(string processType, string amount, string rate)
        {
            if (!documentOpen)
                return WRONG_STATE;
            if (processType == "2" && !string.IsNullOrEmpty(amount))
            {
                lastLine = Hundredths(amount);
                total += lastLine;
            }
            else if (processType == "8" && !string.IsNullOrEmpty(rate))
                total -= Math.Round(lastLine * decimal.Parse(rate, CultureInfo.InvariantCulture) / 10000m, 2);
            else if (processType == "8")
                documentOpen = false;
            else if (processType == "52")
                total -= Hundredths(amount);
            return "0";
        }

        private string Run(Tags tag, Members request, ref Members response)
        {
            switch (tag)
            {
                case Tags.TagTimeout:
                    response.TranStatus = documentOpen ? "H" : "";
                    response.EcrMode = ecrMode;
                    response.CashierId = cashierId;
                    return "0";
                case Tags.TagSetStatus:
                    ecrMode = request.EcrMode;
                    return "0";
                case Tags.TagKasiyerLogin:
                    cashierId = request.CashierId;
                    return "0";
                case Tags.TagTransaction:
                    if (documentOpen)
                        return WRONG_STATE;
                    // A document sent with an amount (money in or out) is complete at once.
                    documentOpen = string.IsNullOrEmpty(request.Amount);
                    total = 0m;
                    paid = 0m;
                    return "0";
                case Tags.TagSale:
                    return Sale(request.ProcessType, request.Amount, request.Rate);
                case Tags.TagPrintBarcodeQRCode:
                    int count = string.IsNullOrEmpty(request.BatchItemCnt) ? 0 : int.Parse(request.BatchItemCnt);
                    for (int i = 0; i < count; i++)
                    {
                        string result = Sale(request.BatchTranItems[i].ProcessType, request.BatchTranItems[i].Amount, request.BatchTranItems[i].Rate);
                        if (result != "0")
                            return result;
                    }
                    return "0";
                case Tags.TagTransactionStatus:
                    response.Amount = ((documentOpen ? total : 0m) * 100m).ToString("0", CultureInfo.InvariantCulture);
                    return "0";
                case Tags.TagPayment:
                    if (!documentOpen)
                        return WRONG_STATE;
                    if (request.ProcessType == "2" || request.PaymentType == "1" || request.PaymentType == "2")
                        return NOT_AVAILABLE;
                    paid += Hundredths(request.Amount);
                    return "0";
                case Tags.TagDocumentClose:
                    if (!documentOpen || paid < total)
                        return WRONG_STATE;
                    documentOpen = false;
                    return "0";
                case Tags.TagEJReport:
                    if (documentOpen)
                        return WRONG_STATE;
                    return request.ReportType == X_REPORT.ToString() ? "0" : NOT_AVAILABLE;
                case Tags.TagFormRebuild:
                    return NOT_AVAILABLE;
                default:
                    return "0";
            }
        }

        public int SendCmd2ECR(Tags tag, Members request, ref Members response)
        {
            response.ResponsedTag = tag;
            response.InternalErrNum = open ? Run(tag, request, ref response) : NOT_CONNECTED;
            return int.Parse(response.InternalErrNum);
        }
    }
}
