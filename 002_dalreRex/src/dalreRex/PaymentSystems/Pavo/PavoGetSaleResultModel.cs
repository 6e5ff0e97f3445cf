/*
 * Holds the shape of a sale result as property-only classes: SaleResult pairs a TransactionHandle
 * with a Sale that carries a string SaleNumber.
 */
namespace dalreRex.PaymentSystems.Pavo
{

    public class PavoGetSaleResultModel
    {
        public class SaleResult
        {
            public TransactionHandle TransactionHandle { get; set; }
            public Sale Sale { get; set; }
        }

        public class Sale
        {
            public string SaleNumber { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; }
            /// <summary>
            /// Kept as a string, so no date parsing happens in this model.
            /// </summary>
            public string TransactionDate { get; set; }
            public int TransactionSequence { get; set; }
            public string Fingerprint { get; set; }
        }
    }
}
