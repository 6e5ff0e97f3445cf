namespace FP300Service
{
    internal static class Common
    {
        /// <summary>
        /// Payment type names by the printer's payment type number: 0 cash, 1 credit, 2 cheque, 3
        /// foreign currency.
        /// </summary>
        public static readonly string[] Payments = { "NAKİT", "KREDİ", "ÇEK", "DÖVİZ" };
    }
}
