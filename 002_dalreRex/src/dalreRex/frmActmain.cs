using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmActMain : Form
    {

        #region << Ekranđe yer alan islemler >>
        #region << Butonlar >>
        /// <summary>
        /// Hands the chosen account and its lines to the main sales screen; returns without changes
        /// unless both account fields are filled and actid is non-zero.
        /// </summary>
        public void btnDevam_Click(object sender, EventArgs e)
        {
            double Fiyat;
            double MiktarFiyati;
            int i;
            DataTable dtBakiye;

            #region << Cari kontrolü >>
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

            // The form hides itself before the main screen is filled, and the final hide at the
            // end repeats it.
            HideControl(this);
            FRMMainSys.Root = Root;

            // ReceiptTypeId changes only when the combo has items; an empty combo leaves the main
            // screen's previous value in place.
            if (GetComboItemCount(GetComboItems(ReceiptTypeCombo)) > 0)
            {
                if (GetListSelectedValue(ReceiptTypeCombo) != null)
                {
                    FRMMainSys.ReceiptTypeId = ParseStringToInt(SrvLib, GetListSelectedValue(ReceiptTypeCombo).ToString());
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

            FRMMainSys.ActId = actid;
            // SetCurrentAct may reset ActId, so it is checked again below before any data sets are
            // built.
            SetCurrentAct(FRMMainSys, BoxIntValue(8292));

            if (FRMMainSys.ActId == 0)
            {
                return;
            }

            // Data sets are created for the account before the discount and buttons are set, and
            // before lines are repriced.
            CreateStartupDataSets(FRMMainSys, FRMMainSys.ActId);

            // Gönderilen indirim tutarı textbox a atanıyor
            if (ConvertToDouble(GetControlText(FRMMainSys.DiscountTextBox)) > 0)
            {
                // The discount field and gross total are shown only for a discount above zero;
                // zero or unparsable text leaves them as they were.
                SetControlText(FRMMainSys.edtindirim, ConcatTwoStrings(BoxIntValue(293856), GetControlText(FRMMainSys.DiscountTextBox)));
                SetControlVisible(FRMMainSys.edtindirim, true);
                SetControlVisible(FRMMainSys.edtbruttoplam, true);
            }

            SetControlEnabled(FRMMainSys, true);

            #region << Odeme tipleri >>
            // For any Root other than 101 only the Veresiye button stays enabled. For 101 it keeps
            // whatever state it already had.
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

            // ReceiptType is set only when an item is selected; it is reset to 0 while the screen
            // is cleared.
            if (GetComboItemCount(GetComboItems(ReceiptTypeCombo)) > 0 && GetListSelectedValue(ReceiptTypeCombo) != null)
            {
                FRMMainSys.ReceiptType = ParseStringToInt(SrvLib, GetListSelectedValue(ReceiptTypeCombo).ToString());
            }

            GetActStockPriceType(FRMMainSys, actid);

            #region << Satirlari donguye alip fiyatlari hesapla >>
            // The row count is read again on every pass, so every line of DtDetayGec is handled
            // even if rows are added during the loop.
            for (i = 0; i < GetCollectionCount(GetTableRows(DtDetayGec)); i++)
            {
                // İndirim
                dtBakiye = (DataTable)GetDataTableByQuery(SrvLib, ConcatFourStrings(BoxIntValue(293870), SrvLib.Companyid.ToString(), BoxIntValue(28188), ParseStringToInt(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(2730)).ToString()).ToString()));
                // The line discount changes only when the query returns a record: that line gets
                // the form's rate when the flag is false and 0 when it is true. With no record the
                // line keeps its earlier discount.
                if (HasRecords(SrvLib, dtBakiye))
                {
                    if (!ConvertToBool(GetRowFieldValue(GetRowAt(GetTableRows(dtBakiye), 0), BoxIntValue(94986))))
                    {
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7194), GetFieldAsDouble(SrvLib, GetControlText(edtindirimorani)));
                    }
                    else
                    {
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7194), 0);
                    }
                }

                // Fiyatlar
                if (SrvLib.miktardanfiyatbul && FRMMainSys.StockPriceTypeId == SrvLib.DefaultStockPriceTypeId)
                {
                    // The quantity-based price replaces the line price only when it is above zero;
                    // otherwise the existing price is kept.
                    MiktarFiyati = GetQuantityPrice(FRMMainSys, ParseStringToInt(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(2730)).ToString()), ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(5328)).ToString()));
                    if (MiktarFiyati > 0)
                    {
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7776), MiktarFiyati);
                    }
                }
                else
                {
                    // GetFiyat also returns the price currency through CurrencyCode, which drives
                    // the branch below.
                    Fiyat = FRMMainSys.GetFiyat(ParseStringToInt(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(2730)).ToString()), ref CurrencyCode);
                    if (AreStringsDifferent(CurrencyCode, SrvLib.SystemDoviz))
                    {
                        // Foreign-currency line: the exchange rate is stored first, and the local
                        // price is rate times foreign price. Example: rate 30 and foreign price 2
                        // give 60.
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7636), SrvLib.GetCurrExc(CurrencyCode, true));
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(14216), Fiyat);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7776), GetFieldAsDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7636))) * Fiyat);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7732), ApplyRateToAmount(SrvLib, ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(5328)).ToString()) * ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(14216)).ToString())));
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7174), CurrencyCode);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(3474), GetServerDate(SrvLib));
                    }
                    else
                    {
                        // A line in system currency uses rate 1, so the local and original prices
                        // are equal.
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7636), 1);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(14216), Fiyat);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7776), Fiyat);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7732), ApplyRateToAmount(SrvLib, ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(5328)).ToString()) * ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(14216)).ToString())));
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7174), SrvLib.SystemDoviz);
                        SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(3474), GetServerDate(SrvLib));
                    }
                }

                // Tutar Hesapla
                SetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(5296), ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(7776)).ToString()) * ParseStringToDouble(SrvLib, GetRowFieldValue(GetRowAt(GetTableRows(DtDetayGec), i), BoxIntValue(5328)).ToString()));
            }
            #endregion << Satirlari donguye alip fiyatlari hesapla >>

            // The repriced lines are copied into the main screen's receipt detail before this form
            // clears its own fields.
            LoadTempTables(SrvLib, DtDetayGec, FRMMainSys.dtFisDetay);

            // Ekran sifirlanıyor
            SetControlText(edtCariNo, "");
            SetControlText(NoteTextBox, "");
            SetControlText(edtCariAdi, "");
            SetControlText(AddressBox, "");
            SetControlText(CodeTextBox, "");
            SetControlVisible(x7R7ZmitrE, false);
            SetControlVisible(BalanceLabel, false);
            SetControlText(edrBakiye, "");
            // Setting actid to 0 makes a second click return at the account check until a new
            // account is loaded.
            actid = 0;
            FRMMainSys.ReceiptType = 0;
            ProcessRowEndActions(FRMMainSys);
            HideControl(this);
            // The main screen's thread resumes only after the lines are loaded and the form is
            // hidden.
            FRMMainSys.ThreadPause = false;
        }

        #endregion << Butonlar >>

        private void ShowCallerDialog(object sender, EventArgs e)
        {
            // Any exception here is swallowed, so a failed dialog or sync leaves the form
            // unchanged and shows no error.
            try
            {
                using (frmCaller f = new frmCaller())
                {
                    f.SrvLib = SrvLib;
                    // The new account number is built from the device id and the current
                    // date-time, with separators removed or replaced. The field is locked, so the
                    // user cannot edit it.
                    SetControlText(f.edtactno, ConcatFourStrings(BoxIntValue(134946), SrvLib.Deviceid.ToString(), BoxIntValue(440), ReplaceText(ReplaceText(ReplaceText(GetCurrentDateTime().ToString(), BoxIntValue(440), ""), BoxIntValue(118460), ""), BoxIntValue(4324), BoxIntValue(4548))));
                    SetControlEnabled(f.edtactno, false);
                    SetControlVisible(f.lblTelNo, false);
                    SetControlVisible(f.btnsiparis, false);
                    SetFormTopMost(f, true);
                    if (ShowFormDialog(f) == DialogResult.OK)
                    {
                        // Records are sent to the server only while a database connection is
                        // available; the new account is loaded locally either way.
                        if (ConnectToDatabase(SrvLib))
                        {
                            SrvLib.EntegrasyonSendRecordToServer(true, false, true, true);
                        }
                        SetControlText(edtCariNo, GetControlText(f.edtactno));
                        // A synthetic Return key runs the same lookup as pressing Enter in the
                        // account number field.
                        KeyEventArgs es = new KeyEventArgs(Keys.Return);
                        edtactno_KeyDown(edtCariNo, es);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion << Ekranđe yer alan islemler >>
    }
}
