// Stand-in for D10IntegrationLib (Verifone D10 payment terminal): settings, start-up and the request call of a terminal that is connected and stays idle; no payment is ever approved.
using System;
using System.Text;

namespace D10IntegrationLib
{
    public class D10Settings
    {
        public string ConnectionType { get; set; }

        public string EthernetPort { get; set; }

        public string ComPort { get; set; }

        public int EthernetCommTimeout { get; set; }

        public int D10MsgDurationTimeout { get; set; }

        public bool SendAcquirerIdOnInternalConfigMsg { get; set; }

        public int TimeoutAfterSending { get; set; }

        public int ResendAckTimeout { get; set; }

        public int ResendAckTryCount { get; set; }

        public bool PrintSlipsOnPos { get; set; }

        public bool DigitalSlipDestekleniyor { get; set; }
    }

    public static class D10SettingsManager
    {
        public static D10Settings D10Settings { get; } = new D10Settings();
    }

    public static class D10Bootstrapper
    {
        public static void Boot()
        {
            Communication.CommunicationManager.Instance.Open(D10SettingsManager.D10Settings);
        }
    }

    public static class D10IntegrationApi
    {
        /// <summary>
        /// The idle terminal takes no request: every operation comes back not completed, with
        /// a non-zero result code and no data, bank list or slip.
        /// </summary>
        public static PaymentResponse D10Operation(PaymentRequest request)
        {
            return new PaymentResponse
            {
                PaymentCompleted = false,
                Result = new Result { ResultCode = -1, ResultDesc = "D10 terminal did not answer" }
            };
        }
    }
}

namespace D10IntegrationLib.Communication
{
    public sealed class CommunicationManager
    {
        public static CommunicationManager Instance { get; } = new CommunicationManager();

        private CommunicationManager()
        {
        }

        internal D10Settings Settings { get; private set; }

        internal void Open(D10Settings settings)
        {
            Settings = settings;
        }

        public void Close()
        {
            Settings = null;
        }
    }
}

namespace D10IntegrationLib.Utils
{
    public static class Utilities
    {
        private static readonly Random random = new Random();

        /// <summary>A fresh request reference: 12 random digits.</summary>
        public static string GetRandom()
        {
            var digits = new StringBuilder(12);
            lock (random)
            {
                for (int i = 0; i < 12; i++)
                    digits.Append((char)('0' + random.Next(10)));
            }
            return digits.ToString();
        }
    }

    public static class ParseFunctions
    {
        /// <summary>The terminal's internal error code, passed on as it came.</summary>
        public static string GetDahiliHataKodu(string dahiliHataKodu)
        {
            return dahiliHataKodu;
        }
    }
}
