/*
 * Adds a tapped product to the open receipt (dtFisDetay) and totals the payments in DiscountTable.
 * AddSaleItem resolves the stock id from the button's Tag and may replace it through an
 * alternative-item dialog. It then reads an optional quantity from the barcode box or the scale,
 * and either takes one unit off an existing line or runs the menu and grade dialogs before
 * SatirEkle and SatirSonuIslemleri. The isAddingItem flag and the window lock are held for that
 * run and released in finally. The two total methods differ in that only card rows are rounded and
 * counted in one of them.
 */
using D10IntegrationLib;
using FastReport;
using FontAwesome.Sharp;
using log4net;
using log4net.Config;
using PopCalc.Library;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
namespace dalreRex
{
    public partial class frmMainSys : Form
    {

        private void AddSaleItem(object sender, EventArgs e)
        {
            string KaydedilecekMiktar;
            string fiyatAciklama;
            bool veinstokta;
            frmurundegis stokbilgi;
            bool kullaniciformacildi;
            bool check;
            CheckBox chk;

            // Blocks re-entry while an earlier add is still inside one of its dialogs; these early
            // exits come before the try, so finally does not run for them.
            if (isAddingItem)
            {
                return;
            }

            KaydedilecekMiktar = "";
            // In shift mode a syncButton Tag of 0 stops the sale, logs the message and clears the
            // scanned text.
            if (SrvLib.VardiyaliCalis && (int)syncButton.Tag == 0)
            {
                SrvLib.writelog(GetShiftNotOpenMessage(SrvLib.msg));
                edtBarkod.Text = "";
                return;
            }

            fiyatAciklama = "";
            if (edtBarkod.Text == SimgeC.CARPI)
            {
                KaydedilecekMiktar = SimgeC.CARPI;
            }

            if (IsLocked)
            {
                return;
            }

            try
            {
                Control secilenButon = (Control)sender;
                // From here every exit, including the return on a null Tag, passes through
                // finally, which clears isAddingItem and calls SrvLib.Sma.
                isAddingItem = true;
                SrvLib.LockWindow(this.Handle);
                if (secilenButon.Tag == null) return;
                // A "*" anywhere in the Tag marks a weighed item and is stripped for the id, so
                // Tag "*125" gives veinstokta true and stock id 125.
                veinstokta = (secilenButon.Tag.ToString().ToUpper().IndexOf("*") > -1);
                SecilenStockId = SrvLib.GetNumberToInt(secilenButon.Tag.ToString().ToUpper().Replace("*", ""));
                using (DataTable stokbilgileri = SrvLib.SrvGetDataTable($"EXEC SP_GETSTOK_BILGILERI {SrvLib.Companyid},{SecilenStockId}"))
                {
                    check = SrvLib.DbVarmi(stokbilgileri);
                    // When the procedure returns rows the user picks from frmurundegis; cancelling
                    // aborts the add, and only a returned stockid above 0 replaces the selected
                    // id.
                    if (check)
                    {
                        stokbilgi = new frmurundegis();
                        stokbilgi.SrvLib = SrvLib;
                        stokbilgi.StockPriceTypeId = StockPriceTypeId;
                        stokbilgi.stockidalter = SecilenStockId;
                        kullaniciformacildi = (stokbilgi.ShowDialog() == DialogResult.OK);
                        if (!kullaniciformacildi)
                        {
                            edtBarkod.Text = "";
                            return;
                        }
                        check = (stokbilgi.stockid > 0);
                        if (check)
                        {
                            SecilenStockId = stokbilgi.stockid;
                        }
                    }
                }

                string[] miktarParcalari;
                // Splits quantity and code on an upper- or lower-case X: "3x8690" puts "3" in
                // edtMiktar and "8690" in edtBarkod, and any parts after the second are dropped.
                if (edtBarkod.Text.ToUpper().IndexOf('X') > -1)
                {
                    edtBarkod.Text = edtBarkod.Text.Replace("UNREADABLE_A", "UNREADABLE_B");
                    miktarParcalari = edtBarkod.Text.ToUpper().Split(new char[] { 'X' });
                    if (miktarParcalari.Length > 1)
                    {
                        // A lone "C" before the X becomes the quantity "1*".
                        if (miktarParcalari[0] == "C")
                        {
                            miktarParcalari[0] = "1*";
                        }
                        edtMiktar.Text = miktarParcalari[0];
                        edtBarkod.Text = miktarParcalari[1];
                    }
                }
                // These SrvLib fields are zeroed before SetStockInfo so values from the previous
                // item are not reused.
                SrvLib.QTYSELECT = 0;
                SrvLib.BarkodFiyaTipi = 0;
                SrvLib.QTYSELECTQTY = 0;
                SrvLib.BarkodFiyat = 0;
                SetStockInfo(SecilenStockId);
                // Weighed items need both TeraziliSatis and the "*" flag; the weight becomes the
                // quantity, from the dialog if TeraziEkraniAcilsin is set and otherwise from
                // WeightResultLabel, and cancelling the dialog aborts the add.
                if (SrvLib.TeraziliSatis & veinstokta)
                {
                    if (ScaleForm == null) ScaleForm = new frmTeraziOlcum();
                    ScaleForm.edtUrunAdi.Text = ItemIconButton.Text;
                    // Dividing by 100 and then multiplying by 100 gives back the price, so 12.5 is
                    // shown as 12.5.
                    ScaleForm.edtFiyat.Text = string.Format("{0}", decimal.Multiply(decimal.Divide(Convert.ToDecimal(GetFiyat(SecilenStockId, ref fiyatAciklama)), 100), 100));
                    ScaleForm.edtAgirlik.Text = "";
                    ScaleForm.ToplamSatis = SrvLib.GetNumber(amountLabel.Text);
                    ScaleForm.tmrverial.Enabled = true;
                    ScaleForm.SrvLib = SrvLib;
                    ScaleForm.StartPosition = FormStartPosition.CenterScreen;
                    if (SrvLib.TeraziEkraniAcilsin)
                    {
                        if (ScaleForm.ShowDialog() == DialogResult.OK)
                        {
                            edtMiktar.Text = SrvLib.ReplacetoDot(ScaleForm.edtAgirlik.Text).ToString();
                        }
                        else
                        {
                            edtBarkod.Text = "";
                            return;
                        }
                    }
                    else
                    {
                        edtMiktar.Text = SrvLib.ReplacetoDot(WeightResultLabel.Text).ToString();
                    }
                }
                if (KaydedilecekMiktar == SimgeC.CARPI) edtBarkod.Text = KaydedilecekMiktar + edtBarkod.Text;
                int islemsayi;
                double secilenstokqty;
                // A text longer than two characters that starts with CARPI adjusts the first
                // receipt line whose STOK_KODU matches the rest of the text, instead of adding a
                // line.
                if (edtBarkod.Text.Length > 2)
                {
                    if (edtBarkod.Text.Substring(0, 1) == SimgeC.CARPI)
                    {
                        edtBarkod.Text = edtBarkod.Text.Replace(SimgeC.CARPI, "");
                        for (islemsayi = 0; islemsayi <= dtFisDetay.Rows.Count - 1; islemsayi++)
                        {
                            if (dtFisDetay.Rows[islemsayi]["STOK_KODU"].ToString() == edtBarkod.Text)
                            {
                                // When MIKTAR is above 1, MIKTAR goes down by one, ADET goes up by
                                // one, and TUTAR and BRUT_TUTAR are recomputed from the new
                                // MIKTAR. With MIKTAR 3 and FIYAT 10 this gives MIKTAR 2 and TUTAR
                                // Money(20).
                                if (SrvLib.ReplacetoDot(dtFisDetay.Rows[islemsayi]["MIKTAR"]) > 1)
                                {
                                    secilenstokqty = SrvLib.ReplacetoDot(dtFisDetay.Rows[dgSatis.CurrentRow.Index]["MIKTAR"]);
                                    dtFisDetay.Rows[islemsayi]["MIKTAR"] = SrvLib.ReplacetoDot(dtFisDetay.Rows[islemsayi]["MIKTAR"]) - 1;
                                    dtFisDetay.Rows[islemsayi]["ADET"] = SrvLib.ReplacetoDot(dtFisDetay.Rows[islemsayi]["ADET"]) + 1;
                                    dtFisDetay.Rows[islemsayi]["TUTAR"] = SrvLib.Money(SrvLib.ReplacetoDot(dtFisDetay.Rows[islemsayi]["MIKTAR"]) * SrvLib.ReplacetoDot(dtFisDetay.Rows[islemsayi]["FIYAT"]) * 1);
                                    dtFisDetay.Rows[islemsayi]["BRUT_TUTAR"] = SrvLib.ReplacetoDot(dtFisDetay.Rows[islemsayi]["MIKTAR"]) * SrvLib.ReplacetoDot(dtFisDetay.Rows[islemsayi]["BIRIMFATKATSAYI"]);
                                }
                                else
                                {
                                    // At a MIKTAR of 1 or less the line's amounts are zeroed, and
                                    // the row is removed unless SatirSilinmesin is set; removing
                                    // inside the loop is harmless because the method returns right
                                    // after.
                                    dtFisDetay.Rows[islemsayi]["ADET"] = SrvLib.ReplacetoDot(dtFisDetay.Rows[islemsayi]["ADET"]) + 1;
                                    dtFisDetay.Rows[islemsayi]["MIKTAR"] = 0;
                                    dtFisDetay.Rows[islemsayi]["BR_TOPLAMTUTAR"] = 0;
                                    dtFisDetay.Rows[islemsayi]["BRUT_KDVTUTAR"] = 0;
                                    dtFisDetay.Rows[islemsayi]["TUTAR"] = 0;
                                    dtFisDetay.Rows[islemsayi]["BRUT_TUTAR"] = 0;
                                    if (!SrvLib.SatirSilinmesin) dtFisDetay.Rows.RemoveAt(islemsayi);
                                }

                                // The changed table is written to disk and the end-of-line steps
                                // run before the early return, so no new line is added.
                                SrvLib.pFunc_Dtwrites_To_Disk(dtFisDetay);
                                SatirSonuIslemleri();
                                return;
                            }
                        }
                    }
                }
                pendingCode = "";
                frmmenudegis menudegisform;
                DataRow yeniMenuEkleRow;
                // On OK with a stockid above 0, the chosen item's name goes to pendingCode and a
                // dtMenuEkle row links the main stock id to it. Its SIRA is the row count plus
                // one, which is the position the new receipt line will take. Cancelling aborts the
                // add.
                if (secilenButon.AccessibleDescription == "UNREADABLE_C")
                {
                    menudegisform = new frmmenudegis();
                    menudegisform.SrvLib = SrvLib;
                    if (menudegisform.ShowDialog() == DialogResult.OK)
                    {
                        if (menudegisform.stockid > 0)
                        {
                            pendingCode = menudegisform.stockname;
                            yeniMenuEkleRow = dtMenuEkle.NewRow();
                            yeniMenuEkleRow["SIRA"] = dtFisDetay.Rows.Count + 1;
                            yeniMenuEkleRow["UANA_BARKOD"] = SecilenStockId;
                            yeniMenuEkleRow["BARKOD"] = menudegisform.stockid;
                            dtMenuEkle.Rows.Add(yeniMenuEkleRow);
                        }
                    }
                    else
                    {
                        edtBarkod.Text = "";
                        return;
                    }
                }
 
                PendingGroup = "";
                // Builds one toggle-button checkbox per grade row, sized from the panel height: a
                // height of 500 gives buttons 200 wide and 60 tall. On OK the items in lsnotes are
                // joined with "; " into OrderNotes.
                using (DataTable dtGrades = SrvLib.SrvGetDataTable($"EXEC SP_STOCK_GRADES {SrvLib.Companyid},{SecilenStockId}"))
                {
                    if (SrvLib.DbVarmi(dtGrades))
                    {
                        frmSelectGrades seciliNotlar = new frmSelectGrades();
                        foreach (DataRow dr in dtGrades.Rows)
                        {
                            chk = new CheckBox();
                            chk.Font = new Font("Tahoma", 16f);
                            chk.Text = dr["SELECTING_GRADE_NAME"].ToString();
                            chk.Checked = false;
                            chk.Appearance = Appearance.Button;
                            chk.CheckStateChanged += seciliNotlar.Chk_CheckStateChanged;
                            chk.AutoSize = false;
                            chk.Size = new Size((seciliNotlar.pnlGrades.Height - 100) / 2, 60);
                            seciliNotlar.pnlGrades.Controls.Add(chk);
                        }
                        if (seciliNotlar.ShowDialog() == DialogResult.OK)
                        {
                            OrderNotes = string.Join("; ", seciliNotlar.lsnotes.Items.OfType<object>());
                        }
                    }
                }

                // The line is added only after the quantity, menu link and notes above are in
                // place.
                SatirEkle(false);
                SatirSonuIslemleri();
            }
            catch (Exception ex)
            {
                SrvLib.writelog(ex, false, "Veri Tabanına Yükleme Hatası");
                SrvLib.MessageLanguage("Ürün Bilgileri Getirilirken Hata Oluştu" + ex.Message, ex);
            }
            finally
            {
                isAddingItem = false;
                SrvLib.Sma();
            }

        }
        /// <summary>
        /// Sets the sort on dt's own DefaultView, so that view stays sorted afterwards, and returns
        /// a new table copied in view order, for example colName "SIRA" with direction "DESC".
        /// </summary>
        public static DataTable resort(DataTable dt, string colName, string direction)
        {
            DataTable sortedDT = null;
            dt.DefaultView.Sort = $"{colName} {direction}";
            sortedDT = dt.DefaultView.ToTable();
            return sortedDT;
        }


        /// <summary>
        /// Sums TUTAR, rounded to two places per row, over rows whose CARDTYPE is above 0. A card
        /// row of 12.344 and a cash row of 7.5 give 12.34. On an exception the message is logged
        /// and the sum reached so far is returned.
        /// </summary>
        public double GetKartTahsilatToplam()
        {
            double KartToplam;
            KartToplam = 0.0;
            try
            {
                for (int i = 0, loopTo = DiscountTable.Rows.Count - 1; i <= loopTo; i++)
                {
                    bool cardType = SrvLib.GetNumberOrNull(DiscountTable.Rows[i]["CARDTYPE"]) > 0;
                    if (cardType == true)
                    {
                        KartToplam = KartToplam + Math.Round(SrvLib.GetNumber(DiscountTable.Rows[i]["TUTAR"].ToString()), 2);
                    }
                }
            }
            catch (Exception ex)
            {
                SrvLib.writelog(ex.Message);
            }

            return KartToplam;
        }

        /// <summary>
        /// Gives the same result as GetKartTahsilatToplam under a second name.
        /// </summary>
        public double GetKartParasi() => GetKartTahsilatToplam();

        /// <summary>
        /// Adds TUTAR from every DiscountTable row without rounding, whatever the card type. On an
        /// exception it logs and returns the partial sum.
        /// </summary>
        public double GetTahsilatToplam()
        {
            double toplam = 0;
            try
            {
                for (int i = 0, loopTo = DiscountTable.Rows.Count - 1; i <= loopTo; i++)
                    toplam += SrvLib.GetNumber(DiscountTable.Rows[i]["TUTAR"].ToString());
            }
            catch (Exception ex)
            {
                SrvLib.writelog(ex.Message);
            }

            return toplam;
        }
    }
}
