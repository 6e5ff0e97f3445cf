/*
 * Nested data classes that hold values and run no logic. PartialReturn is the root: it pairs a
 * TransactionHandle with a Sale, and the Sale carries lists of AddedSaleItem and
 * PaymentInformation entries.
 */
using System.Collections.Generic;

namespace dalreRex.PaymentSystems.Pavo;

public class PavoPartialReturnModel
{
    public class AddedSaleItem
    {
        /// <summary>
        /// Quantities and amounts are doubles, so fractional values are accepted.
        /// </summary>
        public double ItemQuantity { get; set; }

        public double UnitPriceAmount { get; set; }

        public double ReturnAmount { get; set; }

        public int RelatedSaleItemId { get; set; }
    }

    public class PaymentInformation
    {
        /// <summary>
        /// A plain int; no enum or range check limits it here.
        /// </summary>
        public int Mediator { get; set; }

        public double Amount { get; set; }

        public int RelatedPaymentId { get; set; }

        public bool IsVoid { get; set; }
    }

    public class PartialReturn
    {
        public TransactionHandle TransactionHandle { get; set; }

        public Sale Sale { get; set; }
    }

    public class Sale
    {
        public int RelatedSaleId { get; set; }

        public string RefererApp { get; set; }

        public string RefererAppVersion { get; set; }

        public bool SendPhoneNotification { get; set; }

        public bool SendEMailNotification { get; set; }

        /// <summary>
        /// Both lists stay null until assigned, since no constructor creates them.
        /// </summary>
        public List<AddedSaleItem> AddedSaleItems { get; set; }

        public List<PaymentInformation> PaymentInformations { get; set; }
    }

    public class TransactionHandle
    {
        public string SerialNumber { get; set; }

        /// <summary>
        /// Held as a string, so no date format is enforced in this class.
        /// </summary>
        public string TransactionDate { get; set; }

        public int TransactionSequence { get; set; }

        public string Fingerprint { get; set; }
    }
}
