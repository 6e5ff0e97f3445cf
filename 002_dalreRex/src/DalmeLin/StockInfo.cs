/*
 * Carries an integer result code and a stock item's details, each kept as a settable string.
 */
namespace DalmeLin
{
    public class StockInfo
    {
        public int Result { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public string BuyRatio { get; set; }
        public string SellRatio { get; set; }
        public string GroupCode { get; set; }
        public string SpecCode { get; set; }
        /// <summary>
        /// Prices are strings, so they must be parsed before any arithmetic.
        /// </summary>
        public string BuyPrice { get; set; }
        public string SellPrice { get; set; }
    }
}
