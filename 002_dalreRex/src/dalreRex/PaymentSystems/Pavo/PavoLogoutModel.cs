namespace dalreRex.PaymentSystems.Pavo
{
    /// <summary>
    /// The payment-mediator logout request; Logout is the root object that gets serialized.
    /// </summary>
    public class PavoLogoutModel
    {
        public class Logout
        {
            public TransactionHandle TransactionHandle { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; }
            public string TransactionDate { get; set; }
            public int TransactionSequence { get; set; }
            public string Fingerprint { get; set; }
        }
    }
}
