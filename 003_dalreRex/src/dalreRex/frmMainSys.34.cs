/*
 * Handles double-clicks on the sales line grid. A click on the dtotal, fiyat or miktar column
 * opens a price-entry dialog and writes into the current dtFisDetay row, while a click on the
 * image column shows the product picture. Each editing path runs only when a setting read through
 * SrvLib.LocalDBFunction returns a fixed token. Each path then recomputes derived columns such as
 * tutar, dovizfiyat and bfiyat, clears two text boxes and calls SatirSonuIslemleri. The row edit
 * sits between BeginEdit and EndEdit, errors cancel it and show a message form, and the stock sum
 * check runs on every exit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        #region Kullanıcı İşlemleri

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgSatis_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Starts as null so that catch and finally only cancel or end an edit that BeginEdit
            // actually started; the return on the next line leaves it null.
            System.Data.DataRow editedRow = null;
            try
            {
                try
                {
                    if (dgSatis.CurrentCell == null) return;
                    // The grid's current row index is used directly as the dtFisDetay row index,
                    // so the handler relies on the grid rows lining up with the table rows.
                    editedRow = dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex];
                    editedRow.BeginEdit();

                    string sStokMiktar = "miktar";
                    // A zero quantity ends the handler here; this also keeps the later division by
                    // the old quantity in the discount rescaling away from zero.
                    if (SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["miktar"]) == 0) return;
                    // When birim is above 1, the quantity column read for totals becomes "miktar"
                    // plus that number, so birim 2 reads "miktar2"; otherwise the plain miktar
                    // column is used.
                    if (SrvLib.ToInt(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["birim"]) > 1) sStokMiktar = sStokMiktar + dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["birim"].ToString();

                    // The e.RowIndex >= 0 test keeps header double-clicks, which report row -1,
                    // out of every branch.
                    if (e.ColumnIndex == dgSatis.Columns["dtotal"].Index && e.RowIndex >= 0)
                    {
                        if (SrvLib.LocalDBFunction("stokkart", "kartackapa", "") == "acildogansun")
                        {
                            using (frmStokFiyat calKart = new frmStokFiyat())
                            {
                                calKart.lblFiyat.Text = string.Format("{0}", SrvLib.ToCurrency(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["tsatisfiyati"]).ToString());
                                calKart.lblStokAdi.Text = dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["stokadi"].ToString();
                                calKart.lbcaption.Text = "satış fiyatının değiştir";

                                if (calKart.ShowDialog() == DialogResult.OK)
                                {
                                    if (SrvLib.ConvertCurrency(calKart.edtFiyat.Text) >= 0)
                                    {
                                        // The new sale price is accepted only when it does not
                                        // exceed the limit read from the local stock settings; a
                                        // limit of 100 accepts 100 but rejects 100.01.
                                        if (SrvLib.ToCurrency(SrvLib.LocalDBFunction("stokkart", "stokfiyat", "")) >= SrvLib.ConvertCurrency(calKart.edtFiyat.Text))
                                        {
                                            dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["tsatisfiyati"] = SrvLib.ConvertCurrency(calKart.edtFiyat.Text);

                                            eVTjSphkl8.Text = "";
                                            eSSiKErxWA.Text = "";

                                            SatirSonuIslemleri();
                                        }
                                        else
                                        {
                                            SrvLib.ShowMessage("Girilen fiyat izin verilen sınırı aşıyor.");
                                        }
                                    }
                                    else
                                    {
                                        // A negative entry does not change the price, but the text
                                        // boxes are still cleared and the line routine still runs.
                                        eVTjSphkl8.Text = "";

                                        eSSiKErxWA.Text = "";
                                        SatirSonuIslemleri();
                                    }
                                }
                            }
                        }
                        // This runs whenever the dtotal column was double-clicked, whether or not
                        // the dialog was shown or accepted.
                        SatirSonuIslemleri();
                    }

                    if (e.ColumnIndex == dgSatis.Columns["fisStokResim"].Index && e.RowIndex >= 0)
                    {
                        // This branch indexes by e.RowIndex rather than the current cell. The
                        // dialog opens only when an image was produced for the stokid.
                        this.Lx3igPyVii.pbstockimage.Image = FotoStringToImage(SrvLib.ToInt(dtFisDetay.Rows[e.RowIndex]["stokid"]));
                        this.Lx3igPyVii.Text = dtFisDetay.Rows[e.RowIndex]["stokadi"].ToString();
                        if (this.Lx3igPyVii.pbstockimage.Image != null)
                            this.Lx3igPyVii.ShowDialog();
                    }

                    if (e.ColumnIndex == dgSatis.Columns["fiyat"].Index && e.RowIndex >= 0)
                    {
                        if (SrvLib.LocalDBFunction("stokkart", "fiyatdegistir", "") == "acildogansun")
                        {
                            using (frmStokFiyat calFiyat = new frmStokFiyat())
                            {
                                calFiyat.lblFiyat.Text = string.Format("{0}", SrvLib.ToCurrency(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["fiyat"]).ToString());
                                calFiyat.lblStokAdi.Text = dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["stokadi"].ToString();

                                if (calFiyat.ShowDialog() == DialogResult.OK)
                                {
                                    // Only a strictly positive price is applied; zero or negative
                                    // input closes the dialog with no change and without clearing
                                    // the text boxes.
                                    bool vFivatDegisDurumu = SrvLib.ConvertCurrency(calFiyat.edtFiyat.Text) > 0;

                                    if (vFivatDegisDurumu)
                                    {
                                        dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["fiyat"] = SrvLib.ConvertCurrency(calFiyat.edtFiyat.Text);
                                        // The line amount is the new price times the quantity
                                        // column picked from birim, so price 12.5 times quantity 4
                                        // gives 50 before ScordaNumber is applied.
                                        dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["tutar"] = SrvLib.ScordaNumber(SrvLib.ConvertCurrency(calFiyat.edtFiyat.Text.ToString()) * SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex][sStokMiktar]));

                                        // The currency check decides whether the foreign-currency
                                        // price equals the entered price or has to be converted
                                        // with the row's kur.
                                        bool vSistemDovizi = SrvLib.SystemDoviz == dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["doviz"].ToString();
                                        if (vSistemDovizi)
                                        {
                                            dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["dovizfiyat"] = SrvLib.ConvertCurrency(calFiyat.edtFiyat.Text);
                                            dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["bfiyat"] = SrvLib.ConvertCurrency(calFiyat.edtFiyat.Text.ToString()) * SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex][sStokMiktar]);
                                        }
                                        else
                                        {
                                            // For a foreign-currency line the foreign price is
                                            // fiyat divided by kur, so fiyat 50 at kur 25 gives 2;
                                            // bfiyat is left unchanged on this path.
                                            dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["dovizfiyat"] = SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["fiyat"]) / SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["kur"]);
                                        }

                                        eVTjSphkl8.Text = "";
                                        eSSiKErxWA.Text = "";
                                        SatirSonuIslemleri();
                                    }
                                }
                                else
                                {
                                    eVTjSphkl8.Text = "";
                                    eSSiKErxWA.Text = "";

                                    SatirSonuIslemleri();
                                }
                            }
                        }
                    }

                    if (e.ColumnIndex == dgSatis.Columns["miktar"].Index && e.RowIndex >= 0)
                    {
                        // Lines with a positive iade value or a cfiyat of -999 cannot have their
                        // quantity changed.
                        if (SrvLib.ToInt(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["iade"]) > 0 || SrvLib.ToInt(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["cfiyat"]) == -999) return;

                        if (SrvLib.LocalDBFunction("stokkart", "miktardegistir", "") == "acildogansun")
                        {
                            // This dialog asks for the new quantity, even though the caption set
                            // below speaks of a price.
                            frmStokFiyat calKart = new frmStokFiyat();

                            calKart.lblFiyat.Text = string.Format("{0}", SrvLib.ToCurrency(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex][sStokMiktar]).ToString());
                            calKart.lblStokAdi.Text = dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["stokadi"].ToString();

                            calKart.lbcaption.Text = "alış fiyatının değiştir";
                            if (calKart.ShowDialog() == DialogResult.OK)
                            {
                                if (SrvLib.ConvertCurrency(calKart.edtFiyat.Text) > 0)
                                {
                                    double vEskiMiktar, vSVH;
                                    // A quantity-based price lookup runs only when
                                    // SrvLib.miktardanfiyatbul is on and the form's price type is
                                    // the default one.
                                    if (SrvLib.miktardanfiyatbul && StockPriceTypeId == SrvLib.DefaultStockPriceTypeId)
                                    {
                                        vSVH = GetMiktarFiyat(SrvLib.ToInt(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["stokid"]), SrvLib.ConvertCurrency(calKart.edtFiyat.Text.ToString()));
                                        // A lookup result of zero or less keeps the existing
                                        // price.
                                        if (vSVH > 0)
                                        {
                                            dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["fiyat"] = vSVH;
                                            // In the system currency the foreign price equals the
                                            // looked-up price; otherwise it is divided by kur, so
                                            // 30 at kur 10 gives 3.
                                            dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["dovizfiyat"] = SrvLib.SystemDoviz == dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["doviz"].ToString() ? vSVH : vSVH / SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["kur"]);
                                        }
                                    }

                                    // The old quantity is kept before it is overwritten so that
                                    // the discount and the cancelled quantity can be adjusted from
                                    // the difference.
                                    vEskiMiktar = SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["miktar"]);
                                    dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["miktar"] = SrvLib.ConvertCurrency(calKart.edtFiyat.Text.ToString());

                                    // The discount is scaled in proportion to the quantity: an old
                                    // quantity of 4 with iskonto 8 changed to 2 gives iskonto 4.
                                    if (SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["iskonto"]) > 0)
                                        dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["iskonto"] = SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["miktar"]) * SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["iskonto"]) / vEskiMiktar;

                                    // Only decreases are added to iptalmiktar: going from 5 to 3
                                    // adds 2, while an increase leaves it unchanged.
                                    if (vEskiMiktar > SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["miktar"]))
                                        dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["iptalmiktar"] = SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["iptalmiktar"]) + (vEskiMiktar - SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["miktar"]));

                                    // tutar and bfiyat are recomputed after the quantity and any
                                    // new price are written, so they use the current fiyat and
                                    // dovizfiyat.
                                    dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["tutar"] = SrvLib.ScordaNumber(SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex][sStokMiktar]) * SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["fiyat"]));
                                    dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["bfiyat"] = SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex][sStokMiktar]) * SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["dovizfiyat"]);

                                    // Weight scales with the new quantity, while volume is copied
                                    // per product without scaling. If the product has no row, the
                                    // exception is shown by the catch below, and the changes made
                                    // above to this line are cancelled.
                                    using (fsuiV4v0ZY = SrvLib.GetDataTable("SELECT * FROM stokkart WHERE companyid=" + SrvLib.Companyid.ToString() + " AND stokid=" + SrvLib.ToInt(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["stokid"]).ToString()))
                                    {
                                        // Only the first row returned for the stock card is read,
                                        // and the weight uses the plain miktar column even when
                                        // birim selects another quantity column.
                                        dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["agirlik"] = SrvLib.ToDouble(fsuiV4v0ZY.Rows[0]["agirlik"]) * SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["miktar"]);
                                        dtFisDetay.Rows[dgSatis.CurrentCell.RowIndex]["hacim"] = SrvLib.ToDouble(fsuiV4v0ZY.Rows[0]["hacim"]);
                                    }

                                    eVTjSphkl8.Text = "";

                                    eSSiKErxWA.Text = "";
                                    SatirSonuIslemleri();
                                }
                            }
                            else
                            {

                                eVTjSphkl8.Text = "";

                                eSSiKErxWA.Text = "";
                                SatirSonuIslemleri();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On any exception the proposed changes to the row are cancelled before the
                    // message is shown, so a partly updated line is not kept.
                    if (editedRow != null) editedRow.CancelEdit();
                    SrvLib.mesajform(ex.Message.ToString());
                }
            }
            finally
            {
                // Early returns taken after BeginEdit, including the zero-quantity and return-line
                // checks, pass through here and end the edit.
                if (editedRow != null) editedRow.EndEdit();
                // The stock sum check runs on every exit, including early returns and handled
                // exceptions.
                SrvLib.CheckStockSum(dtFisDetay);
            }
        }

        #endregion


    }
}
