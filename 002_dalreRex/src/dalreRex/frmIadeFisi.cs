/*
 * Event handlers for a return slip form whose grid Cswyss12ao shows the rows of the shared table
 * dtIadeFisDetay. Rows arrive through btnSec_Click, which copies the chosen lines of a queried
 * document into the table with the amount still returnable and a recomputed unit price.
 * Double-clicking a price or amount cell opens frmStokFiyat to edit that value and updates the
 * row's totals. For amounts it also updates the matching entry in SrvLib.IadeItemList. Each path
 * that changes rows ends with CalcToplam, so the slip totals follow the table.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmIadeFisi : Form
    {
        /// <summary>
        /// Edits INV_PRICE or INV_AMOUNT of the double-clicked row through a frmStokFiyat dialog.
        /// Header clicks (RowIndex -1) are ignored, and since a cell has one column, at most one
        /// branch runs. The table row is taken by Cswyss12ao.CurrentRow.Index, so grid rows must
        /// line up in order with dtIadeFisDetay rows. Any exception is swallowed, and the finally
        /// block runs CalcToplam even after the early return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void Cswyss12ao_CellDoubleClick(object a, DataGridViewCellEventArgs b)
        {
            try
            {
                if (b.ColumnIndex == Cswyss12ao.Columns["INV_PRICE"].Index && b.RowIndex >= 0)
                {
                    // The dialog shows the current price to two decimals and hides its discount
                    // and sales price controls, leaving a single value entry.
                    var stokFiyatGoster = new frmStokFiyat();
                    stokFiyatGoster.SrvLib = SrvLib;
                    stokFiyatGoster.lblFiyat.Text = string.Format("{0:N2}", SrvLib.myFn.ConvertToDouble(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_PRICE"].ToString()));
                    stokFiyatGoster.lblStokAdi.Text = dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["STKAD"].ToString();
                    stokFiyatGoster.edtDiscountPrice.Visible = false;
                    stokFiyatGoster.lblRateCalc.Visible = false;
                    stokFiyatGoster.lblDiscounPrice.Visible = false;
                    stokFiyatGoster.label1.Visible = false;
                    stokFiyatGoster.edtSalesPrice.Visible = false;

                    if (stokFiyatGoster.ShowDialog() == DialogResult.OK)
                    {
                        // Only a positive entry is applied. On OK with zero or less, the row and
                        // the barcode fields stay as they were. The total is the new price times
                        // the amount, so 12.5 at amount 3 gives 37.5.
                        if (SrvLib.myFn.ConvertToDouble(stokFiyatGoster.edtFiyat.Text) > 0)
                        {
                            //Fyatt deitirildi data tablonun ilgili satrndaki fyat deitiriliyor
                            dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_PRICE"] = SrvLib.myFn.ConvertToDouble(stokFiyatGoster.edtFiyat.Text);
                            dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_TOTAL"] = SrvLib.myFn.ConvertToDouble(stokFiyatGoster.edtFiyat.Text.ToString()) * SrvLib.myFn.ConvertToDouble(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_AMOUNT"]);

                            edtBarkod.Text = "";
                            pvNyrDI1Qq.Text = "";
                        }
                    }
                    else
                    {
                        edtBarkod.Text = "";
                        pvNyrDI1Qq.Text = "";
                    }
                }

                if (b.ColumnIndex == Cswyss12ao.Columns["INV_AMOUNT"].Index && b.RowIndex >= 0)
                {
                    var stokFiyatGoster = new frmStokFiyat();
                    stokFiyatGoster.SrvLib = SrvLib;
                    stokFiyatGoster.lblFiyat.Text = string.Format("{0:N2}", SrvLib.myFn.ConvertToDouble(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_AMOUNT"].ToString()));
                    stokFiyatGoster.lblStokAdi.Text = dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["STKAD"].ToString();
                    // Here the dialog keeps all its controls and shows the current amount in
                    // lblFiyat.
                    stokFiyatGoster.lbcaption.Text = "Satış Fiyatı";

                    if (stokFiyatGoster.ShowDialog() == DialogResult.OK)
                    {
                        if (SrvLib.myFn.ConvertToDouble(stokFiyatGoster.edtFiyat.Text) > 0)
                        {
                            // The list entry for this row is found by its ITN and STKID values.
                            // When none matches, listp is -1, so the ENDPR check and the BEGPR
                            // update are skipped but the row is still changed.
                            ItemMatchPredicate ch = new ItemMatchPredicate();
                            ch.item = Convert.ToInt32(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["ITN"]);
                            ch.stokid = Convert.ToInt32(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["STKID"]);
                            int listp = SrvLib.IadeItemList.FindIndex(ch.Matches);
                            if (listp > -1)
                            {
                                // An entry whose ENDPR is below the entered value stops the edit
                                // with a warning and leaves the row unchanged.
                                if (SrvLib.IadeItemList[listp].ENDPR < Convert.ToDouble(stokFiyatGoster.edtFiyat.Text))
                                {
                                    SrvLib.Uyari("indirimli fiyattan küçük fiyat girilemez");
                                    return;
                                }
                            }
                            if (listp > -1)
                            {
                                SrvLib.IadeItemList[listp].BEGPR = Convert.ToDouble(stokFiyatGoster.edtFiyat.Text);
                            }
                            // The discount is kept per unit. With INV_DISTOT 6 over amount 3, val
                            // is 2, so a new amount of 5 gives INV_DISTOT 10, and at price 4
                            // INV_TOTAL becomes 20.
                            double val = (Convert.ToDouble(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_DISTOT"]) / Convert.ToDouble(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_AMOUNT"]));
                            dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_AMOUNT"] = SrvLib.myFn.ConvertToDouble(stokFiyatGoster.edtFiyat.Text.ToString());
                            dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_TOTAL"] = SrvLib.myFn.ConvertToDouble(stokFiyatGoster.edtFiyat.Text.ToString()) * SrvLib.myFn.ConvertToDouble(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_PRICE"]);
                            dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_DISTOT"] = (Convert.ToDouble(dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["INV_AMOUNT"]) * val);

                            edtBarkod.Text = "";
                            pvNyrDI1Qq.Text = "";
                        }
                    }
                    else
                    {
                        edtBarkod.Text = "";
                        pvNyrDI1Qq.Text = "";
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Runs after either branch, a cancelled dialog, the early return or an exception.
                CalcToplam();
            }


        }
        /// <summary>
        /// When the form loads, fills the barcode box and pvNyrDI1Qq from the grid's current row,
        /// if there is one; errors are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void frmIadeFisi_Load(object a, EventArgs b)
        {
            try
            {
                if (Cswyss12ao.CurrentRow != null && Cswyss12ao.CurrentRow.Index > -1)
                {
                    edtBarkod.Text = dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["BARCOD"].ToString();
                    pvNyrDI1Qq.Text = dtIadeFisDetay.Rows[Cswyss12ao.CurrentRow.Index]["STKAD"].ToString();
                }
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]

        private void Cswyss12ao_CellContentClick(object a, DataGridViewCellEventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]

        private void label28_Click(object a, EventArgs b)
        {
            edtBarkod.Focus();
        }

        /// <summary>
        /// Acts as a toggle. A visible MainBSN is hidden; otherwise
        /// SrvLib.SetKeyboardSetWithPosition is called for edtİadeNedeni at its left edge, 4 pixels
        /// below its bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void label29_Click(object a, MouseEventArgs b)
        {
            if (SrvLib.MainBSN.Visible)
            {
                SrvLib.MainBSN.Hide();
                return;
            }

            SrvLib.SetKeyboardSetWithPosition(this, edtİadeNedeni, true, edtİadeNedeni.Left, edtİadeNedeni.Top + 4 + edtİadeNedeni.Height);
        }

        /// <summary>
        /// Lets the user pick lines from an existing document and appends them as return lines.
        /// Nothing happens unless the query dialog returns Yes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void btnSec_Click(object a, EventArgs b)
        {
            frmEvrakSorgulama evrakSorgula = new frmEvrakSorgulama();
            evrakSorgula.SrvLib = SrvLib;
            evrakSorgula.btnYKasayaYaz.Visible = false;
            evrakSorgula.btnIadeyeAktar.Visible = true;
            evrakSorgula.btnFisYaz.Visible = false;
            evrakSorgula.geldigiyer = "IADEIZSECENEKLER";
            evrakSorgula.SecilenActId = FRMMainSys.ActId;

            if (evrakSorgula.ShowDialog() != DialogResult.Yes) return;

            // Only rows marked SEC = 1 are taken. The selected stock is shown before the remaining
            // amount is checked, so a fully returned line still updates the stock info but adds no
            // row.
            for (int i = 0; i < evrakSorgula.dtDetay.Rows.Count; i++)
            {
                if (Convert.ToInt32(evrakSorgula.dtDetay.Rows[i]["SEC"]) != 1) continue;

                FRMMainSys.SecilenStockId = Convert.ToInt32(evrakSorgula.dtDetay.Rows[i]["STKID"]);
                SetStockInfo(FRMMainSys.SecilenStockId);
                FRMMainSys.ShowStockInfo(FRMMainSys.SecilenStockId);

                DataRow yeniSatir = dtIadeFisDetay.NewRow();
                SrvLib.CopyCorrespondingFields(evrakSorgula.dtDetay.Rows[i], yeniSatir);
                // The returnable amount is the invoiced amount less RETURNED_AMOUNT; at zero or
                // below, the line is skipped.
                yeniSatir["INV_AMOUNT"] = Convert.ToDouble(yeniSatir["INV_AMOUNT"]) - Convert.ToDouble(yeniSatir["RETURNED_AMOUNT"]);
                if (Convert.ToDouble(yeniSatir["INV_AMOUNT"]) <= 0) continue;
                // Division binds before addition, so expenses are spread over the remaining
                // amount: net price 10, INV_EXPTOT 4 and 2 left give 12, which is passed to
                // SrvLib.CalculateDeltaX. The sales price gets the same value, discounts are
                // cleared, and total and gross are price times amount.
                yeniSatir["INV_PRICE"] = SrvLib.CalculateDeltaX(Convert.ToDouble(yeniSatir["INV_NETPRICE"]) + Convert.ToDouble(yeniSatir["INV_EXPTOT"]) / Convert.ToDouble(yeniSatir["INV_AMOUNT"]));
                yeniSatir["SALES_PRICE"] = SrvLib.CalculateDeltaX(Convert.ToDouble(yeniSatir["INV_NETPRICE"]) + Convert.ToDouble(yeniSatir["INV_EXPTOT"]) / Convert.ToDouble(yeniSatir["INV_AMOUNT"]));
                yeniSatir["INV_DISRATE"] = 0;
                yeniSatir["INV_DISTOT"] = 0;
                yeniSatir["INV_TOTAL"] = Convert.ToDouble(yeniSatir["INV_PRICE"]) * Convert.ToDouble(yeniSatir["INV_AMOUNT"]);
                yeniSatir["INV_GROSS"] = Convert.ToDouble(yeniSatir["INV_PRICE"]) * Convert.ToDouble(yeniSatir["INV_AMOUNT"]);

                dtIadeFisDetay.Rows.Add(yeniSatir);
                // AcceptChanges after each add marks all the table's rows as unchanged.
                dtIadeFisDetay.AcceptChanges();
            }

            // With automatic columns off, the grid shows only its designer-defined columns over
            // the rebound table.
            Cswyss12ao.AutoGenerateColumns = false;

            Cswyss12ao.DataSource = dtIadeFisDetay;

            CalcToplam();
        }

        /// <summary>
        /// Clears IadeMi, then sets DialogResult to OK, which closes the form when it was shown
        /// with ShowDialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void pictureBox1_Click(object a, EventArgs b)
        {
            IadeMi = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes srsi9wqSCx only during explicit disposal, then lets the base form release
            // its own resources.
            if (disposing && (srsi9wqSCx != null))
            {
                srsi9wqSCx.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
