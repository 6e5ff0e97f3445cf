namespace dalreRex.PaymentSystems.Pavo
{
    /// <summary>
    /// The reply to a payment-mediator login or logout; deserialize into the nested LoginLogout.
    /// </summary>
    public class PavoLoginLogoutResponse
    {
        public class LoginLogout
        {
            public bool HasError { get; set; }
            public object ErrorCode { get; set; }
            public object Message { get; set; }
            public TransactionHandle TransactionHandle { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; }
            public string Fingerprint { get; set; }
            public int TransactionSequence { get; set; }
            public string TransactionDate { get; set; }
        }
    }
}
