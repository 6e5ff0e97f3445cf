/*
 * Event handlers of the main sales form: paying the current receipt by cash or card, dragging the
 * form with the mouse, running register reports from two dialogs, re-adding the last scanned stock
 * item and reacting to a resize. Both payment handlers read the header row drBaslik and the detail
 * table dtFisDetay. Each payment handler first checks the receipt limit and only then touches any
 * state. The cash path sets Root, ActId and MasterTableName before it recalculates totals and
 * saves. The card path uses cC03W42pyA to refuse a second entry while a payment is running.
 */
using FastReport;
using System;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;
using PrireRio;
using WinFormAnimation;
using Ionic.Zip;
using System.Management;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void uvqBtFVDhi(object e, EventArgs g)// NAKIT OLARAK TAHSIL ET
        {
            // A receipt is refused only when a register model is set, QAY3dqV2p3 is 1 and the
            // "toplam" total is strictly above YazarKasaFislimiti. With a limit of 5000, a total
            // of 6200 returns here and 5000 passes.
            if (YazarKasaModel != YazarKasaModelEnum.YokKasa && QAY3dqV2p3 == 1 && SrvLib.YazarKasaFislimiti < NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(drBaslik, "toplam")))
            {
                    NYkSf6vvQpEbV2R14HaO(SrvLib, "Fiş Tutarı " + SrvLib.YazarKasaFislimiti.ToString());
                return;
            }

            // The flag is reset so a voucher discount from an earlier payment cannot carry over;
            // only the dialog result sets it again.
            To1ijIAbck = false;
            // Paired with the same call in finally, so it runs again on every exit from the try,
            // including the early returns.
            pe1aGNvqwf4ij6EvhGFg(((LollipopButton)e));
            Bs96VrvqpXHSO5ZRjWD6(((LollipopButton)e), HWc7STvvfj2NJSWp40NN(SuPiq1a7BF), ckaHcFvRdVCY5uwl4AJJ(), uQBl6tvZM0LNOPQjsseX());

            try
            {
                // Called with false here and with true in finally, so the restore also happens
                // after an exception or an early return.
                pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, false);
                using (frmKKTahsilat f = new frmKKTahsilat())
                {
                    f.SrvLib = SrvLib;

                    f.YemekCekimi = true;

                    // The empty-receipt check sits inside the using block, so the dialog is still
                    // disposed and finally still runs.
                    if (zuepBVvumywxPTDtD1Oj(bsdvH4vuoPtXuEPgYtpC(dtFisDetay)) == 0)
                    {
                        NYkSf6vvQpEbV2R14HaO(SrvLib, "Fişte satır bulunmuyor");
                        return;
                    }

                    // The installment count is fixed at 1 and locked, because this path collects
                    // the whole amount at once.
                    UXSrTRvvpXxIiHelHGYb(f.edtTaksitSayisi, "1");

                    f.edtTaksitSayisi.Enabled = false;

                    f.pnlinfo.Text = "Nakit Tahsilat";

                    // The amount offered is the total minus returns: a total of 150 with 30 in
                    // returns offers 120.
                    f.KartTutar = NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(drBaslik, "toplam")) - GetIadeToplam();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Pressing OK without choosing a voucher id above zero posts nothing.
                        if (f.selectedYemekCekId > 0)
                        {
                            ActId = f.selectedYemekCekId;
                            To1ijIAbck = f.YemekCekiIskonto;
                            // Root and MasterTableName are set before ToplamlariHesapla and
                            // FaturaKaydet run below.
                            Root = 102;
                            MasterTableName = "_fiho";

                            // If the detail table has a "cins" column, that column is removed
                            // before totals are recalculated.
                            if (VLvGGivJRyiG8M48uQdh(uuiriZvuNoySNgSqj3Ao(dtFisDetay), "cins"))
                            {
                                KkhtaTvZqEeAkp1wXVOH(uuiriZvuNoySNgSqj3Ao(dtFisDetay), "cins");
                                sxNg66vvAPdpx866Afs9(dtFisDetay);
                            }

                            if (To1ijIAbck)
                                drBaslik["vadefarki"] = NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(drBaslik, "toplam")) - 0.01;

                            ToplamlariHesapla();

                            // A false result stops the handler before anything is saved; finally
                            // still runs.
                            if (!Uxm5Zv2nnu(9, false))
                                return;

                            // The row count is checked again after the steps above, and the
                            // receipt is saved only while rows remain.
                            if (zuepBVvumywxPTDtD1Oj(bsdvH4vuoPtXuEPgYtpC(dtFisDetay)) != 0)
                                FaturaKaydet(10, false, false);

                            hHd56oFPEA();
                            G2R5okFxKk();
                            MusteriYazVfd();
                            v2sBPKOPDg();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The same "Hata:" text goes to both helpers, and the exception is not rethrown.
                NYkSf6vvQpEbV2R14HaO(SrvLib, "Hata:" + ex.Message);
                nxlEqYvvkCaMuftNFk5n(SrvLib, "Hata:" + ex.Message);
            }
            finally
            {
                pe1aGNvqwf4ij6EvhGFg(((LollipopButton)e));
                pUpFXlvbPFKaAA6EAB7A(PFctxSyNmj, true);
            }
        }

        private void HiYBj5UfO4(object e, EventArgs g)// KREDI KARTI ILE TAHSIL ET
        {
            if (YazarKasaModel != YazarKasaModelEnum.YokKasa && QAY3dqV2p3 == 1 && SrvLib.YazarKasaFislimiti < NJKWTyvvVh9YKg83p5c6(SrvLib, r7KFrbvugx7ksGyQIkw2(drBaslik, "toplam")))
            {
                NYkSf6vvQpEbV2R14HaO (SrvLib,"Fiş Tutarı "+ SrvLib.YazarKasaFislimiti.ToString());
                return;
            }

            pe1aGNvqwf4ij6EvhGFg(((LollipopButton)e));
            Bs96VrvqpXHSO5ZRjWD6(((LollipopButton)e), HWc7STvvfj2NJSWp40NN(SuPiq1a7BF), ckaHcFvRdVCY5uwl4AJJ(), uQBl6tvZM0LNOPQjsseX());

            // The three amounts are cleared on each click so the summary below never shows values
            // from an earlier payment.
            vswiGI71f4 = 0d;
            Qsxinptd76 = 0d;
            DHEirrc0bh = 0d;

            // Only for Root 101 and a positive value in eVTjSphkl8 (dots turned into commas before
            // parsing). For 100 and 30 in SuPiq1a7BF, the voucher amount is 100, the points amount
            // is 30 and the card amount is 70.
            if (Root == 101 && FdrFBHvviU1C6YAShCK1(SrvLib, QBBNcEvuA4eiJE6CXBJ7(HWc7STvvfj2NJSWp40NN(eVTjSphkl8), ".", ",")) > 0d)
            {
                vswiGI71f4 = FdrFBHvviU1C6YAShCK1(SrvLib, QBBNcEvuA4eiJE6CXBJ7(HWc7STvvfj2NJSWp40NN(eVTjSphkl8), ".", ",")) - FdrFBHvviU1C6YAShCK1(SrvLib, HWc7STvvfj2NJSWp40NN(SuPiq1a7BF));
                Qsxinptd76 = FdrFBHvviU1C6YAShCK1(SrvLib, QBBNcEvuA4eiJE6CXBJ7(HWc7STvvfj2NJSWp40NN(eVTjSphkl8), ".", ","));
                DHEirrc0bh = FdrFBHvviU1C6YAShCK1(SrvLib, HWc7STvvfj2NJSWp40NN(SuPiq1a7BF));
            }

            // While a card payment is running, a further click returns here.
            if (cC03W42pyA)
                return;

            bPNX1ivvHh50oDcH3GXf(bsdvH4vuoPtXuEPgYtpC(QEsiOYfOgk));
            C3gFs3vb6wlgxpAdVao3(SrvLib, QEsiOYfOgk);

            try
            {
                Pqx2XqvbTCbpRkqbUDxy(SrvLib, nCK1EtvbCibvnIP4btf6(this));

                cC03W42pyA = true;
                btnPesin.Enabled = false;

                ToplamYazVfd("KARTLE ODEME AL");
                R7S572lM7N(e, g);

                btnPesin.Enabled = true;

                // The split summary is sent only when both the card amount and the voucher amount
                // are positive.
                if (vswiGI71f4 > 0 && Qsxinptd76 > 0d)
                {
                    GkgnqWvJsk1iApww0csX(SrvLib, string.Concat(new string[] { "PUAN KULLANILACAK=", string.Format("{0:N2}", DHEirrc0bh), " TL\rHEDIYE CEKI=", string.Format("{0:N2}", Qsxinptd76), " TL\rKREDI KARTI=", string.Format("{0:N2}", vswiGI71f4), " TL" }), true);
                }
            }
            finally
            {
                // The flag is cleared in finally so a failed payment does not block later ones.
                cC03W42pyA = false;
                mTElXqvbgGVrO9Vsxs5F(SrvLib);
            }
            pe1aGNvqwf4ij6EvhGFg(((LollipopButton)e));
        }
        private void hj0Bm5dEDt(object e, MouseEventArgs g)
        {
            // The drag offset is the position of uy1i0tjSkC plus the mouse coordinates of the
            // event.
            AZMitum9gT = aSWMtFvsTyytcU3iN2wN(pfiRkSvsCSTBE2jOsA8o(uy1i0tjSkC)) + UNLfoAvqOd1UvXYr0PFg(g);
            fmriiNEWnn = aSWMtFvsTyytcU3iN2wN(gfl960vsV5pKDpRFeasu(uy1i0tjSkC)) + OAwiY0vq0VwPCh4uqanU(g);

            if (g.Button == MouseButtons.Left)
            {
                yFrwynvun8wq5v5RyfuH(this, go1i8UvshCBdZH5gGDuM());
            }
        }
        private void bOxBMKEhjq(object e, MouseEventArgs g)
        {
            yFrwynvun8wq5v5RyfuH(this, yYBHB7vu2BCdGd4Ej7JJ());
        }
        private void pUhBp2Tgm5(object e, EventArgs g)
        {

            using (frmyKasaRapor frm = new frmyKasaRapor())
            {
                // The stored register value is split on '|' into receipt number and Z number; with
                // "123|45" the fields get 123 and 45. With fewer parts, both fields are left
                // unchanged.
                string[] parca = ls7E41vZIZlUP5VuKc72(YAZARKASA).Split(new char[] { '|' });
                if (parca.Length > 1)
                {
                    UXSrTRvvpXxIiHelHGYb(frm.edtfisno, parca[0]);
                    UXSrTRvvpXxIiHelHGYb(frm.edtZno, parca[1]);
                }

                if (JYHh1YvvDSlUIeDTLXJb(frm) == DialogResult.OK)
                {
                    // The report key is written with the current value before the register call.
                    nwvndQvvUL7sXYxy8LTj(SrvLib, this, "SON RAPOR ALINMIS ZNO", BeXDscvvP9MPplZCa87n());
                    // The register call is chosen by comparing Zno with an empty string: one
                    // branch passes the converted Zno and Fisno, the other passes the receipt date
                    // and time.
                    if (yjn6nOvbJQMJo5xKfUnN(frm.Zno, ""))
                        vmNiQTvstZKrGNYCv0Jq(YAZARKASA, zjlogRvvwVQGk6IEuiIf(SrvLib, frm.Zno), zjlogRvvwVQGk6IEuiIf(SrvLib, frm.Fisno));
                    else
                        aGAo3rvsddy45j0LnODv(YAZARKASA, frm.FisDateTime);
                    c0VvE6vvywndeh3iuBAf(SrvLib, this);
                }
            }

        }
        private void DXKB1WaCKm(object e, DataGridViewCellEventArgs g)
        {
        }
        private void qyUBuXgU6m(object e, EventArgs g)
        {

            if (yjn6nOvbJQMJo5xKfUnN(qo53BE0tSt, ""))
                return;

            // With no detail rows and bwr31PiOfS above zero, the work is handed to kAD54tcF70
            // instead.
            if (zuepBVvumywxPTDtD1Oj(bsdvH4vuoPtXuEPgYtpC(dtFisDetay)) == 0 && bwr31PiOfS > 0)
            {
                kAD54tcF70(e, g);
                return;
            }

            // The last scanned stock is loaded first, then the row is added, then the end-of-row
            // steps run, in that order.
            if (SonOkutulanStokId > 0)
            {
                SetStockInfo(SonOkutulanStokId);

                SatirEkle(false);

                SatirSonuIslemleri();
            }
        }
        private void pilBgPkBoT(object e, EventArgs g)
        {
            // Each child control is passed on, but only while the form is maximized.
            if (rEwJcLvsxYRNkE077Ecr(this) == FormWindowState.Maximized)
            {
                foreach (Control cntrl in Yi7vCOvsFBoy0dSyxP5I(this))
                {
                    uXwlehvRhDaHoXyWZw4D(cntrl);
                }
            }

        }
        private void xU7BbD2w0a(object e, EventArgs g)
        {
            using (frmyMaliRapor frm = new frmyMaliRapor())
            {
                if (JYHh1YvvDSlUIeDTLXJb(frm) == DialogResult.OK)
                {
                    nwvndQvvUL7sXYxy8LTj(SrvLib, this, "SON RAPOR ALINMIS ZNO", BeXDscvvP9MPplZCa87n());
                    // The date range chosen in the dialog is passed to the register call.
                    sL3xGKvsi72JCuWA6pi9(YAZARKASA, frm.sdate, frm.edate);
                    c0VvE6vvywndeh3iuBAf(SrvLib, this);
                }
            }
        }
    }
}
