/*
 * Event handlers of the main sales form, plus pairing with the Pavo payment device. The handlers
 * read the selected account (ActId), the receipt header row drBaslik and its detail table
 * dtFisDetay. The BAV price dialog writes an entered price back into drBaslik and recalculates
 * totals. The menu dispatches on the item name the menu form returns. Invoice creation copies each
 * detail row into faturadetay and then starts a new receipt. Pairing runs only while retryCount is
 * zero and stores the next transaction sequence in retryCount.
 */
using System;
using System.Data;

using Newtonsoft.Json;

using log4net;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using YazarKasaDll;
using System.Threading.Tasks;
using Microsoft.VisualBasic;
using dalreRex.PaymentSystems.Pavo;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void OnBavPriceClick(object a, EventArgs b)
        {
            // Nothing happens while the default account is selected, so a BAV price is only set
            // for a real account.
            bool d = ActId == SrvLib.DefaultActId;
            if (d == true)
            {
                return;
            }

            try
            {
                // The button stays disabled while the query and dialog run. The finally block
                // re-enables it even after an exception, which is logged with a "BAV : " prefix
                // and not rethrown.
                btnBavFiyat.Enabled = false;
                using (DataTable dt = SrvLib.TBL("SELECT alanadi, action, WRITERKEYDebug FROM activity_project WHERE " + GetCompPeriodWhere(SrvLib) +
                    " AND activityid = " + drBaslik["activityid"].ToString()))
                {
                    // The dialog opens only when a row exists and alanadi parses above zero. That
                    // value is passed as MaxFiyat and shown as the reference price, so a missing
                    // row or an alanadi of 0 skips the dialog entirely.
                    if (SrvLib.ROWCOUNT(dt) > 0 && SrvLib.DOUBLEPARSE(dt.Rows[0]["alanadi"]) > 0)
                    {
                        using (frmStokFiyat frm = new frmStokFiyat())
                        {
                            frm.SrvLib = SrvLib;
                            frm.MaxFiyat = SrvLib.DOUBLEPARSE(dt.Rows[0]["alanadi"]);
                            frm.lbcaption.Text = "BAV Fiyat";
                            frm.lblStokAdi.Text = "BAV";
                            frm.edtFiyat.Text = (SrvLib.DOUBLEPARSE(drBaslik["fiyat"])).ToString();
                            frm.lblFiyat.Text = (SrvLib.DOUBLEPARSE(dt.Rows[0]["alanadi"])).ToString();
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // On OK the same entered value goes into both fiyat and bavfiyat.
                                drBaslik["fiyat"] = SrvLib.DOUBLEPARSE(frm.edtFiyat.Text);
                                drBaslik["bavfiyat"] = SrvLib.DOUBLEPARSE(frm.edtFiyat.Text);
                            }
                            // Totals are recalculated after the dialog closes, whether it returned
                            // OK or not.
                            ToplamlariHesapla();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SrvLib.hata_kaydet("BAV : " + ex.Message, ex);
            }
            finally
            {
                btnBavFiyat.Enabled = true;
            }
        }

        private void OnGridDesignClick(object a, EventArgs b)
        {
            ApplyGridDesign(SrvLib, dgSatis, SrvLib);
        }

        private void OnClosePanelClick(object a, EventArgs b)
        {
            closablePanel.Visible = false;
        }

        private void OnMenuClick(object a, EventArgs b)
        {
            // The menu is refused while the current receipt has any detail rows, so the operations
            // must be finished first.
            bool DetayListAc = (dtFisDetay.Rows.Count > 0);
            if (DetayListAc)
            {
                SrvLib.msg_goster(GetMessageOperationsFinished(SrvLib.msg));
                return;
            }

            frmmenu f = new frmmenu();

            try
            {
                // Cash register keys are unblocked while the menu is open and blocked again when
                // it closes, whatever its result.
                if (YazarKasaModel != YazarKasaModelEnum.None2)
                    UnblockCashRegisterKeys(CashRegister);

                // PauseUpdates is paired with ResumeUpdates in the finally block, so updates
                // resume even if a menu action throws.
                PauseUpdates();

                f.SrvLib = SrvLib;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Each name is tested on its own against the returned item. "OyunlarLotoScore"
                    // opens the connection settings dialog only with permission 100016, then calls
                    // ActKeyStokRequired after it closes.
                    string iname = f.iname;
                    if (iname == "YenileAll") OnExitClick(a, b);
                    if (iname == "GetirSiradakiFisleriAl") OpenTransactionReport(a, b);
                    if (iname == "Mutfak") OnSyncClick(a, b);
                    if (iname == "Sms") OnRestartClick(a, b);
                    if (iname == "OyunlarLotoScore")
                    {
                        if (HasPermission(SrvLib, 100016, true))
                        {
                            using (frmBaglantiAyarlari frm = new frmBaglantiAyarlari())
                            {
                                ProcessPendingEvents();
                                ApplyControlScale(SrvLib, frm);
                                frm.SrvLib = SrvLib;
                                frm.ShowDialog();
                                SrvLib.ActKeyStokRequired();
                            }
                        }
                    }
                }
            }
            finally
            {
                if (YazarKasaModel != YazarKasaModelEnum.None2)
                    BlockCashRegisterKeys(CashRegister);
                ResumeUpdates();
                if (f != null) ((IDisposable)f).Dispose();
            }
        }

        private void OnSalesGridMouseDown(object a, MouseEventArgs b)
        {
        }

        /// <summary>
        /// Checks run in order and each one stops with a message: server connection, a selected
        /// account, at least one detail row, then a usable invoice number.
        /// </summary>
        private void OnCreateInvoiceClick(object a, EventArgs b)
        {
            if (!HasServerConnection(SrvLib))
            {
                SrvLib.msg_goster(GetInvoiceNotAvailableMessage(SrvLib.msg));
                return;
            }

            ArrayList list = new ArrayList();

            if (ActId == SrvLib.DefaultActId)
            {
                SrvLib.msg_goster(GetSelectAccountMessage(SrvLib.msg));
                return;
            }

            if (!(SrvLib.ROWCOUNT(dtFisDetay) > 0))
            {
                SrvLib.msg_goster(GetScanProductMessage(SrvLib.msg));
                return;
            }

            string faturaNo = Interaction.InputBox(GetInvoiceNumberRequiredMessage(SrvLib.msg), GetInvoiceNumberRequiredMessage(SrvLib.msg), "", Width / 2, Height / 2);
            // InputBox returns an empty string on cancel, so cancelling is rejected the same way
            // as an empty number. A number containing an apostrophe is also rejected.
            if (faturaNo.Length <= 0 || faturaNo.Contains("'"))
            {
                SrvLib.msg_goster(GetInvoiceNumberRequiredMessage(SrvLib.msg));
                return;
            }

            // faturaId is read once, so every inserted row shares it. detayid is read again for
            // each row, after the previous row's insert.
            int faturaId = GetTableMaxValue(SrvLib, "faturadetay", "faturaid");
            for (int r = 0; r < dtFisDetay.Rows.Count; r++)
            {
                DataRow row = dtFisDetay.Rows[r];
                AddListParams(SrvLib, list, "detayid", GetTableMaxValue(SrvLib, "faturadetay", "detayid"));
                AddListParams(SrvLib, list, "companyid", SrvLib.Companyid);
                // Every row is written with the fixed islemtipi 201 and the register's
                // itemSequence as kasano.
                AddListParams(SrvLib, list, "islemtipi", 201);
                AddListParams(SrvLib, list, "faturaid", faturaId);
                AddListParams(SrvLib, list, "faturano", faturaNo);
                AddListParams(SrvLib, list, "tarih", ReadDate(SrvLib));
                AddListParams(SrvLib, list, "activityid", drBaslik["activityid"]);
                AddListParams(SrvLib, list, "stokid", row["stokid"]);
                AddListParams(SrvLib, list, "miktar", row["miktar"]);
                AddListParams(SrvLib, list, "birim", row["birim"]);
                AddListParams(SrvLib, list, "kdv", row["kdv"]);
                AddListParams(SrvLib, list, "kasano", itemSequence);
                AddListParams(SrvLib, list, "iskonto", row["iskonto"]);
                AddListParams(SrvLib, list, "tutar", row["tutar"]);
                AddListParams(SrvLib, list, "aciklama", row["aciklama"]);
                InsertTableRows(SrvLib, "faturadetay", list);
                // The parameter list is cleared after each insert so the next row starts with an
                // empty list.
                list.Clear();
            }

            // A new receipt is started only after every row insert has returned.
            YeniFiseBasla();
        }

        #region Odeal Pair
        /// <summary>
        /// The static baseUrl is set before the Pavo instance is created on first use. When
        /// retryCount is nonzero, the method does nothing.
        /// </summary>
        private void PairPavoDevice()
        {
            PavoProcess.baseUrl = SrvLib.OdealApiBaseUrl;
            if ((Pavo == null))
            {
                Pavo = new PavoProcess();
            }

            if (retryCount == 0)
            {
                // TransactionDate uses the 14-digit yyyyMMddHHmmss form. Sequence 1 and the device
                // serial from OdealCihazSicil identify this first pairing transaction.
                PavoPairModel.Pair pairModel = new PavoPairModel.Pair()
                {
                    TransactionHandle = new PavoPairModel.TransactionHandle()
                    {
                        SerialNumber = SrvLib.OdealCihazSicil,
                        TransactionDate = ReadDateTime(SrvLib).ToString("yyyyMMddHHmmss"),
                        TransactionSequence = 1,
                        Fingerprint = "TREXOS"
                    }
                };

                // The async call runs on the thread pool and is awaited synchronously, so the
                // caller blocks until the response arrives without the continuation needing the UI
                // thread.
                PavoPairResponse.PairResponse result = Task.Run(async () =>
                {
                    return await Pavo.Pairing(pairModel);
                }).GetAwaiter().GetResult();

                bool okey = !result.HasError;
                if (okey == false)
                {
                    // A failed pairing throws with the device's message instead of returning a
                    // status.
                    throw new Exception("Odeal Başlatılamadı : " + result.Message);
                }

                // For example, a response sequence of 1 sets retryCount to 2. Any later call then
                // skips pairing, and 2 is the next sequence.
                retryCount = result.TransactionHandle.TransactionSequence + 1;
            }
        }
        #endregion Odeal Pair
    }
}
