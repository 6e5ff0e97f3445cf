using log4net;
using System.IO.Ports;
using System.Windows.Forms;

namespace YazarKasaDll
{
    public partial class YazarKasa
    {
        /// <summary>
        /// Kasa belgesini kapat
        /// </summary>
        /// <param name="YKBKP"></param>
        /// <returns></returns>
        public string YazarKasaBelgeKapat(YazarKasaBelgeKapatParam YKBKP)
        {
            string retval = "";
            // All six known models can close a receipt. Any other YKModel value returns the
            // UndefHardwareModel status rather than throwing, so callers must compare the returned
            // string.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                    retval = OlivettiDRANOTRO990.YazarKasaBelgeKapat(YKBKP);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    retval = OlivettiMx975.YazarKasaBelgeKapat(YKBKP);
                    break;
                case YazarKasaModel.HuginFt202:
                    retval = HuginKasa.YazarKasaBelgeKapat(YKBKP);
                    break;
                case YazarKasaModel.InterINPOS:
                    retval = InterKasa.YazarKasaBelgeKapat(YKBKP);
                    break;
                case YazarKasaModel.Profilo:
                    retval = Profilo.YazarKasaBelgeKapat(YKBKP);
                    break;
                case YazarKasaModel.IngenicoIDE280:
                    retval = IngenicoKasa.YazarKasaBelgeKapat(YKBKP);
                    break;
                default:
                    // Callers distinguish "model not handled" from a driver result only by this
                    // status string, so driver results must not reuse it.
                    retval = CommonStatus.UndefHardwareModel;
                    break;
            }

            return retval;
        }

        /// <summary>
        /// Ekrana Bilgi Mesajı Yaz.
        /// </summary>
        /// <param name="Satir1"></param>
        /// <param name="Satir2"></param>
        public void YazarKasaEkranaBilgiYaz(string Satir1, string Satir2)
        {
            // Only the DRANOTRO990 shows the two lines. Every other model, including a model left
            // undefined, ignores the call without any status, so callers cannot tell whether the
            // message was displayed.
            if (YKModel == YazarKasaModel.OlivettiDRANOTRO990) OlivettiDRANOTRO990.YazarKasaEkranaBilgiYaz(Satir1, Satir2);
        }

        /// <summary>
        /// Kasa belgesini iptal eder.
        /// </summary>
        /// <returns></returns>
        public string YazarKasaBelgeIptal()
        {
            string retval = "";
            // Cancelling is supported by the same six models as closing, which keeps close and
            // cancel symmetric for every configured device.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                    retval = OlivettiDRANOTRO990.YazarKasaBelgeIptal();
                    break;
                case YazarKasaModel.OlivettiMx975:
                    retval = OlivettiMx975.YazarKasaBelgeIptal();
                    break;
                case YazarKasaModel.HuginFt202:
                    retval = HuginKasa.YazarKasaBelgeIptal();
                    break;
                case YazarKasaModel.InterINPOS:
                    retval = InterKasa.YazarKasaBelgeIptal();
                    break;
                case YazarKasaModel.Profilo:
                    retval = Profilo.YazarKasaBelgeIptal();
                    break;
                case YazarKasaModel.IngenicoIDE280:
                    retval = IngenicoKasa.YazarKasaBelgeIptal();
                    break;
                default:
                    retval = CommonStatus.UndefHardwareModel;
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Ara toplamı almak için
        /// </summary>
        /// <returns></returns>
        public string YazarKasaAraToplam()
        {
            string retval;
            // Subtotal also covers all six models. Adding a new model means adding a case to each
            // of these switches, or it silently gets UndefHardwareModel.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                    retval = OlivettiDRANOTRO990.YazarKasaAraToplam();
                    break;
                case YazarKasaModel.OlivettiMx975:
                    retval = OlivettiMx975.YazarKasaAraToplam();
                    break;
                case YazarKasaModel.HuginFt202:
                    retval = HuginKasa.YazarKasaAraToplam();
                    break;
                case YazarKasaModel.InterINPOS:
                    retval = InterKasa.YazarKasaAraToplam();
                    break;
                case YazarKasaModel.Profilo:
                    retval = Profilo.YazarKasaAraToplam();
                    break;
                case YazarKasaModel.IngenicoIDE280:
                    retval = IngenicoKasa.YazarKasaAraToplam();
                    break;
                default:
                    retval = CommonStatus.UndefHardwareModel;
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Yazar kasadan son işlem fiş numarasını ister
        /// </summary>
        /// <returns></returns>
        public string YazarKasaSonBelgeNoIste()
        {
            string retval;
            // Only the DRANOTRO990 and Hugin FT202 can report the last receipt number. The Mx975,
            // InterINPOS, Profilo and Ingenico IDE280 get UndefHardwareModel even though they
            // support closing receipts.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                    retval = OlivettiDRANOTRO990.YazarKasaSonBelgeNoIste();
                    break;
                case YazarKasaModel.HuginFt202:
                    retval = HuginKasa.YazarKasaSonBelgeNoIste();
                    break;
                default:
                    retval = CommonStatus.UndefHardwareModel;
                    break;
            }
            return retval;
        }


        /// <summary>
        /// zno yada fisnone göre belge kopyası aliyor
        /// </summary>
        /// <param name="Zno"></param>
        /// <param name="Fisno"></param>
        /// <param name="EkuNo"></param>
        /// <returns></returns>
        public string YazarKasaBelgeKopyaYazdirZNoFisNo(int Zno, int Fisno, int EkuNo = 1)
        {
            string retval;
            // Profilo and Ingenico IDE280 have no copy-by-Z-number path and fall to the default
            // status.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                    retval = OlivettiDRANOTRO990.YazarKasaBelgeKopyaYazdirZNoFisNo(Zno, Fisno);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    retval = OlivettiMx975.YazarKasaBelgeKopyaYazdirZNoFisNo(Zno, Fisno);
                    break;
                case YazarKasaModel.HuginFt202:
                    retval = HuginKasa.YazarKasaBelgeKopyaYazdirZNoFisNo(Zno, Fisno);
                    break;
                case YazarKasaModel.InterINPOS:
                    // Only the InterINPOS driver receives EkuNo; for every other model the value
                    // is dropped, so a caller cannot choose the EKU on those devices. It defaults
                    // to 1 when omitted.
                    retval = InterKasa.YazarKasaBelgeKopyaYazdirZNoFisNo(Zno, Fisno, EkuNo);
                    break;
                default:
                    retval = CommonStatus.UndefHardwareModel;
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Tarih ve FişNosuna göre BELGE Kopyası yazdıralım
        /// </summary>
        /// <param name="Tarih"></param>
        /// <param name="FisNo"></param>
        /// <returns></returns>
        public string YazarKasaBelgeKopyaYazdirTarihFisno(string Tarih, int FisNo)
        {
            string retval = "";
            // Copy by date and receipt number works only on the DRANOTRO990. Tarih is passed through
            // unparsed, so its format is whatever that driver expects.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                    retval = OlivettiDRANOTRO990.YazarKasaBelgeKopyaYazdirTarihFisno(Tarih, FisNo);
                    break;
                default:
                    retval = CommonStatus.UndefHardwareModel;
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Tarih ve Saati göre BELGE kopyası almaya yarıyor
        /// </summary>
        /// <param name="TarihSaat"></param>
        /// <returns></returns>
        public string YazarKasaBelgeKopyaYazdirTarihSaat(string TarihSaat)
        {
            string retval;
            // Copy by date and time covers DRANOTRO990, Mx975 and Hugin FT202. TarihSaat is not checked
            // here, so a malformed value fails inside the driver.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                    retval = OlivettiDRANOTRO990.YazarKasaBelgeKopyaYazdirTarihSaat(TarihSaat);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    retval = OlivettiMx975.YazarKasaBelgeKopyaYazdirTarihSaat(TarihSaat);
                    break;
                case YazarKasaModel.HuginFt202:
                    retval = HuginKasa.YazarKasaBelgeKopyaYazdirTarihSaat(TarihSaat);
                    break;
                default:
                    retval = CommonStatus.UndefHardwareModel;
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Satış moduna alır
        /// </summary>
        /// <returns></returns>
        public void YazarKasaSatisModunaAl()
        {
            // Only the Mx975 switches to sales mode. Other models do nothing and, since the method
            // returns void, report no undefined-hardware status.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiMx975:
                    OlivettiMx975.SatisModunaAl();
                    break;
            }
        }

        /// <summary>
        /// Kasa admin moduna alır
        /// </summary>
        /// <returns></returns>
        public void YazarKasaKasaAdminModaAl()
        {
            // As with sales mode, only the Mx975 reacts, and other models return silently instead
            // of reporting UndefHardwareModel.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiMx975:
                    OlivettiMx975.KasaAdminModaAl();
                    break;
            }
        }


        /// <summary>
        /// Kasa Mali Tarihleri arası Z raporu İçin
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public string YazarKasaMaliTarihAralikli(string startDate, string endDate)
        {
            string retval;
            // The Hugin FT202, Profilo and Ingenico IDE280 cannot print the fiscal date-range
            // report and get UndefHardwareModel. Both dates are forwarded as given, with no check
            // that start precedes end.
            switch (YKModel)
            {
                case YazarKasaModel.OlivettiDRANOTRO990:
                    retval = OlivettiDRANOTRO990.YazarKasaMaliTarihAralikli(startDate, endDate);
                    break;
                case YazarKasaModel.OlivettiMx975:
                    retval = OlivettiMx975.YazarKasaMaliTarihAralikli(startDate, endDate);
                    break;
                case YazarKasaModel.InterINPOS:
                    retval = InterKasa.YazarKasaMaliTarihAralikli(startDate, endDate);
                    break;
                default:
                    retval = CommonStatus.UndefHardwareModel;
                    break;
            }
            return retval;
        }
    }
}
