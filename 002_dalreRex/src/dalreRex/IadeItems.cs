namespace dalreRex
{
    /// <summary>
    /// One line picked for return from an earlier receipt: which receipt and line it was, the
    /// stock, the unit price and the quantity to take back, and the payment terminal's reply
    /// saved with that receipt.
    /// </summary>
    public class IadeItems
    {
        public int ReceiptId { get; set; }
        public int ItemNo { get; set; }
        public int StockId { get; set; }
        public double Price { get; set; }
        public double Quantity { get; set; }
        public string PosResponse { get; set; }
    }
}
