/*
 * Deserialization targets for a report response read with Newtonsoft.Json. ReportRespons is the
 * outer envelope; its Data holds result text, image strings and a list of Data2 entries. Each
 * Data2 nests totals, payment-type and VAT lines. Nearly all figures and flags are strings, so
 * callers must parse them before doing arithmetic or tests.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace dalreRex.PaymentSystems.Pavo
{
    public class PavoReportResponse
    {
        /// <summary>
        /// Envelope root, where hasError is paired with a code and reason. Attributes map the
        /// JSON's PascalCase names onto these differently named properties.
        /// </summary>
        public class ReportRespons
        {
            [JsonProperty("HasError")]
            public bool hasError { get; set; }
            /// <summary>
            /// Typed as object, so Newtonsoft keeps whatever token arrives, such as a number, a
            /// string or an object. Callers must check its runtime type before using it.
            /// </summary>
            [JsonProperty("ErrorCode")]
            public object code { get; set; }
            [JsonProperty("Message")]
            public object reason { get; set; }
            [JsonProperty("TransactionHandle")]
            public TransactionHandle transactionHandle { get; set; }
            /// <summary>
            /// Has no attribute, so it binds by name. Newtonsoft matches names case-insensitively
            /// by default when deserializing.
            /// </summary>
            public Data Data { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; }
            public string Fingerprint { get; set; }
            /// <summary>
            /// Bound to an int, so a fractional or non-numeric TransactionSequence makes
            /// deserialization throw.
            /// </summary>
            [JsonProperty("TransactionSequence")]
            public int dataSequenceNo { get; set; }
            /// <summary>
            /// Newtonsoft parses the JSON date text into a DateTime here.
            /// </summary>
            public DateTime TransactionDate { get; set; }
        }

        public class Data
        {
            public string reportResult { get; set; }
            public List<string> images { get; set; }
            /// <summary>
            /// Each item is a Data2 holding one report's totals, payment types and VAT lines.
            /// </summary>
            public List<Data2> datas { get; set; }
        }

        public class Data2
        {
            public string taxInfo { get; set; }
            public List<Extra> extras { get; set; }
            public string reportType { get; set; }
            public string dateTime { get; set; }
            public string batchId { get; set; }
            public string userName { get; set; }
            public string terminalNo { get; set; }
            public List<Total> totals { get; set; }
            public List<PaymentType> paymentTypes { get; set; }
            public List<Vat> vats { get; set; }
            /// <summary>
            /// Visibility flags here and in Total are strings, not bools, so they need string
            /// comparison.
            /// </summary>
            public string isVisibleUserName { get; set; }
            public string merchantName { get; set; }
            /// <summary>
            /// Elements are untyped objects, so their shape is left to the caller.
            /// </summary>
            public List<object> merchantAddress { get; set; }
        }

        public class Extra
        {
            public string firstOperationDate { get; set; }
            public string lastOperationDate { get; set; }
        }

        public class PaymentType
        {
            public string paymentType { get; set; }
            public string paymentCount { get; set; }
            public string paymentSum { get; set; }
            public string cancelCount { get; set; }
            public string cancelSum { get; set; }
            public string paymentTotal { get; set; }
        }

        /// <summary>
        /// Every total is text, for example "125.50". Parse with an explicit culture, since a parse
        /// that depends on the current culture can misread the decimal separator.
        /// </summary>
        public class Total
        {
            public string vatTaxAmountTotal { get; set; }
            public string vatsBaseTotal { get; set; }
            public string cashTotal { get; set; }
            public string foodTotal { get; set; }
            public string creditTotal { get; set; }
            public string openAccountTotal { get; set; }
            public string transferEFTTotal { get; set; }
            public string totalAmount { get; set; }
            public string paymentCountTotal { get; set; }
            public string paymentCancelledCountTotal { get; set; }
            public string transportationCardTotal { get; set; }
            public string isVisibleTransportationField { get; set; }
            public string isVisibleFoodField { get; set; }
            public string isVisibleCashField { get; set; }
            public string isVisibleCreditField { get; set; }
            public string isVisibleEFTField { get; set; }
            public string isVisibleOpenAccountField { get; set; }
        }

        /// <summary>
        /// One VAT line. Its counts and sums are strings, like those in PaymentType.
        /// </summary>
        public class Vat
        {
            public string vatType { get; set; }
            public string paymentCount { get; set; }
            public string vatPaymentSum { get; set; }
            public string paymentTotal { get; set; }
            public string vatCancelCount { get; set; }
            public string vatCancelSum { get; set; }
            public string CancelSum { get; set; }
        }
    }
}
