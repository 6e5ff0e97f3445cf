/*
 * Plain data classes for pairing: a Pair holds one TransactionHandle that carries a device serial
 * number, a transaction date, a message sequence number and a fingerprint.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using PrireRio;
using RJCodeAdvance.RJControls;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using log4net;
using VelveVia;
using YazarKasaDll;


namespace dalreRex.PaymentSystems.Pavo
{
    public class PavoPairModel
    {
        public class Pair
        {
            public TransactionHandle TransactionHandle { get; set; }
        }

        public class TransactionHandle
        {
            public string SerialNumber { get; set; } // Cihaz seri numarası
            /// <summary>
            /// Kept as a string, so no date parsing or format check happens here.
            /// </summary>
            public string TransactionDate { get; set; } // transaction tarihi
            public int TransactionSequence { get; set; } // Mesaj sekans numarası
            public string Fingerprint { get; set; } // Fingerprint
        }
    }
}
