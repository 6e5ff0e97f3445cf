/*
 * Defines the shapes that Newtonsoft.Json fills when a partial-return reply is deserialized, with
 * PartialReturnResponse as the root. That root holds an error flag and code, a transaction handle,
 * and a Data sale record. Data in turn holds lists of sale items, payments, financial documents
 * and tax totals. The classes carry only auto-properties and no logic. JSON keys with no matching
 * property are ignored, and properties missing from the JSON keep their defaults: 0, false or
 * null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace dalreRex.PaymentSystems.Pavo
{
    /// <summary>
    /// Only a container for the nested types and has no members of its own; deserialize into the
    /// nested PartialReturnResponse, not this class.
    /// </summary>
    public class PavoPartialReturnResponse
    {
        /// <summary>
        /// Any int, bool, double or DateTime property in these classes throws during
        /// deserialization if the JSON holds an explicit null for it, because these value types are
        /// not nullable.
        /// </summary>
        public class TransactionHandle
        {
            public string SerialNumber { get; set; }
            public string Fingerprint { get; set; }
            public int TransactionSequence { get; set; }
            public DateTime TransactionDate { get; set; }
        }

        /// <summary>
        /// Inside the outer class this nested name hides System.Type, so a bare Type here means
        /// this class, and reflection code must write System.Type in full.
        /// </summary>
        public class Type
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public bool Cancellable { get; set; }
        }

        public class FinancialDocument
        {
            public int Id { get; set; }
            public string InvoiceNo { get; set; }
            public string DocumentNo { get; set; }
            /// <summary>
            /// Resolves to the nested Type class above, not to System.Type.
            /// </summary>
            public Type Type { get; set; }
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
            /// <summary>
            /// Kept as a string, so whatever text the reply carries passes through unparsed.
            /// </summary>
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

        public class AddedPayment
        {
            public int Id { get; set; }
            public int SaleId { get; set; }
            public int StatusId { get; set; }
            public int MerchantId { get; set; }
            public double PaymentAmount { get; set; }
            public int PaymentTypeId { get; set; }
            /// <summary>
            /// Stays 0 when the reply omits it, so 0 cannot be told apart from a missing link.
            /// </summary>
            public int RelatedPaymentId { get; set; }
            public int PaymentMediatorId { get; set; }
            public int OperationTypeId { get; set; }
            public bool IsExternal { get; set; }
            /// <summary>
            /// Either payment detail object stays null when its key is absent, so check for null
            /// before reading CashPayment or OnlinePayment.
            /// </summary>
            public CashPayment CashPayment { get; set; }
            public double ConvertedTotal { get; set; }
            public string MediatorPaymentReference { get; set; }
            public string ReservedText { get; set; }
            public OnlinePayment OnlinePayment { get; set; }
            public bool IsSuspendedSale { get; set; }
        }

        public class AddedSaleItem
        {
            public int Id { get; set; }
            public int StatusId { get; set; }
            public string Name { get; set; }
            public double ItemQuantity { get; set; }
            public double UnitPriceAmount { get; set; }
            public double GrossPriceAmount { get; set; }
            public double TotalPriceAmount { get; set; }
            public double VATAmount { get; set; }
            public double VATRate { get; set; }
            public string UnitName { get; set; }
            public int TaxGroupId { get; set; }
            public bool IsGeneric { get; set; }
            public double ConvertedTotal { get; set; }
            public int RelatedSaleItemId { get; set; }
            public string StockReference { get; set; }
            public string Barcode { get; set; }
            public string ReservedText { get; set; }
            /// <summary>
            /// These four values come straight from the reply and are not computed or checked
            /// against ItemQuantity or TotalPriceAmount here.
            /// </summary>
            public double ReturnedQuantity { get; set; }
            public double ReturnedAmount { get; set; }
            public double ReturnableQuantity { get; set; }
            public double ReturnableAmount { get; set; }
        }

        /// <summary>
        /// One entry per TaxRate, holding that rate's tax and gross totals as sent.
        /// </summary>
        public class Taxis
        {
            public double TaxRate { get; set; }
            public double TotalTaxAmount { get; set; }
            public double TotalAmount { get; set; }
        }

        public class Data
        {
            public int Id { get; set; }
            public string SaleNumber { get; set; }
            public bool IsOffline { get; set; }
            public int TypeId { get; set; }
            public int StatusId { get; set; }
            public double GrossPrice { get; set; }
            public double TotalPrice { get; set; }
            public double TotalVATAmount { get; set; }
            public int MerchantId { get; set; }
            public int TerminalId { get; set; }
            public string TerminalSerialNo { get; set; }
            public int ApplicationId { get; set; }
            public int RelatedSaleId { get; set; }
            public bool MultiPayment { get; set; }
            public bool MultiDocument { get; set; }
            public string GMUVersion { get; set; }
            public string RefererApp { get; set; }
            public string RefererAppVersion { get; set; }
            public bool SendPhoneNotification { get; set; }
            public bool SendEMailNotification { get; set; }
            public List<AddedSaleItem> AddedSaleItems { get; set; }
            /// <summary>
            /// With object as the element type, JSON objects and arrays arrive as JObject or JArray
            /// and plain values as primitives, so callers must inspect each element.
            /// </summary>
            public List<object> AddedPriceEffects { get; set; }
            public List<AddedPayment> AddedPayments { get; set; }
            public List<FinancialDocument> FinancialDocuments { get; set; }
            public string SaleUid { get; set; }
            public bool IsInFlightSale { get; set; }
            public bool CancelRequested { get; set; }
            public List<Taxis> Taxes { get; set; }
            /// <summary>
            /// The attribute repeats the property name, so the mapping matches the default one.
            /// Typing it as JObject accepts a JSON object of any shape or null, but a number or
            /// string here makes Newtonsoft throw.
            /// </summary>
            [JsonProperty("MediatorRefundableAmount")]
            public Newtonsoft.Json.Linq.JObject MediatorRefundableAmount { get; set; }
            public string CustomerReceiptImage { get; set; }
            public string SaleInquieryLink { get; set; }
        }

        public class PartialReturnResponse
        {
            public bool HasError { get; set; }
            /// <summary>
            /// Typed as object, so a string code, a numeric code or null all deserialize without
            /// error.
            /// </summary>
            public object ErrorCode { get; set; }
            public object Message { get; set; }
            public TransactionHandle TransactionHandle { get; set; }
            /// <summary>
            /// Null when the reply has no Data key, which is independent of HasError as far as
            /// these types go.
            /// </summary>
            public Data Data { get; set; }
        }
    }
}
