/*
 * Handles the checkout form's events. It turns a percent discount into an amount based on
 * FisToplami, fills the received amount from the net total or from a button caption, and looks up
 * a stored credit amount for a typed card code. It also binds query results to Lhan7w2QMl when
 * online, and points SetResultControl at whichever entry field gains focus. FisToplami,
 * AlacakKartiTutari and SrvLib are shared by these handlers, and many of the other handlers are
 * empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalreRex;
using PrireRio;

namespace dalreRex
{
    public partial class frmMainSysNakit : System.Windows.Forms.Form
    {
        /// <summary>
        /// When focus leaves the percent field, the percent becomes an absolute discount. For
        /// example, FisToplami 200 and "10" gives 200 * (10 / 100) = 20, which is written to
        /// edtIskonto. A value of zero or less leaves both fields as they are. The raw double text
        /// is written here without going through ProcessAmount.
        /// </summary>
        private void edtIskontoYuzde_Leave(object sender, EventArgs e)
        {
            string sTemp = default;
            if ((double)SrvLib.VirgulCevir(edtIskontoYuzde.Text.ToString()) > 0d)
            {
                double t = FisToplami * ((double)SrvLib.VirgulCevir(edtIskontoYuzde.Text) / 100d);
                sTemp = t.ToString();
                // The percent box is cleared, so a later Leave or Enter reads 0 and does nothing,
                // and the discount is not converted twice.
                edtIskontoYuzde.Text = "";
                edtIskonto.Text = sTemp;
            }
        }
        /// <summary>
        /// Does the same calculation when Enter is pressed, but the amount is reparsed with
        /// VirgulCevir and passed through ProcessAmount before it is shown.
        /// </summary>
        private void edtIskontoYuzde_KeyDown(object sender, KeyEventArgs e)
        {
            string sTemp = default;
            if (e.KeyCode == Keys.Return)
            {
                if ((double)SrvLib.VirgulCevir(edtIskontoYuzde.Text.ToString()) > 0d)
                {
                    double t = FisToplami * ((double)SrvLib.VirgulCevir(edtIskontoYuzde.Text) / 100d);
                    sTemp = t.ToString();
                    edtIskontoYuzde.Text = "";
                    edtIskonto.Text = ProcessAmount(SrvLib, SrvLib.VirgulCevir(sTemp)).ToString();
                }
            }
        }
        private void OnPanelResizeNoop(object sender, EventArgs e)
        {

        }
        private void OnPanelLayoutNoop(object sender, EventArgs e)
        {

        }
        private void OnHeaderClickNoop(object sender, EventArgs e)
        {

        }

        private void RefreshNetTotal(object sender, EventArgs e)
        {
            // The format string comes from LookupMessage. The same formatted text is copied into
            // edtAlinan, so the received amount defaults to the net total.
            lblNetToplam.Text = FisToplami.ToString((string)LookupMessage(183898));
            edtAlinan.Text = lblNetToplam.Text;
        }
        private void OnSummaryClickNoop(object sender, EventArgs e)
        {
        }
        private void OnTotalsVisibleNoop(object sender, EventArgs e)
        {
        }
        private void OnCashLabelClickNoop(object sender, EventArgs e)
        {
        }

        private void OnReceivedTextChangedNoop(object sender, EventArgs e)
        {

        }

        private void OnClearButtonClickNoop(object sender, EventArgs e)
        {

        }

        private void OnKeypadClickNoop(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler and the four that follow register the sender with SetResultControl,
        /// together with SubmitButton, so the shared target follows the field that was entered or
        /// clicked.
        /// </summary>
        private void OnReceivedEnterShowCalculator(object sender, EventArgs e)
        {
            SetResultControl(SubmitButton, sender as Control);
        }

        private void OnDiscountEnterShowCalculator(object sender, EventArgs e)
        {
            SetResultControl(SubmitButton, sender as Control);
        }

        private void OnDiscountPercentEnterShowCalculator(object sender, EventArgs e)
        {
            SetResultControl(SubmitButton, sender as Control);
        }

        private void OnCustomerCardEnterShowCalculator(object sender, EventArgs e)
        {
            SetResultControl(SubmitButton, sender as Control);
        }

        private void OnLabelClickShowCalculator(object sender, EventArgs e)
        {
            SetResultControl(SubmitButton, sender as Control);
        }

        private void OnGridSelectionNoop(object sender, EventArgs e)
        {

        }
        private void CopyButtonValueToReceived(object sender, EventArgs e)
        {
            // The clicked button's caption becomes the received amount.
            edtAlinan.Text = (sender as POS.Controls.OptimizedIconButton).Text;
        }
        /// <summary>
        /// Opens frmexclist as a modal dialog with the service library and with the total and
        /// received amounts parsed from lblToplam and edtAlinan. This method resumes only after the
        /// dialog closes.
        /// </summary>
        private void OpenExcludeListForm(object sender, EventArgs e)
        {
            PrireRio.frmexclist Frm = new frmexclist();
            Frm.SrvLib = SrvLib;
            Frm.Total = SrvLib.VirgulCevir(lblToplam.Text);
            Frm.alinan = SrvLib.VirgulCevir(edtAlinan.Text);
            Frm.ShowDialog();
        }

        private void OnSaveMenuClickNoop(object sender, EventArgs e)
        {

        }

        private void OnPrintMenuClickNoop(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Pressing F5 on the form runs the same save path as the save button, with null event
        /// args.
        /// </summary>
        private void OnFormKeyDownSave(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnKaydet_Click(sender, null);
            }
        }
        private void OnFormLoadInit(object sender, EventArgs e)
        {
            {
                // Returns early when SrvLib exists and inYazarKasaFisi is set. Otherwise, a form
                // opening maximized calls ClearHistory, and any exception from that call is
                // swallowed so loading continues.
                bool FYazarKasa = default, YKYak = default;
                YKYak = SrvLib != null;
                if (YKYak)
                {
                    FYazarKasa = SrvLib.inYazarKasaFisi;
                    if (FYazarKasa)
                    {
                        return;
                    }
                }

                try
                {
                    bool Maximized = WindowState == FormWindowState.Maximized;
                    if (Maximized)
                    {
                        ClearHistory(SrvLib);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        private void OnCustomerCardKeyDownLookup(object sender, KeyEventArgs e)
        {
            string sSQL = default;
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // The amount is reset first, so an empty code or a rejected card leaves no stale
            // credit.
            AlacakKartiTutari = 0d;
            if (edtAlacakKarti.Text != "")
            {

                // The query uses the company, the period, FRMMainSys.ActId and the typed code,
                // with single quotes in the code doubled.
                sSQL = (string)LookupMessage(228760) + SrvLib.Companyid + (string)LookupMessage(10110) + SrvLib.Cperiodid + (string)LookupMessage(229154) + FRMMainSys.ActId + (string)LookupMessage(229190) + edtAlacakKarti.Text.Replace("'", "''") + (string)LookupMessage(2794);
                using (DataTable dt = (DataTable)SrvLib.SQLExec(sSQL))
                {
                    if (HasRecord(SrvLib, dt))
                    {
                        if (FieldToDouble(SrvLib, dt.Rows[0][(string)LookupMessage(5296)]) > 0d)
                        {
                            AlacakKartiTutari = FieldToDouble(SrvLib, dt.Rows[0][(string)LookupMessage(5296)]);
                            // A credit larger than the receipt total is refused. For example, a
                            // total of 50 and a card amount of 80 shows the warning and clears
                            // both the card code and the amount.
                            if (GetFisToplami() < AlacakKartiTutari)
                            {
                                InvokeShowWarning(SrvLib, LookupMessage(229236));
                                AlacakKartiTutari = 0d;
                                edtAlacakKarti.Text = "";
                                return;
                            }

                            lblAlacakKarti.Text = AlacakKartiTutari.ToString();
                            // An accepted amount is shown in the label and the received-amount
                            // logic is rerun. The card field is then disabled, which blocks a
                            // second lookup.
                            OnReceivedTextChanged(sender, e);
                            edtAlacakKarti.Enabled = false;
                        }

                        else
                        {
                            // Shown when the row exists but its amount is zero or less.
                            InvokeShowWarning(SrvLib, GetCreditCardNotFoundMessage(SrvLib.msg));
                        }
                    }
                }
            }
        }

        private void LoadItemsGrid(object sender, EventArgs e)
        {
            string sSQL = default;
            // Does nothing while offline.
            if (!SrvLib.Online)
            {
                return;
            }

            sSQL = (string)LookupMessage(229342) + SrvLib.Companyid + (string)LookupMessage(10110) + SrvLib.Cperiodid + (string)LookupMessage(229154) + FRMMainSys.ActId + (string)LookupMessage(229788);
            using (DataTable dt = (DataTable)SrvLib.SQLExec(sSQL))
            {
                // Lhan7w2QMl is bound and made visible only when the query returned records.
                // Otherwise it keeps its previous state.
                if (HasRecord(SrvLib, dt))
                {
                    Lhan7w2QMl.DataSource = dt;
                    Lhan7w2QMl.Visible = true;
                }
            }
        }

        private void OnBackgroundPaint(object sender, PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, where disposing
            // is true. The base Form then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
