namespace dalreRex.PaymentSystems.Pavo
{
    /// <summary>
    /// The report request sent to the terminal service; Report is the root object that gets
    /// serialized.
    /// </summary>
    public class PavoReportModel
    {
        public class Report
        {
            public string reportType { get; set; }
            public TransactionHandle transactionHandle { get; set; }
        }

        public class TransactionHandle
        {
            public string terminalBatchNo { get; set; }
            public string transmitDateTime { get; set; }
            public int dataSequenceNo { get; set; }
            public string functionCode { get; set; }
        }
    }
}
