// Stand-in for the Inter InPOS library (InposExt, namespace Inpos): a connected, idle register.
using System;

namespace Inpos
{
    public enum InposExtError
    {
        IEE_SUCCESS_0 = 0,
        IEE_DLL_NOT_INITIALIZED_1 = 1,
        IEE_CONNECTION_CLOSED_2 = 2,
        IEE_INVALID_STATE_6 = 6,
        IEE_PRINTER_NEED_PAPER_9 = 9,
    }

    public enum InposExtErrorDetail
    {
        NO_ERROR_0 = 0,
    }

    public enum InposEcrState
    {
        UNSTABLE_STATE_0 = 0,
        SALE_START_WITH_INVOICE_2 = 2,
        PREPERATE_RECEIPT_4 = 4,
        BUSY_AFTER_TICKET_CLOSED_6 = 6,
        CASHIER_REGISTER_7 = 7,
        NEED_Z_REPORT_9 = 9,
        CASHIER_NOT_EXIST_10 = 10,
    }

    public enum InposEcrSaleState
    {
        SALE_NOT_STARTED_0 = 0,
        SALE_WITH_INVOICE_START_1 = 1,
        SALE_STARTED_2 = 2,
        PAYMENT_STARTED_6 = 6,
    }

    public enum InposSaleType
    {
        ADVANCE_3 = 3,
        EXPENSE_SLIP_5 = 5,
    }

    public enum PaymentType
    {
        CREDIT_CARD_0 = 0,
        CASH_1 = 1,
        CARD_3 = 3,
        CREDIT_4 = 4,
        REFUND_5 = 5,
    }

    public enum Unit
    {
        DAY_0 = 0,
        KG_2 = 2,
    }

    public enum Alignment
    {
        Left_0 = 0,
    }

    public enum CustomerNoType
    {
        TCKN_0 = 0,
        VKN_1 = 1,
    }

    public enum InvoiceType
    {
        SATFAT_0 = 0,
        EFAT_1 = 1,
        ARSFAT_2 = 2,
    }

    public struct InposSaleReceipt
    {
        public uint receiptNo;
        public uint zNo;

        public InposSaleReceipt(uint receiptNo, uint zNo, uint ekuNo, uint date)
        {
            this.receiptNo = receiptNo;
            this.zNo = zNo;
        }
    }

    public struct InposEcrSaleItem
    {
        public Unit unit;
        public string name;
        public ulong unitPrice;
        public uint multiplier;
        public int discountRate;
        public ulong discountAmount;
        public byte section;
    }

    public struct InposEcrSaleTotals
    {
        public ulong totalAmount;
        public ulong totalVat;
        public uint itemCount;
        public ulong amountToPay;
        public ulong cashPaymentAmount;
        public ulong creditCardPaymentAmount;
    }

    public struct TextFormat
    {
        public bool bold;
        public bool small;
        public Alignment alignment;
    }

    public struct InposInvoiceData
    {
        public uint slipCount;
        public uint printDeliveryNote;
        public string customerNo;
        public CustomerNoType noType;
        public string invoiceNo;
        public InvoiceType invoiceType;
    }

    // Receipt and Z numbers, VAT totals, fiscal-memory data, journal copies, the Z report and card
    // approval come only from the fiscal device; they are answered with IEE_INVALID_STATE_6 and
    // receipt numbers are left as the caller passed them.
    public static class InposExt
    {
        private static bool initialized;
        private static bool loggedIn;
        private static bool keysBlocked;
        private static InposEcrSaleState saleState = InposEcrSaleState.SALE_NOT_STARTED_0;
        private static InposEcrSaleTotals totals;

        private static InposExtError Check(bool inSale)
        {
            if (!initialized)
                return InposExtError.IEE_CONNECTION_CLOSED_2;
            if (inSale && saleState == InposEcrSaleState.SALE_NOT_STARTED_0)
                return InposExtError.IEE_INVALID_STATE_6;
            return InposExtError.IEE_SUCCESS_0;
        }

        public static InposExtError Initialize(uint appNo, string deviceSerial, string ipAddress, ushort port, uint timeout)
        {
            initialized = true;
            return InposExtError.IEE_SUCCESS_0;
        }

        public static void Close()
        {
            initialized = false;
            loggedIn = false;
        }

        public static InposExtError SetActiveDevice(string deviceSerial) { return Check(false); }

        public static void ActiveDevice(out string deviceSerial)
        {
            deviceSerial = "";
        }

        public static InposExtError Login(uint timeout)
        {
            InposExtError error = Check(false);
            if (error == InposExtError.IEE_SUCCESS_0)
                loggedIn = true;
            return error;
        }

        public static InposExtError SetCashierName(uint timeout, string name) { return Check(false); }

        public static InposExtError EcrState(uint timeout, out InposEcrState state)
        {
            state = loggedIn ? InposEcrState.CASHIER_REGISTER_7 : InposEcrState.PREPERATE_RECEIPT_4;
            return Check(false);
        }

        public static InposExtError SaleState(uint timeout, out InposEcrSaleState state, ref InposEcrSaleTotals saleTotals, ref InposSaleReceipt receipt)
        {
            state = saleState;
            InposExtError error = Check(false);
            if (error == InposExtError.IEE_SUCCESS_0)
                saleTotals = totals;
            return error;
        }

        public static InposExtError ReceiptData(uint timeout, ref InposSaleReceipt receipt, ref InposEcrSaleTotals saleTotals)
        {
            InposExtError error = Check(false);
            return error != InposExtError.IEE_SUCCESS_0 ? error : InposExtError.IEE_INVALID_STATE_6;
        }

        private static InposExtError Start(InposEcrSaleState state)
        {
            InposExtError error = Check(false);
            if (error != InposExtError.IEE_SUCCESS_0)
                return error;
            if (saleState != InposEcrSaleState.SALE_NOT_STARTED_0)
                return InposExtError.IEE_INVALID_STATE_6;
            saleState = state;
            totals = default(InposEcrSaleTotals);
            return InposExtError.IEE_SUCCESS_0;
        }

        public static InposExtError StartSale(uint timeout) { return Start(InposEcrSaleState.SALE_STARTED_2); }
        public static InposExtError StartSaleWithInvoice(uint timeout) { return Start(InposEcrSaleState.SALE_WITH_INVOICE_START_1); }
        public static InposExtError SetSaleType(uint timeout, InposSaleType saleType) { return Check(true); }

        public static InposExtError AddSaleItem(uint timeout, ref InposEcrSaleItem item, ref InposEcrSaleTotals saleTotals)
        {
            InposExtError error = Check(true);
            if (error != InposExtError.IEE_SUCCESS_0)
                return error;
            if (saleState == InposEcrSaleState.PAYMENT_STARTED_6)
                return InposExtError.IEE_INVALID_STATE_6;
            // Amounts are in hundredths and the multiplier in thousandths; discountRate is a
            // negative percentage.
            decimal line = item.unitPrice * (decimal)item.multiplier / 1000m;
            line += Math.Round(line * item.discountRate / 100m, 0);
            line -= item.discountAmount;
            if (-line > totals.totalAmount)
                return InposExtError.IEE_INVALID_STATE_6;
            totals.totalAmount = (ulong)((decimal)totals.totalAmount + line);
            if (item.unitPrice > 0)
                totals.itemCount++;
            totals.amountToPay = totals.totalAmount;
            saleTotals = totals;
            return InposExtError.IEE_SUCCESS_0;
        }

        public static InposExtError AddPayment(PaymentType paymentType, ulong amount)
        {
            InposExtError error = Check(true);
            if (error != InposExtError.IEE_SUCCESS_0)
                return error;
            if (paymentType == PaymentType.CREDIT_CARD_0)
                return InposExtError.IEE_INVALID_STATE_6;
            if (paymentType == PaymentType.CASH_1)
                totals.cashPaymentAmount += amount;
            else if (paymentType == PaymentType.REFUND_5)
                totals.totalAmount -= Math.Min(amount, totals.totalAmount);
            else
                totals.creditCardPaymentAmount += amount;
            ulong paidTotal = totals.cashPaymentAmount + totals.creditCardPaymentAmount;
            totals.amountToPay = paidTotal >= totals.totalAmount ? 0 : totals.totalAmount - paidTotal;
            saleState = InposEcrSaleState.PAYMENT_STARTED_6;
            return InposExtError.IEE_SUCCESS_0;
        }

        private static InposExtError End(PaymentType paymentType)
        {
            InposExtError error = Check(true);
            if (error != InposExtError.IEE_SUCCESS_0)
                return error;
            if (totals.amountToPay > 0 || saleState != InposEcrSaleState.PAYMENT_STARTED_6)
            {
                error = AddPayment(paymentType, totals.totalAmount - Math.Min(totals.totalAmount, totals.cashPaymentAmount + totals.creditCardPaymentAmount));
                if (error != InposExtError.IEE_SUCCESS_0)
                    return error;
            }
            saleState = InposEcrSaleState.SALE_NOT_STARTED_0;
            return InposExtError.IEE_SUCCESS_0;
        }

        public static InposExtError EndSale(PaymentType paymentType) { return End(paymentType); }
        public static InposExtError EndSaleWithReturnedItemsSlip(PaymentType paymentType) { return End(paymentType); }
        public static InposExtError EndSaleWithInvoice(ref InposInvoiceData invoiceData) { return End(PaymentType.CASH_1); }

        public static InposExtError CancelSale(uint timeout)
        {
            InposExtError error = Check(true);
            if (error == InposExtError.IEE_SUCCESS_0)
                saleState = InposEcrSaleState.SALE_NOT_STARTED_0;
            return error;
        }

        public static InposExtError BlockEcrKeys()
        {
            InposExtError error = Check(false);
            if (error == InposExtError.IEE_SUCCESS_0)
                keysBlocked = true;
            return error;
        }

        public static InposExtError UnblockEcrKeys()
        {
            InposExtError error = Check(false);
            if (error == InposExtError.IEE_SUCCESS_0)
                keysBlocked = false;
            return error;
        }

        public static InposExtError EcrKeyBlockingStatus(uint timeout, ref int status)
        {
            status = keysBlocked ? 1 : 0;
            return Check(false);
        }

        public static InposExtError CheckPrinterPaper(uint timeout) { return Check(false); }
        public static InposExtError PrinterSetEncoding(string encoding) { return Check(false); }
        public static InposExtError PrinterAddText(byte[] text, ref TextFormat format) { return Check(false); }
        public static InposExtError PrinterSlip(uint timeout, bool afterSale) { return Check(false); }
        public static InposExtError XReport() { return Check(false); }

        public static InposExtError ZReport()
        {
            InposExtError error = Check(false);
            return error != InposExtError.IEE_SUCCESS_0 ? error : InposExtError.IEE_INVALID_STATE_6;
        }

        public static InposExtError FMDataDate(uint timeout, uint startDate, uint endDate, out string report, ref int offset)
        {
            report = "";
            InposExtError error = Check(false);
            return error != InposExtError.IEE_SUCCESS_0 ? error : InposExtError.IEE_INVALID_STATE_6;
        }

        public static InposExtError PrintERUCopy(uint timeout, uint ekuNo, uint zNo, uint receiptNo)
        {
            InposExtError error = Check(false);
            return error != InposExtError.IEE_SUCCESS_0 ? error : InposExtError.IEE_INVALID_STATE_6;
        }

        public static InposExtErrorDetail ErrorDetail()
        {
            return InposExtErrorDetail.NO_ERROR_0;
        }
    }
}
