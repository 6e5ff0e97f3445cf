// Stand-in for the Edata Floppy library (Profilo register: Edata.Floppy, Edata.Floppy.DataModel): a connected, idle register.
using System;
using System.Collections.Generic;
using Edata.Floppy.DataModel;

namespace Edata.Floppy.DataModel
{
    public enum ENUM_DOCUMENT_TYPE
    {
        Z,
        Receipt,
        AccountSettle,
    }

    public enum ENUM_SUB_DOCUMENT_TYPE
    {
        StandartDocument,
        eInvoice,
        eArchive,
    }

    public enum ENUM_PAYMENT_TYPE
    {
        NormalPayment,
        CreditCardPayment,
        OtherCardPayment,
        CheckPayment,
    }

    public class PluEntry
    {
        public int iPluId;
        public double decQuantityOfProduct;
        public double decUnitPrice;
        public int iDepartmentId;
        public double decVatRate;
        public double decPriceLimitation;
        public string strName;
        public string strBarcode;
    }

    public class OrderEntry
    {
    }

    public class DailyMemoryEntry
    {
    }
}

namespace Edata.Floppy
{
    public class FloppyKeys
    {
        private static readonly FloppyKeys instance = new FloppyKeys();
        private readonly Dictionary<string, string> guidData = new Dictionary<string, string>();

        public bool bUseEncryption;

        public static FloppyKeys xGetInstance()
        {
            return instance;
        }

        public bool bSetGuidData(string key, string value)
        {
            guidData[key] = value;
            return true;
        }
    }

    // Document and Z numbers, VAT amounts, the Z report and card approval come only from the
    // fiscal device: numbers are answered as 0 and the Z report and card payment fail with a
    // "not available" description.
    public class Floppy
    {
        private const string NotAvailable = "Cihazdan alinamadi";

        private readonly string serialNo;
        private bool activated;
        private string documentGuid = "";
        private double total;
        private double paid;
        private string lastResponse = "";

        public event EventHandler eventPaperOut;

        public Floppy(string serialNo, object settings, object logger)
        {
            this.serialNo = serialNo;
        }

        public bool bIsAuthorized
        {
            get { return activated; }
        }

        private bool Reply(bool ok, string description)
        {
            lastResponse = description;
            return ok;
        }

        private bool InDocument()
        {
            return Reply(documentGuid.Length > 0, documentGuid.Length > 0 ? "" : "Acik belge yok");
        }

        public string strGetLastResponseDescription()
        {
            return lastResponse;
        }

        public bool bActivating(string mode, string password, string appId, string deviceSerial, out string dllName, out string dllVersion, out string dllBuildTime, out string dllHash, out string guid)
        {
            dllName = GetType().Assembly.GetName().Name;
            dllVersion = GetType().Assembly.GetName().Version.ToString();
            dllBuildTime = "";
            dllHash = "";
            guid = Guid.NewGuid().ToString();
            activated = deviceSerial == serialNo;
            return Reply(activated, activated ? "" : "Cihaz sicil no uyusmuyor");
        }

        public bool bEnterSalesScreen(int cashierId, string password) { return Reply(activated, ""); }
        public bool bEnterXScreen(int cashierId, string password, string adminPassword) { return Reply(activated && documentGuid.Length == 0, ""); }
        public bool bEnterZScreen(int cashierId, string password, string adminPassword) { return Reply(activated && documentGuid.Length == 0, ""); }

        public bool bXReport(out DailyMemoryEntry dailyEntry, out int readMaximumTime, out int userCount)
        {
            dailyEntry = null;
            readMaximumTime = 0;
            userCount = 0;
            return Reply(activated, "");
        }

        public bool bZReport(out DailyMemoryEntry dailyEntry, out int readMaximumTime, out int userCount)
        {
            dailyEntry = null;
            readMaximumTime = 0;
            userCount = 0;
            return Reply(false, NotAvailable);
        }

        public bool bStartDocument(ENUM_DOCUMENT_TYPE documentType, ENUM_SUB_DOCUMENT_TYPE subType, string customer1, string customer2, string customer3, string customer4, string customer5, string customer6, string deviceText, decimal dailyDiscountRate, decimal totalAmount, out string documentGuid, out int zNumber, out int documentNumber, out string documentDate)
        {
            zNumber = 0;
            documentNumber = 0;
            documentDate = DateTime.Now.ToString("dd.MM.yyyy");
            if (!activated || this.documentGuid.Length > 0)
            {
                documentGuid = "";
                return Reply(false, "Belge acilamadi");
            }
            this.documentGuid = Guid.NewGuid().ToString();
            documentGuid = this.documentGuid;
            total = 0;
            paid = 0;
            return Reply(true, "");
        }

        public bool bSalePlu(string guid, PluEntry plu, out double lineAmount, out double quantity, out double unitPrice, out double vatAmount, out double grandTotal, out int departmentId)
        {
            lineAmount = 0;
            quantity = plu.decQuantityOfProduct;
            unitPrice = plu.decUnitPrice;
            vatAmount = 0;
            departmentId = plu.iDepartmentId;
            if (!InDocument())
            {
                grandTotal = total;
                return false;
            }
            lineAmount = Math.Round(plu.decQuantityOfProduct * plu.decUnitPrice, 2);
            total += lineAmount;
            grandTotal = total;
            return true;
        }

        public bool bAmountDiscount(string slipInformation, double amount, out double discount, out double subTotal, out double vatAmount, out double grandTotal, out int itemCount)
        {
            discount = 0;
            vatAmount = 0;
            itemCount = 0;
            bool ok = InDocument() && amount <= total;
            if (ok)
            {
                discount = amount;
                total -= amount;
            }
            subTotal = total;
            grandTotal = total;
            return ok;
        }

        public bool bSubtotal(string slipInformation, out double subTotal, out double discount, out double vatAmount, out double grandTotal, out double paidAmount)
        {
            subTotal = total;
            discount = 0;
            vatAmount = 0;
            grandTotal = total;
            paidAmount = paid;
            return InDocument();
        }

        public bool bPayment(string guid, ENUM_PAYMENT_TYPE paymentType, double amount, int installment, int currency, List<OrderEntry> orders, out int transactionId, out int statusCode, out int referenceId, out double paymentAmount, out double restAmount, out double changeAmount)
        {
            transactionId = 0;
            statusCode = 0;
            referenceId = 0;
            paymentAmount = 0;
            changeAmount = 0;
            if (!InDocument() || paymentType == ENUM_PAYMENT_TYPE.CreditCardPayment)
            {
                if (paymentType == ENUM_PAYMENT_TYPE.CreditCardPayment)
                    Reply(false, NotAvailable);
                restAmount = Math.Max(total - paid, 0);
                return false;
            }
            paid += amount;
            paymentAmount = amount;
            restAmount = Math.Max(total - paid, 0);
            changeAmount = Math.Max(paid - total, 0);
            return true;
        }

        public bool bCreditPaymentStatus(string guid, out int transactionId, out int statusCode, out int creditPaymentStatus, out double paymentAmount, out double restAmount, out double foodAmount, out string slipDate, out int slipNumber, out int installmentCount, out string slipInformation, out int loyaltyPoints, out int cumulativePoint, out int bonusPoint, out string messageLine1, out string messageLine2, out string errorMessage, out int slipTotalAmount)
        {
            transactionId = 0;
            statusCode = 0;
            creditPaymentStatus = 0;
            paymentAmount = 0;
            restAmount = Math.Max(total - paid, 0);
            foodAmount = 0;
            slipDate = "";
            slipNumber = 0;
            installmentCount = 0;
            slipInformation = "";
            loyaltyPoints = 0;
            cumulativePoint = 0;
            bonusPoint = 0;
            messageLine1 = "";
            messageLine2 = "";
            errorMessage = NotAvailable;
            slipTotalAmount = 0;
            return Reply(false, NotAvailable);
        }

        public bool bEndDocument(string guid, int printCopyCount, out int referenceCode, out int zNumber, out int documentNumber)
        {
            referenceCode = 0;
            zNumber = 0;
            documentNumber = 0;
            if (!InDocument())
                return false;
            if (paid < total)
                return Reply(false, "Odeme tamamlanmadi");
            documentGuid = "";
            return true;
        }

        public bool bCancelReceipt(string guid, out string documentGuid, out int zNumber, out int documentNumber, out double cancelledAmount, out int itemCount, out string documentDate)
        {
            documentGuid = this.documentGuid;
            zNumber = 0;
            documentNumber = 0;
            cancelledAmount = total;
            itemCount = 0;
            documentDate = "";
            if (!InDocument())
                return false;
            // The cancelled document stays open until bEndDocument closes it.
            paid = total;
            return true;
        }
    }
}
