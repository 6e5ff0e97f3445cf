/*
 * Handles the credit-sale button, the return-slip dialog, a pull of changed customer account
 * records from the server and a push of pending records to the main machine. The credit-sale
 * handler checks that the slip has lines and a non-default account, then branches on the button's
 * Tag. One branch asks through frmSorVeresiyeAlacak whether to book returns against the account
 * inside a transaction or just save. The other branch checks risk limit, canteen balance and daily
 * limit, then saves the invoice with type 7. The InGetKart and ThreadsBusy flags keep the server
 * fetch and the send from overlapping.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void btnVeresiye_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The periodic refresh is stopped while the slip is being saved. The outer
                    // finally turns it back on for every exit, including each early return below.
                    refreshTimer.Enabled = false;
                    // At least one sale line or one return line is needed before anything can be
                    // charged to an account.
                    if (dtFisDetay.Rows.Count == 0 && dtIadeFisDetay.Rows.Count == 0)
                    {
                        ShowWarning(SrvLib, GetProductSalesMessage(SrvLib.msg));
                        return;
                    }
                    // The default account cannot carry debt, so the whole flow stops here for it.
                    if (ActId == SrvLib.DefaultActId)
                    {
                        ShowWarning(SrvLib, GetMessageCannotChargeDebt(SrvLib.msg));
                        return;
                    }
                    // The Tag compared with a resource string picks the dialog-driven branch; any
                    // other Tag goes straight to charging the account.
                    if (btnVeresiye.Tag.ToString() == GetResourceString(200406))
                    {
                        frmSorVeresiyeAlacak frm = new frmSorVeresiyeAlacak();
                        frm.SrvLib = this.SrvLib;
                        try
                        {
                            // Cancel leaves without saving anything.
                            bool fShowDialog = frm.ShowDialog() == DialogResult.Cancel;
                            if (fShowDialog)
                            {
                                return;
                            }
                            // Type 0 runs every save between BeginCeTransaction and
                            // CommitCeTransaction. An exception jumps to the catch below, which
                            // rolls the transaction back.
                            if (frm.IslemTip == 0)
                            {
                                BeginCeTransaction(SrvLib);
                                FaturaKaydet(9, false, true);
                                // Tutar is the return total minus the slip's grand total. For
                                // example, returns of 50 and a grand total of 30 give 20.
                                double Tutar = GetIadeToplam() - ConvertToDouble(SrvLib, drBaslik["IHTFTUT_GT"]);
                                // ActId is captured before SaveSale runs. The copy is then used
                                // for the report and for the payment query.
                                int int01 = ActId;
                                SaveSale(true);
                                // A random file name, uppercased with one resource substring
                                // removed, is offered as the default slip number, which the user
                                // may change in the input box.
                                string fisNo = Path.GetRandomFileName().ToUpper().Replace(GetResourceString(440), "");
                                fisNo = (string)InvokeInputBox(SrvLib, GetResourceString(218044), GetResourceString(218090), fisNo);
                                RunChangeCardReport(int01, fisNo, 0d, Tutar, GetResourceString(215488));
                                CommitCeTransaction(SrvLib);
                                bool DoPrint = ShowLorvilioMessage(SrvLib, GetResourceString(218114));
                                if (DoPrint)
                                {
                                    DataTable dtOdemeTipi = (DataTable)ExecuteQuery(SrvLib, GetResourceString(218178) + int01.ToString());
                                    // The slip number is built into SQL text, so single quotes are
                                    // doubled. The amount goes in through the resource format
                                    // string.
                                    DataTable dtYaz = (DataTable)ExecuteQuery(SrvLib, string.Concat(new string[]
                                    {
                                        GetResourceString(218242),
                                        fisNo.Replace("'", "''"),
                                        GetResourceString(218262),
                                        string.Format(GetResourceString(414), Tutar),
                                        GetResourceString(218302)
                                    }));
                                    SrvLib.FastYazdir(dtYaz, null, dtOdemeTipi, GetResourceString(218340), false, false, (string)GetXmlValue(SrvLib, GetResourceString(17756), GetResourceString(153836), ""), false, false, false, 1, null);
                                }
                            }
                            else if (frm.IslemTip == 1)
                            {
                                // Type 1 only saves the sale, with no transaction and no report.
                                SaveSale(false);
                            }
                        }
                        catch (Exception ex)
                        {
                            ShowWarning(SrvLib, (string)GetMessageError(SrvLib.msg) + ex.Message);
                            LogError(SrvLib, GetResourceString(218374), ex);
                            SrvLib.RollBackTransaction("");
                        }
                    }
                    else
                    {
                        if (Root == 101 || SrvLib.DefaultActId != ActId)
                        {
                            // Loads the account row for ActId. It is used for the price reset and
                            // for the risk check below.
                            DataTable dtcari = (DataTable)ExecuteQuery(SrvLib, GetResourceString(218412) + ActId.ToString());
                            try
                            {
                                // If the account's flag column is true and the price label is
                                // positive, six columns are zeroed on each slip line. The totals
                                // are then recalculated and the user is shown the new amount with
                                // the system currency.
                                if (dtcari != null
                                    && ConvertFieldToBool(SrvLib, dtcari.Rows[0][GetResourceString(95770)])
                                    && ConvertToDouble(SrvLib, PriceLabel.Text) > 0d)
                                {
                                    for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                                    {
                                        dtFisDetay.Rows[i][GetResourceString(7194)] = 0;
                                        dtFisDetay.Rows[i][GetResourceString(7216)] = 0;
                                        dtFisDetay.Rows[i][GetResourceString(7238)] = 0;
                                        dtFisDetay.Rows[i][GetResourceString(7260)] = 0;
                                        dtFisDetay.Rows[i][GetResourceString(7282)] = 0;
                                        dtFisDetay.Rows[i][GetResourceString(7304)] = 0;
                                    }
                                    ToplamlariHesapla();
                                    ShowWarning(SrvLib, string.Concat(new string[]
                                    {
                                        GetResourceString(218562),
                                        amountLabel.Text,
                                        GetResourceString(4324),
                                        SrvLib.SystemDoviz,
                                        GetResourceString(218714)
                                    }));
                                }
                                // A positive limit column means a risk limit applies; zero or less
                                // skips the check.
                                if (HasRows(SrvLib, dtcari)
                                    && ConvertToDouble(SrvLib, dtcari.Rows[0][GetResourceString(95580)]) > 0d)
                                {
                                    // When the type column equals the resource value, the balance
                                    // column's sign is flipped before it is compared.
                                    if (dtcari.Rows[0][GetResourceString(40116)].ToString() == GetResourceString(8022))
                                    {
                                        dtcari.Rows[0][GetResourceString(46826)] = ConvertToDouble(SrvLib, dtcari.Rows[0][GetResourceString(46826)]) * -1d;
                                    }
                                    // The charge is refused when the limit is below balance plus
                                    // grand total. For example, limit 1000, balance 900 and total
                                    // 150 give 1050, so it is refused.
                                    if (ConvertToDouble(SrvLib, dtcari.Rows[0][GetResourceString(95580)]) < ConvertToDouble(SrvLib, dtcari.Rows[0][GetResourceString(46826)]) + ConvertToDouble(SrvLib, drBaslik["IHTFTUT_GT"]))
                                    {
                                        ShowWarning(SrvLib, GetMessageRiskDebtDeleted(SrvLib.msg));
                                        return;
                                    }
                                }
                            }
                            finally
                            {
                                // The account table is disposed even when the risk check returns
                                // early.
                                if (dtcari != null) dtcari.Dispose();
                            }
                        }
                        ToplamYazVfd(GetResourceString(218750));
                        if (SrvLib.KantinUygulamasi)
                        {
                            if (!AcikHesapMusterisimi)
                            {
                                // A customer without an open account must cover the total from
                                // balance plus returns. For example, balance 20, returns 5 and
                                // total 30 give 25 < 30, so it is blocked.
                                if (bakiye + GetIadeToplam() < ConvertToDouble(SrvLib, drBaslik["IHTFTUT_GT"]))
                                {
                                    ShowWarning(SrvLib, (string)GetMessageInsufficientBalance(SrvLib.msg) + string.Format(GetResourceString(414), bakiye) + (string)GetMessageLoadCredit(SrvLib.msg));
                                    return;
                                }
                            }
                            // A daily limit of 0 or less means none. Reaching the limit exactly is
                            // also refused: limit 100, spent 80 and total 20 give 100 ≤ 100, so it
                            // is blocked.
                            if (gunlimit > 0)
                            {
                                if (gunlimit <= gunharcama + ConvertToDouble(SrvLib, drBaslik["IHTFTUT_GT"]))
                                {
                                    ShowWarning(SrvLib, string.Concat(new string[]
                                    {
                                        (string)GetMessageDailySpendLimit(SrvLib.msg),
                                        string.Format(GetResourceString(414), gunlimit),
                                        (string)GetMessageSpentAmount(SrvLib.msg),
                                        string.Format(GetResourceString(414), gunharcama),
                                        (string)GetMessageSpendableAmount(SrvLib.msg),
                                        string.Format(GetResourceString(414), gunlimit - gunharcama)
                                    }));
                                    return;
                                }
                            }
                        }
                        // Nothing is saved unless the user confirms and KarttamiRun succeeds. The
                        // invoice is then saved with type 7 before SaveSale, and the payment
                        // buttons are re-enabled.
                        if (ShowLorvilioMessage(SrvLib, GetResourceString(2794) + edtCariAdi.Text + (string)GetMessageChargingDebt(SrvLib.msg)))
                        {
                            if (!KarttamiRun(7, false)) return;
                            FaturaKaydet(7, false, false);
                            SaveSale(false);
                            btnKKarti.Enabled = true;
                            btnNakit.Enabled = true;
                            btnPesin.Enabled = true;
                            MusteriYazVfd();
                            OpenCardForm();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // This catch reports and logs only; a rollback happens only in the dialog
                    // branch's own catch.
                    ShowWarning(SrvLib, (string)GetMessageError(SrvLib.msg) + ex.Message);
                    LogError(SrvLib, GetResourceString(218374), ex);
                }
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        public void GetCariKartFromServer()
        {
            // The guard flag makes a call that arrives while a fetch is running return at once.
            if (InGetKart) return;
            try
            {
                try
                {
                    InGetKart = true;
                    // The local timestamp only moves forward, to the stored refresh date, when
                    // that date is newer.
                    if (lastCustomerRefresh < GetLastRefreshDate(SrvLib, "CARI_KARTI")) lastCustomerRefresh = GetLastRefreshDate(SrvLib, "CARI_KARTI");
                    string[] keyFields = new string[2];
                    keyFields[0] = "CARI_SID";
                    keyFields[1] = "BAKIYE";
                    ArrayList queryParams = new ArrayList();
                    AddListParams(SrvLib, queryParams, "@MAX_GT", lastCustomerRefresh);
                    AddListParams(SrvLib, queryParams, "@LICENCEKEY", GetLicenceKey(SrvLib));
                    string[] extraFields = (string[])GetAccountExtraFields(SrvLib);
                    // Server time is read before the fetch. Records changed during the fetch have
                    // a later LST_UPD_TIME and are picked up on the next call.
                    DateTime serverTime = ReadDateTime(SrvLib);
                    SrvLibAl.DegisenAl = true;
                    // Only rows changed after @MAX_GT for this licence key are fetched, keyed by
                    // the two key fields.
                    FetchServerRecord(SrvLibAl, "CARI_KARTI", keyFields, extraFields, false, "LST_UPD_TIME > @MAX_GT AND THE_LICENCEKEY = @LICENCEKEY", queryParams);
                    // The timestamp is advanced only after a successful fetch. Any exception is
                    // discarded by the empty catch, so the old timestamp stays and the next call
                    // asks for the same range again.
                    lastCustomerRefresh = serverTime;
                    DeleteAccountFile(SrvLib);
                }
                catch
                {
                }
            }
            finally
            {
                // Both flags are reset whatever the outcome.
                SrvLibAl.DegisenAl = false;
                InGetKart = false;
            }
        }

        public void AnaMakinayaVeriGonder()
        {
            SrvLib.ShowMesaj(this, (string)GetMessageMainMachineSendingData(SrvLib.msg), GetRedColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);
            // Pending events are pumped until other work clears ThreadsBusy, so the UI keeps
            // responding while it waits.
            try
            {
                while (ThreadsBusy) ProcessPendingEvents();
                CheckServerConnection(SrvLib);
                if (SrvLib.Online)
                {
                    try
                    {
                        // ThreadsBusy is held only for the send itself so other workers wait for
                        // it.
                        ThreadsBusy = true;
                        SrvLib.EntegrasyonSendRecordToServer(true, false, true, false);
                    }
                    finally
                    {
                        ThreadsBusy = false;
                    }
                }
            }
            finally
            {
                // Online is set to false on every exit, so each later send starts with a fresh
                // connection check. The message shown at the start is hidden here too.
                SrvLib.Online = false;
                HideMessage(SrvLib, this, true);
            }
        }

        /// <summary>
        /// Forwards directly to AnaMakinayaVeriGonder.
        /// </summary>
        public static void UstMenuAyarla(frmMainSys mainForm) => mainForm.AnaMakinayaVeriGonder();

        private void OnReturnClick(object sender, EventArgs e)
        {
            // Returns can only be entered while the slip has no sale lines.
            if (dtFisDetay.Rows.Count > 0)
            {
                ShowWarning(SrvLib, GetResourceString(218944));
                return;
            }
            try
            {
                try
                {
                    refreshTimer.Enabled = false;
                    // Timer and updates are paused for the whole dialog and resumed in the outer
                    // finally.
                    PauseUpdates();
                    frmIadeFisi g = new frmIadeFisi();
                    try
                    {
                        // Without permission 100019 the dialog is never shown; it is only
                        // disposed.
                        if (HasPermission(SrvLib, 100019, true))
                        {
                            ApplyControlScale(SrvLib, g);
                            g.SrvLib = SrvLib;
                            g.FRMMainSys = this;
                            // The dialog gets its own table from a query plus an extra string
                            // column, filled with a copy of the current return lines. Edits there
                            // do not touch the form until OK.
                            g.dtIadeFisDetay = (DataTable)ExecuteQuery(SrvLib, GetResourceString(8464) + MasterTableName + GetResourceString(170482));
                            g.dtIadeFisDetay.Columns.Add(GetResourceString(185184), typeof(string));
                            LoadTempTables(SrvLib, dtIadeFisDetay, g.dtIadeFisDetay);
                            CalculateRefundTotal(g);
                            g.edtBarkod.Focus();
                            if (g.ShowDialog() == DialogResult.OK)
                            {
                                Iademi = g.IadeMi;
                                // On OK the form's return lines are replaced by the dialog's, and
                                // the totals are refreshed.
                                dtIadeFisDetay.Rows.Clear();
                                cashierName = g.edtİadeNedeni.Text;
                                // Reason text longer than 500 characters is cut to its first 499.
                                if (cashierName.Length > 500)
                                {
                                    cashierName = cashierName.Substring(0, 499);
                                }
                                LoadTempTables(SrvLib, g.dtIadeFisDetay, dtIadeFisDetay);
                                RefreshSummary();
                                edtBarkod.Text = "";
                            }
                        }
                    }
                    finally
                    {
                        if (g != null) g.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    ShowWarning(SrvLib, (string)GetMessageError(SrvLib.msg) + ex.Message);
                }
            }
            finally
            {
                ResumeUpdates();
                refreshTimer.Enabled = true;
            }
        }
    }
}
