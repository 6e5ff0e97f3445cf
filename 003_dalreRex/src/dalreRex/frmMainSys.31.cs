/*
 * Takes credit-card payment for the open bill and lets the bill's lines be parked under a staff
 * member and recalled later. The card button checks the receipt limit, clears QEsiOYfOgk and calls
 * KrediKartiTahsilat. That method opens the card dialog, adds one payment row, clears the other
 * payment totals on drBaslik and saves the invoice when sale lines exist. Parking writes
 * dtFisDetay to one XML file per employee id under eDH3C8C1lK. Recalling loads that file and
 * stores the id in DosyaBekleyenPersonelSet, which parking checks before merging.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using dalreRex;
using dalreRex.LorvilioSrv;
using MindFusion.Keyboard.WinForms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Returns true only when the dialog is confirmed and every later step runs. Any exception
        /// shows a message and returns false. The tutar argument is overwritten from drBaslik
        /// before use.
        /// </summary>
        private bool KrediKartiTahsilat(double tutar)
        {
            try
            {
                ToplamYazVfd("Kredi Kartı");

                // Stops before any dialog opens when this check fails. The same 8 is passed to
                // FaturaKaydet below.
                if (!Uxm5Zv2nnu(8, true))
                    return false;

                using (frmKKTahsilat frmKKTahsilat = new frmKKTahsilat())
                {
                    frmKKTahsilat.SrvLib = SrvLib;
                    frmKKTahsilat.YemekCekimi = false;

                    // A bill with no sale lines goes ahead only if it has return lines and the
                    // user confirms a return-only transaction.
                    if (dtFisDetay.Rows.Count == 0)
                    {
                        if (dtIadeFisDetay.Rows.Count == 0)
                        {
                            SrvLib.Mesaj("Fişte ürün bulunmamaktadır.");
                            return false;
                        }

                        if (!SrvLib.Soru("Satış satırı yok, sadece iade işlemi yapılsın mı?"))
                            return false;
                    }

                    tutar = Convert.ToDouble(drBaslik["GenelToplam"]);
                    frmKKTahsilat.edtTaksitSayisi.Text = "0";
                    // The card is charged net of returns: GenelToplam 150 with returns of 30 gives
                    // KartTutar 120.
                    frmKKTahsilat.KartTutar = tutar - GetIadeToplam();
                    frmKKTahsilat.pnlinfo.Text = "Kredi Kartı ile Ödeme";

                    if (frmKKTahsilat.ShowDialog() != DialogResult.OK)
                        return false;

                    // Adds one payment row with zero cash and the chosen bank, then sends the
                    // table to the service.
                    DataRow row = QEsiOYfOgk.NewRow();
                    row["Nakit"] = 0;
                    row["Banka"] = frmKKTahsilat.selectedBankId;
                    row["GenelToplam"] = tutar - GetIadeToplam();
                    row["TaksitBank"] = frmKKTahsilat.TaksitBanka;
                    QEsiOYfOgk.Rows.Add(row);
                    SrvLib.TabloGuncelle(QEsiOYfOgk);

                    // Sets the header's cash, cheque, note, transfer, credit and card totals to 0,
                    // so the saved header carries only the bank, installment bank and return total
                    // from this payment.
                    drBaslik["KartToplam"] = 0;
                    drBaslik["KartNo"] = "";
                    drBaslik["NakitToplam"] = 0;
                    drBaslik["KasaId"] = SrvLib.KasaId;
                    drBaslik["CekToplam"] = 0;
                    drBaslik["SenetToplam"] = 0;
                    drBaslik["HavaleToplam"] = 0;
                    drBaslik["VeresiyeToplam"] = 0;
                    drBaslik["Banka"] = frmKKTahsilat.selectedBankId;
                    drBaslik["TaksitBank"] = frmKKTahsilat.TaksitBanka;
                    drBaslik["IadeToplam"] = GetIadeToplam();
                    drBaslik["KesintiToplam"] = 0;

                    ToplamlariHesapla();
                    // On the return-only path no sale lines exist, so FaturaKaydet is skipped.
                    if (dtFisDetay.Rows.Count != 0)
                        FaturaKaydet(8, false, true);

                    hHd56oFPEA();
                    G2R5okFxKk();
                    MusteriYazVfd();
                    v2sBPKOPDg();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SrvLib.Mesaj("İşlem gerçekleştirilirken hata! " + ex.Message);
            }
            return false;
        }
        private void tbnCrd_KebirClickDev(object sender, EventArgs e)
        {
            // The limit applies only when a register model is set and QAY3dqV2p3 is 1. Going over
            // it returns before anything changes.
            if (YazarKasaModel != YazarKasaModelEnum.No && QAY3dqV2p3 == 1 && SrvLib.YazarKasaFislimiti < Convert.ToDouble(drBaslik["GenelToplam"]))
            {
                SrvLib.Mesaj("Yazar kasa fiş limitini aştınız. Limit: " + SrvLib.YazarKasaFislimiti.ToString());
                return;
            }

            try
            {
                // Disabled during payment and re-enabled in finally. Exceptions in the block are
                // swallowed.
                PFctxSyNmj.Enabled = false;
                ((LollipopButton)sender).Refresh();
                ((LollipopButton)sender).RenkAyarla(SuPiq1a7BF.BGColor, Color.White, Color.DimGray);
                // Cleared before each attempt, so an earlier cancelled attempt leaves no payment
                // row behind.
                QEsiOYfOgk.Rows.Clear();
                SrvLib.TabloGuncelle(QEsiOYfOgk);
                KrediKartiTahsilat(Convert.ToDouble(drBaslik["GenelToplam"]));
                ((LollipopButton)sender).Refresh();
                // These run whatever KrediKartiTahsilat returns.
                qcUBZDUVYJ();
                Y6cB5a5BqF();
            }
            catch (Exception)
            {
            }
            finally
            {
                PFctxSyNmj.Enabled = true;
            }
        }
        private void tbnCari_KebirClickDev(object sender, EventArgs e)
        {
            // An empty bill has nothing to park.
            if (dtFisDetay.Rows.Count <= 0)
                return;

            using (frmPersonelSecimi frmPersonel = VogiEBaibC = new frmPersonelSecimi())
            {
                VogiEBaibC.SrvLib = SrvLib;
                VogiEBaibC.PersonelleriYukle();
                SrvLib.FormAyarla(VogiEBaibC);

                if (VogiEBaibC.ShowDialog() != DialogResult.OK)
                    return;
                if (VogiEBaibC.EmployeeId <= 0)
                    return;

                // Each employee id has one file, so parking again for the same employee rewrites
                // that file with the merged lines.
                string dosya = eDH3C8C1lK + "\\" + VogiEBaibC.EmployeeId.ToString() + ".xml";
                // Existing parked lines are merged into the open bill only when the file is not the
                // parked bill currently loaded, so reloading a parked bill does not duplicate its own lines.
                if (DosyaBekleyenPersonelSet != VogiEBaibC.EmployeeId && File.Exists(dosya))
                    dtFisDetay.ReadXml(dosya);

                // The column is also removed from the live table, not only from the file.
                if (dtFisDetay.Columns.IndexOf("StokResim") > -1)
                    dtFisDetay.Columns.Remove("StokResim");
                dtFisDetay.WriteXml(dosya);

                // After saving, the form starts a new bill built from the default id.
                isEditing = false;
                Root = 101;
                AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
                AdsGorselGetir(SrvLib, this, "Gorsel", pnlGorseller, true);
                v2sBPKOPDg();
            }
        }
        private void btnPersoneleGonder_Click(object sender, EventArgs e)
        {
            // Cancelling, a non-positive id or a missing file leaves the current bill as it is.
            using (frmPersonelSecimi frmPersonel = VogiEBaibC = new frmPersonelSecimi())
            {
                VogiEBaibC.SrvLib = SrvLib;
                VogiEBaibC.PersonelleriYukle();
                SrvLib.FormAyarla(VogiEBaibC);

                if (VogiEBaibC.ShowDialog() != DialogResult.OK)
                    return;
                if (VogiEBaibC.EmployeeId <= 0)
                    return;

                string dosya = eDH3C8C1lK + "\\" + VogiEBaibC.EmployeeId.ToString() + ".xml";
                if (!File.Exists(dosya))
                    return;

                // The rows are cleared first so the file replaces the current lines instead of
                // adding to them. The file itself is kept.
                dtFisDetay.Rows.Clear();
                dtFisDetay.ReadXml(dosya);
                AdsGorselGetir(SrvLib, this, "QWE", pnlGorseller, true);
                // Recording the id makes the next park for this employee overwrite the file rather
                // than merge it into itself.
                DosyaBekleyenPersonelSet = VogiEBaibC.EmployeeId;
                SatirSonuIslemleri();
                StokResimRefresh();
            }
        }
    }
}
