/*
 * Runs Verifone D10 terminal tasks from this form. On load, the device type in SrvLib decides
 * whether a bank list is fetched or tabs are removed. The end-of-day, cancel and refund buttons
 * send the first four characters of the chosen bank item to PaymentSystems.VerifoneD10. A
 * successful response is rendered into the shared slipLines field, shown in a read-only text box
 * and printed through SlipPrinting on SrvLib's receipt port. SrvLib must be set before the form
 * loads, because every handler, starting with Load, calls it.
 */
namespace dalreRex
{
    using Resources2;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class frmOdemSistemProcess : Form
    {
        #region Event Handlers

        #region Veritabanı İşlemleri

        private void frmOdemSistemProcess_Load(object sender, System.EventArgs e)
        {
            try
            {
                SrvLib.ShowMesaj(this, "Banka Listesi Alınıyor...", System.Drawing.Color.DarkBlue, false, POS.Controls.POSLoader.LoaderTheme.Default);

                // Type 2 fills the bank list from the terminal. Type 1 hides the settings and
                // refund pages. Any other value leaves the form as designed.
                if (SrvLib.OdealCihazTipi == 2)
                {
                    D10IntegrationLib.PaymentResponse r = PaymentSystems.VerifoneD10.BankaListesi();

                    // A ResultCode of 0 is the only success case handled. Any other code, or a
                    // null BankList, leaves the list empty without a message.
                    if (r.Result.ResultCode == 0)
                    {
                        if (r.BankList != null)
                        {
                            foreach (D10IntegrationLib.BankListResponse bl in r.BankList)
                            {
                                // Entries with an empty account id are skipped, so every item
                                // starts with an id that later Substring(0, 4) calls read.
                                if (bl.BankAccId == "")
                                {
                                    continue;
                                }

                                lstBanks.Items.Add(bl.BankAccId + " - " + bl.BankName);

                                // Every added bank is selected, and the list is MultiSimple. With
                                // three banks loaded, SelectedItems.Count is 3, so end of day
                                // sends an empty bank code and refund refuses until the user
                                // leaves exactly one bank selected.
                                lstBanks.SetSelected(lstBanks.Items.Count - 1, true);
                            }
                        }
                    }
                }
                else if (SrvLib.OdealCihazTipi == 1)
                {
                    tabMain.TabPages.Remove(tabPageSettings);
                    tabOperations.TabPages.Remove(tabPageRefund);
                }
            }
            finally
            {
                // Runs even when the terminal call throws, so the loader never stays on screen.
                SrvLib.HideMesaj(this);
            }

            // Sets defaults after loading, so btnStartMaintenance reads "0" from "0 - SALE" unless
            // the user picks another type.
            cmbMaintenanceType.SelectedIndex = 0;
            cmbCancelMethod.SelectedIndex = 0;
        }




        
        private void btnEndOfDay_Click(object sender, System.EventArgs e)
        {
            string bankCode;

            D10IntegrationLib.PaymentResponse response;

            try
            {
                txtEndOfDaySlip.Clear();

                SrvLib.ShowMesaj(this, "İşlem Yapılıyor...", System.Drawing.Color.DarkBlue, false, POS.Controls.POSLoader.LoaderTheme.Default);

                bankCode = "";

                // Only a single selection narrows the request to one bank. With none or several
                // selected, an empty code is sent.
                if (lstBanks.SelectedItems.Count == 1)
                {
                    bankCode = lstBanks.SelectedItem.ToString().Substring(0, 4);
                }

                response = PaymentSystems.VerifoneD10.GunSonu(bankCode);

                if (response.Result.ResultCode == 0)
                {
                    // slipLines is replaced on each success, so it always holds the last slip
                    // rendered by either button.
                    slipLines = PaymentSystems.VerifoneD10.PrintSlipLines(response);
                    txtEndOfDaySlip.Lines = slipLines.Lines;

                    // The port is copied from SrvLib before each print, so a port change in SrvLib
                    // applies to the next slip.
                    SlipPrinting.FisPortu = SrvLib.FisPortu;
                    SlipPrinting.PrintSlip(txtEndOfDaySlip.Text);
                }
                else
                {
                    SrvLib.MsgUyar(response.Result.ResultDesc);
                }
            }
            finally
            {
                SrvLib.HideMesaj(this);
            }
        }

        #endregion

        #region Cihaz İşlemleri

        private void btnRefund_Click(object sender, System.EventArgs e)
        {
            double amount;

            D10IntegrationLib.PaymentResponse response;
            string[] slipParts;

            if (lstBanks.SelectedItems.Count != 1)
            {
                SrvLib.MsgUyar("Lütfen bir banka seçiniz.");
                return;
            }

            try
            {
                txtRefundSlip.Clear();

                SrvLib.ShowMesaj(this, "İşlem Yapılıyor...", System.Drawing.Color.DarkBlue, false, POS.Controls.POSLoader.LoaderTheme.Default);

                // Commas become dots before parsing, so "12,5" is read as 12.5 and then formatted
                // with "#.##" as "12.5".
                amount = txtAmount.Text.Replace(",", ".").ToFloat();

                // The first cancel method calls OdemeIptal and the second calls OdemeIade. Both
                // get the same amount, bank code, type and reference text.
                if (cmbCancelMethod.SelectedIndex == 0)
                {
                    // Substring(0, 4) assumes the item text starts with the four-character
                    // account id added during load.
                    response = PaymentSystems.VerifoneD10.OdemeIptal(amount.ToString("#.##"), lstBanks.SelectedItem.ToString().Substring(0, 4), txtTransactionType.Text, txtReference.Text);
                }
                else
                {
                    response = PaymentSystems.VerifoneD10.OdemeIade(amount.ToString("#.##"), lstBanks.SelectedItem.ToString().Substring(0, 4), txtTransactionType.Text, txtReference.Text);
                }

                if (response.Result.ResultCode == 0)
                {
                    slipLines = PaymentSystems.VerifoneD10.PrintSlipLines(response);
                    txtRefundSlip.Lines = slipLines.Lines;

                    // Text before the first "TERM NO:" marker is dropped. The two following parts
                    // are printed as separate slips.
                    slipParts = Regex.Split(txtRefundSlip.Text, "TERM NO:");
                    SlipPrinting.FisPortu = SrvLib.FisPortu;
                    SlipPrinting.PrintSlip(slipParts[1]);
                    SlipPrinting.PrintSlip(slipParts[2]);
                }
                else
                {
                    SrvLib.MsgUyar(response.Result.ResultDesc);
                }
            }
            finally
            {
                SrvLib.HideMesaj(this);
            }
        }

        private void btnPrintEndOfDay_Click(object sender, System.EventArgs e)
        {
            SlipPrinting.FisPortu = SrvLib.FisPortu;
            // Reprints whatever the end-of-day box shows, which is empty until an end of day
            // succeeds.
            SlipPrinting.PrintSlip(txtEndOfDaySlip.Text);
        }

        private void btnPrintRefund_Click(object sender, System.EventArgs e)
        {
            string[] slipParts;

            SlipPrinting.FisPortu = SrvLib.FisPortu;
            // This reprint splits on "TERM NO:" like the first print. Reading slipParts[2] throws
            // unless the shown slip holds the marker at least twice.
            slipParts = Regex.Split(txtRefundSlip.Text, "TERM NO:");
            SlipPrinting.PrintSlip(slipParts[1]);
            SlipPrinting.PrintSlip(slipParts[2]);
        }

        #endregion

        #region Desing Görünüm Ayarları

        private void lstBanks_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            // Index is -1 when there is no item to paint, so only the background and focus
            // rectangle are drawn.
            if (e.Index < 0)
            {
                return;
            }

            // Concatenating with "" turns the item into text even when ToString would be called on
            // null.
            e.Graphics.DrawString(lstBanks.Items[e.Index] + "", e.Font, new System.Drawing.SolidBrush(e.ForeColor), e.Bounds);
        }





        private void btnExit_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion

        #endregion

        #region Extras




        #region Yardımcı Bileşenler

        /// <summary>
        /// Resource strings are looked up by numeric id through StringResources.GetString.
        /// </summary>
        private static string GetString(int id)
        {
            return StringResources.GetString(id);
        }

        #endregion

        #endregion
    }
}
