/*
 * Wraps the D10IntegrationLib terminal API in one static facade. StartLibCommunication writes
 * connection settings into the shared D10SettingsManager.D10Settings and then calls
 * D10Bootstrapper.Boot. Each operation method builds a PaymentRequest with a fixed IslemTipi code
 * and passes it to the private SendRequest, which calls D10IntegrationApi.D10Operation
 * synchronously. Most of these requests get a fresh Utilities.GetRandom() reference. The remaining
 * methods turn a PaymentResponse into display text: an error summary read from tags in
 * PaymentDataList, or a RichTextBox holding the receipt lines.
 */
using D10IntegrationLib;
using D10IntegrationLib.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;
namespace dalreRex.PaymentSystems
{
    public static class VerifoneD10
    {
        public enum ConnectionType
        {
            Eth = 1,
            Serial = 2
        }

        /// <summary>
        /// Fills the library's global settings object for the chosen link and then boots the
        /// library, so the settings are in place when Boot runs. The Ethernet branch also sets
        /// timeouts and retry counts. The serial branch leaves those at whatever values they
        /// already held. If connectionType matches neither enum member, for example a cast integer,
        /// no settings change but Boot still runs. Any exception is logged and not rethrown, so
        /// callers get no failure signal from this method.
        /// </summary>
        public static void StartLibCommunication(ConnectionType connectionType, string Port, bool VDigitalSlipDestekleniyor = true, bool VPrintSlipsOnPos = false)
        {
            try
            {   // VeriFone Kütüphane Ayarları
                if (connectionType == ConnectionType.Eth)
                {
                    D10SettingsManager.D10Settings.ConnectionType = "1";
                    D10SettingsManager.D10Settings.EthernetPort = Port;
                    D10SettingsManager.D10Settings.EthernetCommTimeout = 30000;
                    D10SettingsManager.D10Settings.D10MsgDurationTimeout = 120000;
                    D10SettingsManager.D10Settings.SendAcquirerIdOnInternalConfigMsg = true;
                    D10SettingsManager.D10Settings.TimeoutAfterSending = 100;
                    D10SettingsManager.D10Settings.ResendAckTimeout = 3000;
                    D10SettingsManager.D10Settings.ResendAckTryCount = 10;
                    D10SettingsManager.D10Settings.PrintSlipsOnPos = VPrintSlipsOnPos;
                    D10SettingsManager.D10Settings.DigitalSlipDestekleniyor = VDigitalSlipDestekleniyor;
                }
                else if (connectionType == ConnectionType.Serial)
                {
                    D10SettingsManager.D10Settings.ConnectionType = "2";
                    D10SettingsManager.D10Settings.ComPort = Port;
                    D10SettingsManager.D10Settings.DigitalSlipDestekleniyor = VDigitalSlipDestekleniyor;
                    D10SettingsManager.D10Settings.PrintSlipsOnPos = VPrintSlipsOnPos;
                }
                D10Bootstrapper.Boot();
            }
            catch (Exception ex)
            {
                LorvilioLogger.Error(ex);
            }
        }

        /// <summary>
        /// Runs the blocking D10Operation call on a thread-pool thread so an awaiting caller is not
        /// blocked. Every other public method here calls SendRequest directly and blocks its caller
        /// until the terminal answers.
        /// </summary>
        public static async Task<PaymentResponse> SendRequestAsync(PaymentRequest request)
        {
            return await Task.Run(() => SendRequest(request));
        }

        private static PaymentResponse SendRequest(PaymentRequest request)
        {
            return D10IntegrationApi.D10Operation(request);
        }

        public static PaymentResponse BankaListesi()
        {
            PaymentRequest request = null;
            PaymentResponse response = null;

            request = new PaymentRequest
            {
                IslemTipi = "320",
                IstekReferansNumarasi = Utilities.GetRandom(),
                DurumMesajlariAlinsin = false
            };

            response = SendRequest(request);

            return response;
        }

        public static PaymentResponse GetPhone()
        {
            PaymentRequest request = null;
            PaymentResponse response = null;

            request = new PaymentRequest
            {
                IslemTipi = "409",
                IstekReferansNumarasi = Utilities.GetRandom(),
                BilgiSorguTipi = 6,
                DurumMesajlariAlinsin = false
            };

            response = SendRequest(request);

            return response;
        }

        /// <summary>
        /// AcquirerBankaId defaults to null and is passed through unchanged.
        /// </summary>
        public static PaymentResponse BakimBaslat(string BakimModu, string AcquirerBankaId = null)
        {
            PaymentRequest request = null;
            PaymentResponse response = null;

            request = new PaymentRequest
            {
                IslemTipi = "004",
                IstekReferansNumarasi = Utilities.GetRandom(),
                BakimModu = BakimModu
            };
            request.AcquirerBankaId = AcquirerBankaId;

            response = SendRequest(request);

            return response;
        }

        /// <summary>
        /// The tuple's second item is an empty string when PaymentCompleted is true. Otherwise it
        /// holds the text from ShowPaymentErrorMessage, so callers can show it without inspecting
        /// the response themselves.
        /// </summary>
        public static System.Tuple<PaymentResponse, string> OdemeAl(string Tutar, string BankId = null, string AltIslem = null, string TaksitSayisi = "0")
        {
            // A literal "undefined" is treated as no installments.
            if (TaksitSayisi == "undefined")
                TaksitSayisi = "0";

            PaymentRequest request = new PaymentRequest();
            request.IslemTipi = "100";
            // An empty or "0" installment count selects SatisTipi "03", and any other value
            // selects "14". For example, "3" gives "14" and TaksitSayisi "3". An empty string
            // stays empty in TaksitSayisi even though it is treated like "0" here.
            if(TaksitSayisi=="" || TaksitSayisi == "0")
                request.SatisTipi = "03";
            else
                request.SatisTipi = "14";

            request.TaksitSayisi = TaksitSayisi;
            // The amount is reformatted to exactly two decimals, so once converted, 12.5 becomes
            // "12.50". The decimal separator follows the current culture because no format
            // provider is given.
            request.Tutar = Tutar.ToFloat().ToString("F02");
            // AltIslem is optional, but when given it must parse as an int, or int.Parse throws
            // FormatException before anything is sent.
            if (AltIslem != null)
                request.AltIslemTipi = int.Parse(AltIslem);
            request.AcquirerBankaId = BankId;
            request.IstekReferansNumarasi = Utilities.GetRandom();
            PaymentResponse response = SendRequest(request);

            if (response.PaymentCompleted)
            {
                return new System.Tuple<PaymentResponse, string>(response, "");
            }
            else
            {
                return new System.Tuple<PaymentResponse, string>(response, ShowPaymentErrorMessage(response) );
            }
        }

        /// <summary>
        /// Identical in shape to OdemeIade except for SatisTipi "08" versus "07". Tutar is sent as
        /// given, without the two-decimal reformatting that OdemeAl applies. StantNo is written to
        /// StanNo.
        /// </summary>
        public static PaymentResponse OdemeIptal(string Tutar, string AcquirerBankaId, string StantNo, string BatchNo)
        {
            PaymentRequest request = null;
            PaymentResponse response = null;

            request = new PaymentRequest
            {
                IslemTipi = "100",
                SatisTipi = "08",
                IstekReferansNumarasi = Utilities.GetRandom(),
            };
            request.AcquirerBankaId = AcquirerBankaId;
            request.Tutar = Tutar;
            request.StanNo = StantNo;
            request.BatchNo = BatchNo;
            response = SendRequest(request);

            return response;
        }

        public static PaymentResponse OdemeIade(string Tutar, string AcquirerBankaId, string StantNo, string BatchNo)
        {
            PaymentRequest request = null;
            PaymentResponse response = null;

            request = new PaymentRequest
            {
                IslemTipi = "100",
                SatisTipi = "07",
                IstekReferansNumarasi = Utilities.GetRandom(),
            };
            request.AcquirerBankaId = AcquirerBankaId;
            request.Tutar = Tutar;
            request.StanNo = StantNo;
            request.BatchNo = BatchNo;
            response = SendRequest(request);

            return response;
        }

        /// <summary>
        /// Unlike the other requests, this one reuses the reference number supplied by the caller
        /// instead of generating a new one, so it refers to a request sent earlier.
        /// </summary>
        public static PaymentResponse IslemSorgulama(string IstekReferansNumarasi)
        {
            PaymentRequest request = null;
            PaymentResponse response = null;

            request = new PaymentRequest
            {
                IslemTipi = "205"
            };
            request.IstekReferansNumarasi = IstekReferansNumarasi;
            response = SendRequest(request);

            return response;
        }

        public static PaymentResponse GunSonu(string BankId = null)
        {
            PaymentRequest request = null;
            PaymentResponse response = null;

            request = new PaymentRequest
            {
                IslemTipi = "008",
                IstekReferansNumarasi = Utilities.GetRandom()
            };
            request.AcquirerBankaId = BankId;

            response = SendRequest(request);

            return response;
        }

        /// <summary>
        /// Returns true only when the response contains the looked-up tag and its value is exactly
        /// "01". A missing tag or any other value gives false.
        /// </summary>
        public static bool DurumBilgilendirme()
        {
            PaymentRequest request = null;
            PaymentResponse response = null;

            request = new PaymentRequest
            {
                IslemTipi = "302",
                IstekReferansNumarasi = Utilities.GetRandom()
            };
            response = SendRequest(request);
            // Tags are matched as uppercase hexadecimal strings, because ToString("X") converts
            // the integer to that form before comparison.
            Tag tag = response.PaymentDataList.FirstOrDefault(x => x.tag == 14675524.ToString("X"));
            string info = tag == null ? null : tag.value;
            return info == "01";
        }

        /// <summary>
        /// Collects three optional tags from PaymentDataList into a multi-line summary. A tag that
        /// is absent leaves its variable null, and that concatenates as empty text, so its line
        /// still appears with nothing after the colon. Because message is empty, the result begins
        /// with a newline.
        /// </summary>
        public static string ShowPaymentErrorMessage(PaymentResponse response)
        {
            string hostMesaji = null;
            var hasMessage = response.PaymentDataList.FirstOrDefault(x => x.tag == 14675494.ToString("X"));
            if (hasMessage != null)
                hostMesaji = hasMessage.value;

            string dahiliHataKodu = null;
            var hasDahiliHataKodu = response.PaymentDataList.FirstOrDefault(x => x.tag == 14675497.ToString("X"));
            if (hasDahiliHataKodu != null)
                dahiliHataKodu = hasDahiliHataKodu.value;

            // The raw internal code is passed through ParseFunctions.GetDahiliHataKodu, and the
            // value it returns is what appears on the "Cihaz Hata Kodu" line.
            string exceptionCode = ParseFunctions.GetDahiliHataKodu(dahiliHataKodu);

            string dahiliMesaj = null;
            var hasDahiliMessage = response.PaymentDataList.FirstOrDefault(x => x.tag == 14675496.ToString("X"));
            if (hasDahiliMessage != null)
                dahiliMesaj = hasDahiliMessage.value;

            string message = "";

            return
                message + Environment.NewLine +
                "Host Hata Kodu      : " + hostMesaji + Environment.NewLine +
                "Cihaz Hata Kodu     : " + exceptionCode + Environment.NewLine +
                "Cihaz Hata Mesajı   : " + dahiliMesaj + Environment.NewLine +
                string.Format("Sonuc Kodu          : {0}{1}", response.Result.ResultCode, Environment.NewLine) +
                "Sonuc Aciklama      : " + response.Result.ResultDesc;
        }

        /// <summary>
        /// Produces the same last two lines as ShowPaymentErrorMessage but from a bare Result, for
        /// cases with no PaymentDataList to read.
        /// </summary>
        public static string ShowResultErrorMessage(Result result)
        {
            string errorMessage = null;
            string format = "Sonuc Kodu          : {0}{1}";
            errorMessage = string.Format(format, result.ResultCode, Environment.NewLine) + "Sonuc Aciklama      : " + result.ResultDesc;

            return errorMessage;
        }
        
        /// <summary>
        /// Builds a RichTextBox in memory, not attached to any form, and fills it with every parsed
        /// slip line from each receipt. If ReceiptInfo is null or empty, an empty box is returned.
        /// </summary>
        public static System.Windows.Forms.RichTextBox PrintSlipLines(PaymentResponse response)
        {
            System.Windows.Forms.RichTextBox slip = new System.Windows.Forms.RichTextBox();
            if (response.ReceiptInfo != null && response.ReceiptInfo.Count > 0)
            {
                foreach (SlipInfo slipInfo in response.ReceiptInfo)
                {
                    foreach (SlipLine slipLine in slipInfo.parsedSlipLines)
                    {
                        System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;
                        float fontSize = slip.Font.Size * 1f;
                        // Lines with format 2 are drawn at double size. Every other format uses
                        // the box's base size.
                        if (slipLine.format == 2)
                        {
                            fontSize = slip.Font.Size * 2f;
                        }
                        // SelectionFont is set before AppendText so the appended text takes this
                        // size. The style is always Regular. If the box's font is 10 points,
                        // format-2 lines get 20.
                        slip.SelectionFont = new System.Drawing.Font(slip.SelectionFont.FontFamily, fontSize, fontStyle);
                        slip.AppendText(slipLine.decodedData);
                        slip.AppendText(Environment.NewLine);
                    }
                    // After each receipt, a bare "\n" plus Environment.NewLine adds blank space so
                    // consecutive slips stay visually separated.
                    slip.AppendText("\n");
                    slip.AppendText(Environment.NewLine);
                }
            }
            return slip;
        }
    }
}
