/*
 * Starts a new sales receipt for an account and handles the form events that pick an account, read
 * barcodes and search for stock. YeniFiseBasla clears the header row, the detail grid, the
 * discount table and the input boxes. It then loads the account's currency and discounts into the
 * new header row drBaslik, recalculates the totals and sets the message label from Root. The event
 * handlers stop refreshTimer while a search or dialog is open. They pass their results on through
 * shared form state such as ActId, Root, dtFisDetay and edtBarkod.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using log4net;
using Microsoft.VisualBasic.FileIO;
using Ionic.Zip;
using System.Management;
using System.Net.Http;
using System.Linq;
using System.Data.SQLite;
using PopCalc.Library;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Services;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void YeniFiseBasla(int VRoot, int vactid)
        {
            try
            {
                // Loads the active top-level menu settings, ordered by SiraNo and then MenuAdi,
                // and then clears the loaded rows.
                dtMenuEkle = GetDataTable(SrvLib, "select * from fismenuayar where active=1 and prGrupId=0 and Layer5=0 order by SiraNo, MenuAdi ");
                ClearRows(GetRows(dtMenuEkle));

                SetCellStyleFormat(GetBandDefaultCellStyle(TextColumn), "Kapat");
                SetCellStyleFormat(GetBandDefaultCellStyle(ButtonColumn), "Sil");

                if (ScaleForm != null)
                {
                    // The scale form's tare and running sale total go back to zero, so weighing
                    // starts fresh for the new receipt.
                    ScaleForm.DaraKg = 0;
                    ScaleForm.ToplamSatis = 0;
                }

                ClearMemory(SrvLib);

                // The header table holds one row for the new receipt; drBaslik points to it, and
                // every later SetRowValue call in this method writes into it.
                ClearRows(GetRows(HeaderTable));
                drBaslik = (DataRow)CreateTableRow(HeaderTable);
                ActId = vactid;
                SetRowValue(drBaslik, "CariId", ActId);



                // Looks up the account balance for this company; with no row, the not-found
                // message is shown and the method returns, so Root, the grid and the text boxes
                // keep their previous values.
                using (DataTable dt = GetDataTable(SrvLib, "select * from CariBakiye where FirmaId = " + SrvLib.Companyid + " and CariId=" + vactid))
                {
                    if (HasRecords(SrvLib, dt))
                    {
                        // A foreign-currency account gets the exchange rate for the current date
                        // as DovizTipi; an account in the system currency gets a rate of 1.
                        if (SrvLib.SystemDoviz != dt.Rows[0]["DovizCinsi"].ToString())
                        {
                            SetRowValue(drBaslik, "DovizCinsi", dt.Rows[0]["DovizCinsi"].ToString());
                            SetRowValue(drBaslik, "DovizTipi", GetExchangeRate(SrvLib, ReadDateTime(SrvLib), dt.Rows[0]["DovizCinsi"].ToString()));
                        }
                        else
                        {
                            SetRowValue(drBaslik, "DovizCinsi", dt.Rows[0]["DovizCinsi"].ToString());
                            SetRowValue(drBaslik, "DovizTipi", 1);
                        }
                    }
                    else
                    {
                        ShowMessage(SrvLib, GetAccountNotFoundMessage(SrvLib.msg));
                        return;
                    }
                }
                StockPriceTypeId = GetActStockPriceTypeId(ActId);

                // A price type of zero or below from the account falls back to the system default.
                if (StockPriceTypeId <= 0) StockPriceTypeId = SrvLib.DefaultStockPriceTypeId;

                SetRowValue(drBaslik, "caksiyontipi", DocumentTypeId);

                SetRowValue(drBaslik, "disahatkayan", SrvLib.EmployeeId);


                // These payment buttons are only ever enabled here, for the default account; for
                // other accounts they keep their current state.
                if (ActId == SrvLib.DefaultActId)
                {
                    SetControlEnabled(btnPesin, true);
                    SetControlEnabled(btnNakit, true);
                    SetControlEnabled(btnKKarti, true);
                }

                Root = VRoot;

                ClearRows(GetRows(dtFisDetay));

                SetAutoGenerateColumns(dgSatis, false);

                SetGridDataSource(dgSatis, dtFisDetay);
                SetControlText(edtCariAdi, LoadAccountName(ActId));
                SetControlText(ActCodeTextBox, "");
                SetControlText(edtBarkod, "");
                SetControlText(ItemIconButton, "");
                // The quantity box starts at 1, so a scanned item counts as one unit unless the
                // user changes it.
                SetControlText(edtMiktar, (1).ToString());
                SetControlText(DiscountTextBox, "");
                SetControlText(ProductNameTextBox, "");
                SetControlText(LineTextBox, "");
                SetControlText(ProductCodeTextBox, "");
                SetControlText(UnitPriceTextBox, "");
                SetControlText(NetTextBox, "");
                SetControlText(TaxTextBox, "");



                // The account summary row supplies the default discounts; DiscountTextBox takes
                // CariIsk1 only when that row exists, and otherwise it stays empty.
                ActSummaryTable = GetDataTable(SrvLib, "select * from caroyad where FirmaId = " + SrvLib.Companyid + " and CariId=" + ActId);

                SetControlText(ExtraTextBox1, "");
                SetControlText(ExtraTextBox2, "");
                SetControlText(ExtraTextBox3, "");
                SetControlText(ExtraTextBox4, "");


                LastBarcode = "";
                DosyaBekleyenPersonelSet = 0;



                if (HasRecords(SrvLib, ActSummaryTable))
                {
                    SetControlText(DiscountTextBox, ActSummaryTable.Rows[0]["CariIsk1"].ToString());
                    // When either discount is positive, the header's yuzde gets CariIsk1 and the
                    // discount field shows both values joined by a plus sign, for example 5 and 2
                    // give "5+2". The discount and gross-total fields then become visible;
                    // otherwise the discount shows 0 and both fields are hidden.
                    if (ParseDouble(SrvLib, ActSummaryTable.Rows[0]["CariIsk1"]) > 0 || ParseDouble(SrvLib, ActSummaryTable.Rows[0]["CariIsk2"]) > 0)
                    {
                        SetRowValue(drBaslik, "yuzde", ActSummaryTable.Rows[0]["CariIsk1"].ToString());
                        SetControlText(edtindirim, ConcatThreeStrings(ActSummaryTable.Rows[0]["CariIsk1"].ToString(), "+", ActSummaryTable.Rows[0]["CariIsk2"].ToString()));
                        SetControlVisible(edtindirim, true);
                        SetControlVisible(edtbruttoplam, true);
                    }
                    else
                    {
                        SetControlText(edtindirim, (0).ToString());
                        SetControlVisible(edtindirim, false);
                        SetControlVisible(edtbruttoplam, false);

                    }

                }

                // The discount table is cleared before ToplamlariHesapla, so the totals do not carry
                // discounts from the previous receipt.
                ClearRows(GetRows(DiscountTable));
                ToplamlariHesapla();

                FocusControl(edtBarkod);

                SetControlText(StatusLabel, "");

                // Root chooses the message-label text for the values 101, 102 and 103; any other
                // value leaves the label unchanged.
                if (Root == 101) SetControlText(MessageLabel, GetRetailInfoLabel(SrvLib.msg));
                if (Root == 102) SetControlText(MessageLabel, GetDeliveryNoteLabel(SrvLib.msg));
                if (Root == 103) SetControlText(MessageLabel, GetOrderInfoLabel(SrvLib.msg));
            }
            catch (Exception exc)
            {
                // Any failure while resetting the receipt is logged with its exception and shown
                // to the user, and the form may then be partly reset.
                LogError(SrvLib, ConcatStrings("hata200", GetExceptionMessage(exc)), exc);
                ShowMessage(SrvLib, GetExceptionMessage(exc));
            }
        }

        #region Other Form Events
        /// <summary>
        /// While IsTimerBusy is set the click does nothing. Otherwise the refresh timer is stopped
        /// while the card-read dialog or the account form opens, and the finally block starts it again, on
        /// every return path and after any swallowed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCustomerClick(Object a, EventArgs b)
        {
            try
            {
                if (IsTimerBusy)
                {
                    return;
                }

                SetTimerEnabled(refreshTimer, false);
                // When KantinUygulamasi is set, only the card-read dialog opens, modally; the
                // return still runs the finally block, which restarts the timer.
                if (SrvLib.KantinUygulamasi)
                {
                    using (var frm = new frmkartokut())
                    {

                        frm.FRMMainSys = this;
                        frm.SrvLib = SrvLib;
                        frm.ShowDialog();
                    }

                    return;

                }






                // ActForm is one shared instance that gets this form, the detail table and SrvLib
                // again on every click; its delivery-note and order buttons appear only for the
                // None2 cash-register model.
                ActForm.FRMMainSys = this;
                ActForm.DtDetayGec = dtFisDetay;
                SetControlVisible(ActForm.btnirsaliye, YazarKasaModel == YazarKasaModelEnum.None2);
                SetControlVisible(ActForm.btnsiparis, YazarKasaModel == YazarKasaModelEnum.None2);
                ActForm.SrvLib = SrvLib;

                SetFormOwner(ActForm, this);


                // ThreadPause is only set here, and only when the customer display is off; this
                // method never clears it.
                if (!IsCustomerDisplayEnabled) ThreadPause = true;


                // For a chosen account, its name is copied into the account form and an Enter key
                // press is simulated there before the sale click. For the default account, the
                // sale click is followed by a clear click instead.
                if (ActId != SrvLib.DefaultActId)
                {
                    SetControlText(ActForm.edtCariAdi, (edtCariAdi.Text));
                    KeyEventArgs ke = new KeyEventArgs(Keys.Enter);
                    ForwardAccountKeyDown(ActForm, ActForm.edtCariAdi, ke);
                    ActForm.Root = Root;
                    ForwardSaleClick(ActForm, ActForm.btnSatis, b);
                }
                else
                {
                    ActForm.Root = Root;
                    ForwardSaleClick(ActForm, ActForm.btnSatis, b);
                    ForwardClearClick(ActForm, ActForm.btnClear, b);

                }

                ShowControl(ActForm);
                return;
            }
            catch
            {
            }
            finally
            {
                SetTimerEnabled(refreshTimer, true);
            }
        }
        #endregion


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnActCodeEntered(Object a, EventArgs b)
        {
            try
            {

                // Opens the search with the current code as its starting text; an empty result
                // means nothing was picked, and the box keeps its text.
                string icode = (string)SearchArea(SrvLib, "07", "25.03.03", "127", "Tamam", "Vazgeç", "127", ActCodeTextBox.Text, false);



                if (icode != "")
                {
                    ActCodeTextBox.Text = icode;
                }
                else
                {
                    return;
                }

                // Applies the picked account code; this runs only after a non-empty search result
                // has been written into ActCodeTextBox.
                SetAct("127");






            }

            catch (Exception exc)
            {
                LogError(SrvLib, ConcatStrings("hata200", GetExceptionMessage(exc)), exc);
                ShowMessage(SrvLib, GetExceptionMessage(exc));
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBarcodeKeyDown(Object a, EventArgs b)
        {

            // The timer is stopped before the QR dialog opens, because each scanned part below is
            // processed as a barcode entry.
            SetTimerEnabled(refreshTimer, false);

            using (frmQrOkut frm = new frmQrOkut())
            {
                frm.SrvLib = SrvLib;


                if (ShowFormDialog(frm) == DialogResult.OK)
                {
                    // Splitting on "-" with StringSplitOptions.None keeps empty parts, so
                    // "123--456" yields "123", "" and "456". The empty part is skipped, and two
                    // barcodes are entered in order.
                    string[] barkodParts = (string[])SplitString(frm.barkodno, new string[] { "-" }, StringSplitOptions.None);

                    for (int x = 0; x <= barkodParts.Length - 1; x++)
                    {
                        if (barkodParts[x] != "")
                        {
                            edtBarkod.Text = barkodParts[x];

                            // Each part goes through the normal barcode handler as if Enter had
                            // been pressed in edtBarkod, so it follows the same path as a typed
                            // barcode.
                            edtBarkod_KeyDown(a, new KeyEventArgs(Keys.Enter));


                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStockSearchClick(Object a, EventArgs b)
        {



            try
            {
                SetTimerEnabled(refreshTimer, false);

                // The barcode box seeds the stock search and is cleared afterwards whatever the
                // result; an empty result restores the timer and leaves the sale unchanged.
                string icode = (string)SearchArea(SrvLib, "07", "25.03.03", "120", "Tamam", "Vazgeç", "120", edtBarkod.Text, false);

                edtBarkod.Text = "";

                if (icode == "") { SetTimerEnabled(refreshTimer, true); return; }



                // The picked code is turned into a stock id, its details are loaded, and the item
                // is added to the sale before the timer restarts.
                SecilenStockId = StrToInt(SrvLib, icode);
                SetStockInfo(SecilenStockId);
                AddStockToSale(a, b);
                SetTimerEnabled(refreshTimer, true);
            }

            catch (Exception exc)
            {
                LogError(SrvLib, ConcatStrings("hata200", GetExceptionMessage(exc)), exc);
                ShowMessage(SrvLib, GetExceptionMessage(exc));
            }
        }
    }
}
