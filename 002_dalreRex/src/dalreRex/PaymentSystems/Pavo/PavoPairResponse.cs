using Newtonsoft.Json;
using System.Windows.Forms;
using System.Net.Http;
using log4net;
using PrireRio;
using RJCodeAdvance.RJControls;
using VelveVia;
using YazarKasaDll;


namespace dalreRex.PaymentSystems.Pavo
{
    /// <summary>
    /// Holds the pairing reply. The outer class is only a container, so deserialize into the nested
    /// PairResponse.
    /// </summary>
    public class PavoPairResponse
    {
        public class PairResponse
        {
            public bool HasError { get; set; } // Error var mı yok mu?

            public string Message { get; set; } // Error var ise mesajı olsun

            /// <summary>
            /// Separate from PavoPairModel.TransactionHandle, although the property names match, so
            /// one cannot be assigned to the other without copying.
            /// </summary>
            public TransactionHandle TransactionHandle { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; } // Cihaz seri numarası
            public string Fingerprint { get; set; } // Cihaz fingerprint
            public int TransactionSequence { get; set; } // Mesaj sekans numarası
            public string TransactionDate { get; set; } // Transaction tarihi
        }
    }
}
