/*
 * Builds the payment panel's collection buttons, records card collections, and keeps the cash,
 * foreign-currency and discount fields in step with the receipt total. BuildCollectionButtons
 * makes one button per row of a bank lookup. Each button carries its id in Tag, its currency in
 * AccessibleDescription and an optional fixed amount in AccessibleName. A click opens
 * frmMainMiveZaTahsilat and converts the entered amount to system currency. It checks the amount
 * against the receipt total, then adds it to dtTahsilat through AddCollectionRow. The form-level
 * fields bankId, currencyCode, KartParasi, AlacakKartiTutari and suppressEvents are shared across
 * these handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POS.Controls;
using FontAwesome.Sharp;

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        private void BuildCollectionButtons()
        {
            // The buttons are built only while the panel is empty, so calling this again keeps the
            // existing buttons and their click handlers.
            if (paymentPanel.Controls.Count != 0)
            {
                return;
            }
            paymentPanel.Controls.Clear();

            DataTable banks = (DataTable)GetDataTable(SrvLib, string.Concat(LookupMessage(228496), SrvLib.Companyid.ToString(), LookupMessage(170742), GetSubeExistsSql(SrvLib, 601, LookupMessage(9064), "")));
            // With no rows the panel stays empty, so a later call retries the lookup.
            if (banks.Rows.Count <= 0)
            {
                return;
            }

            int index = 0;
            foreach (DataRow row in banks.Rows)
            {
                OptimizedIconButton button = new OptimizedIconButton();
                button.Parent = paymentPanel;
                button.Name = string.Concat(LookupMessage(170866), row[(string)LookupMessage(9064)].ToString());
                // The caption is one column's value, followed by a wrapped fixed amount only when
                // that amount parses above zero.
                button.Text = string.Concat(row[(string)LookupMessage(8972)].ToString(), FieldToDouble(SrvLib, row[(string)LookupMessage(96720)]) > 0d ? string.Concat(LookupMessage(228680), row[(string)LookupMessage(96720)].ToString(), LookupMessage(228690)) : "");
                button.Tag = row[(string)LookupMessage(9064)].ToString();
                button.AccessibleDescription = row[(string)LookupMessage(96732)].ToString();
                button.Width = paymentPanel.Width - 5;
                button.Height = lblToplam.Height + 10;
                SetIconChar(button, IconChar.CreditCard);
                SetIconColor(button, Color.DarkBlue);
                SetButtonStyle(button, OptimizedIconButton.ButtonStyle.Outline);
                button.BackColor = Color.WhiteSmoke;
                button.Font = new Font((string)LookupMessage(115966), 10f, FontStyle.Regular);
                // Buttons stack vertically with a 3-pixel gap; with a height of 40 the tops are 0,
                // 43, 86 and so on.
                button.Top = (button.Height + 3) * index;
                button.AccessibleName = row[(string)LookupMessage(96720)].ToString();
                button.Click += new EventHandler(OnCollectionButtonClick);
                index++;
            }
        }

        /// <summary>
        /// Adds one collection line to dtTahsilat; the click handler always passes type 0.
        /// </summary>
        private void AddCollectionRow(int typeId, int bankIdValue, int installment, double amount)
        {
            DataRow row = dtTahsilat.NewRow();
            row[(string)LookupMessage(8616)] = typeId;
            row[(string)LookupMessage(9064)] = bankIdValue;
            row[(string)LookupMessage(5296)] = amount;
            row[(string)LookupMessage(45808)] = installment;
            dtTahsilat.Rows.Add(row);
            AcceptTableChanges(SrvLib, dtTahsilat);
        }

        private void OnCollectionButtonClick(object sender, EventArgs e)
        {
            OptimizedIconButton button = sender as OptimizedIconButton;
            bankId = ParseIntText(SrvLib, button.Tag.ToString());
            currencyCode = button.AccessibleDescription.ToString();
            InvokeCloseCalculator(SubmitButton, true);

            frmMainMiveZaTahsilat tahsilat = new frmMainMiveZaTahsilat();
            try
            {
                ScaleControlSize(SrvLib, tahsilat);
                tahsilat.SrvLib = SrvLib;
                // The suggested amount is what card payments still have to cover: a total of 100,
                // with 30 already on card and AlacakKartiTutari at 10, gives 60.
                tahsilat.KartTutar = GetFisToplami() - GetCardCollectionTotal(FRMMainSys) - AlacakKartiTutari;
                qy8ERiaWVyd7QubtS7hB(tahsilat, tahsilat.panTakislet, bankId);
                tahsilat.selectedBankId = bankId;
                tahsilat.edtTutar.SelectAll();
                tahsilat.edtTutar.Text = tahsilat.KartTutar.ToString();

                // A button with a positive fixed amount puts that amount in place of the suggested
                // remainder and sets Kaydet; otherwise Kaydet is cleared.
                if (ParseFloatText(SrvLib, button.AccessibleName) > 0d)
                {
                    tahsilat.edtTutar.Text = button.AccessibleName;
                    tahsilat.Kaydet = true;
                }
                else
                {
                    tahsilat.Kaydet = false;
                }

                tahsilat.edtTutar.Focus();
                // Any result other than OK leaves dtTahsilat untouched; the finally block still
                // disposes the dialog.
                if (tahsilat.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                double amount = ParseFloatText(SrvLib, tahsilat.edtTutar.Text);
                // A collection in a currency other than the system one is converted at the
                // dialog's Kur, rounded to 2 places, so 50 at 1.5 becomes 75. A rate of zero or
                // below aborts with a warning.
                if (IsNotEqual(SrvLib.SystemDoviz, tahsilat.selectedCurrCode))
                {
                    if (!(tahsilat.Kur > 0d))
                    {
                        InvokeShowWarning(SrvLib, GetMsgExchangeRateBlocked(SrvLib.msg));
                        return;
                    }
                    amount = Math.Round(amount * tahsilat.Kur, 2);
                }

                // The new card total may not exceed the processed receipt total; on a breach
                // nothing is recorded.
                if (GetCardCollectionTotal(FRMMainSys) + amount > ProcessAmount(SrvLib, GetFisToplami()))
                {
                    InvokeShowWarning(SrvLib, GetMsgCardWithdrawLimit(SrvLib.msg));
                    return;
                }

                AddCollectionRow(0, bankId, ParseIntText(SrvLib, GetNumericValue(tahsilat.edttaksit).ToString()), amount);
                // The card total is read back from the table so the label and the remaining cash
                // figure include the row just added.
                KartParasi = GetCardCollectionTotal(FRMMainSys);
                lblKartAlinan.Text = KartParasi.ToString((string)LookupMessage(215012));
                edtAlinan.Text = (GetFisToplami() - KartParasi - AlacakKartiTutari).ToString((string)LookupMessage(215012));
            }
            finally
            {
                if (tahsilat != null) tahsilat.Dispose();
            }
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            VPtlWkRnVG(sender, e);
        }

        private void OnNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys, digits and the culture's decimal separator pass through. A second
            // separator is rejected when the TextBox text already contains one, which assumes the
            // sender is a TextBox.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == ToCharValue(GetDecimalSeparator(SrvLib)));
            if (e.KeyChar == ToCharValue(GetDecimalSeparator(SrvLib)) && IndexOfText((sender as TextBox).Text, GetDecimalSeparator(SrvLib)) > -1)
            {
                e.Handled = true;
            }
        }

        private void ResetForeignFields()
        {
            cbDoviz.SelectedIndex = -1;
            edtDovizAlinan.Text = "";
            edtDovizKur.Text = "";
            lblDovizParaUstu.Text = "";
        }

        private void OnCurrencyChanged(object sender, EventArgs e)
        {
            try
            {
                // A null or empty selection clears all foreign-currency fields instead of looking
                // up a rate.
                if (cbDoviz.SelectedValue == null)
                {
                    ResetForeignFields();
                    return;
                }
                if (cbDoviz.SelectedValue.ToString() == "")
                {
                    ResetForeignFields();
                    return;
                }

                // With a positive rate the foreign amount due is the receipt total divided by the
                // rate, so 120 at 40 gives 3. A zero rate leaves the received field as it was.
                double rate = SrvLib.GetCurrExc(cbDoviz.SelectedValue.ToString(), true);
                edtDovizKur.Text = rate.ToString();
                if (rate > 0d)
                {
                    edtDovizAlinan.Text = (GetFisToplami() / rate).ToString((string)LookupMessage(228240));
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the fields may be left partly updated.
                WriteLogException(SrvLib, string.Concat(LookupMessage(228700), ex.Message), ex);
            }
        }

        private void RecalculateChange(object sender, EventArgs e)
        {
            // The body runs only while suppressEvents is true. It is flipped to false during the
            // update, so text changes that fire this handler again return at once, and the finally
            // block restores it.
            if (!suppressEvents)
            {
                return;
            }
            try
            {
                suppressEvents = !suppressEvents;
                double foreignAmount = 0d;
                double rate = 0d;
                double localAmount = 0d;
                foreignAmount = ParseFloatText(SrvLib, edtDovizAlinan.Text);
                rate = ParseFloatText(SrvLib, edtDovizKur.Text);
                // Converts the foreign cash to local currency: 10 at 32.5 gives 325.00 in
                // edtAlinan.
                localAmount = Math.Round(foreignAmount * rate, 2);
                edtAlinan.Text = localAmount.ToString((string)LookupMessage(215012));
                if (rate > 0d)
                {
                    // Change is shown in the foreign currency as (ParaUstu - AlacakKartiTutari) /
                    // rate; without a positive rate the label is blanked.
                    lblDovizParaUstu.Text = ((ParaUstu - AlacakKartiTutari) / rate).ToString((string)LookupMessage(215012));
                }
                else
                {
                    lblDovizParaUstu.Text = "";
                }
            }
            finally
            {
                suppressEvents = !suppressEvents;
            }
        }

        private void UpdateDiscount(object sender, EventArgs e)
        {
            // The discount is what cash plus card leaves uncovered: 100 - (70 + 20) = 10.
            edtIskonto.Text = (FisToplami - (ParseFloatText(SrvLib, edtAlinan.Text) + ParseFloatText(SrvLib, lblKartAlinan.Text))).ToString();
        }

        private void OnPlaceholderEvent1(object sender, EventArgs e)
        {
        }

        private void OnPlaceholderEvent2(object sender, EventArgs e)
        {
        }

        private void OnPlaceholderEvent3(object sender, EventArgs e)
        {
        }

        private void OnDiscountLeave(object sender, EventArgs e)
        {
            // The value is scaled by 100, passed through W4i4DdaWepSL0sEsvsDu and scaled back. If
            // the result's text matches the looked-up message string, the field is blanked.
            double discount = W4i4DdaWepSL0sEsvsDu(ParseFloatText(SrvLib, edtIskonto.Text) * 100d) / 100d;
            edtIskonto.Text = discount.ToString();
            if (edtIskonto.Text == (string)LookupMessage(4542))
            {
                edtIskonto.Text = "";
            }
        }
    }
}
