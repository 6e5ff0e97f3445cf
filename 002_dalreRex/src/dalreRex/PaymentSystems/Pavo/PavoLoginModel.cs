namespace dalreRex.PaymentSystems.Pavo
{
    /// <summary>
    /// The payment-mediator login request; Login is the root object that gets serialized.
    /// </summary>
    public class PavoLoginModel
    {
        public class Login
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
