/*
 * Connects the form to a configured cash register (yazar kasa) and handles the on-screen keypad,
 * the payment/print button and an account lookup button. YazarKasaBaglan maps the model setting to
 * YazarKasaModelEnum, sets up the shared YAZARKASA driver object and opens it, offering a retry on
 * failure. Ok_Click loads a receipt's header and detail rows for the root id in bwr31PiOfS and
 * hands them to frmYazdir. The SrvLib.YazarKasaSorEvet flag links the two paths: Ok_Click may skip
 * printing because of it, and always clears it when it finishes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Cash register models the form knows about; Yok means none is configured, and
        /// YazarKasaBaglan then returns before touching the driver.
        /// </summary>
        public enum YazarKasaModelEnum
        {
            Yok = 0,
            OlivettiMx975 = 1,
            Profilo = 2,
            HuginFt202 = 3,
            OlivettiDRANOTRO990 = 4,
            IngenicoIDE280 = 5,
            InterINPOS=6
        }


        /// <summary>
        /// Baslangic controls whether an open result other than OK or PortAcilamadi asks the user
        /// to retry; the retry calls itself with false, so that case prompts at most once.
        /// </summary>
        public void YazarKasaBaglan(bool Baslangic)
        {

            try
            {
                // Reset first so that an unrecognised or empty model setting leaves Yok and
                // connecting is skipped.
                YazarKasaModel = YazarKasaModelEnum.Yok;

                if (SrvLib.IniYazarKasaModel == "HuginFt202")
                {
                    YazarKasaModel = YazarKasaModelEnum.HuginFt202;
                }
                else if (SrvLib.IniYazarKasaModel == "InterINPOS")
                {
                    YazarKasaModel = YazarKasaModelEnum.InterINPOS;
                }
                else if (SrvLib.IniYazarKasaModel == "OlivettiDRANOTRO990")
                {
                    YazarKasaModel = YazarKasaModelEnum.OlivettiDRANOTRO990;
                }
                else if (SrvLib.IniYazarKasaModel == "OlivettiMx975")
                {
                    YazarKasaModel = YazarKasaModelEnum.OlivettiMx975;
                }
                else if (SrvLib.IniYazarKasaModel == "Profilo")
                {
                    YazarKasaModel = YazarKasaModelEnum.Profilo;
                }
                else if (SrvLib.IniYazarKasaModel == "IngenicoIDE280")
                {
                    YazarKasaModel = YazarKasaModelEnum.IngenicoIDE280;
                }

                // The product name takes precedence over the configured model, so a build named
                // DRANOTRO990 always uses the OlivettiDRANOTRO990 driver whatever the settings contain.
                if (Application.ProductName == "DRANOTRO990")
                {
                    YazarKasaModel = YazarKasaModelEnum.OlivettiDRANOTRO990;
                }

                if (YazarKasaModel == YazarKasaModelEnum.Yok)
                    return;

                DurumYaz(SrvLib, this, "Yazar kasaya bağlanılıyor...", Color.Orange);
                if (YazarKasaModel == YazarKasaModelEnum.Profilo && IKB3qSB7qL.Contains("USB"))
                {
                    DurumYaz(SrvLib, this, "Profilo yazar kasaya bağlanılıyor...", Color.Orange);
                }

                // The driver object is created once and reused, so a retry or reconnect selects a
                // model and ports on the same instance.
                if (YAZARKASA == null)
                {
                    YAZARKASA = new YazarKasaDll.YazarKasa();
                }
                YAZARKASA.APPNO = 42534;
                YAZARKASA.APPNO = 1;

                if (YazarKasaModel == YazarKasaModelEnum.HuginFt202)
                {
                    YAZARKASA.ModelSec(YazarKasaDll.YazarKasa.YazarKasaModel.HuginFt202);
                    // HuginFt202 ports are set only when the SeriPort setting is exactly "1";
                    // otherwise the driver's own defaults stay in place.
                    if (SrvLib.kTable("YazarKasa", "SeriPort", "") == "1")
                    {
                        YAZARKASA.PortAyarla(YazarKasaDll.YazarKasa.YazarKasaModel.HuginFt202, SrvLib.kTable("YazarKasa", "Port", ""), IKB3qSB7qL, SrvLib.kTable("YazarKasa", "BaudRate", ""), "", 0);
                    }
                }
                else if (YazarKasaModel == YazarKasaModelEnum.InterINPOS)
                {
                    YAZARKASA.ModelSec(YazarKasaDll.YazarKasa.YazarKasaModel.InterINPOS);
                }
                else if (YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990)
                {
                    YAZARKASA.ModelSec(YazarKasaDll.YazarKasa.YazarKasaModel.DRANOTRO990);
                }
                else if (YazarKasaModel == YazarKasaModelEnum.Profilo)
                {
                    YAZARKASA.ModelSec(YazarKasaDll.YazarKasa.YazarKasaModel.Profilo);
                }
                else if (YazarKasaModel == YazarKasaModelEnum.IngenicoIDE280)
                {
                    YAZARKASA.ModelSec(YazarKasaDll.YazarKasa.YazarKasaModel.IngenicoIDE280);
                }
                else if (YazarKasaModel == YazarKasaModelEnum.OlivettiMx975)
                {
                    YAZARKASA.ModelSec(YazarKasaDll.YazarKasa.YazarKasaModel.OlivettiMx975);
                    // For OlivettiMx975 the serial-port switch is set every time, and ports are
                    // always configured, unlike the Hugin branch.
                    YAZARKASA.OlivettiMx975.seriportKullan = SrvLib.kTable("YazarKasa", "SeriPort", "") == "1";
                    YAZARKASA.PortAyarla(YazarKasaDll.YazarKasa.YazarKasaModel.OlivettiMx975, SrvLib.kTable("YazarKasa", "Port", ""), IKB3qSB7qL, SrvLib.kTable("YazarKasa", "BaudRate", ""), xqr3JtD0nC, SrvLib.IntDeger(omX38kJRlC));
                }

                YazarKasaDll.YazarKasa.HataKod KiraOpen;

                // omX38kJRlC goes through Convert.ToInt32 here, so a non-numeric value throws and
                // lands in the catch block, which offers a retry.
                KiraOpen = YAZARKASA.ApMxOpen(xqr3JtD0nC, Convert.ToInt32(omX38kJRlC), IKB3qSB7qL);
                // A port failure only shows a message and beeps; it never offers a retry, whatever
                // Baslangic is.
                if (KiraOpen == YazarKasaDll.YazarKasa.HataKod.PortAcilamadi)
                {
                    Mesaj(SrvLib, "Yazar kasa portu açılamadı");
                    Microsoft.VisualBasic.Interaction.Beep();
                    Application.DoEvents();
                }
                else if (KiraOpen == YazarKasaDll.YazarKasa.HataKod.OK)
                {
                    DurumYaz(SrvLib, this, "Yazar kasa bağlandı", Color.Green, true);
                    // The user is registered on the device only after a successful open.
                    YAZARKASA.KullaniciAyarla(Convert.ToInt32(IJZ3X28hd7), dX73lyeSHQ);
                }
                else if (Baslangic)
                {
                    // On a failed first connection the DRANOTRO990 model shows an extra message
                    // before the retry question.
                    if (YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990)
                    {
                        Mesaj(SrvLib, "Yazar kasa bağlantısı kurulamadı");
                        Microsoft.VisualBasic.Interaction.Beep();
                        Application.DoEvents();
                    }

                    if (Soru(SrvLib, "Yazar kasaya bağlanılamadı. Tekrar denensin mi?")) YazarKasaBaglan(false); else Application.DoEvents();
                }

                // Device settings are loaded for both Olivetti models even when the open did not
                // return OK.
                if (YazarKasaModel == YazarKasaModelEnum.OlivettiMx975 || YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990)
                {
                    SrvLib.YazarKasaAyarlariniYukle();
                }

            }

            catch (Exception)
            {
                // Any exception inside the connect sequence offers a retry regardless of
                // Baslangic; a retry that throws again asks again.
                if (Soru(SrvLib, "Yazar kasaya bağlanılamadı. Tekrar denensin mi?")) YazarKasaBaglan(false); else Application.DoEvents();
            }
        }

        /// <summary>
        /// Shared keypad handler: the clicked button's Tag decides the action, for example Text
        /// "12" and Tag "3" gives "123".
        /// </summary>
        private void HUS123_Click(object sender, EventArgs e)
        {

            // "×" works as backspace; on an empty box nothing happens.
            if (((LollipopButton)sender).Tag.ToString() == "×")
            {
                if (eVTjSphkl8.Text.Length > 0)
                {
                    eVTjSphkl8.Text = eVTjSphkl8.Text.Substring(0, eVTjSphkl8.Text.Length - 1);
                    // Moves the caret to the end so further typing appends.
                    eVTjSphkl8.SelectionStart = eVTjSphkl8.Text.Length;
                    eVTjSphkl8.SelectionLength = 0;
                }
            }
            else if (((LollipopButton)sender).Tag.ToString() == "")
            {
                // An empty Tag clears the box.
                eVTjSphkl8.Text = "";
                eVTjSphkl8.Focus();
                eVTjSphkl8.SelectionStart = eVTjSphkl8.Text.Length;
            }
            else
            {
                eVTjSphkl8.Text = eVTjSphkl8.Text + ((LollipopButton)sender).Tag.ToString();
                eVTjSphkl8.Focus();
                eVTjSphkl8.SelectionStart = eVTjSphkl8.Text.Length;
            }

        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // When YazarKasaSorEvet is set and Root is not 104, this click only clears the flag
            // and prints nothing.
            if (SrvLib.YazarKasaSorEvet && Root != 104)
            {
                SrvLib.YazarKasaSorEvet = false;
                return;
            }
            // Print choice 6 means nothing is printed; finally is not reached because this return
            // comes before the try.
            if (SrvLib.YazdirmaSecimi == 6) return;
            try
            {

                // The control is disabled while printing and re-enabled in finally, even after an
                // error.
                PFctxSyNmj.Enabled = false;
                System.Data.DataTable FisTablosu; System.Data.DataTable FisDetayTablosu;
                // A click from the button named "Ok" takes the root id from its Tag and loads
                // through btnMasaHesapAcik; other callers reuse the current bwr31PiOfS and load
                // through sqlTabloAl.
                if (sender.GetType().BaseType != null && ((LollipopButton)sender).Name == "Ok")
                {
                    bwr31PiOfS = (int)(((LollipopButton)sender).Tag);
                    // Rows must have muh_is P or A, must not be cancelled, must match the branch
                    // condition and must share the root id; the detail table uses the same filter
                    // on the _det table.
                    FisTablosu = (System.Data.DataTable)(SrvLib.btnMasaHesapAcik("select * from " + MasterTableName + " where muh_is in('P','A') and muh_iptal_edilen=0" + SrvLib.SubeKosulu + " and muh_Root=" + bwr31PiOfS.ToString()));
                    FisDetayTablosu = (System.Data.DataTable)(SrvLib.btnMasaHesapAcik("select * from " + MasterTableName + "_det where muh_is in('P','A') and muh_iptal_edilen=0" + SrvLib.SubeKosulu + " and muh_Root=" + bwr31PiOfS.ToString()));
                }
                else
                {
                    FisTablosu = (System.Data.DataTable)(SrvLib.sqlTabloAl("select * from " + MasterTableName + " where muh_is in('P','A') and muh_iptal_edilen=0" + SrvLib.SubeKosulu + " and muh_Root=" + bwr31PiOfS.ToString()));
                    FisDetayTablosu = (System.Data.DataTable)(SrvLib.sqlTabloAl("select * from " + MasterTableName + "_det where muh_is in('P','A') and muh_iptal_edilen=0" + SrvLib.SubeKosulu + " and muh_Root=" + bwr31PiOfS.ToString()));
                }

                SrvLib.DevFormuGoster(this);
                frmYazdir YazdirmaFormu = new frmYazdir();
                YazdirmaFormu.SrvLib = SrvLib;
                // The document type comes from the first header row, so an empty result throws
                // here and is reported through lorvilioMesaj.
                YazdirmaFormu.BelgeTipi = Convert.ToInt32(FisTablosu.Rows[0]["muh_deger1"]);
                // Types 4 and 5 preselect form entries 7 and 8; choice 5 keeps that preselection,
                // while any other choice overwrites it at the next SelectedIndex step.
                if (YazdirmaFormu.BelgeTipi == 4) YazdirmaFormu.lstFormlar.SelectedIndex = 7;
                if (YazdirmaFormu.BelgeTipi == 5) YazdirmaFormu.lstFormlar.SelectedIndex = 8;
                YazdirmaFormu.FisYazdir(SrvLib.ProgramPath, "TP.fx3", FisTablosu, FisDetayTablosu);
                if (SrvLib.YazdirmaSecimi != 5) YazdirmaFormu.lstFormlar.SelectedIndex = SrvLib.YazdirmaSecimi;
                // With choice 5 and a type below 4 the print form just closes; otherwise the cash
                // payment action runs, for example choice 5 with type 4 prints form 7 and takes
                // the cash path.
                if (SrvLib.YazdirmaSecimi == 5 && YazdirmaFormu.BelgeTipi < 4) YazdirmaFormu.Kapat(); else YazdirmaFormu.Dis_btnNakit_Click(sender, e);
            }


            catch (Exception aa)
            {
                lorvilioMesaj(SrvLib, aa, false, "Ödeme ");
            }
            finally
            {
                PFctxSyNmj.Enabled = true;
                // The flag is cleared after every attempt that reaches the try, whether it
                // succeeded or failed.
                SrvLib.YazarKasaSorEvet = false;
            }
        }


        private void HUSHesapNoYazBul_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the account display for the clicking control; any error is shown as a
                // message and does not propagate.
                frmLivetHesapGoster(SrvLib, this, sender, true, 0, 0);

            }
            catch (Exception aa)
            {
                lorvilioMesaj(SrvLib, "Hata: " + aa.Message);
            }
        }
    }
}
