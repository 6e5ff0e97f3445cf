/*
 * Handles the buttons of an account selection form that feeds the main receipt form FRMMainSys. A
 * lookup runs through edtactno_KeyDown and fills the fields and actid. btnOk_Click and
 * btnDevam_Click then push the account, receipt type and payment button states to FRMMainSys,
 * price every row of DtDetayGec and move those rows into FRMMainSys.dtFisDetay. After that they
 * reset the form so that actid is 0 again. btnNewCaller_Click creates a record through frmCaller
 * and looks it up, and btnClear_Click only resets the form. Pricing shares the FiyatDoviz field,
 * which GetFiyat fills by ref.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace dalreRex {
    public partial class frmActMain : Form {

        // Currency of the last price GetFiyat returned.
        private string FiyatDoviz = "";

        /// <summary>
        /// Looks up the account whose number stands in the number box, the same way as pressing
        /// Return there.
        /// </summary>
        public void edtCari_Validating(object sender, CancelEventArgs e) {
            // e.Cancel is never set here, so validation never keeps focus in the box, whatever the
            // lookup finds.
            edtactno_KeyDown(edtCariNo, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Confirms the selection. It needs a name, a number and a nonzero actid, then updates
        /// FRMMainSys, prices each row of DtDetayGec, copies the rows to dtFisDetay and clears this
        /// form.
        /// </summary>
        void btnOk_Click(object e, EventArgs g) {
            // Any failed guard returns before Hide, so the form stays open and nothing reaches
            // FRMMainSys.
            if (edtCariAdi.Text == "") {
                return;
            }
            if (edtCariNo.Text == "") {
                return;
            }
            if (actid == 0) {
                return;
            }
            // The form is hidden before FRMMainSys is updated. If FRMMainSys.ActId turns out to be
            // 0 below, the method returns with this form hidden and its fields still filled.
            Hide();
            FRMMainSys.Root = Root;
            // A null SelectedValue, such as an empty combo or no selection, gives receipt type id
            // 0.
            if (cmbSecim.SelectedValue != null) {
                FRMMainSys.ReceiptTypeId = SrvLib.StrToInt(cmbSecim.SelectedValue.ToString());
            }
            else {
                FRMMainSys.ReceiptTypeId = 0;
            }
            FRMMainSys.Root = Root;
            FRMMainSys.ChangeReceiptType(FRMMainSys.ReceiptTypeId);
            FRMMainSys.edtCariAdi.Text = edtCariAdi.Text;
            FRMMainSys.SetActInfo("str43610");
            // This checks the main form's ActId after SetActInfo, not this form's actid.
            if (FRMMainSys.ActId == 0) {
                return;
            }
            FRMMainSys.LoadAct(FRMMainSys.ActId);
            FRMMainSys.Enabled = true;
            // Only Root 101 enables card, cash, pesin and meal voucher payment. Any other root
            // disables those four and enables btnVeresiye alone. In the 101 branch btnVeresiye
            // keeps whatever state it had.
            if (Root != 101) {
                FRMMainSys.btnKKarti.Enabled = false;
                FRMMainSys.btnNakit.Enabled = false;
                FRMMainSys.btnPesin.Enabled = false;
                FRMMainSys.btnYemekCeki.Enabled = false;
                FRMMainSys.btnVeresiye.Enabled = true;
            }
            else {
                FRMMainSys.btnKKarti.Enabled = true;
                FRMMainSys.btnNakit.Enabled = true;
                FRMMainSys.btnPesin.Enabled = true;
                FRMMainSys.btnYemekCeki.Enabled = true;
            }
            // If the combo is empty or has no value, ReceiptType keeps its earlier value until it
            // is reset to 0 at the end.
            if (cmbSecim.Items.Count > 0 && cmbSecim.SelectedValue != null) {
                FRMMainSys.ReceiptType = SrvLib.StrToInt(cmbSecim.SelectedValue.ToString());
            }
            FRMMainSys.SetActId(actid);
            // o holds the last GetFiyat result and is only read in the else branch.
            double o = 0.0;
            for (int ap = 0; ap < DtDetayGec.Rows.Count; ap++) {
                // aw depends on nothing in the row, so every row takes the same branch.
                var aw = SrvLib.miktardanfiyatbul && FRMMainSys.StockPriceTypeId == SrvLib.DefaultStockPriceTypeId;
                if (aw) {
                    // A quantity price of 0 or less keeps the row's existing Fiyat. This branch
                    // leaves DvzFiyat, str12738, str6148, str5590 and str1802 untouched.
                    double ar = FRMMainSys.GetFiyatByMiktar(SrvLib.StrToInt(DtDetayGec.Rows[ap]["bsStokId"].ToString()), SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()));
                    if (ar > 0) {
                        DtDetayGec.Rows[ap]["Fiyat"] = ar;
                    }
                    // Tutar is Fiyat times Miktar, for example 2.5 × 4 = 10.
                    DtDetayGec.Rows[ap]["Tutar"] = (SrvLib.en_trunc(DtDetayGec.Rows[ap]["Fiyat"].ToString()) * SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()));
                }
                else {
                    // FiyatDoviz is overwritten on each call, so the currency check below always
                    // refers to this row's price.
                    o = FRMMainSys.GetFiyat(SrvLib.StrToInt(DtDetayGec.Rows[ap]["bsStokId"].ToString()), ref FiyatDoviz);
                    // GetFiyat sets FiyatDoviz to the price's currency. A foreign price is
                    // converted with the exchange rate, so a price of 10 at a rate of 30 gives a
                    // line price of 300.
                    if (FiyatDoviz != SrvLib.SystemDoviz) {
                        DtDetayGec.Rows[ap]["DvzFiyat"] = SrvLib.GetCurrExc(FiyatDoviz, true);
                        DtDetayGec.Rows[ap]["str12738"] = o;
                        DtDetayGec.Rows[ap]["Fiyat"] = (SrvLib.ObjToDouble(DtDetayGec.Rows[ap]["DvzFiyat"]) * o);
                        // str6148 uses the unconverted price: Miktar 3 at a foreign price of 10
                        // gives 30, while Fiyat holds the converted value.
                        DtDetayGec.Rows[ap]["str6148"] = SrvLib.Round(SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()) * SrvLib.en_trunc(DtDetayGec.Rows[ap]["str12738"].ToString()));
                        DtDetayGec.Rows[ap]["str5590"] = FiyatDoviz;
                    }
                    else {
                        // For the system currency the rate is 1, so str12738 and Fiyat are equal.
                        DtDetayGec.Rows[ap]["DvzFiyat"] = 1;
                        DtDetayGec.Rows[ap]["str12738"] = o;
                        DtDetayGec.Rows[ap]["Fiyat"] = o;
                        DtDetayGec.Rows[ap]["str6148"] = SrvLib.Round(SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()) * SrvLib.en_trunc(DtDetayGec.Rows[ap]["str12738"].ToString()));
                        DtDetayGec.Rows[ap]["str5590"] = SrvLib.SystemDoviz;
                    }
                    // str1802 is filled only in the GetFiyat branch, not in the quantity price
                    // branch.
                    DtDetayGec.Rows[ap]["str1802"] = SrvLib.GetComputerName();
                    // Tutar is built from the converted Fiyat and is not rounded, unlike str6148.
                    // Miktar 3 at Fiyat 300 gives 900.
                    DtDetayGec.Rows[ap]["Tutar"] = (SrvLib.en_trunc(DtDetayGec.Rows[ap]["Fiyat"].ToString()) * SrvLib.en_trunc(DtDetayGec.Rows[ap]["Miktar"].ToString()));
                }
            }
            // The copy runs only after every row is priced, so dtFisDetay receives the final
            // values.
            SrvLib.CopyTable(DtDetayGec, FRMMainSys.dtFisDetay);
            // Setting actid to 0 makes the guard at the top reject a repeated click until a new
            // account is looked up.
            edtCariNo.Text = "";
            edtDetail1.Text = "";
            edtCariAdi.Text = "";
            edtDetail2.Text = "";
            edtDetail3.Text = "";
            btnBakiye.Visible = false;
            lblInfo.Visible = false;
            edrBakiye.Text = "";
            actid = 0;
            // ReceiptType is set back to 0 before RefreshReceipt runs.
            FRMMainSys.ReceiptType = 0;
            FRMMainSys.RefreshReceipt();
            Hide();
        }

        /// <summary>
        /// Follows the same flow as btnOk_Click and also carries the discount rate. It sets ActId
        /// directly, fetches the account's price type before pricing, sets a per-row discount and
        /// stamps the server date. It ends by setting ThreadPause to false.
        /// </summary>
        public void btnDevam_Click(object sender, EventArgs e)
        {
            double Fiyat;
            double MiktarFiyati;
            int i;
            DataTable dtBakiye;

            #region << Cari kontrolü >>
            // These are the same guards as btnOk_Click. Any failure returns with the form still
            // visible.
            if (AreStringsEqual(GetControlText(edtCariAdi), ""))
            {
                return;
            }
            if (AreStringsEqual(GetControlText(edtCariNo), ""))
            {
                return;
            }
            if (actid == 0)
            {
                return;
            }
            #endregion << Cari kontrolü >>

            HideControl(this);
            FRMMainSys.Root = Root;

            // With no combo items, ReceiptTypeId keeps its previous value, whereas btnOk_Click
            // sets it to 0.
            if (GetComboItemCount(GetComboItems(cmbSecim)) > 0)
            {
                if (GetListSelectedValue(cmbSecim) != null)
                {
                    FRMMainSys.ReceiptTypeId = ParseStringToInt(SrvLib, GetListSelectedValue(cmbSecim).ToString());
                }
                else
                {
                    FRMMainSys.ReceiptTypeId = 0;
                }
            }

            FRMMainSys.Root = Root;
            ApplyDefaultReceiptType(FRMMainSys, FRMMainSys.ReceiptTypeId);

            // Cari adı ve indirim ana ekrana aktarılıyor
            SetControlText(FRMMainSys.edtCariAdi, GetControlText(edtCariAdi));
            SetControlText(FRMMainSys.DiscountTextBox, GetControlText(edtindirimorani));

            // ActId comes from this form's actid before SetCurrentAct. The zero check after that
            // call tests the value as it stands once SetCurrentAct has run.
            FRMMainSys.ActId = actid;
            SetCurrentAct(FRMMainSys, DecodeString(8292));

            if (FRMMainSys.ActId == 0)
            {
                return;
            }

            CreateStartupDataSets(FRMMainSys, FRMMainSys.ActId);

            // Gönderilen indirim tutarı textbox a atanıyor
            if (ConvertToDouble(GetControlText(FRMMainSys.DiscountTextBox)) > 0)
            {
                // Only a discount above 0 fills edtindirim and shows it with edtbruttoplam. A rate
                // of 0 leaves both as they were.
                SetControlText(FRMMainSys.edtindirim, ConcatTwoStrings(DecodeString(293856), GetControlText(FRMMainSys.DiscountTextBox)));
                SetControlVisible(FRMMainSys.edtindirim, true);
                SetControlVisible(FRMMainSys.edtbruttoplam, true);
            }

            SetControlEnabled(FRMMainSys, true);

            #region << Odeme tipleri >>
            // This follows the same root rule as btnOk_Click: only Root 101 enables the four
            // cash-type buttons.
            if (Root != 101)
            {
                SetControlEnabled(FRMMainSys.btnKKarti, false);
                SetControlEnabled(FRMMainSys.btnNakit, false);
                SetControlEnabled(FRMMainSys.btnPesin, false);
                SetControlEnabled(FRMMainSys.btnYemekCeki, false);
                SetControlEnabled(FRMMainSys.btnVeresiye, true);
            }
            else
            {
                SetControlEnabled(FRMMainSys.btnKKarti, true);
                SetControlEnabled(FRMMainSys.btnNakit, true);
                SetControlEnabled(FRMMainSys.btnPesin, true);
                SetControlEnabled(FRMMainSys.btnYemekCeki, true);
            }
            #endregion << Odeme tipleri >>

            if (GetComboItemCount(GetComboItems(cmbSecim)) > 0 && GetListSelectedValue(cmbSecim) != null)
            {
                FRMMainSys.ReceiptType = ParseStringToInt(SrvLib, GetListSelectedValue(cmbSecim).ToString());
            }

            // This runs before the loop, whose branch choice reads FRMMainSys.StockPriceTypeId.
            GetActStockPriceType(FRMMainSys, actid);

            #region << Satirlari donguye alip fiyatlari hesapla >>
            // Each row is processed in three steps: its discount, then its price, then its amount.
            for (i = 0; i < GetCollectionCount(GetTableRows(DtDetayGec)); i++)
            {
                // İndirim
                dtBakiye = (DataTable)GetDataTableByQuery(SrvLib, ConcatFourStrings(DecodeString(293870), SrvLib.Companyid.ToString(), DecodeString(28188), ParseStringToInt(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(2730)).ToString()).ToString()));
                // The query, built from Companyid and the row's id field, runs once per row. If it
                // returns records, the first record's flag decides the row's discount: false
                // copies the form's rate, true sets 0. With no records, the row's discount field
                // is left unchanged.
                if (HasRecords(SrvLib, dtBakiye))
                {
                    if (!ConvertToBool(GetRowFieldValue(GetRowAt(GetTableRows(dtBakiye), 0), DecodeString(94986))))
                    {
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7194), GetFieldAsDouble(SrvLib, GetControlText(edtindirimorani)));
                    }
                    else
                    {
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7194), 0);
                    }
                }

                // Fiyatlar
                if (SrvLib.miktardanfiyatbul && FRMMainSys.StockPriceTypeId == SrvLib.DefaultStockPriceTypeId)
                {
                    // A quantity price of 0 or less keeps the row's existing price. The amount
                    // computed after this if/else then uses that kept price.
                    MiktarFiyati = GetQuantityPrice(FRMMainSys, ParseStringToInt(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(2730)).ToString()), ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(5328)).ToString()));
                    if (MiktarFiyati > 0)
                    {
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7776), MiktarFiyati);
                    }
                }
                else
                {
                    // GetFiyat also returns the price currency through FiyatDoviz, which drives
                    // the branch below.
                    Fiyat = FRMMainSys.GetFiyat(ParseStringToInt(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(2730)).ToString()), ref FiyatDoviz);
                    // This uses the same currency split as btnOk_Click. The rate from GetCurrExc
                    // multiplies the price, and both branches also store the server date.
                    if (AreStringsDifferent(FiyatDoviz, SrvLib.SystemDoviz))
                    {
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7636), SrvLib.GetCurrExc(FiyatDoviz, true));
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(14216), Fiyat);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7776), GetFieldAsDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7636))) * Fiyat);
                        // This amount is computed from the quantity and the unconverted price,
                        // then passed through ApplyRateToAmount.
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7732), ApplyRateToAmount(SrvLib, ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(5328)).ToString()) * ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(14216)).ToString())));
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7174), FiyatDoviz);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(3474), GetServerDate(SrvLib));
                    }
                    else
                    {
                        // For the system currency the rate is 1, so the converted price equals the
                        // returned price.
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7636), 1);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(14216), Fiyat);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7776), Fiyat);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7732), ApplyRateToAmount(SrvLib, ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(5328)).ToString()) * ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(14216)).ToString())));
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7174), SrvLib.SystemDoviz);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(3474), GetServerDate(SrvLib));
                    }
                }

                // Tutar Hesapla
                SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(5296), ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(7776)).ToString()) * ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), DecodeString(5328)).ToString()));
            }
            #endregion << Satirlari donguye alip fiyatlari hesapla >>

            // The priced rows move to the main form's dtFisDetay only after the loop has finished.
            LoadTempTables(SrvLib, DtDetayGec, FRMMainSys.dtFisDetay);

            // Ekran sifirlanıyor
            SetControlText(edtCariNo, "");
            // Clearing the form and setting actid to 0 below makes a second click return at the
            // guards.
            SetControlText(edtDetail1, "");
            SetControlText(edtCariAdi, "");
            SetControlText(edtDetail2, "");
            SetControlText(edtDetail3, "");
            SetControlVisible(btnBakiye, false);
            SetControlVisible(lblInfo, false);
            SetControlText(edrBakiye, "");
            actid = 0;
            FRMMainSys.ReceiptType = 0;
            ProcessRowEndActions(FRMMainSys);
            HideControl(this);
            // ThreadPause is released last, after FRMMainSys has received the rows and this form
            // is hidden.
            FRMMainSys.ThreadPause = false;
        }

        /// <summary>
        /// Hides this form and opens frmCaller modally with a generated, read-only number.
        /// Afterwards it runs SearchTextboxListDelete on the five search boxes, looks up the
        /// caller's number as if Return were pressed, and shows this form again.
        /// </summary>
        void btnNewCaller_Click(object e, EventArgs g) {
            Hide();
            frmCaller s = new frmCaller();
            s.Owner = this;
            s.SrvLib = SrvLib;
            // The number is built from fixed text, Deviceid and the current local time after three
            // replacements. The box is disabled so the number cannot be edited.
            s.edtactno.Text = "str243768" + SrvLib.Deviceid.ToString() + "str32" + DateTime.Now.ToString().Replace("str32", "").Replace("str95602", "").Replace("str2776", "str0");
            s.edtactno.Enabled = false;
            s.lblTelNo.Visible = false;
            s.btnsiparis.Visible = false;
            // ShowDialog blocks until frmCaller closes. The lines below then run whatever the
            // dialog result.
            s.ShowDialog();
            // Each call gets query text built from Companyid, used twice, and SubeId, plus a field
            // name per box.
            SrvLib.SearchTextboxListDelete(edtCariNo, "str241478" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str91226");
            SrvLib.SearchTextboxListDelete(edtCariAdi, "str241862" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str43610");
            SrvLib.SearchTextboxListDelete(edtDetail1, "str242138" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str43610");
            SrvLib.SearchTextboxListDelete(edtDetail2, "str242464" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str43610");
            SrvLib.SearchTextboxListDelete(edtDetail3, "str242794" + SrvLib.Companyid.ToString() + "str241750" + SrvLib.Companyid.ToString() + "str111988" + SrvLib.SubeId.ToString() + "str241806", "str43610");
            // The caller's number is copied back and looked up even if the dialog was cancelled.
            edtCariNo.Text = s.edtactno.Text;
            KeyEventArgs caraaa = new KeyEventArgs(Keys.Return);
            edtactno_KeyDown(edtCariNo, caraaa);
            Show();
        }

        /// <summary>
        /// Resets the same fields as the confirm buttons and sets actid to 0. It does not touch
        /// FRMMainSys, DtDetayGec or the hidden state of this form.
        /// </summary>
        internal void btnClear_Click(object e, EventArgs g) {
            edtCariAdi.Text = "";
            edtCariNo.Text = "";
            edtDetail1.Text = "";
            btnBakiye.Visible = false;
            edrBakiye.Text = "";
            edtDetail2.Text = "";
            edtDetail3.Text = "";
            actid = 0;
            lblInfo.Visible = false;
        }
    }
}
