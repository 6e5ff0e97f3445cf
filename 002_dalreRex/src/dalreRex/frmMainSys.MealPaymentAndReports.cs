/*
 * Event handlers on the POS main form for a meal-card payment, a cash sale, printing a receipt
 * copy or a financial report from the cash register, adding the last scanned stock line on a
 * timer, and a few UI actions. The meal-payment, both report handlers and the timer handler turn
 * refreshTimer off while they run and back on in finally, so the timer cannot add lines during a
 * dialog or a rebuild. A meal payment reopens the data sets under the chosen voucher id and
 * rebuilds the receipt lines before it saves. A cash sale works out change from the barcode box,
 * then hands off to btnNakit_Click behind an IsProcessing guard.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace dalreRex
{
    public partial class frmMainSys : System.Windows.Forms.Form
    {
        // ==================== OLAYLAR (EVENT HANDLERS) ====================
        private void ProcessMealPayment(object sender, System.EventArgs e)
        {
            // The receipt limit applies only when a register model is set and CardMode is 1; with
            // a limit of 5000 and a TOPLAM of 5200, the message is shown and nothing else changes.
            if (YazarKasaModel != YazarKasaModelEnum.None2 && CardMode == 1)
            {
                if (SrvLib.YazarKasaFislimiti < SrvLib.SayiDuzelt(Conversions.ToString(drBaslik["TOPLAM"])))
                {
                    SrvLib.ShowMesaj(Conversions.ToString(GetReceiptLimitExceededMessage(SrvLib.msg)) + SrvLib.YazarKasaFislimiti.ToString());
                    return;
                }
            }

            // Reset before the dialog, so a cancelled or rejected payment leaves the discount off.
            UseMealDiscount = false;

            try
            {
                // The early returns below still pass through finally, so the timer is always
                // turned back on.
                refreshTimer.Enabled = false;

                using (frmKKTahsilat frmkk = new frmKKTahsilat())
                {
                    frmkk.SrvLib = SrvLib;
                    frmkk.YemekCekimi = true;
                    // Checked inside the using block, so the unused dialog is disposed on this
                    // return as well.
                    if (dtFisDetay.Rows.Count == 0)
                    {
                        SrvLib.ShowMesaj(Conversions.ToString(GetProductSalesMessage(SrvLib.msg)));
                        return;
                    }

                    frmkk.edtTaksitSayisi.Text = "0";
                    frmkk.edtTaksitSayisi.Visible = false;
                    frmkk.pnlinfo.Text = Conversions.ToString(GetLabelFoodCoupons(SrvLib.msg));

                    // The amount to charge is the header total less refunds, e.g. TOPLAM 100 and
                    // GetIadeToplam 15 give 85.
                    frmkk.KartTutar = SrvLib.SayiDuzelt(Conversions.ToString(drBaslik["TOPLAM"])) - GetIadeToplam();

                    if (frmkk.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Pressing OK without choosing a voucher (id 0) does nothing.
                        if (frmkk.selectedYemekCekId > 0)
                        {
                            // Any receipt already pending on the register is cancelled before the
                            // sale moves to the voucher context.
                            if (CashRegister != null)
                                CashRegister.IptalEt();

                            ActId = frmkk.selectedYemekCekId;
                            UseMealDiscount = frmkk.YemekCekiIskonto;
                            Root = 102;
                            MasterTableName = "POS_YEMEKKARTIPOS";
                            // The lines are copied first so they can be added back one by one to
                            // dtFisDetay after AcilisDataSetleriniOlustur runs with the new ActId,
                            // Root and MasterTableName.
                            System.Data.DataTable fisDataTable = dtFisDetay.Clone();

                            foreach (System.Data.DataRow r in dtFisDetay.Rows)
                            {
                                fisDataTable.ImportRow(r);
                            }

                            AcilisDataSetleriniOlustur(ActId);
                            foreach (System.Data.DataRow satir in fisDataTable.Rows)
                            {
                                var yazarKasaRow = dtFisDetay.NewRow();
                                // Each saved line is mapped onto a new row of dtFisDetay's current
                                // schema; AcceptChanges leaves each added row unchanged.
                                SrvLib.FisSatirOzelliklerininAta(satir, yazarKasaRow);
                                dtFisDetay.Rows.Add(yazarKasaRow);
                                dtFisDetay.AcceptChanges();
                            }

                            ToplamlariHesapla();

                            // The column named by this resource is dropped only if present, after
                            // the first total pass.
                            string indirimKolonu = Conversions.ToString(GetResourceString(30536));
                            if (dtFisDetay.Columns.IndexOf(indirimKolonu) > -1)
                            {
                                dtFisDetay.Columns.Remove(indirimKolonu);
                                dtFisDetay.AcceptChanges();
                            }

                            // With the voucher discount on, this header field becomes the total
                            // less 0.01, e.g. 85.00 gives 84.99, and the totals are worked out
                            // again.
                            if (UseMealDiscount)
                                drBaslik[Conversions.ToString(GetResourceString(7360))] = SrvLib.SayiDuzelt(Conversions.ToString(drBaslik["TOPLAM"])) - 0.01;
                            ToplamlariHesapla();

                            // If KarttamiRun fails, nothing is invoiced or saved. Otherwise the
                            // invoice is written only when lines exist, then the item table
                            // reloads, the sale is saved, the customer display is updated and the
                            // card form opens, in that order.
                            if (!KarttamiRun(9, false))
                                return;
                            if (dtFisDetay.Rows.Count != 0)
                                FaturaKaydet(10, false, false);
                            LoadItemTable();
                            SaveSale(true);
                            MusteriYazVfd();
                            OpenCardForm();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The error is shown to the user and also passed to TryToCatch with the exception.
                SrvLib.ShowMesaj(Conversions.ToString(GetMessageErrorOccurred(SrvLib.msg)) + ex.Message);
                SrvLib.TryToCatch(Conversions.ToString(GetResourceString(219624)) + ex.Message, ex);
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        private void btnPesin_Click(object sender, System.EventArgs e)
        {
            // These header fields are zeroed before any check, so they stay zeroed even when the
            // sale is rejected below.
            ResetHeaderFlags();
            drBaslik[Conversions.ToString(GetResourceString(9064))] = 0;
            drBaslik[Conversions.ToString(GetResourceString(9008))] = 0;
            drBaslik[Conversions.ToString(GetResourceString(45808))] = 0;

            // A negative amount is allowed only for a refund.
            if (!this.Iademi && Conversions.ToSingle(amountLabel.Text) < 0.0)
            {
                SrvLib.ShowMesaj(Conversions.ToString(GetResourceString(214928)));
                return;
            }

            // Same receipt limit rule as in ProcessMealPayment.
            bool veriNotExist = YazarKasaModel != YazarKasaModelEnum.None2 && CardMode == 1;
            if (veriNotExist && SrvLib.YazarKasaFislimiti < SrvLib.SayiDuzelt(Conversions.ToString(drBaslik["TOPLAM"])))
            {
                SrvLib.ShowMesaj(Conversions.ToString(GetReceiptLimitExceededMessage(SrvLib.msg)) + SrvLib.YazarKasaFislimiti.ToString());
                return;
            }

            // For Root 101, a positive number in the barcode box is taken as the cash handed over;
            // e.g. 100 typed against a label of 87.50 gives a Difference of 12.50.
            Difference = 0.0;
            TextAmount = 0.0;
            LabelAmount = 0.0;
            if (Root == 101 && SrvLib.SayiDuzelt(edtBarkod.Text.Replace(Conversions.ToString(GetResourceString(440)), Conversions.ToString(GetResourceString(434)))) > 0.0)
            {
                Difference = SrvLib.SayiDuzelt(edtBarkod.Text.Replace(Conversions.ToString(GetResourceString(440)), Conversions.ToString(GetResourceString(434))))
                    - SrvLib.SayiDuzelt(amountLabel.Text);
                TextAmount = SrvLib.SayiDuzelt(edtBarkod.Text.Replace(Conversions.ToString(GetResourceString(440)), Conversions.ToString(GetResourceString(434))));
                LabelAmount = SrvLib.SayiDuzelt(amountLabel.Text);
            }

            // The re-entry guard comes after the header reset and the change values, so a second
            // click still updates those before it returns.
            if (IsProcessing)
                return;

            // Discount rows are cleared and committed before the sale is handed off.
            DiscountTable.Rows.Clear();
            CommitTableChanges(SrvLib, DiscountTable);

            try
            {
                // The window is locked and the flag set before the hand-off; finally clears the
                // flag, unlocks the screen and resets OnlyCash even if btnNakit_Click throws.
                LockWindow(SrvLib, this.Handle);
                IsProcessing = true;
                btnPesin.Enabled = false;
                ToplamYazVfd(Conversions.ToString(GetResourceString(219670)));
                btnNakit_Click(sender, e);
                // This line is not reached if btnNakit_Click throws. The button then stays
                // disabled, since finally does not re-enable it.
                btnPesin.Enabled = true;

                // The change message is shown only for Root 101 with a positive Difference and
                // amount handed over, and resource 414 formats all three amounts.
                bool refundResult = Root == 101;
                if (refundResult && Difference > 0.0 && TextAmount > 0.0)
                {
                    string tutarFormati = Conversions.ToString(GetResourceString(414));
                    ShowMessage(
                        SrvLib,
                        string.Concat(new string[]
                        {
                            Conversions.ToString(GetLabelOverpaymentAmount(SrvLib.msg)),
                            string.Format(tutarFormati, LabelAmount),
                            Conversions.ToString(GetLabelOverpaymentReceived(SrvLib.msg)),
                            string.Format(tutarFormati, TextAmount),
                            Conversions.ToString(GetLabelChangeCash(SrvLib.msg)),
                            string.Format(tutarFormati, Difference),
                            Conversions.ToString(GetResourceString(22102))
                        }),
                        true
                    );
                }
            }
            finally
            {
                IsProcessing = false;
                UnlockScreen(SrvLib);
                OnlyCash = false;
            }
        }

        private void ExecuteCashReport(object sender, System.EventArgs e)
        {
            try
            {
                refreshTimer.Enabled = false;
                using (frmyKasaRapor frm = new frmyKasaRapor())
                {
                    frm.SrvLib = SrvLib;
                    // The last register document number is split on '|' into Z number and receipt
                    // number; with fewer than two parts, both fields keep their defaults.
                    var zRapSchs = Conversions.ToString(GetLastCashRegisterDocumentNo(CashRegister)).Split('|');
                    if (zRapSchs.Length > 1)
                    {
                        frm.edtZno.Text = zRapSchs[0];
                        frm.edtfisno.Text = zRapSchs[1];
                    }

                    if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                    {
                        SrvLib.ShowMesaj(this, Conversions.ToString(GetMessageReceiptCopyPrinting(SrvLib.msg)), Color.Blue, false, POS.Controls.POSLoader.LoaderTheme.Default);
                        // A Z number selects the copy by Z, receipt and EKU numbers; otherwise it
                        // is looked up by receipt date and time.
                        if (!string.IsNullOrEmpty(frm.Zno))
                            PrintReceiptCopyByZNo(CashRegister, SrvLib.ToInt(frm.Zno), SrvLib.ToInt(frm.Fisno), SrvLib.ToInt(frm.EkuNo));
                        else
                            PrintReceiptCopyByDateTime(CashRegister, frm.FisDateTime);
                        // The progress message is hidden on success and also in the catch block.
                        SrvLib.HideMesaj(this);
                    }
                }
            }
            catch (System.Exception ex)
            {
                SrvLib.HideMesaj(this);
                SrvLib.ShowMesaj(Conversions.ToString(GetMessageErrorOccurred(SrvLib.msg)) + ex.Message);
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        private void ExecuteFinancialReport(object sender, EventArgs e)
        {
            try
            {
                refreshTimer.Enabled = false;
                using (frmyMaliRapor frm = new frmyMaliRapor())
                {
                    frm.SrvLib = SrvLib;
                    if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                    {
                        SrvLib.ShowMesaj(this, Conversions.ToString(GetMessageFinancialReportPrinting(SrvLib.msg)), Color.Blue, false, POS.Controls.POSLoader.LoaderTheme.Default);
                        // Prints the register's financial report for the date range chosen in the
                        // dialog.
                        PrintFinancialReportByDateRange(CashRegister, frm.sdate, frm.edate);
                        SrvLib.HideMesaj(this);
                    }
                }
            }
            catch (System.Exception ex)
            {
                SrvLib.HideMesaj(this);
                SrvLib.ShowMesaj(Conversions.ToString(GetMessageErrorOccurred(SrvLib.msg)) + ex.Message);
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        private void Panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The click is stored in the panel's scrolled content coordinates, e.g. a vertical
            // scroll of 120 and e.Y of 30 give ClickY 150.
            ClickX = buttonFlowPanel.HorizontalScroll.Value + e.X;
            ClickY = buttonFlowPanel.VerticalScroll.Value + e.Y;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void ShowContextMenu(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only restores the cursor set on mouse down.
            Cursor = Cursors.Default;
        }

        private void RefreshStockLine(object sender, EventArgs e)
        {
            try
            {
                refreshTimer.Enabled = false;
                // No line is added while a code is still pending; finally turns the timer back on.
                if (!string.IsNullOrEmpty(pendingCode))
                    return;

                // An empty receipt with pending lines triggers PrintButtonClick instead of adding
                // a line.
                if (dtFisDetay.Rows.Count == 0 && PendingLineCount > 0)
                {
                    PrintButtonClick(sender, e);
                    return;
                }

                // The last scanned stock is loaded, added as a line and post-processed; any
                // exception here is swallowed.
                if (SonOkutulanStokId > 0)
                {
                    SetStockInfo(SonOkutulanStokId);
                    SatirEkle(false);
                    SatirSonuIslemleri();
                }
            }
            catch
            {
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        private void ResetChildControls(object sender, EventArgs e)
        {
            // Only the form's direct child controls are redrawn, and only while it is maximized.
            if (WindowState != FormWindowState.Maximized)
                return;

            foreach (Control ctrl in Controls)
            {
                ctrl.Refresh();
            }
        }

        private void OnGridCellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void OnPlaceholderClick(object sender, EventArgs e)
        {
        }
    }
}
