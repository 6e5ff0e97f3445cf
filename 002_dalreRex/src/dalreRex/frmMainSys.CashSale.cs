/*
 * Handles the cash-payment button of the main sale form. It validates the amount and the fiscal
 * receipt limit, makes sure there are sale or return lines, and recalculates totals. It then
 * either shows a payment dialog or, when IsProcessing is set, saves through SaveButtonClick
 * without showing it. On a confirmed payment it copies the received amount, discount, change,
 * foreign-currency fields and any successful bank response into the header row drBaslik, then
 * saves and opens the cash drawer. GetCurrencyId turns the selected currency value into an integer
 * id, giving 0 when no row matches.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void btnNakit_Click(object sender, EventArgs e)
        {
            // Header flags and NakitIade are cleared at the start of every click, so a return
            // marked by an earlier attempt is not reused.
            ResetHeaderFlags();
            NakitIade = false;
            // A negative amount is accepted only when Iademi is set; otherwise a message is shown
            // and nothing in the header changes.
            if (!Iademi && ConvertToFloat(this.amountLabel.Text) < 0d)
            {
                this.SrvLib.ShowMessage(GetResourceString(214928));
                return;
            }
            // The limit check runs only when a fiscal model other than None2 is set and CardMode
            // is 1. For example, a limit of 5000 with TOPLAM 5200 stops the payment and shows the
            // message followed by "5000".
            if (YazarKasaModel != YazarKasaModelEnum.None2 && this.CardMode == 1)
            {
                bool isOverLimit = this.SrvLib.YazarKasaFislimiti < this.SrvLib.Field(this.drBaslik["TOPLAM"]);
                if (isOverLimit)
                {
                    this.SrvLib.ShowMessage(string.Concat(GetReceiptLimitExceededMessage(this.SrvLib.msg), this.SrvLib.YazarKasaFislimiti.ToString()));
                    return;
                }
            }
            try
            {
                // With no sale lines, the payment goes ahead only if there is at least one return
                // line and the user answers yes. NakitIade then marks it as a return payment.
                if (this.dtFisDetay.Rows.Count == 0)
                {
                    if (this.dtIadeFisDetay.Rows.Count == 0)
                    {
                        this.SrvLib.ShowMessage(GetProductSalesMessage(this.SrvLib.msg));
                        return;
                    }
                    else if (!this.SrvLib.MessageYesNo(GetCashPaymentErrorMessage(this.SrvLib.msg)))
                    {
                        return;
                    }
                    else
                        this.NakitIade = true;
                }
                // IsProcessing is read once. That single value picks the KarttamiRun mode (1 or 2)
                // and the dialog or direct-save branch below. The refresh timer is stopped only on
                // the dialog branch.
                bool TimerDrum = this.IsProcessing;
                if (!TimerDrum) this.refreshTimer.Enabled = false;
                this.ToplamYazVfd(GetResourceString(45370));
                this.ToplamlariHesapla(); this.KarttamiRun(TimerDrum ? 1 : 2, true);
                // Both checks read state after KarttamiRun. A cancelled promotion dialog resets
                // the header flags, and abortPayment is cleared so it does not block the next
                // click.
                if (this.PromosyonDilalogSoruc == System.Windows.Forms.DialogResult.Cancel)
                {
                    this.ResetHeaderFlags();
                    return;
                }
                if (abortPayment)
                {
                    abortPayment = false;
                    return;
                }
                // Totals are computed again after KarttamiRun, before FisToplami reads TOPLAM from
                // drBaslik.
                this.ToplamlariHesapla();
                this.paymentForm = new frmMainSysNakit();
                ApplyControlScale(this.SrvLib, this.paymentForm);
                this.paymentForm.FRMMainSys = this;
                this.paymentForm.SrvLib = this.SrvLib;
                this.paymentForm.dtTahsilat = this.DiscountTable;
                this.paymentForm.CashId = this.DocumentTypeId;
                this.paymentForm.IlkClick = false;
                this.paymentForm.iade = this.dtIadeFisDetay.Rows.Count > 0;
                // The amount due is TOPLAM minus the return total. For example, TOPLAM 150.00 with
                // returns of 40.00 gives 110.00, and 1234.5 would show as 1,234.50 using the
                // current culture's separators.
                this.paymentForm.FisToplami = Convert.ToDouble(Convert.ToDecimal(this.SrvLib.Field(this.drBaslik["TOPLAM"]) - this.GetIadeToplam()));
                this.paymentForm.lblToplam.Text = (this.paymentForm.FisToplami).ToString("#,##0.00");
                this.paymentForm.lblKartAlinan.Text = this.GetKartTahsilatToplam().ToString("#,##0.00");
                this.paymentForm.timer1.Enabled = true;
                this.paymentForm.smg1.Text = this.SrvLib.SystemDoviz;
                ResetForm(this.paymentForm);
                // The received field is filled after ResetForm with the same net amount, so by
                // default the customer pays exactly what is due.
                this.paymentForm.edtAlinan.Text = (this.SrvLib.Field(this.drBaslik["TOPLAM"]) - this.GetIadeToplam()).ToString("#,##0.00");
                // The currency combo is filled only while it has no items.
                if (this.paymentForm.cbDoviz.Items.Count == 0)
                    this.SrvLib.LoadCombo(this.paymentForm.cbDoviz, GetResourceString(215032), GetResourceString(7174), GetResourceString(7174));
                // When editing, saved currency values are shown again, and a field stays empty
                // when its stored value is zero or less. A new sale starts with no currency
                // selected.
                if (this.isEditing)
                {
                    this.paymentForm.cbDoviz.SelectedValue = this.drBaslik["DOVIZID"].ToString();
                    this.paymentForm.edtDovizKur.Text = "";
                    if (this.SrvLib.Field(this.drBaslik["DOVIZKURU"]) > 0) this.paymentForm.edtDovizKur.Text = this.drBaslik["DOVIZKURU"].ToString();
                    this.paymentForm.edtDovizAlinan.Text = "";
                    if (this.SrvLib.Field(this.drBaslik["DOVIZALINAN"]) > 0) this.paymentForm.edtDovizAlinan.Text = this.drBaslik["DOVIZALINAN"].ToString();
                    this.paymentForm.lblDovizParaUstu.Text = "";
                    if (this.SrvLib.Field(this.drBaslik["DOVIZPARAUSTU"]) > 0) this.paymentForm.lblDovizParaUstu.Text = this.drBaslik["DOVIZPARAUSTU"].ToString();
                }
                else
                {
                    this.paymentForm.cbDoviz.SelectedIndex = -1;
                    this.paymentForm.edtDovizAlinan.Text = "";
                    this.paymentForm.edtDovizKur.Text = "";
                    this.paymentForm.lblDovizParaUstu.Text = "";
                }
                this.paymentForm.dgKdv.DataSource = this.vatTable;
                if (!TimerDrum)
                {
                    this.paymentForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    if (this.paymentForm.ShowDialog() == DialogResult.OK)
                    {
                        // Header currency fields are first reset to neutral values. They are
                        // overwritten below only when a foreign amount was received.
                        this.drBaslik[GetResourceString(9454)] = 0;
                        this.drBaslik["DOVIZID"] = "";
                        this.drBaslik["DOVIZKURU"] = 0;
                        this.drBaslik[GetResourceString(215284)] = ReadDateTime(this.SrvLib);
                        this.drBaslik["DOVIZALINAN"] = 0;
                        this.drBaslik["DOVIZPARAUSTU"] = 0;
                        this.drBaslik["SYSDOVIZ"] = 0;
                        this.drBaslik["ARADOVIZID"] = 0;
                        this.drBaslik[GetResourceString(7360)] = this.SrvLib.Field(this.paymentForm.edtIskonto.Text);
                        this.drBaslik[GetResourceString(7194)] = this.SrvLib.Field(this.paymentForm.edtIskontoYuzde.Text);
                        // NAKIT adds the return total back to the amount received. For example,
                        // received 110 and returns 40 give NAKIT 150, and with change of 10 the
                        // next column gets 140.
                        this.drBaslik["NAKIT"] = this.SrvLib.Field(this.paymentForm.edtAlinan.Text) + GetIadeToplam();
                        this.drBaslik[GetResourceString(206560)] = this.SrvLib.Field(this.paymentForm.edtAlinan.Text) + GetIadeToplam() - paymentForm.ParaUstu;
                        this.drBaslik[GetResourceString(9454)] = SrvLib.YuvarlaTeminat(this.paymentForm.ParaUstu);
                        // Bank point values are stored only for a successful response. A key
                        // missing from PaymentDataList stores null through
                        // FirstOrDefault()?.value.
                        if (paymentForm.BankResPonseData != null)
                            if (paymentForm.BankResPonseData.IsSuccess)
                            {
                                this.drBaslik[("BANKRESP")] = paymentForm.BankResponseJson;
                                this.drBaslik[GetResourceString(215370)] = paymentForm.BankResPonseData.ResponseCode;
                                this.drBaslik[("BANKA_PUAN")] = paymentForm.BankResPonseData.PaymentDataList.Where(c => c.key == "POINT_USED_POINT").FirstOrDefault()?.value;
                                this.drBaslik[("BANKA_KAZAN")] = paymentForm.BankResPonseData.PaymentDataList.Where(c => c.key == "POINT_USED_EARNED_POINT").FirstOrDefault()?.value;
                                this.drBaslik[("BANKA_PUANREF")] = paymentForm.BankResPonseData.PaymentDataList.Where(c => c.key == "REFERENCE_NUMBER").FirstOrDefault()?.value;
                                this.drBaslik[("BANKA_PUANPARA")] = paymentForm.BankResPonseData.PaymentDataList.Where(c => c.key == "POINT_MONEY_EQUIVALENT").FirstOrDefault()?.value;
                            }
                        // currencyId keeps its earlier value when nothing is selected. It falls
                        // back to defaultCurrencyId whenever it ends up 0.
                        if (this.paymentForm.cbDoviz.SelectedValue != null) currencyId = GetCurrencyId(this.paymentForm.cbDoviz.SelectedValue.ToString());
                        if (currencyId == 0) currencyId = defaultCurrencyId;
                        // Foreign-currency fields are written only when the received text is
                        // neither empty nor exactly "0", so "0.00" still takes this path. The
                        // column at 206560 is then set equal to NAKIT.
                        if (this.paymentForm.edtDovizAlinan.Text != "" && this.paymentForm.edtDovizAlinan.Text != "0")
                        {
                            this.drBaslik[("DOVIZID")] = this.paymentForm.cbDoviz.SelectedValue;
                            this.drBaslik[("DOVIZKURU")] = this.SrvLib.Field(this.paymentForm.edtDovizKur.Text);
                            this.drBaslik[GetResourceString(215284)] = ReadDateTime(this.SrvLib);
                            this.drBaslik[("DOVIZALINAN")] = this.SrvLib.Field(this.paymentForm.edtDovizAlinan.Text);
                            this.drBaslik[GetResourceString(9454)] = this.SrvLib.YuvarlaTeminat(this.paymentForm.ParaUstu);
                            this.drBaslik[("DOVIZPARAUSTU")] = this.SrvLib.YuvarlaTeminat(this.SrvLib.Field(this.paymentForm.lblDovizParaUstu.Text));
                            this.drBaslik[("SYSDOVIZ")] = (this.paymentForm.ParaUstuDoviz);
                            this.drBaslik[("ARADOVIZID")] = currencyId;
                            this.drBaslik[GetResourceString(206560)] = this.drBaslik["NAKIT"];
                        }
                        this.drBaslik[("KALANTUTAR")] = this.SrvLib.Field(this.paymentForm.lblAlacakKarti.Text);
                        this.ToplamlariHesapla();
                        // ActId is read before saving and is later passed to RunChangeCardReport
                        // with the credit-card text and amount.
                        int dr = this.ActId;
                        if (this.dtFisDetay.Rows.Count != 0) this.FaturaKaydet(1, false, true);
                        this.LoadItemTable();
                        // The cash drawer opens only when the received cash is above zero.
                        if (this.SrvLib.Field(this.paymentForm.edtAlinan.Text) > 0d)
                        {
                            OpenCashDrawer();
                            InitCashDrawerPort();
                        }
                        this.SaveSale(true);
                        double dt = paymentForm.AlacakKartiTutari;
                        RunChangeCardReport(dr, this.paymentForm.edtAlacakKarti.Text, dt, 0d, GetResourceString(215488));
                        this.OpenCardForm();
                    }
                    else
                    {
                        // A cancelled dialog saves nothing; it only resets the flags and
                        // recomputes the totals.
                        ResetHeaderFlags();
                        ToplamlariHesapla();
                    }
                }
                else
                {
                    // On this branch the payment form is never shown; SaveButtonClick works on it
                    // directly. The header is updated only when Root is 101 or 104.
                    SaveButtonClick(paymentForm, sender, e);
                    if (Root == 101 || Root == 104)
                    {
                        // Only a positive Difference is stored as change. For example, -5 stores 0
                        // in both this column and DOVIZPARAUSTU.
                        this.drBaslik[GetResourceString(9454)] = this.Difference > 0d ? this.Difference : 0d;
                        this.drBaslik[("DOVIZID")] = "";
                        this.drBaslik[("DOVIZKURU")] = 0;
                        this.drBaslik[GetResourceString(215284)] = ReadDateTime(this.SrvLib);
                        this.drBaslik[("DOVIZALINAN")] = 0;
                        this.drBaslik[("DOVIZPARAUSTU")] = this.Difference > 0d ? this.Difference : 0d;
                        this.drBaslik[("SYSDOVIZ")] = false;
                        this.drBaslik[("ARADOVIZID")] = 0;
                        // Unlike the dialog branch, the discount here is added to the header's
                        // existing discount rather than replacing it.
                        this.drBaslik[GetResourceString(7360)] = this.SrvLib.Field(this.drBaslik[GetResourceString(7360)]) + this.SrvLib.Field(this.paymentForm.edtIskonto.Text);
                        this.drBaslik[GetResourceString(7194)] = this.SrvLib.Field(this.paymentForm.edtIskontoYuzde.Text);
                        this.drBaslik[("NAKIT")] = this.SrvLib.Field(this.paymentForm.edtAlinan.Text) + GetIadeToplam();
                        this.drBaslik[GetResourceString(206560)] = this.SrvLib.Field(this.paymentForm.edtAlinan.Text) + GetIadeToplam() - this.paymentForm.ParaUstu;
                        if (this.paymentForm.edtDovizAlinan.Text != "" && this.paymentForm.edtDovizAlinan.Text != "0")
                        {
                            this.drBaslik[("DOVIZID")] = this.paymentForm.cbDoviz.SelectedValue;
                            this.drBaslik[("DOVIZKURU")] = this.SrvLib.Field(this.paymentForm.edtDovizKur.Text);
                            this.drBaslik[GetResourceString(215284)] = ReadDateTime(this.SrvLib);
                            this.drBaslik[("DOVIZALINAN")] = this.SrvLib.Field(this.paymentForm.edtDovizAlinan.Text);
                            this.drBaslik[GetResourceString(9454)] = this.SrvLib.YuvarlaTeminat(this.paymentForm.ParaUstu);
                            this.drBaslik[("DOVIZPARAUSTU")] = this.SrvLib.YuvarlaTeminat(this.SrvLib.Field(this.paymentForm.lblDovizParaUstu.Text));
                            this.drBaslik[("SYSDOVIZ")] = this.paymentForm.ParaUstuDoviz;
                            this.drBaslik[("ARADOVIZID")] = this.currencyId;
                            this.drBaslik[GetResourceString(206560)] = this.drBaslik["NAKIT"];
                        }
                    }
                    this.ToplamlariHesapla();
                    // This branch passes mode 2 to FaturaKaydet (the dialog branch passes 1). It
                    // also opens the drawer whatever amount was received.
                    if (this.dtFisDetay.Rows.Count != 0)
                        this.FaturaKaydet(2, false, true);
                    this.SaveSale(true);
                    OpenCashDrawer(); InitCashDrawerPort(); this.OpenCardForm();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the click ends quietly and the
                // finally block still runs.
                this.SrvLib.ExceptionLog(ex, true, GetResourceString(215518));
            }
            finally
            {
                // Whichever branch ran, the payment form's timer is stopped, the form is disposed,
                // and the refresh timer is turned back on if it is off.
                MusteriYazVfd();
                if (paymentForm != null)
                {
                    this.paymentForm.timer1.Enabled = false;
                    this.paymentForm.Dispose();
                }
                if (!refreshTimer.Enabled) this.refreshTimer.Enabled = true;
            }
        }

        /// <summary>
        /// The query is built from resource fragments, the database name, the currency value with
        /// single quotes doubled (O'X becomes O''X) and the branch id. The result replaces
        /// ActSummaryTable, and the method returns 0 when there are no rows.
        /// </summary>
        private int GetCurrencyId(string currencyValue)
        {
            ActSummaryTable = SrvLib.GetDataTable(string.Concat(new string[]
            {
                GetResourceString(215554),
                SrvLib.DBNameKey,
                GetResourceString(215634),
                currencyValue?.Replace("'", "''"),
                GetResourceString(215672),
                SrvLib.SubeId.ToString()
            }));
            if (!SrvLib.HasRows(ActSummaryTable))
                return 0;
            return SrvLib.VarToInt(ActSummaryTable.Rows[0][GetResourceString(8616)]);
        }
    }
}
