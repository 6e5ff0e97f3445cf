/*
 * Runs the promotion step when a ticket is closed, and checks single ticket rows against promotion
 * rules. PromosyonKontrol does work only when Root is 101. It fetches a promotion table and walks
 * its rows, applying each one through PuanPromosyonUygula. Unless o is set, it may then open
 * frmPromosyon, filled with the header row, the detail table, a filtered promotion list and a text
 * block built into FlP32HSZLT, and its return value tells the caller whether closing may go on.
 * PromosyonKuraliUygunMu and PromosyonAlanlariEslesiyor compare a ticket row with a promotion row
 * field by field, treat an empty promotion field as matching anything, and turn any exception into
 * a logged false.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace dalreRex
{
    public partial class frmMainSys : Form
    {

        /// <summary>
        /// Promosyon kontrol.
        /// Sadece paket (101) modunda çalışır; diğer durumlarda true döner.
        /// e=1 nakit, e=2 kredi kartı, e=7 veresiye, e=8 kredi kartı, e=9 yemek çeki ile kapatma
        /// </summary>
        /// <param name="e"></param>
        /// <param name="g"></param>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool PromosyonKontrol(int e, bool g, bool o)
        {
            bool veriKontrolleriiGecti = (Root == 101 ? true : false);

            // Outside mode 101 the method returns true before fetching anything, so the caller
            // closes the ticket without promotion work.
            if (!veriKontrolleriiGecti) return true;

            // o is passed to the fetch, to the row checks and to each apply call, and it also
            // decides below whether the dialog path can run.
            DataTable dtPromo = vRG55TlTRv(o);
            try
            {
                // Cleared before the loop, so any value seen when the filter is built below was
                // set during this call.
                drBaslik[wsStrConstLib.wspDbrBaslikAktarildigiMasaId] = "";
                for (int i = 0; i < dtPromo.Rows.Count; i++)
                {
                    // When g is false, rows flagged hesap_isleminde_goster are skipped; when g is
                    // true every row goes on to the checks.
                    if (g == false && SrvLib.ytu2z20BsV1J(dtPromo.Rows[i]["hesap_isleminde_goster"]) == true) continue; // true ise promosyonlarda gosterme....
                    if (zaM5BGXDJt(dtPromo.Rows[i])) continue;

                    // A true result here stops the whole method with false, and promotions in
                    // later rows are not applied.
                    if (AOr53P1hRM(o, dtPromo.Rows[i]))
                    {
                        return false;
                    }

                    // A promotion with an empty condition is applied directly, and a failed apply
                    // returns false.
                    if (dtPromo.Rows[i][wsStrConstLib.wspDbrPromoKosul].ToString() == "")
                    {
                        if (!PuanPromosyonUygula(o, dtPromo.Rows[i]["promosyon_id"].ToString())) return false;
                    }
                    else
                    {
                        // For a conditional promotion, the exception flag and the row decide
                        // whether it applies; a failed apply also returns false.
                        bool uygula = LAI5iUACoH(SrvLib.ytu2z20BsV1J(dtPromo.Rows[i][wsStrConstLib.wspDbrPromoIstisna]), dtPromo.Rows[i]);
                        if (uygula && !PuanPromosyonUygula(o, dtPromo.Rows[i]["promosyon_id"].ToString())) return false;
                    }
                }

                // The dialog step runs only when o is false; with o true, the method ends with
                // true once every row has been handled.
                if (!o)
                {
                    // The dialog is needed when the header holds a positive ikram or onayli
                    // amount, or when any detail row carries the promotion marker value.
                    bool promosyonGosterilecek = SrvLib.ZKIR94jHLa(drBaslik[wsStrConstLib.wspDbrBaslikIkram]) > 0.0 || SrvLib.ZKIR94jHLa(drBaslik[wsStrConstLib.wspDbrBaslikOnayli]) > 0.0;
                    if (!promosyonGosterilecek)
                    {
                        for (int j = 0; j < dtFisDetay.Rows.Count; j++)
                            if (dtFisDetay.Rows[j][wsStrConstLib.wspDbrDetayPromosyon].ToString() == wsStrConstLib.wspDetayPromosyonDegeri)
                            {
                                promosyonGosterilecek = true;
                                break;
                            }
                    }

                    if (promosyonGosterilecek)
                    {
                        using (frmPromosyon _rpt = new frmPromosyon())
                        {
                            // e only sets NeredenGeldi: 2 and 8 both map to KKarti, and any value
                            // other than 1, 2, 7, 8 or 9 leaves the property unset.
                            if (e == 1) _rpt.NeredenGeldi = frmPromosyon.GY.Nakit;
                            else if (e == 2) _rpt.NeredenGeldi = frmPromosyon.GY.KKarti;
                            else if (e == 7) _rpt.NeredenGeldi = frmPromosyon.GY.Veresiye;
                            else if (e == 8) _rpt.NeredenGeldi = frmPromosyon.GY.KKarti;
                            else if (e == 9) _rpt.NeredenGeldi = frmPromosyon.GY.YemekCeki;

                            _rpt.FRMMainSys = this;
                            _rpt.drPromoBaslik = drBaslik;
                            _rpt.dtPromoFisDetay = dtFisDetay;
                            _rpt.dgPromoList.AutoGenerateColumns = false;

                            #region Eşleştirme ve Veri Hazırlama...
                            // The filter starts from _EtuTipAnyTable, adds the transferred table
                            // id if one is set, then adds the separator and code of each detail
                            // row whose code is not empty.
                            string promoFiltre = _EtuTipAnyTable;
                            if (drBaslik[wsStrConstLib.wspDbrBaslikAktarildigiMasaId].ToString() != "")
                                promoFiltre = promoFiltre + drBaslik[wsStrConstLib.wspDbrBaslikAktarildigiMasaId].ToString();

                            for (int k = 0; k < dtFisDetay.Rows.Count; k++)
                            {
                                if (dtFisDetay.Rows[k][wsStrConstLib.wspDbrDetayPerKodu].ToString() != "")
                                    promoFiltre = promoFiltre + wsStrConstLib.wspPromoFiltreAyrac + dtFisDetay.Rows[k][wsStrConstLib.wspDbrDetayPerKodu].ToString();
                            }

                            // Clone copies only the schema, so the grid is bound to its own copy
                            // of the matching rows and not to dtPromo, which is disposed in
                            // finally.
                            DataTable dtPromoListe = dtPromo.Clone();
                            DataRow[] drPromoSatirlari = dtPromo.Select(wsStrConstLib.wspPromoFiltreBas + promoFiltre + wsStrConstLib.wspPromoFiltreSon);
                            for (int k = 0; k < drPromoSatirlari.Length; k++)
                            {
                                dtPromoListe.ImportRow(drPromoSatirlari[k]);
                            }
                            _rpt.dgPromoList.DataSource = dtPromoListe;
                            _rpt.SrvLib = SrvLib;

                            _rpt.dtPromoDetayFilter = dtFisDetay.Clone();
                            DataRow[] drPromoDetaylar = dtFisDetay.Select(wsStrConstLib.wspDbrdetayTacminiSatis);
                            if (drPromoDetaylar.Length != 0)
                                FlP32HSZLT = wsStrConstLib.wspPromoBaslikYazisi.PadLeft(40, '-') + wsStrConstLib.wspSatirSonu;

                            for (int k = 0; k < drPromoDetaylar.Length; k++)
                            {
                                DataRow rpt2 = drPromoDetaylar[k];
                                string[] aciklama = rpt2[wsStrConstLib.wspDbrDetayAciklama].ToString().Split(new char[] { '\n' });
                                // The name is the part after the first newline of the description;
                                // one longer than 15 characters is cut to 14, so a 20-character
                                // name becomes its first 14 characters, padded to 15.
                                string urunAdi = aciklama[1].Length > 15 ? aciklama[1].Substring(0, 14) : aciklama[1];
                                double miktar = SrvLib.ZKIR94jHLa(rpt2[wsStrConstLib.wspDbrDetayMiktar]);
                                double fiyat = SrvLib.ZKIR94jHLa(rpt2[wsStrConstLib.wspDbrDetayFiyat]);
                                // The rate comes from the onayli column of the detail row and is
                                // read as a percentage, so a price of 50 with a rate of 20 prints
                                // 10.
                                double oran = SrvLib.ZKIR94jHLa(rpt2[wsStrConstLib.wspDbrBaslikOnayli]);

                                FlP32HSZLT = FlP32HSZLT
                                    + urunAdi.PadRight(15, ' ')
                                    + wsStrConstLib.wspPromoAdAyrac
                                    + (wsStrConstLib.wspPromoMiktarOnEk + miktar.ToString(wsStrConstLib.wspPromoSayiFormat)).PadRight(5, ' ')
                                    + wsStrConstLib.wspPromoSatirAyrac
                                    + (wsStrConstLib.wspParaBirimi + fiyat.ToString(wsStrConstLib.wspPromoSayiFormat)).PadRight(5, ' ')
                                    + wsStrConstLib.wspPromoOranAyrac
                                    + rpt2[wsStrConstLib.wspDbrBaslikOnayli].ToString().PadRight(5, ' ')
                                    + wsStrConstLib.wspPromoSatirAyrac
                                    + wsStrConstLib.wspParaBirimi + (fiyat * oran / 100d).ToString(wsStrConstLib.wspPromoSayiFormat)
                                    + wsStrConstLib.wspSatirSonu;

                                // Each matching detail row is also copied into the dialog's filter
                                // table, which is passed to SrvLib after the loop.
                                _rpt.dtPromoDetayFilter.ImportRow(rpt2);
                            }
                            SrvLib.C3gFs3vb6wlgxpAdVao3(_rpt.dtPromoDetayFilter);
                            #endregion

                            DialogResult frmPromqDRslt = _rpt.ShowDialog();

                            // OK and Ignore both allow closing, and Ignore also calls H975r0fTCu
                            // first; any other result sets fgO35mAj7N and stops the close with
                            // false.
                            if (frmPromqDRslt == DialogResult.OK)
                            {
                                return true;
                            }
                            if (frmPromqDRslt == DialogResult.Ignore)
                            {
                                H975r0fTCu();
                                return true;
                            }
                            fgO35mAj7N = true;
                            return false;
                        }
                    }
                }
            }
            finally
            {
                // Runs on every return path inside try, including the early false returns and the
                // dialog results.
                if (dtPromo != null) dtPromo.Dispose();
            }
            return true;
        }


        /// <summary>
        /// Fiş satırının promosyon kuralındaki kod, departman ve ürün grubu alanlarına uyup uymadığını kontrol eder.
        /// TekistisnaBinaryOper true ise sonuç tersine çevrilir.
        /// Uygun çıkarsa promosyon detayında kayıt bulunmaması gerekir.
        /// </summary>
        /// <param name="TekistisnaBinaryOper"></param>
        /// <param name="drfis"></param>
        /// <param name="drPromosyon"></param>
        /// <returns></returns>
        private bool PromosyonKuraliUygunMu(bool TekistisnaBinaryOper, DataRow drfis, DataRow drPromosyon)
        {
            try
            {
                bool sonuc = true;
                if (sonuc)
                    if (drPromosyon[wsStrConstLib.wspDbrPromoOtherKod].ToString() != "" && drPromosyon[wsStrConstLib.wspDbrPromoOtherKod].ToString() != _EtuTipAnyTable) sonuc = drfis[wsStrConstLib.wspDbrPromoOtherKod].ToString() == drPromosyon[wsStrConstLib.wspDbrPromoOtherKod].ToString();
                if (sonuc)
                    if (drPromosyon[wsStrConstLib.wspDbrPromoDepartman].ToString() != "") sonuc = drfis[wsStrConstLib.wspDbrPromoDepartman].ToString() == drPromosyon[wsStrConstLib.wspDbrPromoDepartman].ToString();
                if (sonuc)
                    for (int x = 1; x < 11; x++)
                        if (drPromosyon[$"{wsStrConstLib.wspDbrPromoUrunGrup}{x}"].ToString() != "")
                        {
                            sonuc = drfis[$"{wsStrConstLib.wspDbrPromoUrunGrup}{x}"].ToString() == drPromosyon[$"{wsStrConstLib.wspDbrPromoUrunGrup}{x}"].ToString();
                            if (!sonuc) break;
                        }

                // The three branches flip the match result when TekistisnaBinaryOper is true: a
                // match becomes false and a mismatch becomes true, while with false the result is
                // kept.
                if (!sonuc & TekistisnaBinaryOper == true) sonuc = true;
                else if (sonuc & TekistisnaBinaryOper == false) sonuc = true;
                else if (sonuc & TekistisnaBinaryOper == true) sonuc = false;

                if (sonuc)
                {
                    // Single quotes in the ticket row's code are doubled so the code stays inside
                    // the SQL string literal.
                    DataTable dtPromo_mevcuttakiler = (DataTable)SrvLib.hVX2O3vvKh6t8bQTjlyH(wsStrConstLib.wspPsql_PromosyonDetay + $" WHERE {wsStrConstLib.wspDbrPromoDetayPromosyonKod}='" + drfis[wsStrConstLib.wspDbrPromoOtherKod].ToString().Replace("'", "''") + "'");

                    try
                    {
                        bool bosmu = SrvLib.vRyhJdvvqHyCfPlA1dHm(dtPromo_mevcuttakiler);
                        // When the detail lookup finds rows, the rule does not apply.
                        if (bosmu)
                        {
                            sonuc = false;
                        }
                    }
                    finally
                    {
                        // Disposed whatever the lookup returns, before sonuc is returned.
                        if (dtPromo_mevcuttakiler != null) dtPromo_mevcuttakiler.Dispose();
                    }
                }

                return sonuc;
            }
            catch (Exception ex)
            {
                // Any exception, such as a column missing from either row, is logged and read as
                // no match.
                SrvLib.nxlEqYvvkCaMuftNFk5n("FU: Manuel Promo Tetiklemede hata.>:" + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Promosyonda dolu olan departman, kod ve ürün grubu alanlarının fiş satırındakilerle aynı olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="drfis"></param>
        /// <param name="drPromo"></param>
        /// <returns></returns>
        private bool PromosyonAlanlariEslesiyor(DataRow drfis, DataRow drPromo)
        {
            try
            {
                bool sonuc = true;
                // Each filled promotion field must equal the same column of the ticket row, and
                // later checks are skipped once one fails.
                if (drPromo[wsStrConstLib.wspDbrPromoDepartman].ToString() != "") sonuc = drfis[wsStrConstLib.wspDbrPromoDepartman].ToString() == drPromo[wsStrConstLib.wspDbrPromoDepartman].ToString();
                if (sonuc && drPromo[wsStrConstLib.wspDbrPromoTarihBas].ToString() != "") sonuc = drfis[wsStrConstLib.wspDbrPromoTarihBas].ToString() == drPromo[wsStrConstLib.wspDbrPromoTarihBas].ToString();
                if (sonuc && drPromo[wsStrConstLib.wspDbrPromoTarihBitArti1].ToString() != "") sonuc = drfis[wsStrConstLib.wspDbrPromoTarihBitArti1].ToString() == drPromo[wsStrConstLib.wspDbrPromoTarihBitArti1].ToString();
                if (sonuc && drPromo[wsStrConstLib.wsp_PromosyonBaslangicTarihi].ToString() != "") sonuc = drfis[wsStrConstLib.wsp_PromosyonBaslangicTarihi].ToString() == drPromo[wsStrConstLib.wsp_PromosyonBaslangicTarihi].ToString();

                if (sonuc)
                    for (int x = 1; x < 5; x++)
                        if (drPromo[$"{wsStrConstLib.wspDbrPromoUrunGrup}{x}"].ToString() != "")
                        {
                            sonuc = drfis[$"{wsStrConstLib.wspDbrPromoUrunGrup}{x}"].ToString() == drPromo[$"{wsStrConstLib.wspDbrPromoUrunGrup}{x}"].ToString();
                            if (!sonuc) break;
                        }

                return sonuc;
            }
            catch (Exception ex)
            {
                // The same log message as in PromosyonKuraliUygunMu is written, so the log line
                // alone does not show which method failed.
                SrvLib.nxlEqYvvkCaMuftNFk5n("FU: Manuel Promo Tetiklemede hata.>:" + ex.Message);

                return false;
            }
        }

    }
}
