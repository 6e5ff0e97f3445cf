/*
 * Event handlers for the main form's function buttons and its refresh timer, sharing SrvLib,
 * refreshTimer and the current receipt tables with the rest of the partial class. Most handlers
 * open a modal dialog, give it SrvLib and dispose it in a finally block. The card-generation
 * handler creates a batch of random codes inside a transaction, commits, and then prints them. The
 * synchronize and receipt-search handlers stop refreshTimer and call PauseUpdates before their
 * dialog, then call ResumeUpdates and restart the timer afterwards. Receipt search reloads
 * HeaderTable and dtFisDetay for the chosen receipt, then prints it fiscally or reprints it
 * through PrintButtonClick.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VelveVia;
using POS;
using POS.Controls;
using PopCalc.Library;
using RJCodeAdvance.RJControls;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Policy;
using System.Web;
using System.Windows.Forms;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// The timer is stopped first so no further tick fires while ValidateAndNotify runs. One of
        /// two resource messages is logged depending on its result. Any exception is discarded, and
        /// the finally block restarts the timer on every path.
        /// </summary>
        void OnTimerTick(object sender, EventArgs e)
        {
            try
            {
                refreshTimer.Enabled = false;
                if (ValidateAndNotify(GetResourceString(219684)) == true)
                {
                    WriteLog(SrvLib, GetResourceString(219712), null);
                }
                else
                {
                    WriteLog(SrvLib, GetResourceString(219786), null);
                }
            }
            catch { }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }
        void OnPluginClick(object sender, EventArgs e)
        {
            frmPlugin frm = new frmPlugin();
            frm.ShowDialog();
        }
        /// <summary>
        /// Continues only when SrvLib.ToplamTutarSatisYap is true and YazarKasaModel is None2; any
        /// other combination returns at once. OnlyCash is set before delegating to btnPesin_Click,
        /// so that handler already sees the flag when it runs.
        /// </summary>
        void OnCashButtonClick(object sender, EventArgs e)
        {
            if ((SrvLib.ToplamTutarSatisYap == true && YazarKasaModel == YazarKasaModelEnum.None2) == false)
                return;
            OnlyCash = true;
            btnPesin_Click(btnPesin, e);
        }
        /// <summary>
        /// Builds a two-column table (code as string, amount as float) that collects every
        /// generated card for the final print. Nothing is written unless the dialog returns OK.
        /// </summary>
        void OnGenerateCardsClick(object sender, EventArgs e)
        {
            try
            {
                DataTable dtTah = new DataTable();
                dtTah.Columns.Add(GetResourceString(219846), typeof(string));
                dtTah.Columns.Add(GetResourceString(219872), typeof(float));
                frmAlacakKartiUret frmAl = new frmAlacakKartiUret();
                try
                {
                    frmAl.SrvLib = SrvLib;
                    DataTable dtMusBilgi;
                    string sAl;
                    DataRow dr;
                    double dbRor;
                    int nSira, nToplamSira;
                    if (DialogResult.OK == frmAl.ShowDialog())
                    {
                        // All card reports of the batch run inside one transaction, which is
                        // committed only after the loop finishes. For example, edtAdet 3 and
                        // edtTutar 50 give three RunChangeCardReport calls and three table rows of
                        // 50 each.
                        BeginCeTransaction(SrvLib);
                        dbRor = Convert.ToDouble(frmAl.edtTutar.Value);
                        nToplamSira = Convert.ToInt32(frmAl.edtAdet.Value);
                        nSira = 0;
                        while (nSira < nToplamSira)
                        {
                            // Each code comes from Path.GetRandomFileName, uppercased, with every
                            // occurrence of a resource string removed, and then passed through
                            // ConvertWinTurkishText.
                            sAl = (string)ConvertWinTurkishText(SrvLib, Path.GetRandomFileName().ToUpper().Replace(GetResourceString(440), ""));
                            RunChangeCardReport(ActId, sAl, 0, dbRor, GetResourceString(219900));
                            dr = dtTah.NewRow();
                            dr[GetResourceString(219846)] = sAl;
                            dr[GetResourceString(219872)] = dbRor;
                            dtTah.Rows.Add(dr);
                            nSira++;
                        }
                        // Rows are marked unchanged before the table is handed to FastYazdir
                        // together with the customer data that is read for ActId.
                        dtTah.AcceptChanges();
                        CommitCeTransaction(SrvLib);
                        dtMusBilgi = SrvLib.ExecuteReturnDataTable(SrvLib.getStrSQL_SysCurUser(GetResourceString(218178) + ActId.ToString()), null, true, true);
                        SrvLib.FastYazdir(dtTah, null, dtMusBilgi, GetResourceString(218340), false, true, (string)GetXmlValue(SrvLib, GetResourceString(17756), GetResourceString(153836), ""), false, false, false, 1, null);
                    }
                }
                finally
                {
                    // The dialog is disposed even when the loop or the printing throws, before the
                    // outer catch reports the error.
                    frmAl.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one raised after the commit, shows the message in red and
                // then calls RollBackTransaction.
                SrvLib.ShowMesaj(this, GetResourceString(219926) + ex.Message, Color.Red, false, POS.Controls.POSLoader.LoaderTheme.Default);
                SrvLib.RollBackTransaction("");
            }
        }
        /// <summary>
        /// The button panel takes the width left between the two side panels. For example, a form
        /// width of 1200 with a right panel of 300 and a left panel of 250 gives 650.
        /// </summary>
        void OnSplitterMoved(object sender, SplitterEventArgs e)
        {
            buttonFlowPanel.Width = this.Width - rightPanel.Width - leftPanel.Width;
        }
        /// <summary>
        /// A fixed value is written to the XML setting and then read back. EfisOnayEkraniGelsin
        /// becomes true only if the stored value equals the comparison resource string, so the flag
        /// follows what is actually stored.
        /// </summary>
        void OnApprovalScreenClick(object sender, EventArgs e)
        {
            WriteXmlValue(SrvLib, GetResourceString(15312),
                GetResourceString(16714), GetResourceString(219988));
            SrvLib.EfisOnayEkraniGelsin = AreStringsEqual(GetXmlValue(SrvLib, GetResourceString(15312),
                GetResourceString(16714), ""), GetResourceString(15444));
        }
        /// <summary>
        /// Edits the form-level noteText, limited to 400 characters. Only an OK result replaces it,
        /// so cancelling keeps the previous note.
        /// </summary>
        void OnNotesClick(object sender, EventArgs e)
        {
            frmNotesInput frm = new frmNotesInput();
            try
            {
                frm.SrvLib = SrvLib;
                frm.edtNotes.MaxLength = 400;
                frm.lblinfo.Text = GetResourceString(220008);
                frm.edtNotes.Text = noteText;
                if (DialogResult.OK == frm.ShowDialog())
                {
                    noteText = frm.edtNotes.Text;
                }
            }
            finally
            {
                frm.Dispose();
            }

        }


        /// <summary>
        /// retryCount is passed to the dialog as its TransactionSequence before it is shown.
        /// </summary>
        void OnPaymentProcessClick(object sender, EventArgs e)
        {
            frmOdemSistemProcess frm = new frmOdemSistemProcess();
            try
            {
                frm.SrvLib = SrvLib;
                frm.TransactionSequence = retryCount;
                frm.ShowDialog();

            }
            finally
            {
                frm.Dispose();
            }
        }
        /// <summary>
        /// Refuses to synchronize while the current receipt detail table has any rows, or while
        /// ThreadsBusy is true, and shows the matching message in each case.
        /// </summary>
        private void OnSynchronizeClick(object sender, EventArgs e)
        {
            frmSenkronizasyon frmSenk = null;
            bool bIptal;
            bool bBusy;
            bIptal = dtFisDetay.Rows.Count > 0;
            if (bIptal == true)
            {
                SrvLib.ShowMesaj((string)GetMessageDataTransferSalesEnd(SrvLib.msg));
                return;
            }
            bBusy = ThreadsBusy;
            if (bBusy == true)
            {
                SrvLib.ShowMesaj((string)GetMessageBackgroundMachineSendingData(SrvLib.msg));
                return;
            }
            frmSenk = new frmSenkronizasyon();
            try
            {
                // The timer is stopped and updates are paused before the modal dialog opens. Both
                // are restored once it closes.
                refreshTimer.Enabled = false;
                PauseUpdates();
                frmSenk.SrvLib = SrvLib;
                frmSenk.ShowDialog();
                frmSenk.Dispose();
                try
                {
                    try
                    {
                        // A failure while resuming is logged and does not propagate, so the timer
                        // is still re-enabled.
                        ResumeUpdates();
                    }
                    catch (Exception ex1)
                    {
                        WriteLog(SrvLib, GetResourceString(220070) + ex1.Message, ex1);
                    }
                }
                finally
                {
                    refreshTimer.Enabled = true;
                }
            }
            finally
            {
                if (frmSenk != null) frmSenk.Dispose();
            }
        }
        /// <summary>
        /// Does nothing unless SrvLib.UseSaveNumarator is true. Otherwise the dialog opens
        /// centered, with its main panel disabled and its second tab (index 1) selected.
        /// </summary>
        void OnNumeratorClick(object sender, EventArgs e)
        {
            if (SrvLib.UseSaveNumarator == false)
            {
                return;
            }
            frmNumarator frm = new frmNumarator();
            try
            {
                frm.pnlMainNum.Enabled = false;
                frm.tabControl1.SelectedIndex = 1;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.SrvLib = SrvLib;
                frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
            }
        }
        private void OnLeftPanelPaint(object sender, PaintEventArgs e)
        {

        }

        private void OnRightPanelPaint(object sender, PaintEventArgs e)
        {

        }

        private void OnCashRegisterStatusClick(object sender, EventArgs e)
        {
            string sErr;
            // Passes CashRegister, a resource string, the values 2 and 100.0 and an empty string
            // to ReceiveCashAdvance, and stores the result cast to a string in sErr.
            sErr = (string)ReceiveCashAdvance(CashRegister, GetResourceString(19024), 2, 100d, "");
        }
        /// <summary>
        /// Blocked while dtFisDetay holds lines, so a receipt being entered is never replaced by a
        /// searched one.
        /// </summary>
        void OnReceiptSearchClick(object sender, EventArgs e)
        {
            if (dtFisDetay.Rows.Count > 0)
            {
                SrvLib.ShowMesaj(GetMessageOperationsFinished(SrvLib.msg));
                return;
            }
            try
            {
                try
                {
                    bool printChoiceSwitched = false;
                    refreshTimer.Enabled = false;
                    frmEvrakSorgulama frm;
                    ArrayList alVt;
                    alVt = new ArrayList();
                    frm = new frmEvrakSorgulama();
                    frm.SrvLib = SrvLib;
                    // The cash-register write button is shown only when a cash-register model
                    // other than None2 is configured.
                    frm.btnYKasayaYaz.Visible = YazarKasaModel != YazarKasaModelEnum.None2;
                    PauseUpdates();
                    if (DialogResult.OK == frm.ShowDialog())
                    {
                        // The header and detail queries both filter on company id, period id and
                        // the selected receipt id. If the header query returns no row, the
                        // following Rows[0] accesses throw, and the outer catch shows the message.
                        HeaderTable = (DataTable)(SrvLib.ExecuteReturnDataTable(SrvLib.getStrSQL_SysCurUser(GetResourceString(220118) + SrvLib.Companyid.ToString() + GetResourceString(13766) + SrvLib.Cperiodid.ToString() + GetResourceString(220226) + frm.Selectreceiptid.ToString()), null, false, true));
                        dtFisDetay = (DataTable)(SrvLib.ExecuteReturnDataTable(SrvLib.getStrSQL_SysCurUser(GetResourceString(220262) + SrvLib.Companyid.ToString() + GetResourceString(13766) + SrvLib.Cperiodid.ToString() + GetResourceString(220226) + frm.Selectreceiptid.ToString()), null, false, true));
                        if (frm.PrintRequested)
                        {
                            // Only the date parts are compared. A receipt from 23:59 yesterday is
                            // refused for fiscal printing even a minute after midnight.
                            if (Convert.ToDateTime((HeaderTable.Rows[0])[GetResourceString(7710)]).Date != DateTime.Now.Date)
                            {
                                SrvLib.ShowMesaj(GetResourceString(220378));
                                return;
                            }
                        }
                        drBaslik = (DataRow)(HeaderTable.Rows[0]);
                        // A discount row is added only when this header amount is greater than
                        // zero. It gets 0 in its first column and three fields copied from the
                        // header, and is committed to DiscountTable at once.
                        if (Convert.ToDouble((HeaderTable.Rows[0])[GetResourceString(9008)]) > 0)
                        {
                            DataRow dr = DiscountTable.NewRow();
                            dr[GetResourceString(8616)] = 0;
                            dr[GetResourceString(9064)] = (HeaderTable.Rows[0])[GetResourceString(9064)];
                            dr[GetResourceString(5296)] = (HeaderTable.Rows[0])[GetResourceString(9008)];
                            dr[GetResourceString(45808)] = (HeaderTable.Rows[0])[GetResourceString(45808)];
                            DiscountTable.Rows.Add(dr);
                            CommitTableChanges(SrvLib, DiscountTable);
                        }
                        if (frm.PrintRequested)
                        {
                            try
                            {
                                // Only a successful fiscal print sends the seven parameters
                                // (company, period, receipt id and four header fields) to the
                                // stored statement, inside its own transaction.
                                if (PrintFiscalReceipt(HeaderTable, dtFisDetay))
                                {
                                    AddListParams(SrvLib, alVt, GetResourceString(6342), SrvLib.Companyid);
                                    AddListParams(SrvLib, alVt, GetResourceString(8644), SrvLib.Cperiodid);
                                    AddListParams(SrvLib, alVt, GetResourceString(8424), frm.Selectreceiptid);
                                    AddListParams(SrvLib, alVt, GetResourceString(8910), (HeaderTable.Rows[0])[GetResourceString(8910)].ToString());
                                    AddListParams(SrvLib, alVt, GetResourceString(45170), (HeaderTable.Rows[0])[GetResourceString(45170)].ToString());
                                    AddListParams(SrvLib, alVt, GetResourceString(45134), (HeaderTable.Rows[0])[GetResourceString(45134)].ToString());
                                    AddListParams(SrvLib, alVt, GetResourceString(45152), (HeaderTable.Rows[0])[GetResourceString(45152)].ToString());
                                    SrvLib.BeginTransaction("");
                                    SrvLib.ExecuteGetFieldValue(GetResourceString(220498), alVt);
                                    CommitLorvilioTransaction(SrvLib);
                                }
                                else
                                {
                                    SrvLib.ShowMesaj((string)GetMessageReceiptPrintError(SrvLib.msg));
                                }
                            }
                            catch (Exception ex)
                            {
                                SrvLib.ShowMesaj(ex.Message);
                            }
                            finally
                            {
                                // Runs whether printing succeeded, failed or threw. It rebuilds
                                // the opening data sets for DefaultActId and then calls
                                // RollBackTransaction, which comes after the commit on the success
                                // path.
                                AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
                                SrvLib.RollBackTransaction("");
                            }
                        }
                        else
                        {
                            try
                            {
                                // The button is never placed on the form. It carries a resource
                                // name and the receipt id in Tag for PrintButtonClick to read.
                                POS.Controls.OptimizedIconButton btnx = new POS.Controls.OptimizedIconButton();
                                btnx.Name = GetResourceString(214880);
                                btnx.Tag = frm.Selectreceiptid;
                                EventArgs args = new EventArgs();
                                PendingLineCount = frm.Selectreceiptid;
                                if (YazarKasaModel != YazarKasaModelEnum.None2)
                                {
                                    // Print choice 6 is switched to 5 for this print only. printChoiceSwitched
                                    // records the switch so the finally block can restore 6.
                                    if (SrvLib.YazdirmaSecimi == 6)
                                    {
                                        SrvLib.YazdirmaSecimi = 5;
                                        printChoiceSwitched = true;
                                    }
                                    // With a cash-register model, a reprint happens only for
                                    // CardMode 0 or 1 combined with Root 104 or 101. The two Root
                                    // values exclude each other, so PrintButtonClick runs at most
                                    // once.
                                    if ((CardMode == 0 || CardMode == 1) && Root == 104) PrintButtonClick(btnx, args);
                                    if ((CardMode == 0 || CardMode == 1) && Root == 101) PrintButtonClick(btnx, args);
                                }
                                else
                                {
                                    // Without a cash-register model, PrintButtonClick runs
                                    // unconditionally after the same print-choice switch.
                                    if (SrvLib.YazdirmaSecimi == 6)
                                    {
                                        SrvLib.YazdirmaSecimi = 5;
                                        printChoiceSwitched = true;
                                    }
                                    PrintButtonClick(btnx, args);
                                }
                            }
                            catch
                            {
                            }
                            finally
                            {
                                if (printChoiceSwitched) SrvLib.YazdirmaSecimi = 6;
                                AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    SrvLib.ShowMesaj(ex.Message);
                }
            }
            finally
            {
                // Runs on every exit, including the early date return and any reported exception,
                // so the timer never stays disabled.
                refreshTimer.Enabled = true;
                ResumeUpdates();
            }
        }
        private void OnNoOpClick(object sender, EventArgs e)
        {

        }

    }

}
