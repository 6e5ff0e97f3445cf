/*
 * Declares a tree of plain, property-only classes nested inside PavoSendInvoiceResponse, which has
 * no members of its own and only groups them. InvoiceResponse is the root: it holds an error flag,
 * an untyped error code and message, a TransactionHandle and a Data object. Data owns lists of
 * AddedSaleItem, AddedPayment, FinancialDocument and Taxis, plus one CustomerParty, and each
 * AddedPayment can carry a CashPayment and an OnlinePayment. None of the types contains logic, so
 * any consistency between these parts depends entirely on whatever code fills them.
 */
using System;
using System.Collections.Generic;

namespace dalreRex.PaymentSystems.Pavo
{
    /// <summary>
    /// Code outside this class reaches the inner types through its name, for example
    /// PavoSendInvoiceResponse.InvoiceResponse.
    /// </summary>
    public class PavoSendInvoiceResponse
    {
        public class AddedPayment
        {
            public int Id { get; set; }
            public int SaleId { get; set; }
            public int StatusId { get; set; }
            public int MerchantId { get; set; }
            public double PaymentAmount { get; set; }
            public int PaymentTypeId { get; set; }
            public int PaymentMediatorId { get; set; }
            public int OperationTypeId { get; set; }
            public bool IsExternal { get; set; }
            /// <summary>
            /// Every payment declares both a CashPayment and an OnlinePayment property, and either
            /// can be null, because a reference property that is never assigned stays null.
            /// </summary>
            public CashPayment CashPayment { get; set; }
            public OnlinePayment OnlinePayment { get; set; }
            public string CurrencyCode { get; set; }
            public double ExchangeRate { get; set; }
            /// <summary>
            /// Nothing here ties ConvertedTotal to PaymentAmount and ExchangeRate, so each value is
            /// kept exactly as it was set.
            /// </summary>
            public double ConvertedTotal { get; set; }
            public string MediatorPaymentReference { get; set; }
            public string ExternalReference { get; set; }
        }

        public class AddedSaleItem
        {
            public int Id { get; set; }
            public int StatusId { get; set; }
            public string Name { get; set; }
            public double ItemQuantity { get; set; }
            public double UnitPriceAmount { get; set; }
            public double GrossPriceAmount { get; set; }
            /// <summary>
            /// The price and VAT fields are independent, and no code here derives TotalPriceAmount
            /// from ItemQuantity, UnitPriceAmount or VATRate.
            /// </summary>
            public double TotalPriceAmount { get; set; }
            public double VATAmount { get; set; }
            public double VATRate { get; set; }
            public string ReservedText { get; set; }
            public string UnitName { get; set; }
            public int TaxGroupId { get; set; }
            public bool IsGeneric { get; set; }
            public double ConvertedTotal { get; set; }
        }

        public class OnlinePayment
        {
            public int Id { get; set; }
            public int PaymentId { get; set; }
            public int SaleId { get; set; }
            public int PaymentMediatorId { get; set; }
            public string CardNo { get; set; }
            public string TransactionNo { get; set; }
            public string BatchNo { get; set; }
            public string AuthorizationCode { get; set; }
            public string Online { get; set; }
            public string AcquirerTransaction { get; set; }
            public string AcquirerName { get; set; }
            public string ResponseCode { get; set; }
            public string AdditionalData { get; set; }
        }

        public class CashPayment
        {
            public int Id { get; set; }
            public int PaymentId { get; set; }
            public int SaleId { get; set; }
            public double GivenAmount { get; set; }
            public double ChangeAmount { get; set; }
        }

        public class CustomerParty
        {
            public int Id { get; set; }
            public int CustomerTypeId { get; set; }
            public string TaxNumber { get; set; }
            public string FirstName { get; set; }
            public string MiddleName { get; set; }
            public string FamilyName { get; set; }
            public string PhoneNo { get; set; }
            public string EMail { get; set; }
            public string Country { get; set; }
            public string City { get; set; }
            public string District { get; set; }
            public string Neighborhood { get; set; }
            public string Address { get; set; }
            public bool IsRegistered { get; set; }
        }

        public class Data
        {
            public int Id { get; set; }
            public string SaleNumber { get; set; }
            public bool IsOffline { get; set; }
            public int TypeId { get; set; }
            public int StatusId { get; set; }
            /// <summary>
            /// An unset SaleDate reads as DateTime.MinValue, the default for DateTime, rather than
            /// signalling that it is missing.
            /// </summary>
            public DateTime SaleDate { get; set; }
            public double GrossPrice { get; set; }
            public double TotalPrice { get; set; }
            public string CurrencyCode { get; set; }
            public double ExchangeRate { get; set; }
            public double TotalVATAmount { get; set; }
            public int MerchantId { get; set; }
            public int TerminalId { get; set; }
            public string TerminalSerialNo { get; set; }
            public int ApplicationId { get; set; }
            public bool MultiPayment { get; set; }
            public bool MultiDocument { get; set; }
            public string GMUVersion { get; set; }
            public string RefererApp { get; set; }
            public string RefererAppVersion { get; set; }
            public string NotificationPhone { get; set; }
            public bool SendPhoneNotification { get; set; }
            public string NotificationEMail { get; set; }
            public bool SendEMailNotification { get; set; }
            /// <summary>
            /// These list properties are null until assigned, not empty, so code that enumerates
            /// them has to check for null first.
            /// </summary>
            public List<AddedSaleItem> AddedSaleItems { get; set; }
            /// <summary>
            /// The elements are typed only as object, so each one must be cast or inspected at
            /// runtime before its contents can be used.
            /// </summary>
            public List<object> AddedPriceEffects { get; set; }
            public List<AddedPayment> AddedPayments { get; set; }
            public CustomerParty CustomerParty { get; set; }
            public List<FinancialDocument> FinancialDocuments { get; set; }
            public string CustomerReceiptImage { get; set; }
            public string SaleUid { get; set; }
            public bool IsInFlightSale { get; set; }
            public bool CancelRequested { get; set; }
            public string SaleInquieryLink { get; set; }
            public bool IsSuspendedSale { get; set; }
            public double RemainingPaymentAmount { get; set; }
            public List<Taxis> Taxes { get; set; }
        }

        public class FinancialDocument
        {
            public int Id { get; set; }
            public string InvoiceNo { get; set; }
            public string DocumentNo { get; set; }
            /// <summary>
            /// Because the nested class Type is in scope, this property is
            /// PavoSendInvoiceResponse.Type and not System.Type, even with the using System
            /// directive; renaming that class changes which type the name resolves to.
            /// </summary>
            public Type Type { get; set; }
        }

        public class InvoiceResponse
        {
            /// <summary>
            /// HasError is a plain bool that defaults to false, so a response in which it was never
            /// set reads as having no error.
            /// </summary>
            public bool HasError { get; set; }
            /// <summary>
            /// ErrorCode and Message are typed as object, so no shape is assumed for them; reading
            /// them needs a cast or ToString, and both stay null when unset.
            /// </summary>
            public object ErrorCode { get; set; }
            public object Message { get; set; }
            public TransactionHandle TransactionHandle { get; set; }
            /// <summary>
            /// The property shares its name with the nested Data class; C# resolves each use from
            /// context, so the declaration compiles and member access on it works.
            /// </summary>
            public Data Data { get; set; }
        }

        public class Taxis
        {
            public double TaxRate { get; set; }
            public double TotalTaxAmount { get; set; }
            public double TotalAmount { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; }
            public string Fingerprint { get; set; }
            public int TransactionSequence { get; set; }
            public DateTime TransactionDate { get; set; }
        }

        /// <summary>
        /// Declaring a class named Type here makes the simple name Type mean this class everywhere
        /// inside PavoSendInvoiceResponse, so System.Type must be written out in full within it.
        /// </summary>
        public class Type
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public bool Cancellable { get; set; }
        }
    }
}
