/*
 * Drives a customer-facing display and handles the cancel button. Each display method picks one of
 * two routes: when SrvLib.KasaMusteriGostergesi is set and YAZARKASA is a DIONE_Q3X, text goes
 * through vF7IwavJlaTunSyNcZT4 as two lines cut to 19 characters. Otherwise the serial port
 * ouTtT93vG9 is configured from d7t3pm4pjL and tested with YaMpbvvJKxEnmd4HVRu4, and on a failed
 * test dwpFDpvJtQALZR7m7oj0 is called instead of writing. btnVazgec_Click clears the current slip
 * and state, then hands control to the card-reading flow in KantinKartOkut.
 */
using PrireRio;
using System;
using System.IO.Ports;
using PopCalc.Library;
using WinFormAnimation;
using System.Windows.Forms;
using Sicak;
using YazarKasaDll;
using Ionic.Zip;
using MindFusion.Keyboard;
using dalreRex.Nesne;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        #region YAZARKASA KONTROLLERI
        /// <summary>
        /// Shows the texts held in L6V3tJ6XsF and uHv3jKCNtY; any exception on either route is
        /// caught and discarded, so the caller carries on.
        /// </summary>
        public void MusteriYazVfd()
        {
            string sIlkSatir = "", sIkinciSatir = "";
            try
            {
                if (SrvLib.KasaMusteriGostergesi == true && YAZARKASA != null && YAZARKASA.YKModel == YazarKasa.YazarKasaModel.DIONE_Q3X)
                {
                    sIlkSatir = L6V3tJ6XsF;
                    sIkinciSatir = uHv3jKCNtY;
                    // A 25-character line keeps only its first 19 characters; shorter lines pass
                    // unchanged.
                    if (sIlkSatir.Length > 19)
                        sIlkSatir = sIlkSatir.Substring(0, 19);
                    if (sIkinciSatir.Length > 19)
                        sIkinciSatir = sIkinciSatir.Substring(0, 19);
                    vF7IwavJlaTunSyNcZT4(YAZARKASA, SrvLib.Ascii(sIkinciSatir), SrvLib.Ascii(sIlkSatir));
                    return;
                }

                // Each of these three checks ends the method silently, so nothing is shown when
                // the port is not defined, cannot be set or fails its test.
                bool portTanimli = yjn6nOvbJQMJo5xKfUnN(d7t3pm4pjL, "");
                if (portTanimli == false)
                    return;
                bool portOK = SetSerialPort(ouTtT93vG9, d7t3pm4pjL);
                if (portOK == false)
                    return;
                if (YaMpbvvJKxEnmd4HVRu4(ouTtT93vG9) == false)
                {
                    dwpFDpvJtQALZR7m7oj0(SrvLib, ouTtT93vG9);
                    return;
                }

                // MusteriEkraniTemizle only sends its clear byte when GostergeTipi matches its
                // expected value; for other display types the text is written over whatever is
                // already shown.
                MusteriEkraniTemizle();
                sIlkSatir = L6V3tJ6XsF;
                sIkinciSatir = uHv3jKCNtY;
                // Both lines go through SabitBoslukEkle with width argument 20 and are joined
                // first line then second into one string, sent in a single write.
                string sSatir = SrvLib.Ascii(SrvLib.SabitBoslukEkle(sIlkSatir, zECtv3vuZXEkYGg4ND0L(2776), 20, true) + SrvLib.SabitBoslukEkle(sIkinciSatir, zECtv3vuZXEkYGg4ND0L(2776), 20, true));
                RFeE4vvJdElAhrK8QjLL(ouTtT93vG9, sSatir);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Blanks the display: the DIONE_Q3X route receives two empty lines, and the serial route
        /// receives one control byte.
        /// </summary>
        private void MusteriEkraniTemizle()
        {
            bool KasaMusteriyeGoster = SrvLib.KasaMusteriGostergesi;
            if (KasaMusteriyeGoster == true && YAZARKASA != null && YAZARKASA.YKModel == YazarKasa.YazarKasaModel.DIONE_Q3X)
            {
                string sIkinciSatir = "";
                string sIlkSatir = "";
                vF7IwavJlaTunSyNcZT4(YAZARKASA, SrvLib.Ascii(sIlkSatir), SrvLib.Ascii(sIkinciSatir));
                return;
            }

            bool GosergePos = SrvLib.GostergeTipi == zECtv3vuZXEkYGg4ND0L(3132);
            if (GosergePos == false)
                return;
            bool portTanimli = yjn6nOvbJQMJo5xKfUnN(d7t3pm4pjL, "");
            if (portTanimli == false)
                return;
            bool portOK = SetSerialPort(ouTtT93vG9, d7t3pm4pjL);
            if (portOK == false)
                return;
            if (YaMpbvvJKxEnmd4HVRu4(ouTtT93vG9) == false)
            {
                dwpFDpvJtQALZR7m7oj0(SrvLib, ouTtT93vG9);
            }
            else
            {
                byte[] CLRF = { 0x0C };
                // 0x0C is the ASCII form feed byte.
                ouTtT93vG9.Write(CLRF, 0, 1);
            }
        }


        /// <summary>
        /// Shows Tip with a fixed suffix on one line and the value from
        /// HWc7STvvfj2NJSWp40NN(SuPiq1a7BF) with a suffix on the other.
        /// </summary>
        public void ToplamYazVfd(string Tip)
        {
            bool isMusteridenOzelAc = SrvLib.KasaMusteriGostergesi;
            if (isMusteridenOzelAc == true && YAZARKASA != null && YAZARKASA.YKModel == YazarKasa.YazarKasaModel.DIONE_Q3X)
            {
                string vfd2 = HWc7STvvfj2NJSWp40NN(SuPiq1a7BF).ToString() + zECtv3vuZXEkYGg4ND0L(175676);
                string vfd1 = Tip + zECtv3vuZXEkYGg4ND0L(175686);
                if (vfd2.Length > 19)
                    vfd2 = vfd2.Substring(0, 19);
                if (vfd1.Length > 19)
                    vfd1 = vfd1.Substring(0, 19);
                vF7IwavJlaTunSyNcZT4(YAZARKASA, SrvLib.Ascii(vfd1), SrvLib.Ascii(vfd2));
                return;
            }

            // The port is set up and tested before the display type is checked, so a failed test
            // calls dwpFDpvJtQALZR7m7oj0 whatever the type is.
            bool portOK = SetSerialPort(ouTtT93vG9, d7t3pm4pjL);
            if (portOK == false)
                return;
            if (YaMpbvvJKxEnmd4HVRu4(ouTtT93vG9) == false)
            {
                dwpFDpvJtQALZR7m7oj0(SrvLib, ouTtT93vG9);
                return;
            }

            bool GosergePos = SrvLib.GostergeTipi == zECtv3vuZXEkYGg4ND0L(3132);
            if (GosergePos == true)
            {
                MusteriEkraniTemizle();
                string vfd2 = HWc7STvvfj2NJSWp40NN(SuPiq1a7BF).ToString() + zECtv3vuZXEkYGg4ND0L(175676);
                string vfd1 = Tip + zECtv3vuZXEkYGg4ND0L(175686);
                string vfd = SrvLib.Ascii(SrvLib.SabitBoslukEkle(vfd1, zECtv3vuZXEkYGg4ND0L(2776), 20, true) + SrvLib.SabitBoslukEkle(vfd2, zECtv3vuZXEkYGg4ND0L(2776), 20, true));
                RFeE4vvJdElAhrK8QjLL(ouTtT93vG9, vfd);
            }
            else if (SrvLib.GostergeTipi == zECtv3vuZXEkYGg4ND0L(994) || SrvLib.GostergeTipi == zECtv3vuZXEkYGg4ND0L(5430))
            {
                // For these two display types the value goes out as a single line through
                // ESC_VFD_TEKSATIR; any other type gets nothing written.
                SrvLib.ESC_VFD_TEKSATIR(FdrFBHvviU1C6YAShCK1(SrvLib, HWc7STvvfj2NJSWp40NN(SuPiq1a7BF)), ouTtT93vG9, 50);
            }
        }
        #endregion

        #region KASA DEFINATION VFD 

        /// <summary>
        /// Opens the card-reading form only when KantinUygulamasi is on; otherwise TWt5ce7VjB runs
        /// if t8M3LshVQx is set.
        /// </summary>
        private void KantinKartOkut()
        {
            bool kantinApp = SrvLib.KantinUygulamasi;
            if (kantinApp == false)
            {
                if (t8M3LshVQx)
                    TWt5ce7VjB(null, null);
                return;
            }
            frmkartokut frm = new frmkartokut();
            try
            {
                // bakiye and gunlimit are zeroed before the form opens, so values from an earlier
                // card do not carry into this one.
                bakiye = 0;
                gunlimit = 0;
                frm.FRMMainSys = this;
                frm.SrvLib = SrvLib;
                JYHh1YvvDSlUIeDTLXJb(frm);
            }
            finally
            {
                if (frm != null) frm.Dispose();
            }
        }

        /// <summary>
        /// Clearing a slip with rows needs both PersonelYetkiSifreSor and KrPYw7vZkYIEVJHve0co to
        /// return true; a false from either returns before any state is reset.
        /// </summary>
        public void btnVazgec_Click(object sender, EventArgs e)
        {
            bool EkranKapaliMi = SrvLib.Kantin_Forms_AcikKapali(zECtv3vuZXEkYGg4ND0L(13834), zECtv3vuZXEkYGg4ND0L(112624), "") == zECtv3vuZXEkYGg4ND0L(13964);
            if (EkranKapaliMi == true || YazarKasaModel != YazarKasaModelEnum.YAZARKASASIZ)
            {
                if (dtFisDetay.Rows.Count > 0 && DosyaBekleyenPersonelSet == 0)
                {
                    bool p = PersonelYetkiSifreSor();
                    if (p == false)
                        return;
                    bool s = KrPYw7vZkYIEVJHve0co(SrvLib, zECtv3vuZXEkYGg4ND0L(175704));
                    if (s == false)
                        return;
                    V9o5nsrxKx(6, false, false, true);
                }
            }
            // With DosyaBekleyenPersonelSet at 3, the path is eDH3C8C1lK, a fixed piece, "3" and a
            // fixed ending.
            string bekleyenDosya = eDH3C8C1lK + zECtv3vuZXEkYGg4ND0L(2288) + DosyaBekleyenPersonelSet.ToString() + zECtv3vuZXEkYGg4ND0L(141508);
            bool FisDosyaBekleyenExists = qxpE3GvvgudGPnS2M1q7(bekleyenDosya);
            if (FisDosyaBekleyenExists == true)
            {
                bool x = KrPYw7vZkYIEVJHve0co(SrvLib, zECtv3vuZXEkYGg4ND0L(175778));
                if (x == true)
                    M5xBSgvv7jXIlJy9SUsR(bekleyenDosya);
            }
            // The editing flag and Root are reset and the opening data sets are rebuilt before
            // KantinKartOkut runs.
            isEditing = false;
            Root = 101;
            AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
            KantinKartOkut();
        }
        #endregion
    }
}
