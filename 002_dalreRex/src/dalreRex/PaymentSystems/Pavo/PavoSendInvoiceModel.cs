using System.Collections.Generic;

namespace dalreRex.PaymentSystems.Pavo
{
    /// <summary>
    /// Plain data shapes of the sale request sent to the terminal service; Invoice is the root
    /// object that gets serialized.
    /// </summary>
    public class PavoSendInvoiceModel
    {
        public class Invoice
        {
            public TransactionHandle TransactionHandle { get; set; }
            public Sale Sale { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; }
            public string TransactionDate { get; set; }
            public int TransactionSequence { get; set; }
            public string Fingerprint { get; set; }
        }

        public class Sale
        {
            public int MainDocumentType { get; set; }
            public string RefererApp { get; set; }
            public string RefererAppVersion { get; set; }
            public bool SendPhoneNotification { get; set; }
            public bool ShowCreditCardMenu { get; set; }
            public int InstallmentCount { get; set; }
            public double TotalPrice { get; set; }
            public double GrossPrice { get; set; }
            public string OrderNo { get; set; }
            public PriceEffect PriceEffect { get; set; }
            public CustomerParty CustomerParty { get; set; }
            public List<AddedSaleItem> AddedSaleItems { get; set; }
            public ReceiptInformation ReceiptInformation { get; set; }
            public List<PaymentInformation> PaymentInformations { get; set; }
            public List<string> SelectedTerminals { get; set; }
        }

        /// <summary>
        /// A discount: Type 1 is sent with a Rate, Type 2 with an Amount.
        /// </summary>
        public class PriceEffect
        {
            public int Type { get; set; }
            public double? Amount { get; set; }
            public double? Rate { get; set; }
        }

        public class CustomerParty
        {
            public int CustomerType { get; set; }
            public string TaxNumber { get; set; }
            public string TaxOfficeCode { get; set; }
            public string TaxOfficeName { get; set; }
            public string Country { get; set; }
            public string CompanyName { get; set; }
            public string FirstName { get; set; }
            public string MiddleName { get; set; }
            public string FamilyName { get; set; }
            public string Address { get; set; }
            public string City { get; set; }
            public string District { get; set; }
            public string EMail { get; set; }
            public string Phone { get; set; }
        }

        public class AddedSaleItem
        {
            public string Name { get; set; }
            public double ItemQuantity { get; set; }
            public double UnitPriceAmount { get; set; }
            public double GrossPriceAmount { get; set; }
            public double TotalPriceAmount { get; set; }
            public string ReservedText { get; set; }
            public string UnitCode { get; set; }
            public bool IsGeneric { get; set; }
            public string TaxGroupCode { get; set; }
            public string Barcode { get; set; }
            public string StockReference { get; set; }
            public PriceEffect PriceEffect { get; set; }
        }

        public class ReceiptInformation
        {
            public bool ReceiptImageEnabled { get; set; }
            public string ReceiptWidth { get; set; }
            public bool PrintCustomerReceipt { get; set; }
            public bool PrintCustomerReceiptCopy { get; set; }
            public bool PrintMerchantReceipt { get; set; }
            public bool EnableExchangeRateField { get; set; }
        }

        public class PaymentInformation
        {
            public int Mediator { get; set; }
            public double Amount { get; set; }
            public double GivenAmount { get; set; }
        }
    }
}
