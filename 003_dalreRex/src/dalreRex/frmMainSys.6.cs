/*
 * Handles the Enter key on the sales screen: the text in eVTjSphkl8 is read as a code and either
 * changes existing receipt lines or adds a new line to dtFisDetay. The prefix picks the path: "O"
 * takes one unit off a line, "JKA"/"90P" expands a package, and "MI"/"ME" loads a saved receipt
 * from an XML file. Any other text is parsed for a quantity, looked up as a stock item, and may
 * open a scale or serial-number dialog before SatirEkle and SatirSonuIslemleri run. GetIadeToplam
 * sums the line totals of the return table dtIadeFisDetay.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;

namespace dalreRex
{
    public partial class frmMainSys:System.Windows.Forms.Form
    {
        public void edtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // This check runs before the key test, so any key pressed while VardiyaliCalis is set
            // and pIwp57pE5O.Tag is 0 shows the message and clears the input.
            if (SrvLib.VardiyaliCalis && (int)pIwp57pE5O.Tag == 0)
            {
                SrvLib.MessageBoxGoster("Vardiya açılmadan satış yapılamaz");
                eVTjSphkl8.Text = "";
                return;
            }
            // Only Return goes on to process the code; other keys leave the text as typed.
            if (!e.KeyCode.Equals(Keys.Return)) return;
            try
            {
                // Shows the notification again on each pass until W2ejNZAAPq's back colour is no
                // longer red.
                while (W2ejNZAAPq.BackColor == Color.Red)
                    SrvLib.BildirimGoster(dgSatis, "Lütfen bekleyiniz", Color.Orange);
                SrvLib.GridEditBitir(dgSatis);
                // The finally block undoes these two steps, so every early return inside the try
                // re-enables PFctxSyNmj and stops the progress display.
                SrvLib.ProgressStart(this.Name);
                PFctxSyNmj.Enabled = false;
                // Keeps the text as scanned, because later steps rewrite eVTjSphkl8.Text. The
                // scale check further down uses this original length.
                string edtBarkodOkunanDeger = (string)eVTjSphkl8.Text; //Barkoddan gelen
                if (eVTjSphkl8.Text.Length == 0)
                {
                    return;
                }
                if (eVTjSphkl8.Text.Length > 2)
                {
                    // For "O" codes the prefix is dropped and the first line whose stokKodu
                    // matches is reduced by one unit. If no line matches, the stripped text falls
                    // through to the checks below.
                    if (Functions.SubStr(eVTjSphkl8.Text, 0, 1).Equals("O"))
                    {
                        //urun oku
                        eVTjSphkl8.Text = eVTjSphkl8.Text.Substring(1);
                        for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                        {
                            if (dtFisDetay.Rows[i]["stokKodu"].ToString() == eVTjSphkl8.Text)
                            {
                                // With miktarSatir 3, birimFiyat 10 and birimKdv 1.5, the line
                                // becomes miktarSatir 2, tutarSatir Round(20) and kdvTutari 3.
                                // miktarToplu goes up by one.
                                if (SrvLib.Val(dtFisDetay.Rows[i]["miktarSatir"]) > 1)
                                {
                                    dtFisDetay.Rows[i]["miktarSatir"] = SrvLib.Val(dtFisDetay.Rows[i]["miktarSatir"]) - 1;
                                    dtFisDetay.Rows[i]["miktarToplu"] = SrvLib.Val(dtFisDetay.Rows[i]["miktarToplu"]) + 1;
                                    dtFisDetay.Rows[i]["tutarSatir"] = SrvLib.Round(SrvLib.Val(dtFisDetay.Rows[i]["miktarSatir"])
                                        * SrvLib.Val(dtFisDetay.Rows[i]["birimFiyat"]));
                                    dtFisDetay.Rows[i]["kdvTutari"] = SrvLib.Val(dtFisDetay.Rows[i]["miktarSatir"])
                                        * SrvLib.Val(dtFisDetay.Rows[i]["birimKdv"]);
                                }
                                else
                                {
                                    // For the last unit the line is zeroed. It is removed only
                                    // when QNaipSJbQX is false; otherwise it stays with zero
                                    // amounts.
                                    dtFisDetay.Rows[i]["miktarToplu"] = SrvLib.Val(dtFisDetay.Rows[i]["miktarToplu"]) + 1;
                                    dtFisDetay.Rows[i]["miktarSatir"] = 0;
                                    dtFisDetay.Rows[i]["iskontoOrani"] = 0;
                                    dtFisDetay.Rows[i]["iskontoTutari"] = 0;
                                    dtFisDetay.Rows[i]["tutarSatir"] = 0;
                                    dtFisDetay.Rows[i]["kdvTutari"] = 0;
                                    if (QNaipSJbQX == false) dtFisDetay.Rows.RemoveAt(i);
                                }
                                // Totals are recalculated once, after this single change, and the
                                // handler returns.
                                SrvLib.FisDetayHesapla(dtFisDetay);
                                SatirSonuIslemleri();
                                return;
                            }
                        }
                    }
                }

                if (eVTjSphkl8.Text.Length > 2)
                {
                    if (Functions.SubStr(eVTjSphkl8.Text, 0, 3).Equals("JKA") || Functions.SubStr(eVTjSphkl8.Text, 0, 3).Equals("90P"))
                    {
                        // When the PaketBarkod setting is absent, no package lookup happens, but
                        // the code below is still cleared and nothing is added.
                        if (SrvLib.AyarVarmi("PaketBarkod"))
                        {
                            // The three-character prefix is stripped before the id is parsed.
                            using (DataTable dtPaket = SrvLib.GetDataTable("select * from TstkPaketDetay where paketId=" + SrvLib.StrToInt(eVTjSphkl8.Text.Substring(3)).ToString() + " order by sira"))
                            {
                                if (SrvLib.DoluMu(dtPaket))
                                {
                                    for (int i = 0; i < dtPaket.Rows.Count; i++)
                                    {
                                        string paketBarkod = "";
                                        // Each package row becomes "27" + stokBarkod + miktar +
                                        // "0". When both values pad to five characters this gives
                                        // 2+5+5+1 = 13 characters.
                                        paketBarkod = "27" + SrvLib.PadLeft(dtPaket.Rows[i]["stokBarkod"].ToString(), "0", 5, false);
                                        paketBarkod = paketBarkod + SrvLib.PadLeft(dtPaket.Rows[i]["miktar"].ToString(), "0", 5, false) + "0";
                                        eVTjSphkl8.Text = paketBarkod;
                                        // Calls this handler again with the built code, so each
                                        // package item goes through the normal parsing and
                                        // line-adding path, in sira order.
                                        edtBarkod_KeyDown(eVTjSphkl8, e);
                                    }
                                }
                                else
                                {
                                    SrvLib.MessageBoxGoster(this, "Paket içeriği bulunamadı", Color.Red, true);
                                    eVTjSphkl8.Text = "";
                                    return;
                                }
                            }
                        }
                        eVTjSphkl8.Text = "";
                        return;
                    }
                }

                if (eVTjSphkl8.Text.Length > 2)
                {
                    if (Functions.SubStr(eVTjSphkl8.Text, 0, 2).Equals("MI") || Functions.SubStr(eVTjSphkl8.Text, 0, 2).Equals("ME"))
                    {
                        // Receipt codes are uppercased before the duplicate check, so "mi12" and
                        // "MI12" count as the same receipt.
                        eVTjSphkl8.Text = eVTjSphkl8.Text.ToUpper();
                        // Mjx3GGjNFe holds every receipt code already loaded, so each saved
                        // receipt can be read only once.
                        for (int i = 0; i < Mjx3GGjNFe.Count; i++)
                        {
                            if (Mjx3GGjNFe[i].ToString() == eVTjSphkl8.Text.ToString())
                            {
                                SrvLib.MessageBoxGoster(this, "Bu fiş daha önce okutuldu", Color.Red, true);
                                eVTjSphkl8.Text = "";
                                return;
                            }
                        }
                        if (!string.IsNullOrEmpty(eDH3C8C1lK) && !Directory.Exists(eDH3C8C1lK))
                        {
                            SrvLib.BildirimGoster(this, eDH3C8C1lK + " klasörü bulunamadı", Color.Red);
                            return;
                        }
                        // When eDH3C8C1lK is empty the handler returns without loading anything
                        // and leaves the text in place.
                        if (!string.IsNullOrEmpty(eDH3C8C1lK))
                        {
                            if (File.Exists(eDH3C8C1lK + "\\" + eVTjSphkl8.Text + ".xml"))
                            {
                                // The XML rows are read into the current dtFisDetay. The code is
                                // recorded only after the read succeeds.
                                dtFisDetay.ReadXml(eDH3C8C1lK + "\\" + eVTjSphkl8.Text + ".xml");
                                Mjx3GGjNFe.Add(eVTjSphkl8.Text);
                                SatirSonuIslemleri();
                                StokResimRefresh();
                            }
                            else
                            {
                                SrvLib.MessageBoxGoster(this, "Fiş dosyası bulunamadı", Color.Orange, true);
                                eVTjSphkl8.Text = "";
                            }
                        }
                        return;
                    }
                }

                // Quantity parsing is skipped when the text contains +, -, / or %.
                if (!eVTjSphkl8.Text.Contains("+") && !eVTjSphkl8.Text.Contains("-") && !eVTjSphkl8.Text.Contains("/") && !eVTjSphkl8.Text.Contains("%"))
                {
                    // Only the part before the first '|' is kept.
                    string[] barkodParcalari = eVTjSphkl8.Text.Split(new char[] { '|' });
                    if (barkodParcalari.Length > 1) eVTjSphkl8.Text = barkodParcalari[0];
                    eVTjSphkl8.Text = eVTjSphkl8.Text.ToString().Replace("*", "X");
                    // "3*12345" or "3x12345" sets edtMiktar to 3 and the code to 12345. A quantity
                    // of "0" becomes 1, and anything after a second X is ignored.
                    string[] miktarParcalari = eVTjSphkl8.Text.ToUpper().Split(new char[] { 'X' });
                    if (miktarParcalari.Length > 1)
                    {
                        if (miktarParcalari[0] == "0") miktarParcalari[0] = "1";
                        edtMiktar.Text = miktarParcalari[0];
                        eVTjSphkl8.Text = miktarParcalari[1];
                    }
                    else eVTjSphkl8.Text = miktarParcalari[0];
                    // For a 13-character code whose first two characters are in MikBarBas,
                    // characters 7 to 11 hold the amount. For "2712345012503" with a divisor of
                    // 1000, the quantity is 1250 / 1000 = 1.25 and the code becomes "2712345".
                    if (eVTjSphkl8.Text.Length == 13 && SrvLib.MikBarBas.IndexOf(Functions.SubStr(eVTjSphkl8.Text, 0, 2)) != -1)
                    {
                        edtMiktar.Text = (SrvLib.StrToDouble(Functions.SubStr(eVTjSphkl8.Text, 7, 5)) / SrvLib.MiktarBolenGetir(Functions.SubStr(eVTjSphkl8.Text, 0, 2), SrvLib.MikBarBolen)).ToString();
                        eVTjSphkl8.Text = Functions.SubStr(eVTjSphkl8.Text, 0, 7);
                    }
                }

                // The stock id is looked up from the code as it stands after all rewriting above.
                SecilenStockId = GetStockId("stokKodu", eVTjSphkl8.Text);
                SetStockInfo(SecilenStockId);

                string fiyatBilgisi = "";
                bool teraziKayitTipi = Nhei49Klon.Text.ToUpper().IndexOf("TERAZI") > -1;
                // The weighing dialog opens only for an original scan of at most 7 characters,
                // with TeraziliSatis set and Nhei49Klon's text containing "TERAZI".
                if (edtBarkodOkunanDeger.Length <= 7 && (SrvLib.TeraziliSatis & teraziKayitTipi))
                {
                    //Terazi Barkod Okuma
                    if (zwdiTCl8bT == null) zwdiTCl8bT = new frmTeraziOlcum();
                    zwdiTCl8bT.edtUrunAdi.Text = eSSiKErxWA.Text;
                    zwdiTCl8bT.edtFiyat.Text = ("₺" + (decimal)GetFiyat(SecilenStockId, ref fiyatBilgisi) * 100 / 100).ToString();
                    zwdiTCl8bT.edtAgirlik.Text = "";

                    zwdiTCl8bT.ToplamSatis = SrvLib.StrToDouble(SuPiq1a7BF.Text);
                    zwdiTCl8bT.SrvLib = SrvLib;
                    zwdiTCl8bT.StartPosition = FormStartPosition.CenterScreen;
                    // OK takes the entered weight as the quantity. Cancel clears the code and adds
                    // no line.
                    if (zwdiTCl8bT.ShowDialog() == DialogResult.OK)
                        edtMiktar.Text = SrvLib.Val(zwdiTCl8bT.edtAgirlik.Text).ToString();
                    else
                    {
                        eVTjSphkl8.Text = "";
                        return;
                    }
                }

                // Serial state is reset first, so a serial from an earlier item is not carried
                // onto this line.
                kW03ZZMBe2 = false;
                b2A33pXYXN = "";
                using (DataTable dtStok = SrvLib.OpenSql("select seriNoTakibi from TstkStok where firmaId=" + SrvLib.Companyid.ToString() + " and stockId=" + SecilenStockId.ToString()))
                {
                    if (SrvLib.DoluMu(dtStok))
                    {
                        if (SrvLib.StrToBool(dtStok.Rows[0]["seriNoTakibi"]))
                        {
                            using (frmSeriOkut seriOkut = new frmSeriOkut())
                            {
                                seriOkut.SrvLib = SrvLib;
                                seriOkut.SecilenStockId = SecilenStockId;
                                // For serial-tracked stock the line is added only after
                                // frmSeriOkut returns OK. Its serial number and id are then kept
                                // for SatirEkle.
                                if (seriOkut.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                                {
                                    kW03ZZMBe2 = false;
                                    b2A33pXYXN = "";
                                    eVTjSphkl8.Text = "";
                                    return;
                                }
                                kW03ZZMBe2 = true;
                                b2A33pXYXN = seriOkut.UrunSeriNo;
                                O0H3iWTjPZ = seriOkut.UrunSeriId;
                            }
                        }
                    }
                }

                // Reached only when no earlier branch returned; adds the line from the stock info
                // set above.
                SatirEkle(false);
                SatirSonuIslemleri();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, not rethrown. The finally block still restores the
                // UI.
                SrvLib.WarnLog("edtBarkod_KeyDown " + ex.Message);
                SrvLib.MessageBoxGoster(ex.Message);
            }
            finally
            {
                PFctxSyNmj.Enabled = true;
                SrvLib.ProgressStop();
            }
        }
        /// <summary>
        /// Adds tutarSatir over every row of dtIadeFisDetay and returns 0 when the table has no
        /// rows.
        /// </summary>
        public double GetIadeToplam()
        {
             double Toplam=0;
            int iadeSatirIndexi;
            for (iadeSatirIndexi = 0; iadeSatirIndexi < dtIadeFisDetay.Rows.Count; iadeSatirIndexi++)
            {

                Toplam += (SrvLib.Val(dtIadeFisDetay.Rows[iadeSatirIndexi]["tutarSatir"]));

            }
            return Toplam;
        }
    }
}
