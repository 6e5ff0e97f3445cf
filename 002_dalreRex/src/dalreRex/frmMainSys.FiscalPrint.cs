/*
 * Prints one sale as a fiscal receipt on a connected cash register, driven by a header table and a
 * line table. The flow runs in order: decide whether to print, connect, open a register document,
 * send each line, check the register's item count and subtotal against the tables, send payments,
 * close the receipt, then confirm the document with the register. Document numbers returned by the
 * register are written back into the header row and into `drBaslik`, and later calls read them
 * from there. The shared flag `SrvLib.inYazarKasaFisi` stays set for the whole print. A
 * `StringBuilder` gathers a step log that is written on success or on an exception.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Returns true when printing succeeds or is deliberately skipped, and false on any
        /// failure. Failures come from a register error string, a user declining to reconnect, a
        /// total mismatch, or an exception caught below. Only the first row of `receiptHeader` is
        /// read or written. A few failure paths call itself again after reconnecting.
        /// </summary>
        private bool PrintFiscalReceipt(DataTable receiptHeader, DataTable receiptLines)
        {
            // With `OnlyCash` set, nothing is printed and the caller sees success. This return
            // comes before the in-progress flag is set, so the `finally` block does not run for
            // it.
            if (OnlyCash)
            {
                return true;
            }

            // Accumulates one line per significant step. It is written to the info log only on the
            // confirmed-success path and to the error log in the `catch`. Other early returns
            // discard it.
            StringBuilder stringBuilder = new StringBuilder();
            AppendToStringBuilder(stringBuilder, ConcatStrings(GetResourceString(209820), ReadDateTime(SrvLib).ToString()));
            // The `None2` model is treated as "no printing needed" and also reports success. The
            // first log line built above is dropped here.
            if (YazarKasaModel == YazarKasaModelEnum.None2)
            {
                return true;
            }

            // When the `YazarKaseBelgeSor` setting asks for confirmation, the user's answer is
            // stored in `SrvLib.YazarKasaSorEvet`. A "no" answer skips printing but still returns
            // true.
            if (SrvLib.YazarKaseBelgeSor)
            {
                if (ShowLorvilioMessage(SrvLib, GetPrintReceiptPromptMessage(SrvLib.msg)))
                {
                    SrvLib.YazarKasaSorEvet = true;
                }
                else
                {
                    SrvLib.YazarKasaSorEvet = false;
                    return true;
                }
            }

            // The flag is set just before the `try`, so the `finally` block clears it on every
            // later exit: normal return, early return or exception.
            SrvLib.inYazarKasaFisi = true;
            try
            {
                // Connects on demand, so a disconnected register does not fail the first call
                // below.
                if (!IsCashRegisterConnected(CashRegister))
                {
                    YazarKasaBaglan(false);
                }

                // Applies to models other than the two named ones and only when `Root` is 101. If
                // the header already holds a value in the column checked here and the register
                // accepts a request for that document pair, the method returns success without
                // opening a new document.
                if (YazarKasaModel != YazarKasaModelEnum.OlivettiMx975 && YazarKasaModel != YazarKasaModelEnum.IngenicoIDE280 && Root == 101
                    && StringsDiffer(GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45170)).ToString(), "")
                    && RequestCashRegisterDocument(CashRegister, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45170)).ToString(), GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45134)).ToString()))
                {
                    return true;
                }

                // Only header rows whose column value parses to 5000 or 5001 go through the print
                // sequence. Any other value skips straight to the confirmation loop at the end of
                // the `try`.
                if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45744))) == 5001 || ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45744))) == 5000)
                {
                    SetLoaderTheme(POS.Controls.POSLoader.LoaderTheme.Info);
                    SrvLib.ShowMesaj(this, (string)GetPrintingInProgressMessage(SrvLib.msg), GetGreenColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);

                    // The document type defaults to `Satis`. The first field is checked first: 104
                    // gives `ReturnSale`, and 102 picks `YemekKarti`, `BilgiFisi` or `Satis`
                    // depending on the matched column and `UseMealDiscount`. Only if none of those
                    // match is the second field used: 0 gives `Fatura`, 1 gives `Satis`, 4 gives
                    // `EFatura`, and 5 or 6 give `EArsiv`. Any other combination stays `Satis`.
                    YazarKasaDll.YazarKasa.BelgeTipi documentType = YazarKasaDll.YazarKasa.BelgeTipi.Satis;
                    if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(10704))) == 104)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.ReturnSale;
                    else if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(10704))) == 102 && AreStringsEqual(GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(93784)).ToString(), GetResourceString(206758)) && !UseMealDiscount)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.YemekKarti;
                    else if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(10704))) == 102 && !UseMealDiscount)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.BilgiFisi;
                    else if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(10704))) == 102 && UseMealDiscount)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.Satis;
                    else if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45184))) == 0)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.Fatura;
                    else if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45184))) == 1)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.Satis;
                    else if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45184))) == 4)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.EFatura;
                    else if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45184))) == 5)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.EArsiv;
                    else if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45184))) == 6)
                        documentType = YazarKasaDll.YazarKasa.BelgeTipi.EArsiv;

                    // Carries the header data for opening the document. The same object is passed
                    // again as `closeParam.BBI` when the receipt is closed, so changes made to it
                    // later in the method reach the close call.
                    YazarKasaDll.YazarKasa.BelgeBaslatInfo startInfo = new YazarKasaDll.YazarKasa.BelgeBaslatInfo();
                    // When `Root` is 102 and the matched column equals the compared resource
                    // value, the account name loaded for `ActId` is appended to the title.
                    if (Root == 102 && AreStringsEqual(GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(93784)).ToString(), GetResourceString(206758)))
                        startInfo.Title = (string)ConcatStrings(startInfo.Title, LoadAccountName(ActId));
                    startInfo.invoiceno = GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(11058)).ToString();
                    startInfo.tckno = GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(54266)).ToString();
                    startInfo.toplam = ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(5296)));
                    startInfo.JsonPrint = IsAutoStartEnabled;
                    // `IptalDoc` is true for every value of this column except 2.
                    startInfo.IptalDoc = ToIntValue(GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(9030))) != 2;
                    // A non-empty `taxNumber` field overrides the identity number read from the
                    // header row.
                    if (GetStringLength(taxNumber) > 0)
                        startInfo.tckno = taxNumber;

                    string documentResult;
                    // Retries opening the document until the register answers with something other
                    // than the two retryable result strings. Each retry needs the user to agree to
                    // reconnect, and a refusal returns false. The `OlivettiDRANOTRO990` model gets
                    // exactly one attempt: the failure string returns false and any other result
                    // moves on.
                    while (true)
                    {
                        documentResult = (string)StartCashRegisterDocument(CashRegister, documentType, startInfo);
                        // This result string stops printing with a warning and returns false
                        // without retrying.
                        if (AreStringsEqual(documentResult, GetResourceString(209874)))
                        {
                            ShowWarning(SrvLib, GetResourceString(209884));
                            return false;
                        }

                        // Logs every attempt's raw result, so retries appear as several lines in
                        // the log.
                        AppendLineToStringBuilder(stringBuilder, ConcatStrings(GetResourceString(210004), documentResult));
                        if (YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990)
                        {
                            if (AreStringsEqual(documentResult, GetResourceString(7154)))
                            {
                                return false;
                            }

                            break;
                        }

                        if (!AreStringsEqual(documentResult, GetResourceString(210070)) && !AreStringsEqual(documentResult, GetResourceString(7154)))
                        {
                            break;
                        }

                        if (!ShowLorvilioMessageWithOptions(SrvLib, GetConnectionLostReconnectMessage(SrvLib.msg), false, true))
                        {
                            return false;
                        }

                        YazarKasaBaglan(false);
                    }

                    // Handling of this register result depends on the model. `InterINPOS` shows a
                    // warning and returns false. The other models throw, and the `catch` logs the
                    // step trace and returns false.
                    if (AreStringsEqual(documentResult, GetResourceString(210082)))
                    {
                        ValidateAndNotify(GetResourceString(210092));
                        if (YazarKasaModel == YazarKasaModelEnum.InterINPOS)
                        {
                            ShowWarning(SrvLib, ConcatStrings(GetNoPaperMessage(SrvLib.msg), GetResourceString(210124)));
                            return false;
                        }

                        throw new Exception((string)GetNoPaperMessage(SrvLib.msg));
                    }

                    if (AreStringsEqual(documentResult, GetResourceString(7154)))
                    {
                        SleepThread(500);
                        if (!IsCashRegisterConnected(CashRegister))
                        {
                            if (!ShowLorvilioMessageWithOptions(SrvLib, GetConnectionLostReconnectMessage(SrvLib.msg), false, true))
                            {
                                YazarKasaBaglan(false);
                                return PrintFiscalReceipt(receiptHeader, receiptLines);
                            }

                            return ValidateAndNotify(GetResourceString(210162));
                        }

                        return ValidateAndNotify(GetResourceString(210194));
                    }

                    // The e-transaction branch applies only when `SrvLib.EIslemler` is set, the
                    // column equals 2 and `CardMode` is 4, 5 or 6. It takes the receipt number
                    // from `GetReceiptNumberTransaction` rather than from the register's result.
                    // It then stores a new GUID in one column for mode 4 and in another column for
                    // modes 5 and 6.
                    if (SrvLib.EIslemler && ToIntValue(GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(9030))) == 2 && (CardMode == 4 || CardMode == 5 || CardMode == 6))
                    {
                        SetRowValue(drBaslik, GetResourceString(8910), GetReceiptNumberTransaction(SrvLib, SrvLib.Deviceid, CardMode));
                        AppendLineToStringBuilder(stringBuilder, ConcatStrings(GetResourceString(210226), GetRowValue(drBaslik, GetResourceString(8910)).ToString()));
                        if (CardMode == 4)
                            SetRowValue(drBaslik, GetResourceString(45244), CreateGuid().ToString());
                        if (CardMode == 5 || CardMode == 6)
                            SetRowValue(drBaslik, GetResourceString(45264), CreateGuid().ToString());
                    }
                    else
                    {
                        // Otherwise the receipt identifier is the device id, a separator resource
                        // and the raw register result joined together. It is written to both the
                        // header row and `drBaslik` so the two stay in step.
                        SetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(8910), ConcatThreeStrings(SrvLib.Deviceid, GetResourceString(154766), documentResult));
                        SetRowValue(drBaslik, GetResourceString(8910), ConcatThreeStrings(SrvLib.Deviceid, GetResourceString(154766), documentResult));
                    }

                    // For `Root` 101, 102 and 104 the device id and a serial are recorded.
                    // `drBaslik` gets the Odeal device serial when `UseOdeal` is set, while the
                    // header row below always gets `DeviceSerialText`.
                    if (Root == 101 || Root == 102 || Root == 104)
                    {
                        SetRowValue(drBaslik, GetResourceString(45110), SrvLib.Deviceid);
                        if (SrvLib.UseOdeal)
                            SetRowValue(drBaslik, GetResourceString(45152), SrvLib.OdealCihazSicil);
                        else
                            SetRowValue(drBaslik, GetResourceString(45152), DeviceSerialText);

                        // A result such as "12|345" is split into "12" and "345". The first part
                        // is trimmed for `drBaslik` but stored untrimmed in the header row. A
                        // result without a '|' leaves both columns unchanged. The second part
                        // stored in `drBaslik` becomes the GUID of the sale, payment and close
                        // calls.
                        string[] documentNumbers = (string[])SplitByChars(documentResult, new char[] { '|' });
                        if (documentNumbers.Length > 1)
                        {
                            SetRowValue(drBaslik, GetResourceString(45170), TrimString(documentNumbers[0]));
                            SetRowValue(drBaslik, GetResourceString(45134), documentNumbers[1]);
                            SetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45170), documentNumbers[0]);
                            SetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45134), documentNumbers[1]);
                            SetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45152), DeviceSerialText);
                            // With `CardMode` 1 the identifier in the header row is written again
                            // from the full result string. This matters when the e-transaction
                            // branch above skipped the header row.
                            if (CardMode == 1)
                            {
                                SetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(8910), ConcatThreeStrings(SrvLib.Deviceid, GetResourceString(154766), documentResult));
                            }
                        }
                    }

                    // Commits the header changes before lines are sent, so the document numbers
                    // are kept even if a later step fails.
                    CommitTableChanges(SrvLib, receiptHeader);
                    AppendLineToStringBuilder(stringBuilder, ConcatStrings(GetResourceString(210308), IsAutoStartEnabled.ToString()));
                    // In batch mode (`IsAutoStartEnabled`) paper is checked once before any line.
                    // This loop only ends when the register reports paper, showing the message on
                    // each pass.
                    while (IsAutoStartEnabled && !CheckCashRegisterPaper(CashRegister))
                    {
                        ShowLorvilioMessage(SrvLib, GetNoPaperMessage(SrvLib.msg));
                    }

                    // Line numbers sent to the register are the table index plus one.
                    // Zero-quantity rows are skipped but still consume an index, so a skipped row
                    // leaves a gap in `RowNo`.
                    for (int i = 0; i < GetCollectionCount2(GetRows(receiptLines)); i++)
                    {
                        // The quantity column name is a base resource name, with the row's
                        // unit-level value appended when that value exceeds 1. For example, a
                        // value of 3 reads the base column name followed by "3". A value of 1 or
                        // less reads the base column.
                        string quantityField = GetResourceString(5328);
                        if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(7754))) > 1)
                            quantityField = (string)ConcatStrings(quantityField, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(7754)).ToString());

                        // Skipping zero quantities here also keeps the price calculation below
                        // from dividing by zero.
                        if (ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), quantityField)) == 0d)
                        {
                            continue;
                        }

                        string[] nameLines = (string[])SplitByChars(GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(9376)).ToString(), new char[] { '\n' });
                        int department = SrvLib.GetStokDepartMan(ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(2730))), hasPendingDocument);
                        double discountRate = 0d;
                        double discountAmount = 0d;
                        // Only the second field is divided by the quantity, and the quotient is
                        // added to the first field, before rounding to two decimals. For example,
                        // 10 plus 3 divided by a quantity of 2 gives 11.5.
                        double price = RoundValue(ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(7490))) + ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(7586))) / ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), quantityField)), 2);
                        // When this flag field is true, the price is taken directly from another
                        // column, and the discount rate and amount are read from their own
                        // columns. Otherwise both discounts stay zero.
                        if (ConvertFieldToBool(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(7470))))
                        {
                            price = ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(7776)));
                            discountRate = ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(7194)));
                            discountAmount = ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(7606)));
                        }

                        // Outside batch mode paper is checked before every line, and the loop
                        // blocks until the register reports paper.
                        while (!IsAutoStartEnabled && !CheckCashRegisterPaper(CashRegister))
                        {
                            ShowLorvilioMessage(SrvLib, GetNoPaperMessage(SrvLib.msg));
                        }

                        YazarKasaDll.YazarKasa.YazarKasaSatisParam saleParam = new YazarKasaDll.YazarKasa.YazarKasaSatisParam();
                        saleParam.GUID = GetRowValue(drBaslik, GetResourceString(45134)).ToString();
                        saleParam.Departman = department;
                        saleParam.Miktar = ParseDecimal(GetRowValue(GetRowAt2(GetRows(receiptLines), i), quantityField).ToString());
                        saleParam.Fiyat = ToDecimal(price);
                        saleParam.RowNo = i + 1;
                        // A two-line name uses its second line, and any other name uses its first
                        // line. A name longer than 20 characters is cut to its first 19. A name of
                        // exactly 20 characters is kept whole.
                        if (nameLines.Length == 2)
                            saleParam.UrunAdi = (string)(GetStringLength(nameLines[1]) > 20 ? SubstringOf(nameLines[1], 0, 19) : nameLines[1]);
                        else
                            saleParam.UrunAdi = (string)(GetStringLength(nameLines[0]) > 20 ? SubstringOf(nameLines[0], 0, 19) : nameLines[0]);
                        saleParam.birim = FetchStockImageName(GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(2730)).ToString());
                        saleParam.UrunAdi = (string)ReplaceText(saleParam.UrunAdi, GetResourceString(118460), GetResourceString(4324));
                        // The PLU number sent is the department number obtained from
                        // `GetStokDepartMan`.
                        saleParam.PluNo = department;
                        // `InterINPOS` receives a rounded discount amount, and only when the rate
                        // is positive. Every other model receives the rate instead.
                        if (YazarKasaModel == YazarKasaModelEnum.InterINPOS)
                        {
                            if (discountRate > 0d)
                                saleParam.discountAmount = RoundValue(discountAmount, 2);
                        }
                        else
                        {
                            saleParam.discountRate = discountRate;
                        }

                        // On `HuginFt202`, a price below the reference column is sent at the
                        // reference value, with the shortfall sent as a discount over the whole
                        // quantity. For example, a reference of 12, a price of 10 and a quantity
                        // of 3 give `Fiyat` 12 and `discountAmount` 6. A price at or above the
                        // reference sends no discount.
                        if (YazarKasaModel == YazarKasaModelEnum.HuginFt202)
                        {
                            if (price < ConvertToFloat(GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(203084))))
                            {
                                saleParam.Fiyat = ToDecimal(ConvertToFloat(GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(203084))));
                                saleParam.discountAmount = ConvertToFloat(GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(203084))) - price;
                                saleParam.discountAmount = saleParam.discountAmount * ToDouble(saleParam.Miktar);
                            }
                            else
                            {
                                saleParam.discountAmount = 0d;
                            }
                        }

                        // In kitchen mode the note line is a prefix plus the first note column, or
                        // plus the fallback column when the first one is empty.
                        if (IsKitchenModeEnabled)
                        {
                            saleParam.ItemNoteLine1 = (string)(AreStringsEqual(GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(28234)).ToString(), "")
                                ? ConcatStrings(GetResourceString(210366), GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(39596)).ToString())
                                : ConcatStrings(GetResourceString(210366), GetRowValue(GetRowAt2(GetRows(receiptLines), i), GetResourceString(28234)).ToString()));
                        }

                        // A failed line send stops the receipt and returns the result of
                        // `ValidateAndNotify`, leaving the document open on the register.
                        if (AreStringsEqual(ExecuteCashRegisterSale(CashRegister, saleParam), GetResourceString(7154)))
                        {
                            return ValidateAndNotify(GetResourceString(47160));
                        }
                    }

                    // Ingenico and `InterINPOS` registers in batch mode get the collected items in
                    // one call after the loop. This branch uses the register object's own model
                    // enum, not `YazarKasaModel`.
                    if ((CashRegister.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.Ingenico || CashRegister.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.InterINPOS) && IsAutoStartEnabled)
                    {
                        if (AreStringsEqual(PrintCashRegisterJsonItems(CashRegister), GetResourceString(7154)))
                        {
                            return ValidateAndNotify(GetResourceString(47160));
                        }

                        // For sale documents the document number is re-read on the two named
                        // models. The identifier and, for `Root` 101 and 102, both split parts are
                        // then written to the header row again, this time with both parts trimmed.
                        if (documentType == YazarKasaDll.YazarKasa.BelgeTipi.Satis)
                        {
                            if (YazarKasaModel == YazarKasaModelEnum.HuginFt202 || YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990)
                            {
                                documentResult = (string)GetLastCashRegisterDocumentNo(CashRegister);
                            }

                            SetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(8910), ConcatThreeStrings(SrvLib.Deviceid, GetResourceString(154766), documentResult));
                            SetRowValue(drBaslik, GetResourceString(8910), ConcatThreeStrings(SrvLib.Deviceid, GetResourceString(154766), documentResult));
                            if (Root == 101 || Root == 102)
                            {
                                string[] lastNumbers = (string[])SplitByChars(documentResult, new char[] { '|' });
                                if (lastNumbers.Length > 1)
                                {
                                    SetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45170), TrimString(lastNumbers[0]));
                                    SetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45134), TrimString(lastNumbers[1]));
                                }
                            }
                        }
                    }

                    // When this column is 4, the method stops after the lines and returns the
                    // result of `ValidateAndNotify`. No payment is sent and the receipt is not
                    // closed.
                    if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(9030))) == 4)
                    {
                        return ValidateAndNotify(GetResourceString(208890));
                    }

                    // Compares the register's reported item count, taken from status entry index
                    // 4, with the count of rows in `dtFisDetay` whose `miktar` is non-zero. A
                    // mismatch shows a status message and throws, so the `catch` logs it and
                    // returns false. No status, or an empty one, skips the check.
                    ArrayList salesStatus = (ArrayList)GetCashRegisterSalesStatus(CashRegister);
                    if (salesStatus != null && GetArrayListCount(salesStatus) > 0)
                    {
                        DataTable soldItems = dtFisDetay.AsEnumerable().Where(row => Convert.ToDecimal(row["miktar"]) != 0m).CopyToDataTable();
                        if (GetCollectionCount2(GetRows(soldItems)) != ParseIntText(SrvLib, GetArrayListItem(salesStatus, 4).ToString()))
                        {
                            SetLoaderTheme(POS.Controls.POSLoader.LoaderTheme.Danger);
                            ShowStatus(GetSalePosMismatchMessage(SrvLib.msg));
                            ValidateAndNotify(GetResourceString(210374));
                            throw new Exception((string)GetSalePosMismatchDetailMessage(SrvLib.msg));
                        }
                    }

                    // For the listed models, two receipt-level discounts are sent one after the
                    // other, each only when its header value is positive. The first failure
                    // returns the result of `ValidateAndNotify`.
                    if (YazarKasaModel == YazarKasaModelEnum.HuginFt202 || YazarKasaModel == YazarKasaModelEnum.OlivettiMx975 || YazarKasaModel == YazarKasaModelEnum.Profilo || YazarKasaModel == YazarKasaModelEnum.InterINPOS || YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990 || YazarKasaModel == YazarKasaModelEnum.IngenicoIDE280)
                    {
                        if (ParseDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(7360))) > 0d && AreStringsEqual(ApplyReceiptDiscount(CashRegister, ToDecimal(ParseDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(7360))))), GetResourceString(7154)))
                        {
                            return ValidateAndNotify((string)GetDiscountSendErrorMessage(SrvLib.msg));
                        }

                        if (ParseDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(7392))) > 0d && AreStringsEqual(ApplyReceiptDiscount(CashRegister, ToDecimal(ParseDoubleValue(SrvLib, GetRowValue(drBaslik, GetResourceString(7392))))), GetResourceString(7154)))
                        {
                            return ValidateAndNotify((string)GetDiscountSendErrorMessage(SrvLib.msg));
                        }
                    }

                    // The register's subtotal is split on '|', and only the first part is compared
                    // with the total column of `HeaderTable`. A subtotal without a '|' skips the
                    // comparison entirely.
                    string subtotal = (string)GetCashRegisterSubtotal(CashRegister);
                    AppendLineToStringBuilder(stringBuilder, ConcatStrings(GetResourceString(210402), subtotal));
                    string[] subtotalParts = (string[])SplitByChars(subtotal, new char[] { '|' });
                    if (subtotalParts.Length > 1)
                    {
                        subtotal = subtotalParts[0];
                        if (ConvertToFloat(subtotal) - ConvertToFloat(GetRowValue(GetRowAt2(GetRows(HeaderTable), 0), GetResourceString(5296))) != 0d)
                        {
                            // `IngenicoIDE280` reports in hundredths, so "10040" becomes 100.4.
                            // This scaling happens only after a difference has been found.
                            if (YazarKasaModel == YazarKasaModelEnum.IngenicoIDE280)
                                subtotal = (ConvertToFloat(subtotal) / 100d).ToString();
                            // A difference above 1 aborts with a message and logs both amounts.
                            // For example, 101.50 against 100.00 aborts.
                            if (AbsValue(ConvertToFloat(subtotal) - ConvertToFloat(GetRowValue(GetRowAt2(GetRows(HeaderTable), 0), GetResourceString(5296)))) > 1d)
                            {
                                CloseLoader(SrvLib, this);
                                ShowMessage(SrvLib, GetDocumentAmountMismatchMessage(SrvLib.msg), false);
                                ValidateAndNotify(GetResourceString(210460));
                                AppendLineToStringBuilder(stringBuilder, ConcatThreeStrings(GetResourceString(210496), ConvertToFloat(subtotal).ToString(), GetRowValue(GetRowAt2(GetRows(HeaderTable), 0), GetResourceString(5296)).ToString()));
                                return false;
                            }

                            // A smaller difference, such as 100.40 against 100.00, is stored
                            // rounded as 0.40 in the adjustment column. Totals are then
                            // recalculated, and the remaining column is set to the subtotal minus
                            // the card total: 100.40 minus 60 gives 40.40.
                            SetRowValue(GetRowAt2(GetRows(HeaderTable), 0), GetResourceString(7974), (object)RoundValue(ConvertToFloat(subtotal) - ConvertToFloat(GetRowValue(GetRowAt2(GetRows(HeaderTable), 0), GetResourceString(5296))), 2));
                            ToplamlariHesapla();
                            SetRowValue(GetRowAt2(GetRows(HeaderTable), 0), GetResourceString(9432), (object)RoundValue(ConvertToFloat(subtotal) - GetKartTahsilatToplam(), 2));
                        }
                    }

                    // The payment and close parameters share the GUID read from `drBaslik`, which
                    // holds the document's second number part.
                    YazarKasaDll.YazarKasa.YazarKasaTahsilatParam paymentParam = new YazarKasaDll.YazarKasa.YazarKasaTahsilatParam();
                    paymentParam.GUID = GetRowValue(drBaslik, GetResourceString(45134)).ToString();
                    // Appends the product name of each discount row with a positive product id to
                    // `LastBarcode`, each name followed by a separator resource. Existing contents
                    // of `LastBarcode` are kept and extended.
                    for (int j = 0; j < GetCollectionCount2(GetRows(DiscountTable)); j++)
                    {
                        if (ParseIntText(SrvLib, GetRowValue(GetRowAt2(GetRows(DiscountTable), j), GetResourceString(9064)).ToString()) > 0)
                        {
                            LastBarcode = (string)ConcatThreeStrings(LastBarcode, LoadProductName(ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(DiscountTable), j), GetResourceString(9064)))), GetResourceString(22102));
                        }
                    }

                    YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam closeParam = new YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam();
                    closeParam.GUID = GetRowValue(drBaslik, GetResourceString(45134)).ToString();
                    if (Root == 102 && AreStringsEqual(GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(93784)).ToString(), GetResourceString(206758)))
                        LastBarcode = (string)ConcatThreeStrings(LastBarcode, LoadAccountName(ActId), GetResourceString(22102));
                    // The end-of-receipt text is `LastBarcode`, a separator and the employee name.
                    // The same text is reused for the payment call.
                    closeParam.FisSonuMesaji = (string)ConcatThreeStrings(LastBarcode, GetResourceString(210534), SrvLib.EmployeeName);
                    // When either `TekUser` or `TekPass` is non-empty, up to two extra amounts are
                    // appended. The first is a percentage of the total: a total of 200 and a rate
                    // of 10 give 20. The second is a positive amount column, included as it
                    // stands.
                    if (StringsDiffer(SrvLib.TekUser, "") || StringsDiffer(SrvLib.TekPass, ""))
                    {
                        if (StringsDiffer(GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(210576)).ToString(), ""))
                        {
                            closeParam.FisSonuMesaji = (string)ConcatThreeStrings(closeParam.FisSonuMesaji, GetResourceString(210606), FormatTwoArgs(GetResourceString(414), (object)RoundToDefault(SrvLib, ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(5296))) * ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(210576))) / 100d)));
                        }

                        if (ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(206546))) > 0d)
                        {
                            closeParam.FisSonuMesaji = (string)ConcatThreeStrings(closeParam.FisSonuMesaji, GetResourceString(210652), FormatTwoArgs(GetResourceString(414), (object)ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(206546)))));
                        }
                    }

                    paymentParam.FisSonuMesaji = closeParam.FisSonuMesaji;
                    // The second part, when present, is the receipt number. A third part, when
                    // present, is the journal number.
                    if (Root == 101 && GetStringLength(documentResult) > 2)
                    {
                        string[] receiptNumbers = (string[])SplitByChars(documentResult, new char[] { '|' });
                        paymentParam.ZNo = (string)TrimString(receiptNumbers[0]);
                        if (receiptNumbers.Length > 1)
                            paymentParam.FisNo = (string)TrimString(receiptNumbers[1]);
                        if (receiptNumbers.Length > 2)
                            paymentParam.EjNo = (string)TrimString(receiptNumbers[2]);
                    }

                    // Three payment paths follow. An `InterINPOS` return sale sends no payment
                    // call here. A positive card total sends card payments. Anything else sends a
                    // single cash, meal card or mixed payment.
                    if (documentType == YazarKasaDll.YazarKasa.BelgeTipi.ReturnSale && YazarKasaModel == YazarKasaModelEnum.InterINPOS)
                    {
                        if (GetKartTahsilatToplam() == ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(5296))))
                            startInfo.PaymentType = YazarKasaDll.YazarKasa.GpsPaymentType.Cash;
                    }
                    else if (GetKartTahsilatToplam() > 0d)
                    {
                        paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Kredi_Karti;
                        paymentParam.KrediKartiNo = ScreenModeIndex;
                        // When the card total equals the receipt total, one card payment covers
                        // everything. Its cancel or timeout result throws, so the `catch` returns
                        // false.
                        if (GetKartTahsilatToplam() == ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(5296))))
                        {
                            paymentParam.Tutar = ToDecimal(GetKartTahsilatToplam());
                            string cardResult = (string)ExecuteCashRegisterPayment(CashRegister, paymentParam);
                            if (AreStringsEqual(cardResult, GetResourceString(7154)))
                            {
                                IsTimerBusy = true;
                                ValidateAndNotify(GetResourceString(45508));
                                throw new Exception((string)GetOperationCancelledMessage(SrvLib.msg));
                            }

                            if (AreStringsEqual(cardResult, GetResourceString(210698)))
                            {
                                ValidateAndNotify(GetResourceString(210708));
                                IsTimerBusy = true;
                                throw new Exception((string)GetOperationTimeoutMessage(SrvLib.msg));
                            }
                        }
                        else
                        {
                            // Split payment. The card amount set first is only used for the
                            // comparison below. If the subtotal is below it, the subtotal is
                            // charged to the card. Otherwise the card is charged the subtotal
                            // minus the remaining column minus `Cek`. For example, a subtotal of
                            // 100, a remaining 30 and `Cek` 0 charge 70.
                            paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Kredi_Karti;
                            paymentParam.KrediKartiNo = ScreenModeIndex;
                            paymentParam.Tutar = ToDecimal(GetKartTahsilatToplam());
                            // `Cek` is filled only when the label's numeric text is zero in
                            // absolute value. `IadeToplam` always takes that absolute value.
                            if (DecimalEquals(AbsoluteDecimal(ToDecimal(ConvertToFloat(GetControlText(ItemLabel)))), decimal.Zero))
                                paymentParam.Cek = ToDecimal(ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(206546))));
                            paymentParam.IadeToplam = AbsoluteDecimal(ToDecimal(ConvertToFloat(GetControlText(ItemLabel))));
                            if (DecimalLessThan(ToDecimal(ConvertToFloat(subtotal)), paymentParam.Tutar))
                                paymentParam.Tutar = ToDecimal(ConvertToFloat(subtotal));
                            else
                                paymentParam.Tutar = ToDecimal(ConvertToFloat(subtotal) - ConvertToFloat(GetRowValue(GetRowAt2(GetRows(HeaderTable), 0), GetResourceString(9432))) - ToDouble(paymentParam.Cek));

                            // A failed card part ends the method through `ValidateAndNotify`
                            // before any cash part is sent.
                            string mixedResult = (string)ExecuteCashRegisterPayment(CashRegister, paymentParam);
                            if (AreStringsEqual(mixedResult, GetResourceString(7154)) || AreStringsEqual(mixedResult, GetResourceString(210698)))
                            {
                                IsTimerBusy = true;
                                return ValidateAndNotify(GetResourceString(45508));
                            }

                            // The remainder is then sent as cash, with the return total and card
                            // number reset. A zero remainder sends nothing. When the mode column
                            // is 5000, the amount moves from `Tutar` to `Cek`.
                            paymentParam.IadeToplam = default(decimal);
                            paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Nakit;
                            paymentParam.KrediKartiNo = -1;
                            paymentParam.Tutar = ToDecimal(ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(9432))));
                            if (!DecimalEquals(paymentParam.Tutar, decimal.Zero))
                            {
                                paymentParam.Cek = default(decimal);
                                if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45744))) == 5000)
                                {
                                    paymentParam.Cek = paymentParam.Tutar;
                                    paymentParam.Tutar = default(decimal);
                                }

                                mixedResult = (string)ExecuteCashRegisterPayment(CashRegister, paymentParam);
                                if (AreStringsEqual(mixedResult, GetResourceString(7154)) || AreStringsEqual(mixedResult, GetResourceString(210698)))
                                {
                                    IsTimerBusy = true;
                                    ValidateAndNotify(GetResourceString(45508));
                                    throw new Exception((string)GetOperationCancelledMessage(SrvLib.msg));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without card payment, the payment type is the meal card type for `Root`
                        // 102 with the matched column, and cash otherwise. `Root` 102 and 103
                        // charge the full total, while other roots charge the remaining column.
                        if (Root == 102 && AreStringsEqual(GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(93784)).ToString(), GetResourceString(206758)))
                            paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Yemek_KartiB;
                        else
                            paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Nakit;
                        paymentParam.KrediKartiNo = -1;
                        paymentParam.IadeToplam = AbsoluteDecimal(ToDecimal(ConvertToFloat(GetControlText(ItemLabel))));
                        if (Root == 102 || Root == 103)
                            paymentParam.Tutar = ToDecimal(ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(5296))));
                        else
                            paymentParam.Tutar = ToDecimal(ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(9432))));
                        paymentParam.Cek = ToDecimal(ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(206546))));
                        // Mode 5000 switches to mixed payment, carrying the whole total in `Cek`
                        // with `Tutar` zero.
                        if (ParseIntValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(45744))) == 5000)
                        {
                            paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Karma_Odeme;
                            paymentParam.Tutar = ToDecimal(ParseDoubleValue(SrvLib, GetRowValue(GetRowAt2(GetRows(receiptHeader), 0), GetResourceString(5296))));
                            paymentParam.Cek = paymentParam.Tutar;
                            paymentParam.Tutar = default(decimal);
                        }

                        // For `Root` 104 the amount is replaced by the return total, sent as cash
                        // when `NakitIade` is set and as card payment otherwise.
                        paymentParam.IadeMi = Root == 104;
                        if (Root == 104 && NakitIade)
                        {
                            paymentParam.KrediKartiNo = -1;
                            paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Nakit;
                            paymentParam.Tutar = ToDecimal(GetIadeToplam());
                        }
                        else if (Root == 104 && !NakitIade)
                        {
                            paymentParam.KrediKartiNo = ScreenModeIndex;
                            paymentParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Kredi_Karti;
                            paymentParam.Tutar = ToDecimal(GetIadeToplam());
                        }

                        // A failed payment sets `paymentFailed` and returns false with the receipt
                        // still open.
                        if (AreStringsEqual(ExecuteCashRegisterPayment(CashRegister, paymentParam), GetResourceString(7154)))
                        {
                            IsTimerBusy = true;
                            ValidateAndNotify(GetResourceString(45494));
                            paymentFailed = true;
                            return false;
                        }
                    }

                    // Closing waits until the register reports paper, because a closed receipt
                    // cannot be reprinted from here.
                    while (!CheckCashRegisterPaper(CashRegister))
                    {
                        ShowLorvilioMessage(SrvLib, GetNoPaperMessage(SrvLib.msg));
                    }

                    // The close loop has three cases. `IngenicoWeb` clears the message and sets a
                    // mixed payment type unless `Iademi`. It fails only when both the close call
                    // fails and a confirming document request also fails. `Pavo` stores the
                    // returned receipt number and commits. Any other model opens the cash drawer
                    // after a successful close, and after a failed close either leaves the loop
                    // when paper is present or asks for paper and retries.
                    closeParam.BT = documentType;
                    closeParam.BBI = startInfo;
                    while (true)
                    {
                        if (CashRegister.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.IngenicoWeb)
                        {
                            closeParam.FisSonuMesaji = "";
                            if (!Iademi)
                                closeParam.BBI.PaymentType = YazarKasaDll.YazarKasa.GpsPaymentType.Mixed;
                            if (AreStringsEqual(CloseCashRegisterReceipt(CashRegister, closeParam), GetResourceString(7154))
                                && !RequestCashRegisterDocument(CashRegister, GetRowValue(drBaslik, GetResourceString(45170)).ToString(), GetRowValue(drBaslik, GetResourceString(45134)).ToString()))
                            {
                                IsTimerBusy = true;
                                return ValidateAndNotify(GetResourceString(210734));
                            }

                            break;
                        }

                        if (CashRegister.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.Pavo)
                        {
                            string receiptNo = (string)CloseCashRegisterReceipt(CashRegister, closeParam);
                            if (StringsDiffer(receiptNo, GetResourceString(7154)))
                                SetRowValue(drBaslik, GetResourceString(45134), receiptNo);
                            CommitTableChanges(SrvLib, receiptHeader);
                            break;
                        }

                        if (!AreStringsEqual(CloseCashRegisterReceipt(CashRegister, closeParam), GetResourceString(7154)))
                        {
                            OpenCashDrawer(CashRegister, false);
                            break;
                        }

                        if (CheckCashRegisterPaper(CashRegister))
                        {
                            break;
                        }

                        ShowLorvilioMessage(SrvLib, GetNoPaperMessage(SrvLib.msg));
                    }
                }

                // Confirms the printed document with the register, using the two numbers stored in
                // `drBaslik`. Success writes the step log and returns true. A failure with paper
                // present leaves the loop and fails below. A failure without paper shows a message
                // and retries.
                while (true)
                {
                    SetLoaderTheme(POS.Controls.POSLoader.LoaderTheme.Success);
                    ShowStatus(GetWaitingMessage(SrvLib.msg));
                    if (RequestCashRegisterDocument(CashRegister, GetRowValue(drBaslik, GetResourceString(45170)).ToString(), GetRowValue(drBaslik, GetResourceString(45134)).ToString()))
                    {
                        AppendLineToStringBuilder(stringBuilder, GetResourceString(210760));
                        LogInfo(stringBuilder.ToString());
                        return true;
                    }

                    if (CheckCashRegisterPaper(CashRegister))
                    {
                        break;
                    }

                    CloseLoader(SrvLib, this);
                    SetLoaderTheme(POS.Controls.POSLoader.LoaderTheme.Danger);
                    SrvLib.ShowMesaj(this, (string)GetNoPaperMessage(SrvLib.msg), GetCadetBlueColor(), false, POS.Controls.POSLoader.LoaderTheme.Default);
                }

                IsTimerBusy = true;
                return ValidateAndNotify(GetResourceString(210734));
            }
            catch (Exception exc)
            {
                // Every exception, including the ones thrown deliberately above, is logged with
                // the collected step trace. A message is shown and held for one second, and the
                // method returns false.
                LogError(ConcatStrings(GetResourceString(210816), stringBuilder.ToString()), exc);
                SrvLib.ShowMesaj(this, (string)ConcatStrings(GetResourceString(210874), GetExceptionMessage(exc)), GetRedColor(), false, POS.Controls.POSLoader.LoaderTheme.Warning);
                SleepThread(1000);
                return false;
            }
            finally
            {
                // Always closes the loader and clears the in-progress flag, including after the
                // recursive retry and every early return inside the `try`.
                CloseLoader(SrvLib, this);
                SrvLib.inYazarKasaFisi = false;
            }
        }

        /// <summary>
        /// Public entry point that passes only the two tables on to `PrintFiscalReceipt`.
        /// </summary>
        public bool YazarKasaInit(DataTable receiptHeader, DataTable receiptLines, int selected, int root) => PrintFiscalReceipt(receiptHeader, receiptLines);
    }
}
