/*
 * Builds the receipt summary on the form from shared state: the header row drBaslik, the sale
 * lines in dtFisDetay and the return lines in dtIadeFisDetay, all of which must be loaded first.
 * RefreshSummary fills the total, net, discount and line-count labels, then calls SetVeresiyeButon
 * to set the credit button's text, tag and enabled state. It then shows the amount converted at up
 * to three exchange rates and opens or collapses layout row 2 through SetRowHeightPercent.
 */
using System.Windows.Forms;

#pragma warning disable CA1416 // Bu çağrı, platform uyumlu olmayabilir

namespace dalreRex
{
    public partial class frmMainSys
    {
        public void SetVeresiyeButon()
        {
            bool VeresiyeAcikmi = SrvLib.KantinUygulamasi;
            // In canteen mode only the tag is cleared, and the button text and enabled state are
            // left as they were.
            if (VeresiyeAcikmi)
            {
                btnVeresiye.Tag = "";
                return;
            }

            btnVeresiye.Text = (string)GetCreditLabel(SrvLib.msg);
            btnVeresiye.Tag = GetResourceString(200386);

            // When Root is not 101, the credit text and tag stay set but Enabled is left
            // unchanged.
            bool atandimi = !(Root == 101);

            if (atandimi)
                return;

            btnVeresiye.Enabled = false;
            // The button stays disabled for the default ActId and is enabled for any other.
            if (ActId == SrvLib.DefaultActId)
                return;
            btnVeresiye.Enabled = true;

            // A credit exists when returns exceed the receipt total. For example, returns of 150
            // against a tlTutar of 100 leave 50, so the receivable label is used.
            bool kredimevcut = GetIadeToplam() - SrvLib.XDeOldecek(drBaslik["tlTutar"]) > 0;
            if (kredimevcut)
            {
                btnVeresiye.Text = (string)GetReceivableCardLabel(SrvLib.msg);
                btnVeresiye.Tag = GetResourceString(200406);
            }
        }

        public double GetIadeToplam()
        {
            double brutto = 0;

            // Each return line adds isktutar minus iskonto, and an empty table gives 0.
            for (int i = 0; i < dtIadeFisDetay.Rows.Count; i++)
            {
                brutto += SrvLib.XDeOldecek(dtIadeFisDetay.Rows[i]["isktutar"]) - SrvLib.XDeOldecek(dtIadeFisDetay.Rows[i]["iskonto"]);
            }
            return brutto;
        }

        private void RefreshSummary()
        {
            string numberFormat = GetResourceString(183898);
            string rateFormat = GetResourceString(200296);

            double iadetoplam = this.GetIadeToplam();

            // A positive return total gets a resource prefix, while zero or a negative total uses
            // a separate format string.
            if (iadetoplam > 0)
                this.ItemLabel.Text = GetResourceString(4548) + iadetoplam.ToString(numberFormat);
            else
                this.ItemLabel.Text = iadetoplam.ToString(GetResourceString(200216));

            this.QuantityLabel.Text = SrvLib.XDeOldecek(drBaslik["tlTutar"]).ToString(numberFormat);
            // The net amount is tlTutar minus returns, for example 100 - 30 = 70, and later checks
            // parse it back from this label.
            this.amountLabel.Text = (SrvLib.XDeOldecek(drBaslik["tlTutar"]) - iadetoplam).ToString(numberFormat);
            this.TaxLabel.Text = SrvLib.XDeOldecek(drBaslik[GetResourceString(7830)]).ToString(numberFormat) + " - "
                + SrvLib.XDeOldecek(drBaslik[GetResourceString(7790)]).ToString(numberFormat);
            this.PriceLabel.Text = SrvLib.XDeOldecek(drBaslik["DipIsk"]).ToString(numberFormat);
            // This is the gross amount, tlTutar plus DipIsk, and it uses the default ToString
            // rather than numberFormat.
            this.edtbruttoplam.Text = (SrvLib.XDeOldecek(drBaslik["tlTutar"]) + SrvLib.XDeOldecek(drBaslik["DipIsk"])).ToString();

            int Alansatir = this.dtFisDetay.Rows.Count;
            // An empty filter makes Compute evaluate over every row, and ?. guards against a null
            // result.
            this.lblAlanSatirSayisi.Text = Alansatir.ToString() + " - " + dtFisDetay.Compute(GetResourceString(200236), "")?.ToString();

            SetVeresiyeButon();

            // The panels start hidden so they only appear when some rate qualifies.
            this.SummaryPanel.Visible = false;
            this.ActionPanel.Visible = false;

            // With no positive net amount, or with Kurekrani off, the converted labels reset and
            // row 2 collapses.
            if (!(SrvLib.XDeOldecek(amountLabel.Text) > 0) || !SrvLib.Kurekrani)
            {
                this.SummaryPanel.Visible = false;
                this.ActionPanel.Visible = false;
                this.RatioLabel.Text = GetResourceString(189796);
                this.AverageLabel.Text = GetResourceString(189796);
                this.ShareLabel.Text = GetResourceString(189796);
                SetRowHeightPercent(0f, 2);
                return;
            }

            // Only a rate above 1 counts. The converted value is net divided by the rate, for
            // example 70 / 35 = 2.
            double kur = SrvLib.GetCurrExc(GetResourceString(200266), false);
            bool anyRate = kur > 1;
            if (kur > 1)
            {
                this.ActionPanel.Visible = true;
                this.SummaryPanel.Visible = true;
                this.TaxLabel2.Text = GetResourceString(200276) + kur.ToString(rateFormat);
                this.RatioLabel.Text = (SrvLib.XDeOldecek(amountLabel.Text) / kur).ToString(numberFormat);
            }

            kur = SrvLib.GetCurrExc(GetResourceString(200326), false);
            // anyRate collects the results of all three rate checks for the final layout decision.
            anyRate |= kur > 1;
            if (kur > 1)
            {
                this.SummaryPanel.Visible = true;
                this.ActionPanel.Visible = true;
                this.DiscountLabel.Text = GetResourceString(200336) + kur.ToString(rateFormat);
                this.AverageLabel.Text = (SrvLib.XDeOldecek(amountLabel.Text) / kur).ToString(numberFormat);
            }

            kur = SrvLib.GetCurrExc(GetResourceString(200356), false);
            anyRate |= kur > 1;
            if (kur > 1)
            {
                this.ActionPanel.Visible = true;
                this.SummaryPanel.Visible = true;
                this.ReceiptCountLabel.Text = GetResourceString(200366) + kur.ToString(rateFormat);
                this.ShareLabel.Text = (SrvLib.XDeOldecek(amountLabel.Text) / kur).ToString(numberFormat);
            }

            // The row shows when any of the three rates is above 1.
            if (anyRate)
            {
                this.SummaryPanel.Visible = true;
                this.ActionPanel.Visible = true;
                SetRowHeightPercent(8f, 2);
            }
            else
            {
                this.SummaryPanel.Visible = false;
                this.ActionPanel.Visible = false;
                SetRowHeightPercent(0f, 2);
            }
        }

        private void SetRowHeightPercent(float height, int rowIndex)
        {
            // ActionPanel visibility follows the height, so passing 0 hides it even after a caller
            // showed it.
            ActionPanel.Visible = height > 0f;

            int c = 0;
            // Only the style at rowIndex is switched to Percent, and if there are fewer rows, no
            // style changes.
            foreach (System.Windows.Forms.RowStyle rowStyle in RowLayoutPanel.RowStyles)
            {
                if (c == rowIndex)
                {
                    rowStyle.SizeType = System.Windows.Forms.SizeType.Percent;
                    rowStyle.Height = height;
                    break;
                }
                c++;
            }

            ActionPanel.BringToFront();
        }
    }
}
