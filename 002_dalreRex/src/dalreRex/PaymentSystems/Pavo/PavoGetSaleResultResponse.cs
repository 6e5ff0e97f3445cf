/*
 * Describes, as plain property classes, the JSON body of a sale-result reply so Json.NET can fill
 * it in one deserialization call. GetSaleResult sits at the top of the graph: it carries the error
 * flags, a TransactionHandle and a Data record. Data in turn holds lists of sale items, payments,
 * financial documents and tax totals, plus one customer record. No class holds logic or shared
 * state, and every value comes straight from the matching JSON key. Value-typed properties stay at
 * 0, false or DateTime.MinValue when that key is absent, so a missing field cannot be told apart
 * from a zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace dalreRex.PaymentSystems.Pavo
{
    public class PavoGetSaleResultResponse
    {
        /// <summary>
        /// One entry of Data.AddedPayments. CashPayment stays null unless the JSON nests a
        /// cash-payment object under this payment.
        /// </summary>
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

            public CashPayment CashPayment { get; set; }

            public string CurrencyCode { get; set; }

            public double ExchangeRate { get; set; }

            public double ConvertedTotal { get; set; }

            public string MediatorPaymentReference { get; set; }

            public string ExternalReference { get; set; }
        }

        public class AddedSaleItem
        {
            public int Id { get; set; }

            public int SaleId { get; set; }

            public int StatusId { get; set; }

            public string Name { get; set; }

            public double ItemQuantity { get; set; }

            public double UnitPriceAmount { get; set; }

            public double GrossPriceAmount { get; set; }

            public double TotalPriceAmount { get; set; }

            public double VATAmount { get; set; }

            public double VATRate { get; set; }

            public string ReservedText { get; set; }

            public string UnitName { get; set; }

            public int TaxGroupId { get; set; }

            public bool IsGeneric { get; set; }

            public double ConvertedTotal { get; set; }
        }

        /// <summary>
        /// Carries its own PaymentId and SaleId, and nothing here checks that they match the
        /// enclosing AddedPayment or sale.
        /// </summary>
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

            public string Country { get; set; }

            public string City { get; set; }

            public string District { get; set; }

            public string Address { get; set; }

            public bool IsRegistered { get; set; }
        }

        /// <summary>
        /// The sale itself, reached through GetSaleResult.Data. Each list property is null, not
        /// empty, when the JSON leaves out its key.
        /// </summary>
        public class Data
        {
            public int Id { get; set; }

            public string SaleNumber { get; set; }

            public bool IsOffline { get; set; }

            public string OrderNo { get; set; }

            public int TypeId { get; set; }

            public int StatusId { get; set; }

            public DateTime SaleDate { get; set; }

            public double GrossPrice { get; set; }

            public double TotalPrice { get; set; }

            public string CurrencyCode { get; set; }

            public double ExchangeRate { get; set; }

            public double TotalVATAmount { get; set; }

            public int MerchantId { get; set; }

            public int TerminalId { get; set; }

            public int ApplicationId { get; set; }

            public bool MultiPayment { get; set; }

            public bool MultiDocument { get; set; }

            public string GMUVersion { get; set; }

            public string RefererApp { get; set; }

            public string RefererAppVersion { get; set; }

            public bool SendPhoneNotification { get; set; }

            public bool SendEMailNotification { get; set; }

            public List<AddedSaleItem> AddedSaleItems { get; set; }

            /// <summary>
            /// Typed as object, so each element keeps whatever shape the JSON gives it instead of
            /// being bound to a class.
            /// </summary>
            public List<object> AddedPriceEffects { get; set; }

            public List<AddedPayment> AddedPayments { get; set; }

            public CustomerParty CustomerParty { get; set; }

            public List<FinancialDocument> FinancialDocuments { get; set; }

            public string SaleUid { get; set; }

            public bool IsInFlightSale { get; set; }

            public bool CancelRequested { get; set; }

            public bool IsSuspendedSale { get; set; }

            public List<Taxis> Taxes { get; set; }

            /// <summary>
            /// Held as a raw JObject so its inner keys can be read later without a fixed class. The
            /// attribute binds it to the JSON key of the same name.
            /// </summary>
            [JsonProperty("MediatorRefundableAmount")]
            public JObject MediatorRefundableAmount { get; set; }

            public string SaleInquieryLink { get; set; }
        }

        public class FinancialDocument
        {
            public int Id { get; set; }

            public string InvoiceNo { get; set; }

            public string DocumentNo { get; set; }

            /// <summary>
            /// Inside the outer class, this Type resolves to the nested Type class below rather
            /// than System.Type, so using System.Type here needs the full name.
            /// </summary>
            public Type Type { get; set; }
        }

        /// <summary>
        /// Root of the reply, and the only class here that no other class refers to.
        /// </summary>
        public class GetSaleResult
        {
            public bool HasError { get; set; }

            /// <summary>
            /// ErrorCode and Message are left untyped, so they accept a number, a string, an object
            /// or null from the JSON.
            /// </summary>
            public object ErrorCode { get; set; }

            public object Message { get; set; }

            public TransactionHandle TransactionHandle { get; set; }

            public Data Data { get; set; }
        }

        /// <summary>
        /// One per-rate summary in Data.Taxes, pairing a TaxRate with the tax and total amounts
        /// reported for it.
        /// </summary>
        public class Taxis
        {
            public double TaxRate { get; set; }

            public double TotalTaxAmount { get; set; }

            public double TotalAmount { get; set; }
        }

        /// <summary>
        /// Kept beside Data rather than inside it, so it is read from
        /// GetSaleResult.TransactionHandle.
        /// </summary>
        public class TransactionHandle
        {
            public string SerialNumber { get; set; }

            public string Fingerprint { get; set; }

            public int TransactionSequence { get; set; }

            public DateTime TransactionDate { get; set; }
        }

        public class Type
        {
            public int Id { get; set; }

            public string Name { get; set; }

            public bool Cancellable { get; set; }
        }
    }
}
