/*
 * Saves the receipt held in drBaslik and dtFisDetay. It first checks the company period, the
 * header amount and the row count, then fills the header columns according to Root, CardMode and
 * the iade, beklet and ispark flags. Inside one Ce transaction it writes the header, the detail
 * lines, the extra payment rows, the account movement and the stock movements. Fiscal register
 * printing or the Odeal path runs before the header is written, and a failed print that cannot be
 * closed rolls the transaction back and returns. After CommitCeTransaction it adds menu rows,
 * prints, and updates canteen and return data on the server, and it can send records onward.
 * PauseUpdates is paired with ResumeUpdates in the outer finally, which also resets isEditing and
 * sets DetayDegisti.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// islem selects which of the zero-amount checks apply. iade, beklet and ispark choose the
        /// status written to column 9030 and several branches below. kasaIslemi decides whether a
        /// Root 101 or 104 header gets payment data or has its payment columns zeroed. This method
        /// changes form state that later saves depend on: Root, CardMode, TotalDisplayText,
        /// noteText, PendingLineCount and isEditing.
        /// </summary>
        private void ProcessFiscalReceipt(int islem, bool iade, bool kasaIslemi, bool beklet, bool ispark)
        {
            IsTimerBusy = false;

            // A period id of zero triggers one reload attempt. The check below then refuses the
            // save if either id is still zero after that reload.
            if (SrvLib.Cperiodid == 0) LoadCompanyPeriod(SrvLib);
            if (SrvLib.Companyid == 0 || SrvLib.Cperiodid == 0)
            {
                ShowWarningMessage(SrvLib, GetResourceString(206592));
                return;
            }

            // Operations 3, 9 and 6 may save a header whose 5296 value is zero. Every other islem
            // value stops here with a warning and changes nothing.
            if (islem != 3 && islem != 9 && islem != 6 && ToDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(5296))) == 0d)
            {
                ShowWarningMessage(SrvLib, GetResourceString(206652));
                return;
            }

            // With a fiscal register and CardMode 1, a total above the register's receipt limit is
            // refused. The account form opens before returning.
            if (YazarKasaModel != YazarKasaModelEnum.None2 && CardMode == 1 && SrvLib.YazarKasaFislimiti < ToDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(5296))))
            {
                ShowWarningMessage(SrvLib, ConcatStrings(GetReceiptLimitExceededMessage(SrvLib.msg), SrvLib.YazarKasaFislimiti.ToString()));
                OnCustomerClick(null, null);
                return;
            }

            // A receipt with no detail rows returns silently. This return and the ones above come
            // before the try block, so the finally that calls ResumeUpdates and resets isEditing
            // does not run for them.
            if (GetCollectionCount2(GetRows(dtFisDetay)) == 0) return;

            // The frmNumarator dialog is shown only for Root 101 with UseSaveNumarator, and not
            // for parked or held saves. Only an OK result replaces TotalDisplayText. The form is
            // disposed in every case.
            if (Root == 101 && SrvLib.UseSaveNumarator && !ispark && !beklet)
            {
                frmNumarator numarator = new frmNumarator();
                try
                {
                    numarator.SrvLib = SrvLib;
                    if (ShowFormDialog(numarator) == DialogResult.OK) TotalDisplayText = numarator.LastSelectedText;
                }
                finally
                {
                    if (numarator != null) DisposeObject(numarator);
                }
            }

            // With EFis on, a normal sale picks its CardMode here before any header value is
            // written. OnlyCash forces CardMode 1. Otherwise EFisBelgeSor runs when the
            // confirmation screen is enabled, or CardMode becomes 6 for the default account on
            // Root 101.
            if (SrvLib.EFis && !iade && !beklet)
            {
                if (!OnlyCash)
                {
                    if (SrvLib.EfisOnayEkraniGelsin) EFisBelgeSor();
                    else if (SrvLib.DefaultActId == ActId && Root == 101) CardMode = 6;
                }
                else
                {
                    CardMode = 1;
                }
            }

            try
            {
                // SaveHeader runs only for a sale that is neither iade nor beklet. Everything from
                // here on is inside the try, so even the demo return below reaches the outer
                // finally.
                if (!iade && !beklet) SaveHeader();

                if (SrvLib.Demo)
                {
                    // In demo mode the save is refused once the table read through resource 206698
                    // has 50 or more rows. For example, 49 rows still allow the save and 50 block
                    // it.
                    DataTable demoSales = (DataTable)GetCeTable(SrvLib, GetResourceString(206698));
                    if (!(GetCollectionCount2(GetRows(demoSales)) < 50))
                    {
                        ShowWarningMessage(SrvLib, GetDemoRegisteredMessage(SrvLib.msg));
                        return;
                    }
                }

                // A failure while pausing the background exchange is ignored on purpose, so it
                // never blocks the save.
                try
                {
                    PauseUpdates();
                }
                catch (Exception)
                {
                }

                // The transaction begins only after the demo check and PauseUpdates. Every
                // RollbackCeTransaction call below, including the one in the catch block, undoes
                // work started from this point.
                BeginCeTransaction(SrvLib);
                ProcessReceiptRows(3);

                SetRowValue(drBaslik, GetResourceString(6342), SrvLib.Companyid);
                SetRowValue(drBaslik, GetResourceString(8644), SrvLib.Cperiodid);
                // The status in 9030 is 2 by default, 4 when beklet is set, and 5 when ispark is
                // set. ispark wins if both flags are true, because its write comes last.
                SetRowValue(drBaslik, GetResourceString(9030), 2);
                if (beklet) SetRowValue(drBaslik, GetResourceString(9030), 4);
                if (ispark) SetRowValue(drBaslik, GetResourceString(9030), 5);
                // Only a new receipt gets its 8424 key from GetCeTableMaxValue over the master
                // table. An edited receipt keeps its existing key, which the update and delete
                // statements below use in their where clauses.
                if (!isEditing) SetRowValue(drBaslik, GetResourceString(8424), GetCeTableMaxValue(SrvLib, MasterTableName, GetResourceString(8424)));
                SetRowValue(drBaslik, GetResourceString(54298), ReceiptTypeId);
                SetRowValue(drBaslik, GetResourceString(8292), ActId);
                SetRowValue(drBaslik, GetResourceString(11040), itemSequence);
                SetRowValue(drBaslik, GetResourceString(38960), SrvLib.SubeId);
                SetRowValue(drBaslik, GetResourceString(2748), EvrakGrupKodu);
                SetRowValue(drBaslik, GetResourceString(39328), SecilenMasaAciklama);
                // A TotalDisplayText longer than 50 characters is replaced by SubstringOf(text, 0,
                // 49) before it is stored. The trimmed value also stays in the field for later
                // saves.
                if (GetStringLength(TotalDisplayText) > 50) TotalDisplayText = (string)SubstringOf(TotalDisplayText, 0, 49);
                SetRowValue(drBaslik, GetResourceString(206744), TotalDisplayText);
                if (Root == 101 || Root == 103)
                {
                    // noteText is written only for Root 101 and 103. A note longer than 400
                    // characters is trimmed with SubstringOf(text, 0, 399).
                    if (GetStringLength(noteText) > 400) noteText = (string)SubstringOf(noteText, 0, 399);
                    SetRowValue(drBaslik, GetResourceString(41030), noteText);
                }
                SetRowValue(drBaslik, GetResourceString(54266), taxNumber);
                SetRowValue(drBaslik, GetResourceString(11058), documentNumber);
                // For Root 101 and 104 the header stores the current CardMode in column 45184. For
                // Root 104 this is overwritten with 1 in the Root != 102 branch below. The catch
                // block reads this column back.
                if (Root == 101 || Root == 104) SetRowValue(drBaslik, GetResourceString(45184), CardMode);
                if (islem == 10)
                {
                    SetRowValue(drBaslik, GetResourceString(93784), GetResourceString(206758));
                }
                if (iade)
                {
                    // An iade save switches the form's Root field to 104. Root is set back to 101
                    // only at the end, and only when dtIadeFisDetay is empty. The payment columns
                    // are zeroed here, and 45744 gets 5001.
                    Root = 104;
                    SetRowValue(drBaslik, GetResourceString(45744), 5001);
                    SetRowValue(drBaslik, GetResourceString(58816), returnDocumentNo);
                    SetRowValue(drBaslik, GetResourceString(206778), Iademi);
                    SetRowValue(drBaslik, GetResourceString(9432), 0);
                    SetRowValue(drBaslik, GetResourceString(206560), 0);
                    SetRowValue(drBaslik, GetResourceString(9454), 0);
                    SetRowValue(drBaslik, GetResourceString(9064), 0);
                    SetRowValue(drBaslik, GetResourceString(9008), 0);
                }
                else
                {
                    SetRowValue(drBaslik, GetResourceString(45744), 5000);
                }

                SetRowValue(drBaslik, GetResourceString(10704), Root);
                // For any Root other than 102, column 45744 is set again here, replacing the value
                // chosen by the iade branch above. Root 101 or 104 without kasaIslemi gets 5000
                // and zeroed payment columns. Every other case gets 5001, DocumentTypeId, and
                // payment values taken from DiscountTable.
                if (Root != 102)
                {
                    if (Root == 104) SetRowValue(drBaslik, GetResourceString(45184), 1);
                    if ((Root == 101 || Root == 104) && !kasaIslemi)
                    {
                        SetRowValue(drBaslik, GetResourceString(45744), 5000);
                        SetRowValue(drBaslik, GetResourceString(8616), 0);
                        SetRowValue(drBaslik, GetResourceString(9064), 0);
                        SetRowValue(drBaslik, GetResourceString(9432), 0);
                        SetRowValue(drBaslik, GetResourceString(9454), 0);
                        SetRowValue(drBaslik, GetResourceString(9008), 0);
                    }
                    else
                    {
                        SetRowValue(drBaslik, GetResourceString(45744), 5001);
                        SetRowValue(drBaslik, GetResourceString(8616), DocumentTypeId);
                        // The first DiscountTable row supplies 9064. Only when that value, read
                        // back through ToIntValue, is above zero are its 5296 and 45808 values
                        // copied into 9008 and 45808. Otherwise 9008 is set to zero.
                        if (HasRows(SrvLib, DiscountTable)) SetRowValue(drBaslik, GetResourceString(9064), ParseDouble(SrvLib, GetRowValue(GetRowAt2(GetRows(DiscountTable), 0), GetResourceString(9064)).ToString()));
                        if (ToIntValue(GetRowValue(drBaslik, GetResourceString(9064))) > 0)
                        {
                            SetRowValue(drBaslik, GetResourceString(9008), ParseDouble(SrvLib, GetRowValue(GetRowAt2(GetRows(DiscountTable), 0), GetResourceString(5296)).ToString()));
                            SetRowValue(drBaslik, GetResourceString(45808), ParseValue(SrvLib, GetRowValue(GetRowAt2(GetRows(DiscountTable), 0), GetResourceString(45808)).ToString()));
                        }
                        else
                        {
                            SetRowValue(drBaslik, GetResourceString(9008), 0);
                        }
                        if (!iade)
                        {
                            if (Root == 101)
                            {
                                // With Iademi set, 9432 holds the sum of GetNakitTahsilatToplam
                                // and GetIadeToplam, for example 80 + 20 = 100.
                                if (Iademi) SetRowValue(drBaslik, GetResourceString(9432), GetNakitTahsilatToplam() + GetIadeToplam());

                                // Only rows whose 9064 value parses above zero are used. Row 0
                                // fills the header columns. Each later row becomes its own insert
                                // into table 41136, keyed by the header's company, period and 8424
                                // values plus the row index as 8894. For example, three rows with
                                // positive values give one header fill and two inserts, with 8894
                                // set to 1 and 2.
                                if (GetKartTahsilatToplam() > 0d)
                                {
                                    for (int paymentIndex = 0; paymentIndex < GetCollectionCount2(GetRows(DiscountTable)); paymentIndex++)
                                    {
                                        object paymentRow = GetRowAt2(GetRows(DiscountTable), paymentIndex);
                                        if (ParseValue(SrvLib, GetRowValue(paymentRow, GetResourceString(9064)).ToString()) > 0)
                                        {
                                            if (paymentIndex == 0)
                                            {
                                                SetRowValue(drBaslik, GetResourceString(9064), ParseDouble(SrvLib, GetRowValue(paymentRow, GetResourceString(9064)).ToString()));
                                                SetRowValue(drBaslik, GetResourceString(9008), ParseDouble(SrvLib, GetRowValue(paymentRow, GetResourceString(5296)).ToString()));
                                                SetRowValue(drBaslik, GetResourceString(45808), ParseValue(SrvLib, GetRowValue(paymentRow, GetResourceString(45808)).ToString()));
                                            }
                                            else
                                            {
                                                // The shared parameters list is cleared before each
                                                // insert so that values from the previous row are
                                                // not carried into the next one.
                                                ClearArrayList(parameters);
                                                AddCeParams(SrvLib, parameters, GetResourceString(6342), GetRowValue(drBaslik, GetResourceString(6342)));
                                                AddCeParams(SrvLib, parameters, GetResourceString(8644), GetRowValue(drBaslik, GetResourceString(8644)));
                                                AddCeParams(SrvLib, parameters, GetResourceString(8424), GetRowValue(drBaslik, GetResourceString(8424)));
                                                AddCeParams(SrvLib, parameters, GetResourceString(9064), ToInt32Value(SrvLib, GetRowValue(paymentRow, GetResourceString(9064))));
                                                AddCeParams(SrvLib, parameters, GetResourceString(8894), paymentIndex);
                                                AddCeParams(SrvLib, parameters, GetResourceString(45808), ToInt32Value(SrvLib, GetRowValue(paymentRow, GetResourceString(45808))));
                                                AddCeParams(SrvLib, parameters, GetResourceString(5296), ToDoubleValue(SrvLib, GetRowValue(paymentRow, GetResourceString(5296))));
                                                InsertCeTable(SrvLib, GetResourceString(41136), parameters);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // A return without Iademi records the absolute ItemLabel amount in 206546 and
                // zeroes the other payment columns, 8616 included. These writes replace any values
                // set in the branches above.
                if (iade && !Iademi)
                {
                    SetRowValue(drBaslik, GetResourceString(206546), AbsValue(ConvertToFloat(GetControlText(ItemLabel))));
                    SetRowValue(drBaslik, GetResourceString(9432), 0);
                    SetRowValue(drBaslik, GetResourceString(206560), 0);
                    SetRowValue(drBaslik, GetResourceString(9008), 0);
                    SetRowValue(drBaslik, GetResourceString(9064), 0);
                    SetRowValue(drBaslik, GetResourceString(8616), 0);
                }
                // For Root 101 with a non-zero ItemLabel, 9432 and 206560 both get 5296 minus 9008
                // minus the received amount. For example, 100 - 30 - 50 = 20. The received amount
                // is stored as an absolute value, so a label of -50 gives the same result.
                if (Root == 101 && AbsValue(ConvertToFloat(GetControlText(ItemLabel))) > 0d && !Iademi)
                {
                    double receivedAmount = AbsValue(ConvertToFloat(GetControlText(ItemLabel)));
                    SetRowValue(drBaslik, GetResourceString(206546), receivedAmount);
                    SetRowValue(drBaslik, GetResourceString(9432), ConvertToFloat(GetRowValue(drBaslik, GetResourceString(5296))) - ConvertToFloat(GetRowValue(drBaslik, GetResourceString(9008))) - receivedAmount);
                    SetRowValue(drBaslik, GetResourceString(206560), ConvertToFloat(GetRowValue(drBaslik, GetResourceString(5296))) - ConvertToFloat(GetRowValue(drBaslik, GetResourceString(9008))) - receivedAmount);
                }
                // A cash return with Iademi stores the absolute ItemLabel amount in both 9432 and
                // 206560.
                if (iade && NakitIade && Iademi)
                {
                    SetRowValue(drBaslik, GetResourceString(9432), AbsValue(ConvertToFloat(GetControlText(ItemLabel))));
                    SetRowValue(drBaslik, GetResourceString(206560), AbsValue(ConvertToFloat(GetControlText(ItemLabel))));
                }

                SetRowValue(drBaslik, GetResourceString(7710), ReadDate(SrvLib));
                SetRowValue(drBaslik, GetResourceString(3474), ReadDate(SrvLib));
                // Column 7732 is the 5296 value divided by the 7636 value, rounded by
                // RoundToDefault. For example, 200 / 4 gives 50.
                SetRowValue(drBaslik, GetResourceString(7732), RoundToDefault(SrvLib, ToDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(5296))) / ToDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(7636)))));
                SetRowValue(drBaslik, GetResourceString(8992), itemId);
                // Column 7692 is ReadDate shifted by itemId days. For example, an itemId of 30
                // gives a date 30 days after the value ReadDate returns.
                SetRowValue(drBaslik, GetResourceString(7692), ReadDate(SrvLib).AddDays((double)itemId));

                if (!isEditing)
                {
                    // A new Root 104 save under EIslemler is forced to CardMode 5. That makes it
                    // qualify for the device-based numbering below whenever its status is 2.
                    if (SrvLib.EIslemler && Root == 104) CardMode = 5;
                }

                bool useEDefterNumber = false;
                // Device-based numbering applies only under EIslemler, for Root 101 or 104, with
                // status 2, and with CardMode 4, 5 or 6. Held and parked receipts, which have
                // status 4 or 5, always go to GetFisNoXml instead.
                if (SrvLib.EIslemler && (Root == 101 || Root == 104) && ToIntValue(GetRowValue(drBaslik, GetResourceString(9030))) == 2)
                {
                    useEDefterNumber = CardMode == 4 || CardMode == 5 || CardMode == 6;
                }

                if (useEDefterNumber)
                {
                    if (Root == 104)
                    {
                        // A Root 104 receipt is numbered with the fixed code 99 instead of
                        // CardMode. Without a fiscal register, CardMode drops back to 1, which
                        // sends it down the CardMode 1 print path after the commit.
                        SetRowValue(drBaslik, GetResourceString(8910), GetReceiptNumberTransaction(SrvLib, SrvLib.Deviceid, 99));
                        if (YazarKasaModel == YazarKasaModelEnum.None2) CardMode = 1;
                    }
                    else if (!SrvLib.UseOdeal || !SrvLib.UseEntegratorOdeAl)
                    {
                        SetRowValue(drBaslik, GetResourceString(8910), GetReceiptNumberTransaction(SrvLib, SrvLib.Deviceid, CardMode));
                        // CardMode 4 stores a new upper-case GUID in 45244. Modes 5 and 6 store
                        // one in 45264.
                        if (CardMode == 4) SetRowValue(drBaslik, GetResourceString(45244), ToUpperText(CreateGuid().ToString()));
                        if (CardMode == 5) SetRowValue(drBaslik, GetResourceString(45264), ToUpperText(CreateGuid().ToString()));
                        if (CardMode == 6) SetRowValue(drBaslik, GetResourceString(45264), ToUpperText(CreateGuid().ToString()));
                        SetRowValue(drBaslik, GetResourceString(206808), GetResourceString(206832));
                    }
                }
                else
                {
                    SetRowValue(drBaslik, GetResourceString(8910), SrvLib.GetFisNoXml(Root.ToString(), true, false).ToString());
                }
                SetRowValue(drBaslik, GetResourceString(9376), ConcatStrings(SrvLib.Deviceid, GetResourceString(54324)));
                if (Root == 101 || Root == 104 || Root == 102) SetRowValue(drBaslik, GetResourceString(45110), SrvLib.Deviceid);

                // An explicit documentNumber takes priority. When it is empty, 11058 is filled
                // from the receipt number just written to 8910.
                if (GetStringLength(documentNumber) > 0) SetRowValue(drBaslik, GetResourceString(11058), documentNumber);
                else SetRowValue(drBaslik, GetResourceString(11058), GetRowValue(drBaslik, GetResourceString(8910)).ToString());

                if (Root == 101)
                {
                    SetRowValue(drBaslik, GetResourceString(45152), DeviceSerialText);
                }

                SetRowValue(drBaslik, GetResourceString(13278), ReadDateTime(SrvLib));
                SetRowValue(drBaslik, GetResourceString(38042), SrvLib.UserId);
                // The status rule from the start of the method is applied again right before the
                // header is copied into HeaderTable, so the copied row carries status 2, 4 or 5.
                SetRowValue(drBaslik, GetResourceString(9030), 2);
                if (beklet) SetRowValue(drBaslik, GetResourceString(9030), 4);
                if (ispark) SetRowValue(drBaslik, GetResourceString(9030), 5);

                // When HeaderTable is empty, drBaslik itself is added as its row. Otherwise every
                // HeaderTable column is copied from drBaslik into row 0, so drBaslik must have
                // each of those column names.
                if (GetCollectionCount2(GetRows(HeaderTable)) == 0)
                {
                    AddDataRow(GetRows(HeaderTable), drBaslik);
                }
                else
                {
                    for (int columnIndex = 0; columnIndex < GetCollectionCount2(GetColumns(HeaderTable)); columnIndex++)
                    {
                        object columnName = GetColumnName(GetDataColumnByIndex(GetColumns(HeaderTable), columnIndex));
                        SetRowValue(GetRowAt2(GetRows(HeaderTable), 0), columnName, GetRowValue(drBaslik, columnName));
                    }
                }

                object headerRow = GetRowAt2(GetRows(HeaderTable), 0);

                // For Root 101 or 104, unless the save is parked, column 39328 of the table row is
                // overwritten with a text built from the cash amount in 9432 and the card amount
                // in 9008. The 7174 value and fixed texts are joined around them. An extra
                // separator is added only when both amounts are positive. If both are zero, an
                // empty string replaces the value set from SecilenMasaAciklama earlier.
                string paymentInfo = "";
                if (Root == 101 || Root == 104)
                {
                    if (!ispark)
                    {
                        double cashAmount = ConvertToFloat(GetRowValue(headerRow, GetResourceString(9432)));
                        double cardAmount = ConvertToFloat(GetRowValue(headerRow, GetResourceString(9008)));
                        if (cashAmount > 0d) paymentInfo = (string)ConcatFourStrings(cashAmount.ToString(GetResourceString(46846)), GetResourceString(4324), GetRowValue(headerRow, GetResourceString(7174)).ToString(), GetResourceString(206844));
                        if (cardAmount > 0d)
                        {
                            if (cashAmount > 0d)
                                paymentInfo = (string)ConcatStringArray(new string[] { paymentInfo, GetResourceString(206860), cardAmount.ToString(GetResourceString(46846)), GetResourceString(4324), GetRowValue(headerRow, GetResourceString(7174)).ToString(), GetResourceString(206872) });
                            else
                                paymentInfo = (string)ConcatStringArray(new string[] { paymentInfo, cardAmount.ToString(GetResourceString(46846)), GetResourceString(4324), GetRowValue(headerRow, GetResourceString(7174)).ToString(), GetResourceString(206872) });
                        }
                        if (GetStringLength(paymentInfo) > 0) paymentInfo = (string)ConcatStrings(paymentInfo, GetResourceString(206892));
                        SetRowValue(headerRow, GetResourceString(39328), paymentInfo);
                    }
                }

                // The Odeal path runs only without a fiscal register, and only for sales that are
                // neither held nor parked. Device type 2 builds a basket under a new GUID. Type 1
                // calls ProcessSaleInvoice with 1 for Root 101 and with 9 for Root 104. Any other
                // device type does nothing here.
                if (!beklet && Root == 101 && YazarKasaModel == YazarKasaModelEnum.None2 && SrvLib.UseOdeal && !ispark)
                {
                    SetLoaderTheme(POS.Controls.POSLoader.LoaderTheme.Warning);
                    SrvLib.ShowMesaj(this, GetResourceString(206942), GetDarkBlueColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);
                    if (SrvLib.OdealCihazTipi == 2)
                    {
                        BuildBasketFromTables(HeaderTable, dtFisDetay, CreateGuid().ToString());
                    }
                    else if (SrvLib.OdealCihazTipi == 1)
                    {
                        ProcessSaleInvoice(HeaderTable, dtFisDetay, retryCount, 1);
                    }
                }
                else if (!beklet && Root == 104 && YazarKasaModel == YazarKasaModelEnum.None2 && SrvLib.UseOdeal && !ispark)
                {
                    if (SrvLib.OdealCihazTipi == 1)
                    {
                        ProcessSaleInvoice(HeaderTable, dtFisDetay, retryCount, 9);
                    }
                }

                // On this register model a Root 104 receipt is sent as an expense. The whole 5296
                // amount is passed as cash, with zero on card and the 7790 value as the tax total.
                if (Root == 104 && YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990)
                {
                    YazarKasaDll.YazarKasa.YazarKasaTahsilatParam expenseParam = new YazarKasaDll.YazarKasa.YazarKasaTahsilatParam();
                    expenseParam.NakitTahsilat = ToDecimal(ToDoubleValue(SrvLib, GetRowValue(headerRow, GetResourceString(5296))));
                    expenseParam.KKartiTahsilat = 0m;
                    expenseParam.KDVToplam = ToDecimal(ToDoubleValue(SrvLib, GetRowValue(headerRow, GetResourceString(7790))));
                    expenseParam.Tutar = ToDecimal(ToDoubleValue(SrvLib, GetRowValue(headerRow, GetResourceString(5296))));
                    ExecuteCashRegisterExpense(CashRegister.OlivettiDRANOTRO990, expenseParam);
                }

                // A held Root 101 receipt with status 4 is still printed on the register. If
                // printing fails, the transaction is rolled back and the method returns before
                // anything is written. The outer finally still runs.
                if (Root == 101 && ToInt32Value(SrvLib, GetRowValue(drBaslik, GetResourceString(9030))) == 4 && YazarKasaModel != YazarKasaModelEnum.None2)
                {
                    if (!PrintFiscalReceipt(HeaderTable, dtFisDetay))
                    {
                        RollbackCeTransaction(SrvLib);
                        SrvLib.ShowMesaj(this, (string)GetRetryMessage(SrvLib.msg), GetRedColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                        return;
                    }
                }

                int saleStatus = ToInt32Value(SrvLib, GetRowValue(drBaslik, GetResourceString(9030)));
                // Status 4 and 5 skip this block. A Root 104 receipt with status 2 also skips the
                // register unless the model is OlivettiMx975 or InterINPOS.
                if (saleStatus != 5 && saleStatus != 4)
                {
                    bool skipCashRegister = Root == 104 && saleStatus == 2 && YazarKasaModel != YazarKasaModelEnum.OlivettiMx975 && YazarKasaModel != YazarKasaModelEnum.InterINPOS;
                    if (!skipCashRegister && YazarKasaModel != YazarKasaModelEnum.None2 && !PrintFiscalReceipt(HeaderTable, dtFisDetay))
                    {
                        bool receiptClosed = false;
                        // Recovery after a failed print reads the register's subtotal as a pair of
                        // values split on '|'. The remainder is the first value minus the second.
                        // For example, "100|60" gives 40, which is then paid in cash. A remainder
                        // of zero or less, a null status or a single value leaves receiptClosed
                        // false, so the save rolls back.
                        ArrayList salesStatus = (ArrayList)GetCashRegisterSalesStatus(CashRegister);
                        if (salesStatus != null)
                        {
                            string subtotal = (string)GetCashRegisterSubtotal(CashRegister);
                            string[] amounts = (string[])SplitByChars(subtotal, new char[] { '|' });
                            if (amounts.Length > 1)
                            {
                                YazarKasaDll.YazarKasa.YazarKasaTahsilatParam paymentParam = new YazarKasaDll.YazarKasa.YazarKasaTahsilatParam();
                                paymentParam.Tutar = ToDecimal(RoundToDefault(SrvLib, ParseDouble(SrvLib, amounts[0].ToString()) - ParseDouble(SrvLib, amounts[1].ToString())));
                                paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Nakit;
                                if (IsGreaterThan(paymentParam.Tutar, decimal.Zero))
                                {
                                    frmYKasaStatus statusForm = new frmYKasaStatus();
                                    try
                                    {
                                        statusForm.SrvLib = SrvLib;
                                        SetControlText(statusForm.lblAlinan, ConcatStrings(GetReceivedLabel(SrvLib.msg), amounts[1]));
                                        SetControlText(statusForm.lblkalan, ConcatStringArray(new string[] { (string)GetTotalLabel(SrvLib.msg), amounts[0], GetResourceString(22102), (string)GetRemainingLabel(SrvLib.msg), paymentParam.Tutar.ToString(GetResourceString(46846)) }));
                                        ShowFormDialog(statusForm);
                                        // receiptClosed becomes true only when both the payment
                                        // call and the close call return text that differs from
                                        // resource 7154. The status dialog is shown and disposed
                                        // before those calls can change the outcome.
                                        if (AreStringsDifferent(ExecuteCashRegisterPayment(CashRegister, paymentParam), GetResourceString(7154)))
                                        {
                                            YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam closeParam = new YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam();
                                            closeParam.FisSonuMesaji = (string)ConcatFourStrings(LastBarcode, GetResourceString(22102), GetPosStaffMessage(SrvLib.msg), SrvLib.EmployeeName);
                                            if (AreStringsDifferent(CloseCashRegisterReceipt(CashRegister, closeParam), GetResourceString(7154))) receiptClosed = true;
                                        }
                                    }
                                    finally
                                    {
                                        if (statusForm != null) DisposeObject(statusForm);
                                    }
                                }
                            }
                        }
                        if (!receiptClosed)
                        {
                            RollbackCeTransaction(SrvLib);
                            SrvLib.ShowMesaj(this, (string)GetRetryMessage(SrvLib.msg), GetRedColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                            return;
                        }
                    }
                }

                // The header row is read again after CommitTableChanges. Only columns whose value
                // is not an empty string become parameters. An edited receipt is updated by
                // company period and its 8424 key, and a new one is inserted.
                CommitTableChanges(SrvLib, HeaderTable);
                headerRow = GetRowAt2(GetRows(HeaderTable), 0);
                ClearArrayList(parameters);
                for (int columnIndex = 0; columnIndex < GetCollectionCount2(GetColumns(HeaderTable)); columnIndex++)
                {
                    object columnName = GetColumnName(GetDataColumnByIndex(GetColumns(HeaderTable), columnIndex));
                    if (AreStringsDifferent(GetRowValue(headerRow, columnName).ToString(), "")) AddCeParams(SrvLib, parameters, columnName, GetRowValue(headerRow, columnName));
                }
                if (isEditing) UpdateCeTable(SrvLib, MasterTableName, parameters, ConcatThreeStrings(GetCompPeriodWhere(SrvLib), GetResourceString(8552), GetRowValue(drBaslik, GetResourceString(8424)).ToString()));
                else InsertCeTable(SrvLib, MasterTableName, parameters);

                // The account movement uses the 5296 value from drBaslik, not from HeaderTable.
                // The two hold the same values only because the header was copied column by column
                // just above.
                CreateAccountMovement(SrvLib, drBaslik, Root, ToDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(5296))));

                if (isEditing)
                {
                    // For an edited receipt, each entry in deletedRows produces its own delete
                    // command built from the master table, company period, 8424 key and that
                    // entry's text. The list is then cleared, so the same rows are not deleted
                    // again on the next save.
                    for (int deletedIndex = 0; deletedIndex < GetArrayListCount(deletedRows); deletedIndex++)
                        RunCeCommand(SrvLib, ConcatStringArray(new string[] { GetResourceString(23140), MasterTableName, GetResourceString(8590), GetCompPeriodWhere(SrvLib), GetResourceString(13158), GetRowValue(drBaslik, GetResourceString(8424))?.ToString(), GetResourceString(13600), GetArrayListItem(deletedRows, deletedIndex)?.ToString() }), null);
                    ClearArrayList(deletedRows);
                }

                // For Root 102 and 103, the 9030 and 7534 columns are removed from dtFisDetay if
                // present, before any line is written. Without those columns, neither value can
                // reach the line parameters.
                if (Root == 102 || Root == 103)
                {
                    if (GetColumnIndex(GetColumns(dtFisDetay), GetResourceString(9030)) != -1) RemoveColumn(GetColumns(dtFisDetay), GetResourceString(9030));
                    if (GetColumnIndex(GetColumns(dtFisDetay), GetResourceString(7534)) != -1) RemoveColumn(GetColumns(dtFisDetay), GetResourceString(7534));
                    CommitTableChanges(SrvLib, dtFisDetay);
                }

                for (int lineIndex = 0; lineIndex < GetCollectionCount2(GetRows(dtFisDetay)); lineIndex++)
                {
                    object detailRow = GetRowAt2(GetRows(dtFisDetay), lineIndex);
                    SetRowValue(detailRow, GetResourceString(6342), GetRowValue(drBaslik, GetResourceString(6342)));
                    SetRowValue(detailRow, GetResourceString(8644), GetRowValue(drBaslik, GetResourceString(8644)));
                    SetRowValue(detailRow, GetResourceString(8424), GetRowValue(drBaslik, GetResourceString(8424)));
                    // New receipts number their lines from 1, so the first line gets 8894 = 1.
                    // Edited receipts keep their existing numbers, which the update where clause
                    // below depends on.
                    if (!isEditing) SetRowValue(detailRow, GetResourceString(8894), lineIndex + 1);
                    SetRowValue(detailRow, GetResourceString(11040), itemSequence);
                    if (TableFieldExists(SrvLib, dtFisDetay, GetResourceString(9030))) SetRowValue(detailRow, GetResourceString(9030), 2);
                    // CommitTableChanges runs once per line. The row is then fetched again by
                    // index, so the parameters are built from the refreshed row.
                    CommitTableChanges(SrvLib, dtFisDetay);
                    detailRow = GetRowAt2(GetRows(dtFisDetay), lineIndex);

                    ClearArrayList(parameters);
                    for (int columnIndex = 0; columnIndex < GetCollectionCount2(GetColumns(dtFisDetay)); columnIndex++)
                    {
                        object columnName = GetColumnName(GetDataColumnByIndex(GetColumns(dtFisDetay), columnIndex));
                        // Empty values are skipped, and the columns 185772 and 185184 are never
                        // sent, even when they hold data.
                        if (AreStringsDifferent(GetRowValue(detailRow, columnName).ToString(), "") && AreStringsDifferent(columnName, GetResourceString(185772)) && AreStringsDifferent(columnName, GetResourceString(185184)))
                            AddCeParams(SrvLib, parameters, columnName, GetRowValue(detailRow, columnName));
                    }

                    // A line is updated only when the receipt is being edited and a row with the
                    // same header key and 8894 value already exists. All other lines, including
                    // lines added while editing, are inserted.
                    DataTable existingLines = (DataTable)GetCeTable(SrvLib, ConcatStringArray(new string[] { GetResourceString(8464), (string)ConcatStrings(MasterTableName, GetResourceString(11316)), GetResourceString(8590), GetCompPeriodWhere(SrvLib), GetResourceString(13158), GetRowValue(drBaslik, GetResourceString(8424))?.ToString(), GetResourceString(183072), GetRowValue(detailRow, GetResourceString(8894))?.ToString() }));
                    if (isEditing && GetCollectionCount2(GetRows(existingLines)) > 0)
                    {
                        UpdateCeTable(SrvLib, ConcatStrings(MasterTableName, GetResourceString(11316)), parameters, ConcatStringArray(new string[] { GetCompPeriodWhere(SrvLib), GetResourceString(8552), GetRowValue(drBaslik, GetResourceString(8424)).ToString(), GetResourceString(183072), GetRowValue(detailRow, GetResourceString(8894))?.ToString() }));
                    }
                    else
                    {
                        // Only for the master table matching resource 38940, the first parameter
                        // whose text equals resource 207034 is removed before the insert. The loop
                        // stops right after the removal, so it never advances an enumerator over a
                        // list it has just changed.
                        if (AreStringsEqual(MasterTableName, GetResourceString(38940)))
                        {
                            IEnumerator parameterEnumerator = (IEnumerator)GetListEnumerator(parameters);
                            try
                            {
                                while (MoveToNextItem(parameterEnumerator))
                                {
                                    object parameter = GetCurrentItem(parameterEnumerator);
                                    if (AreStringsEqual(parameter.ToString(), GetResourceString(207034)))
                                    {
                                        RemoveListItem(parameters, parameter);
                                        break;
                                    }
                                }
                            }
                            finally
                            {
                                IDisposable disposable = parameterEnumerator as IDisposable;
                                if (disposable != null) DisposeObject(disposable);
                            }
                        }
                        InsertCeTable(SrvLib, ConcatStrings(MasterTableName, GetResourceString(11316)), parameters);
                    }

                    // A stock movement is created for every line inside the transaction, after its
                    // update or insert. It uses the line's 8424 and 8894 values.
                    CreateStockMovement(SrvLib, Root, ToInt32Value(SrvLib, GetRowValue(detailRow, GetResourceString(8424))), ToInt32Value(SrvLib, GetRowValue(detailRow, GetResourceString(8894))), false);
                }
                AcceptTableChanges(dtFisDetay);

                // The device counter command is chosen by CardMode: 4, 5 and 6 each use their own
                // command and parameter. For Root 104 the 4058 parameter is then added to the same
                // list and a separate command runs. The serial passed is SubstringOf(number, 3,
                // 13) of the 8910 value.
                if (SrvLib.EIslemler && ToIntValue(GetRowValue(drBaslik, GetResourceString(9030))) == 2 && (CardMode == 4 || CardMode == 5 || CardMode == 6 || Root == 104))
                {
                    string receiptSerial = GetRowValue(headerRow, GetResourceString(8910)).ToString();
                    receiptSerial = (string)SubstringOf(receiptSerial, 3, 13);
                    ClearArrayList(parameters);
                    AddCeParams(SrvLib, parameters, GetResourceString(6342), SrvLib.Companyid);
                    AddCeParams(SrvLib, parameters, GetResourceString(43940), SrvLib.Deviceid);
                    if (CardMode == 4)
                    {
                        AddCeParams(SrvLib, parameters, GetResourceString(3954), receiptSerial);
                        RunCeCommand(SrvLib, GetResourceString(207052), parameters);
                    }
                    else if (CardMode == 5)
                    {
                        AddCeParams(SrvLib, parameters, GetResourceString(3984), receiptSerial);
                        RunCeCommand(SrvLib, GetResourceString(207278), parameters);
                    }
                    else if (CardMode == 6)
                    {
                        AddCeParams(SrvLib, parameters, GetResourceString(4020), receiptSerial);
                        RunCeCommand(SrvLib, GetResourceString(207516), parameters);
                    }

                    if (Root == 104)
                    {
                        AddCeParams(SrvLib, parameters, GetResourceString(4058), receiptSerial);
                        RunCeCommand(SrvLib, GetResourceString(207758), parameters);
                    }
                }

                // Everything up to here commits together. PendingLineCount then takes the saved
                // 8424 key, which the menu rows and the Root 103 command below reuse.
                CommitCeTransaction(SrvLib);
                PendingLineCount = ToInt32Value(SrvLib, GetRowValue(drBaslik, GetResourceString(8424)));

                // The menu rows are inserted after CommitCeTransaction, so a failure here is
                // logged by the catch block, but its rollback cannot undo the receipt already
                // committed. Each menu row is linked to the saved receipt through its 8424 value.
                if (CeTableExists(SrvLib, GetResourceString(28904)) && HasRows(SrvLib, dtMenuEkle))
                {
                    // Parameters are cleared for each menu row.
                    for (int menuIndex = 0; menuIndex < GetCollectionCount2(GetRows(dtMenuEkle)); menuIndex++)
                    {
                        ClearArrayList(parameters);
                        object menuRow = GetRowAt2(GetRows(dtMenuEkle), menuIndex);
                        SetRowValue(menuRow, GetResourceString(8424), PendingLineCount);
                        for (int columnIndex = 0; columnIndex < GetCollectionCount2(GetColumns(dtMenuEkle)); columnIndex++)
                        {
                            object columnName = GetColumnName(GetDataColumnByIndex(GetColumns(dtMenuEkle), columnIndex));
                            if (AreStringsDifferent(GetRowValue(menuRow, columnName).ToString(), ""))
                                AddCeParams(SrvLib, parameters, columnName, GetRowValue(menuRow, columnName));
                        }
                        InsertCeTable(SrvLib, GetResourceString(28904), parameters);
                    }
                }

                object sender = new object();
                EventArgs e = new EventArgs();
                if (!beklet)
                {
                    // With a fiscal register, CardMode 4, 5 and 6 are reset to 1 before printing.
                    // Only Root 101 or 104 with CardMode 0 or 1 calls PrintButtonClick. Without a
                    // register, every non-held save prints.
                    if (YazarKasaModel != YazarKasaModelEnum.None2)
                    {
                        if (CardMode == 4 || CardMode == 5 || CardMode == 6) CardMode = 1;
                        if ((CardMode == 0 || CardMode == 1) && Root == 104) PrintButtonClick(sender, e);
                        if ((CardMode == 0 || CardMode == 1) && Root == 101) PrintButtonClick(sender, e);
                    }
                    else
                    {
                        PrintButtonClick(sender, e);
                    }
                }
                // A held receipt prints only when EFis is on and no fiscal register is configured.
                if (beklet && SrvLib.EFis && YazarKasaModel == YazarKasaModelEnum.None2)
                {
                    PrintButtonClick(sender, e);
                }

                // The pending file named after DosyaBekleyenPersonelSet is deleted if it exists,
                // and the value is then set to 0. If no file is found, the value is left
                // unchanged.
                if (DosyaBekleyenPersonelSet >= 0)
                {
                    object pendingFile = ConcatFourStrings(CurrencyCodeText, GetResourceString(3764), DosyaBekleyenPersonelSet.ToString(), GetResourceString(186054));
                    if (FileExists(pendingFile))
                    {
                        DeleteFile(pendingFile);
                        DosyaBekleyenPersonelSet = 0;
                    }
                }

                if (SrvLib.KantinUygulamasi)
                {
                    // The canteen account file gets the 5296 amount times 100, negated for Root
                    // 104. For example, 12.5 becomes "1250" for a sale and "-1250" for Root 104.
                    if (Root == 101) CreateAccountFile(SrvLib, GetRowValue(headerRow, GetResourceString(8292)).ToString(), GetNow().ToString(GetResourceString(172338)), GetResourceString(4548), SrvLib.LokasyonCihalari, (ToDoubleValue(SrvLib, GetRowValue(headerRow, GetResourceString(5296))) * 100d).ToString());
                    if (Root == 104) CreateAccountFile(SrvLib, GetRowValue(headerRow, GetResourceString(8292)).ToString(), GetNow().ToString(GetResourceString(172338)), GetResourceString(4548), SrvLib.LokasyonCihalari, (ToDoubleValue(SrvLib, GetRowValue(headerRow, GetResourceString(5296))) * 100d * -1d).ToString());
                }

                if (Root == 103)
                {
                    // For Root 103, a command built from the company id and PendingLineCount runs
                    // after the commit.
                    RunCeCommand(SrvLib, ConcatFourStrings(GetResourceString(207996), SrvLib.Companyid.ToString(), GetResourceString(13158), PendingLineCount.ToString()), null);
                }

                SrvLib.ShowMesaj(this, GetResourceString(208098), GetRedColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);

                object temporaryFile = ConcatStrings(SrvLib.ProgramPath, GetResourceString(203526));
                if (FileExists(temporaryFile)) DeleteFile(temporaryFile);

                if (SrvLib.KantinUygulamasi)
                {
                    // For each line whose item is returned by the server query, the server command
                    // runs once per unit of the 5328 quantity. For example, a quantity of 3 gives
                    // three calls. The fetched table is disposed after each line.
                    for (int lineIndex = 0; lineIndex < GetCollectionCount2(GetRows(dtFisDetay)); lineIndex++)
                    {
                        object detailRow = GetRowAt2(GetRows(dtFisDetay), lineIndex);
                        DataTable canteenItems = (DataTable)GetServerTable(SrvLib, FormatFourArgs(GetResourceString(203118), SrvLib.Companyid, ActId, ToInt32Value(SrvLib, GetRowValue(detailRow, GetResourceString(2730)))));
                        try
                        {
                            if (HasRows(SrvLib, canteenItems))
                            {
                                for (int sayi = 0; sayi < ToIntValue(GetRowValue(detailRow, GetResourceString(5328))); sayi++)
                                {
                                    ExecuteServerCommand(SrvLib, FormatFourArgs(GetResourceString(208162), SrvLib.Companyid, ActId, ToInt32Value(SrvLib, GetRowValue(detailRow, GetResourceString(2730)))), null);
                                }
                            }
                        }
                        finally
                        {
                            if (canteenItems != null) DisposeObject(canteenItems);
                        }
                    }
                }

                // Return quantities are sent only when the server is online. Commas in the
                // quantity are replaced by dots, so 1,5 is sent as 1.5. The item list is cleared
                // only after every item is sent. When offline, the list is kept.
                bool hasReturnItems = false;
                if (iade)
                {
                    List<IadeItems> returnItems = SrvLib.IadeItemList;
                    hasReturnItems = returnItems != null && GetRefundItemCount(returnItems) > 0;
                }
                if (hasReturnItems)
                {
                    CheckServerConnection(SrvLib);
                    if (SrvLib.Online)
                    {
                        foreach (IadeItems item in SrvLib.IadeItemList)
                        {
                            ExecuteServerCommand(SrvLib, FormatString(GetResourceString(208318), new object[] { ReplaceChars(GetRefundItemQuantity(item).ToString(), ',', '.'), SrvLib.Companyid, SrvLib.Cperiodid, GetRefundReceiptId(item), GetRefundItemNo(item) }), null);
                        }
                        ClearRefundItems(SrvLib.IadeItemList);
                    }
                }

                // Root returns to 101 and the opening data sets are rebuilt only when
                // dtIadeFisDetay has no rows. Otherwise the form stays on the Root set earlier.
                if (GetCollectionCount2(GetRows(dtIadeFisDetay)) == 0)
                {
                    Root = 101;
                    AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
                }

                if (SrvLib.VAutoSalesEndSendTo)
                {
                    if (HasServerConnection(SrvLib))
                    {
                        // Guards against a second send already in progress. The return leaves the
                        // running send's flag set and still runs the outer finally block.
                        if (SrvLib.InEntegrasyonSendRecord) return;
                        // Send errors are swallowed so the sale stays saved. The finally always
                        // clears InEntegrasyonSendRecord and hides the message.
                        try
                        {
                            SrvLib.InEntegrasyonSendRecord = true;
                            SrvLib.ShowMesaj(this, GetResourceString(208558), GetDarkBlueColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);
                            SendFile(SrvLib, GetResourceString(8282), GetResourceString(8292));
                            SendFile(SrvLib, GetResourceString(8358), GetResourceString(2730));
                            SendFileRunProcedure(SrvLib, GetResourceString(38834), GetResourceString(8424));
                        }
                        catch
                        { }
                        finally
                        {
                            SrvLib.InEntegrasyonSendRecord = false;
                            HideMessage(SrvLib, this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try is logged twice, shown to the user and rolled back. A
                // failure after CommitCeTransaction leaves the committed receipt in place, because
                // the rollback cannot undo it.
                HideMessage(SrvLib, this);
                LogError(SrvLib, ex, false, GetExceptionMessage(ex));
                RollbackCeTransaction(SrvLib);
                ShowWarningMessage(SrvLib, ConcatStrings(GetSaveErrorMessage(SrvLib.msg), GetExceptionMessage(ex)));
                WriteErrorLog(SrvLib, GetExceptionMessage(ex).ToString(), ex);

                // Without a fiscal register, when the header's 45184 value is 1, GetFisNoXml is
                // called again with its third argument set to true.
                if (YazarKasaModel == YazarKasaModelEnum.None2)
                    if (ToIntValue(GetRowValue(drBaslik, GetResourceString(45184))) == 1)
                    {
                        SrvLib.GetFisNoXml(Root.ToString(), true, true);
                    }
            }
            finally
            {
                // Runs for every exit from the try, the early returns included. It resets
                // isEditing, marks the details as changed with DetayDegisti, hides the message,
                // and calls ResumeUpdates to pair with the PauseUpdates call made before the
                // transaction. Returns before the try never reach this block.
                isEditing = false;
                DetayDegisti = true;
                HideMessage(SrvLib, this);
                ResumeUpdates();
            }
        }
    }
}
