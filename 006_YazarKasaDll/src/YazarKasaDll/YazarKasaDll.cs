/*
 * Routes each cash-register operation to a per-model implementation chosen by the shared YKModel
 * value, so callers use one API whatever device is attached. Each method is a switch on YKModel
 * that forwards its arguments, reshaped where a model's signature differs, and hands back that
 * model's result unchanged. Connecting returns a HataKod, cashier login an int, and every other
 * operation a string. Operations a model lacks, and any unlisted YKModel value, yield the string
 * from GetString(7552). The Inter model also reads APPNO, which is copied onto it only during
 * connection.
 */
namespace YazarKasaDll
{
    public partial class YazarKasa
    {
        public HataKod YazarKasaBaglan(string IP, int Port, string KasaSicilNo, string KasiyerAdi)
        {
            // Starts as Basarili, but every branch below, default included, overwrites it, so that
            // value is never returned as is.
            HataKod hk = HataKod.Basarili;
            switch (YKModel)
            {
                // Only the Ingenico and Hugin branches use IP. Inter ignores it and takes
                // KasiyerAdi instead, and the remaining models take just Port and KasaSicilNo.
                case YazarKasaModel.IngenicoIDE280:
                    hk = IngenicoKasa.YazarKasaBaglan(IP, Port, KasaSicilNo);
                    break;
                case YazarKasaModel.HuginFt202:
                    hk = HuginKasa.YazarKasaBaglan(IP, Port, KasaSicilNo);
                    break;
                case YazarKasaModel.InterINPOS:
                    // APPNO is copied onto InterKasa here and in no other method, so an APPNO
                    // change made after connecting does not reach the Inter device until
                    // YazarKasaBaglan runs again.
                    InterKasa.APPNO = APPNO;
                    hk = InterKasa.YazarKasaBaglan(Port, KasaSicilNo, KasiyerAdi);
                    break;
                case YazarKasaModel.OlivettiDRANOTRO990:
                    hk = OlivettiDRANOTRO990.YazarKasaBaglan(Port, KasaSicilNo);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    hk = OlivettiMx975.YazarKasaBaglan(Port, KasaSicilNo);
                    break;
                case YazarKasaModel.Profilo:
                    hk = Profilo.YazarKasaBaglan(Port, KasaSicilNo);
                    break;
                default:
                    // An unrecognised YKModel is reported as a general error and no device call is
                    // made.
                    hk = HataKod.GenelHata;
                    break;
            }
            return hk;
        }

        public int YazarKasaKasiyerGiris(int KasiyerId, string password, string KasiyerAdi = "")
        {
            // This switch has no default branch, so an unknown YKModel returns this -1 unchanged.
            int i = -1;
            switch (YKModel)
            {
                case YazarKasaModel.IngenicoIDE280:
                    // Ingenico ignores the caller's KasiyerId and password and always logs in with
                    // 0 and an empty string.
                    i = IngenicoKasa.YazarKasaKasiyerGiris(0, "");
                    break;
                case YazarKasaModel.HuginFt202:
                    // Hugin is the only model that uses the cashier id and password.
                    i = HuginKasa.YazarKasaKasiyerGiris(KasiyerId, password);
                    break;
                case YazarKasaModel.InterINPOS:
                    // Inter logs in by name only. With the optional KasiyerAdi omitted it receives
                    // an empty name.
                    i = InterKasa.YazarKasaKasiyerGiris(KasiyerAdi);
                    break;
                case YazarKasaModel.OlivettiDRANOTRO990:
                    // Both Olivetti models and Profilo take no login arguments, so all three
                    // inputs are ignored for them.
                    i = OlivettiDRANOTRO990.YazarKasaKasiyerGiris();
                    break;
                case YazarKasaModel.OlivettiMx975:
                    i = OlivettiMx975.YazarKasaKasiyerGiris();
                    break;
                case YazarKasaModel.Profilo:
                    i = Profilo.YazarKasaKasiyerGiris();
                    break;
            }
            return i;
        }

        /// <summary>
        /// All six models take the same BelgeTipi and BelgeBaslatInfo unchanged. The returned
        /// string is whatever the selected model produces.
        /// </summary>
        public string YazarKasaBelgeBaslat(BelgeTipi BT, BelgeBaslatInfo BBI)
        {
            string rm = "";

            switch (YKModel)
            {
                case YazarKasaModel.IngenicoIDE280:
                    rm = IngenicoKasa.YazarKasaBelgeBaslat(BT, BBI);
                    break;
                case YazarKasaModel.HuginFt202:
                    rm = HuginKasa.YazarKasaBelgeBaslat(BT, BBI);
                    break;
                case YazarKasaModel.InterINPOS:
                    rm = InterKasa.YazarKasaBelgeBaslat(BT, BBI);
                    break;
                case YazarKasaModel.OlivettiDRANOTRO990:
                    rm = OlivettiDRANOTRO990.YazarKasaBelgeBaslat(BT, BBI);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    rm = OlivettiMx975.YazarKasaBelgeBaslat(BT, BBI);
                    break;
                case YazarKasaModel.Profilo:
                    rm = Profilo.YazarKasaBelgeBaslat(BT, BBI);
                    break;
                default:
                    // This reaches only YKModel values outside the six listed models.
                    rm = GetString(7552);
                    break;
            }
            return rm;
        }

        /// <summary>
        /// Only the Olivetti DRANOTRO990 keeps a last device message. Every other known model returns an
        /// empty string, so an empty result does not mean no error occurred.
        /// </summary>
        public string YazarKasaGetSonMesaj()
        {
            string Mesaj = "";
            switch (YKModel)
            {
                case YazarKasaModel.IngenicoIDE280:
                    Mesaj = "";
                    break;
                case YazarKasaModel.InterINPOS:
                    Mesaj = "";
                    break;
                case YazarKasaModel.HuginFt202:
                    Mesaj = "";
                    break;
                case YazarKasaModel.OlivettiDRANOTRO990:
                    // This reads the value OlivettiDRANOTRO990 holds when the call is made, so the
                    // message reflects that model's most recent stored result.
                    Mesaj = OlivettiDRANOTRO990.SonKasaMesaji;
                    break;
                case YazarKasaModel.OlivettiMx975:
                    Mesaj = "";
                    break;
                case YazarKasaModel.Profilo:
                    Mesaj = "";
                    break;
                default:
                    Mesaj = GetString(7552);
                    break;
            }
            return Mesaj;
        }

        /// <summary>
        /// Expense slips are supported only on the Olivetti DRANOTRO990. Every other model, known or
        /// not, gets the unsupported-model response.
        /// </summary>
        public string YazarKasaGiderPusulasi(YazarKasaTahsilatParam YKTP)
        {
            string rm = "";
            switch (YKModel)
            {
                case YazarKasaModel.InterINPOS:
                    rm = GetString(7552);
                    break;
                case YazarKasaModel.IngenicoIDE280:
                    rm = GetString(7552);
                    break;
                case YazarKasaModel.HuginFt202:
                    rm = GetString(7552);
                    break;
                case YazarKasaModel.OlivettiDRANOTRO990:
                    rm = OlivettiDRANOTRO990.YazarKasaGiderPusulasi(YKTP);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    rm = GetString(7552);
                    break;
                case YazarKasaModel.Profilo:
                    rm = GetString(7552);
                    break;
                default:
                    rm = GetString(7552);
                    break;
            }
            return rm;
        }

        /// <summary>
        /// No arguments are passed through. Hugin and Mx975 each build their own output, and every
        /// other model, including Ingenico, Inter, DRANOTRO990 and Profilo, falls to the default
        /// branch.
        /// </summary>
        public string YazarKasaJsonItemYazdir()
        {
            string rm = "";
            switch (YKModel)
            {
                case YazarKasaModel.HuginFt202:
                    rm = HuginKasa.YazarKasaJsonItemYazdir();
                    break;
                case YazarKasaModel.OlivettiMx975:
                    rm = OlivettiMx975.YazarKasaJsonItemYazdir();
                    break;
                default:
                    rm = GetString(7552);
                    break;
            }
            return rm;
        }

        /// <summary>
        /// Every one of the six models supports sales and receives the same YazarKasaSatisParam
        /// object.
        /// </summary>
        public string YazarKasaSatis(YazarKasaSatisParam YKSP)
        {
            string rm = "";
            switch (YKModel)
            {
                case YazarKasaModel.InterINPOS:
                    rm = InterKasa.YazarKasaSatis(YKSP);
                    break;
                case YazarKasaModel.IngenicoIDE280:
                    rm = IngenicoKasa.YazarKasaSatis(YKSP);
                    break;
                case YazarKasaModel.HuginFt202:
                    rm = HuginKasa.YazarKasaSatis(YKSP);
                    break;
                case YazarKasaModel.OlivettiDRANOTRO990:
                    rm = OlivettiDRANOTRO990.YazarKasaSatis(YKSP);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    rm = OlivettiMx975.YazarKasaSatis(YKSP);
                    break;
                case YazarKasaModel.Profilo:
                    rm = Profilo.YazarKasaSatis(YKSP);
                    break;
                default:
                    rm = GetString(7552);
                    break;
            }
            return rm;
        }

        /// <summary>
        /// Advance payments exist only on the Inter model. DRANOTRO990, Hugin and Mx975 are listed
        /// explicitly, yet they reach the same unsupported-model response as the default branch.
        /// </summary>
        public string YazarKasaAvansTahsilat(string VKN, int OdemeTipi, double Toplam, string Mesaj = "")
        {
            string Sonuc = "";
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                case YazarKasaModel.HuginFt202:
                case YazarKasaModel.OlivettiMx975:
                    Sonuc = GetString(7552);
                    break;
                case YazarKasaModel.InterINPOS:
                    // Inter takes the raw values here rather than a parameter object.
                    Sonuc = InterKasa.YazarKasaAvansTahsilat(VKN, OdemeTipi, Toplam, Mesaj);
                    break;
                default:
                    Sonuc = GetString(7552);
                    break;
            }
            return Sonuc;
        }

        /// <summary>
        /// Payments are supported by all six models with one shared parameter object, unlike the
        /// expense slip above.
        /// </summary>
        public string YazarKasaTahsilat(YazarKasaTahsilatParam YKTP)
        {
            string rm = "";

            switch (YKModel)
            {
                case YazarKasaModel.InterINPOS:
                    rm = InterKasa.YazarKasaTahsilat(YKTP);
                    break;
                case YazarKasaModel.IngenicoIDE280:
                    rm = IngenicoKasa.YazarKasaTahsilat(YKTP);
                    break;
                case YazarKasaModel.HuginFt202:
                    rm = HuginKasa.YazarKasaTahsilat(YKTP);
                    break;
                case YazarKasaModel.OlivettiDRANOTRO990:
                    rm = OlivettiDRANOTRO990.YazarKasaTahsilat(YKTP);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    rm = OlivettiMx975.YazarKasaTahsilat(YKTP);
                    break;
                case YazarKasaModel.Profilo:
                    rm = Profilo.YazarKasaTahsilat(YKTP);
                    break;
                default:
                    rm = GetString(7552);
                    break;
            }

            // The model's string is returned as produced, with no check or translation, so callers
            // must interpret each model's own result format.
            return rm;
        }
    }

}
