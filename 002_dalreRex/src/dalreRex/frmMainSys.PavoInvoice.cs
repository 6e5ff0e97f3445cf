/*
 * Sends one sale or return to the Pavo payment service and writes the service's reply back into
 * the caller's header row. ProcessSaleInvoice optionally regroups the item rows, looks up a
 * terminal id, and pairs with the device when retryCount is zero. It then either runs a two-step
 * partial return or builds and sends a full sale invoice. Every call runs synchronously through
 * Task.Run and retries on error codes 73 and 90, taking the next sequence from the response. The
 * retryCount field carries the transaction sequence from one call to the next, and the error paths
 * also set IsTimerBusy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using dalreRex.PaymentSystems.Pavo;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// The first row of a is the header row that is read and written back; the rows of b are
        /// the sale items; c is the starting transaction sequence; e is passed as the main document
        /// type, and 9 together with a non-empty return list selects the partial-return path. Every
        /// return is true, and failures surface as exceptions.
        /// </summary>
        private bool ProcessSaleInvoice(DataTable a, DataTable b, int c, int e = 1)
        {
            // saleContext carries the running transaction sequence, and the pairing and return
            // contexts below reach it through their SaleContext property.
            InvoiceContext saleContext = new InvoiceContext();
            saleContext.MainForm = this;
            saleContext.TransactionSequence = c;

            // When grouping is on, b is replaced by its grouped copy. Each grouped row's name
            // column, which is later split into the item name, is set to the department stock name
            // for the row's integer department value.
            if (SrvLib.OdealGrupluYaz)
            {
                DataTable grouped = (DataTable)GroupDataTable(b);
                for (int s = 0; s < GetCollectionCount2(GetRows(grouped)); s++)
                {
                    object groupRow = GetRowAt2(GetRows(grouped), s);
                    SetRowValue(groupRow, GetResourceString(9376), GetDepartmentStockName(SrvLib, ToIntValue(GetRowValue(groupRow, GetResourceString(46288)))));
                }
                b = grouped;
            }

            // With OnlyCash set, nothing is sent and the caller's tables are not updated, although
            // the grouping above has already run.
            if (OnlyCash)
                return true;

            // Only the first row of a is used as the header for all amounts and results.
            object headerRow = GetRowAt2(GetRows(a), 0);
            string terminalId = "";
            int paymentMediator = 1;

            // The terminal id comes from the first row of a query keyed by company id and a header
            // column. It stays empty when that query returns no rows, and the table is disposed
            // either way.
            DataTable terminalTable = (DataTable)ExecuteQuery(SrvLib, FormatText(GetResourceString(171942), (object)SrvLib.Companyid, GetRowValue(headerRow, GetResourceString(9064)).ToString()));
            try
            {
                if (TableHasRows(SrvLib, terminalTable))
                    terminalId = GetRowValue(GetRowAt2(GetRows(terminalTable), 0), GetResourceString(96732)).ToString();
            }
            finally
            {
                if (terminalTable != null)
                    DisposeObject(terminalTable);
            }

            // The remainder is the total minus (the amount column minus the change column) minus
            // the other-payment column. For example, with total 100, amount 50, change 10 and
            // other 0, the remainder is 100 - 40 - 0 = 60 > 0, so the mediator becomes 2.
            if (ConvertToFloat(GetRowValue(headerRow, GetResourceString(5296))) - (ConvertToFloat(GetRowValue(headerRow, GetResourceString(9432))) - ConvertToFloat(GetRowValue(headerRow, GetResourceString(9454)))) - ConvertToFloat(GetRowValue(headerRow, GetResourceString(206546))) > 0d)
                paymentMediator = 2;
            // A positive other-payment amount overrides the value set above with 27. The mediator
            // chosen here is used only for the partial-return payment.
            if (ConvertToFloat(GetRowValue(headerRow, GetResourceString(206546))) > 0d)
                paymentMediator = 27;

            // The base URL is assigned to a static member on every call, before the shared Pavo
            // instance is created on first use.
            PavoProcess.baseUrl = SrvLib.OdealApiBaseUrl;
            if (Pavo == null)
                Pavo = new PavoProcess();

            // Pairing runs only while retryCount is zero. Once a sequence has been stored there,
            // later calls skip pairing and keep the sequence passed in as c.
            if (retryCount == 0)
            {
                PairContext pairContext = new PairContext();
                pairContext.SaleContext = saleContext;
                PavoPairModel.Pair pair = new PavoPairModel.Pair();
                PavoPairModel.TransactionHandle pairHandle = new PavoPairModel.TransactionHandle();
                SetPairSerialNumber(pairHandle, SrvLib.OdealCihazSicil);
                DateTime pairDate = ReadDateTime(SrvLib);
                SetPairTransactionDate(pairHandle, pairDate.ToString(GetResourceString(209494)));
                SetPairTransactionSequence(pairHandle, 1);
                SetPairFingerprint(pairHandle, GetResourceString(2644));
                SetPairTransactionHandle(pair, pairHandle);
                pairContext.pairModel = pair;

                // Task.Run executes the async call on the thread pool, and GetResult blocks this
                // thread until it finishes. Because of this, the continuation does not need the
                // blocked form thread, and a fault comes back as an exception here.
                PavoPairResponse.PairResponse pairResponse = Task.Run<PavoPairResponse.PairResponse>(new Func<Task<PavoPairResponse.PairResponse>>(pairContext.PairAsync)).GetAwaiter().GetResult();
                if (GetPairResponseHasError(pairResponse))
                    throw new Exception((string)ConcatStrings(GetResourceString(209550), GetPairResponseMessage(pairResponse)));
                // The next sequence is one past the one the service reports. For example, a
                // reported 41 makes the next request use 42. The value is stored both in the field
                // and in saleContext.
                retryCount = GetPairResponseTransactionSequence(GetPairResponseTransactionHandle(pairResponse)) + 1;
                pairContext.SaleContext.TransactionSequence = retryCount;
            }

            // Blank customer fields get default values before the party is built. A non-empty
            // second id column overwrites the first, and a blank second id is filled from the
            // first, so both end up equal. Blank city and district are filled with a fixed
            // value. The default customer gets one flag cleared and a fixed id.
            DataRow customerRow = (DataRow)GetRowAt2(GetRows(ExecuteQuery(SrvLib, FormatText(GetResourceString(209034), (object)SrvLib.Companyid, (object)ActId))), 0);
            if (AreStringsEqual(GetRowValue(customerRow, GetResourceString(20552)).ToString(), ""))
                SetRowValue(customerRow, GetResourceString(20552), GetResourceString(209586));
            if (AreStringsEqual(GetRowValue(customerRow, GetResourceString(95444)).ToString(), ""))
                SetRowValue(customerRow, GetResourceString(95444), GetResourceString(19024));
            if (AreStringsDifferent(GetRowValue(customerRow, GetResourceString(54266)).ToString(), ""))
                SetRowValue(customerRow, GetResourceString(95444), GetRowValue(customerRow, GetResourceString(54266)));
            if (AreStringsEqual(GetRowValue(customerRow, GetResourceString(54266)).ToString(), ""))
                SetRowValue(customerRow, GetResourceString(54266), GetRowValue(customerRow, GetResourceString(95444)));
            if (AreStringsEqual(GetRowValue(customerRow, GetResourceString(95516)).ToString(), ""))
                SetRowValue(customerRow, GetResourceString(95516), GetResourceString(209172));
            if (AreStringsEqual(GetRowValue(customerRow, GetResourceString(95528)).ToString(), ""))
                SetRowValue(customerRow, GetResourceString(95528), GetResourceString(209172));
            if (SrvLib.DefaultActId == ActId)
            {
                SetRowValue(customerRow, GetResourceString(95688), (object)false);
                SetRowValue(customerRow, GetResourceString(54266), GetResourceString(19024));
            }

            // The return path runs only for document type 9 when the return item list has entries.
            // Otherwise the code goes straight to the sale invoice below.
            if (e == 9 && GetReturnItemCount(SrvLib.IadeItemList) > 0)
            {
                PartialReturnContext returnContext = new PartialReturnContext();
                returnContext.SaleContext = saleContext;
                PavoPartialReturnResponse.PartialReturnResponse firstReturnResponse;
                while (true)
                {
                    // The stored POS response of the first return item is deserialized on every
                    // attempt and used by the first return call.
                    returnContext.SendInvoiceResponse = JsonConvert.DeserializeObject<PavoSendInvoiceResponse.InvoiceResponse>((string)GetReturnItemPosResponse(SrvLib.IadeItemList[0]));
                    firstReturnResponse = Task.Run<PavoPartialReturnResponse.PartialReturnResponse>(new Func<Task<PavoPartialReturnResponse.PartialReturnResponse>>(returnContext.PartialReturnAsync)).GetAwaiter().GetResult();
                    if (!GetPartialReturnHasError(firstReturnResponse))
                        break;
                    int errorCode = ToIntValue(GetPartialReturnErrorCode(firstReturnResponse));
                    // Only codes 73 and 90 are retried. Any other error bumps retryCount, sets
                    // both flags and throws with the code and message.
                    if (errorCode != 73 && errorCode != 90)
                    {
                        retryCount++;
                        IsTimerBusy = true;
                        PaymentErrorOccurred = true;
                        throw new Exception((string)FormatText(GetResourceString(209604), GetPartialReturnErrorCode(firstReturnResponse), GetPartialReturnMessage(firstReturnResponse)));
                    }
                    // On a retryable error, the loop repeats with the reported sequence plus one.
                    // For example, a reported 57 makes the next attempt use 58.
                    returnContext.SaleContext.TransactionSequence = GetPartialReturnTransactionSequence(GetPartialReturnTransactionHandle(firstReturnResponse)) + 1;
                    retryCount = returnContext.SaleContext.TransactionSequence;
                }

                // The second return request needs a sequence one past the one used by the
                // successful first call.
                returnContext.SaleContext.TransactionSequence = returnContext.SaleContext.TransactionSequence + 1;

                // If the stored response deserialized to null, the return request is not built,
                // and the code falls through to send a normal sale invoice.
                if (returnContext.SendInvoiceResponse != null)
                {
                    PartialReturnContext2 returnProcess = new PartialReturnContext2();
                    returnProcess.PartialReturnContext = returnContext;
                    while (true)
                    {
                        // The item list is rebuilt on each pass of this loop, so a retry after
                        // code 73 or 90 resends the same items with a new sequence.
                        List<PavoPartialReturnModel.AddedSaleItem> returnItems = new List<PavoPartialReturnModel.AddedSaleItem>();
                        foreach (IadeItems iadeItem in SrvLib.IadeItemList)
                        {
                            ReturnItemContext itemContext = new ReturnItemContext();
                            itemContext.item = iadeItem;
                            PavoPartialReturnModel.AddedSaleItem returnItem = new PavoPartialReturnModel.AddedSaleItem();
                            SetPartialReturnItemQuantity(returnItem, GetRefundItemQuantity(itemContext.item));
                            // The related id is taken from the first item in the first response's
                            // added sale items that itemContext.MatchesReturnableItem accepts.
                            SetAddedSaleItemRelatedId(returnItem, GetAddedSaleItemId(Enumerable.FirstOrDefault<PavoPartialReturnResponse.AddedSaleItem>(Enumerable.Where<PavoPartialReturnResponse.AddedSaleItem>((IEnumerable<PavoPartialReturnResponse.AddedSaleItem>)((PavoPartialReturnResponse.Data)GetPartialReturnData(firstReturnResponse)).AddedSaleItems, new Func<PavoPartialReturnResponse.AddedSaleItem, bool>(itemContext.MatchesReturnableItem)))));
                            // The return amount is price times refund quantity. For example, 12.5
                            // × 2 gives 25.
                            SetAddedSaleItemReturnAmount(returnItem, GetReturnItemPrice(itemContext.item) * GetRefundItemQuantity(itemContext.item));
                            SetAddedSaleItemUnitPrice(returnItem, GetReturnItemPrice(itemContext.item));
                            returnItems.Add(returnItem);
                        }

                        PavoPartialReturnModel.PartialReturn partialReturn = new PavoPartialReturnModel.PartialReturn();
                        PavoPartialReturnModel.TransactionHandle returnHandle = new PavoPartialReturnModel.TransactionHandle();
                        SetPartialReturnSerialNumber(returnHandle, SrvLib.OdealCihazSicil);
                        DateTime returnDate = ReadDateTime(SrvLib);
                        SetPartialReturnTransactionDate(returnHandle, returnDate.ToString(GetResourceString(209494)));
                        SetPartialReturnTransactionSequence(returnHandle, returnProcess.PartialReturnContext.SaleContext.TransactionSequence);
                        SetPartialReturnFingerprint(returnHandle, GetResourceString(2644));
                        SetPartialReturnHandle(partialReturn, returnHandle);

                        PavoPartialReturnModel.Sale returnSale = new PavoPartialReturnModel.Sale() { AddedSaleItems = returnItems };
                        List<PavoPartialReturnModel.PaymentInformation> returnPayments = new List<PavoPartialReturnModel.PaymentInformation>();
                        PavoPartialReturnModel.PaymentInformation returnPayment = new PavoPartialReturnModel.PaymentInformation();
                        // The single payment's amount is the sum of the item return amounts, taken
                        // through PaymentTagHandlers.Instance.GetReturnAmountValue. It is linked
                        // to the first added payment of the first response.
                        SetPaymentInformationAmount(returnPayment, Enumerable.Sum<PavoPartialReturnModel.AddedSaleItem>(returnItems, new Func<PavoPartialReturnModel.AddedSaleItem, double>(PaymentTagHandlers.Instance.GetReturnAmountValue)));
                        SetPaymentInformationIsVoid(returnPayment, true);
                        SetPaymentInformationMediator(returnPayment, paymentMediator);
                        SetPaymentInformationRelatedPaymentId(returnPayment, GetAddedPaymentId(((PavoPartialReturnResponse.Data)GetPartialReturnData(firstReturnResponse)).AddedPayments[0]));
                        returnPayments.Add(returnPayment);
                        returnSale.PaymentInformations = returnPayments;
                        SetSaleRefererApp(returnSale, GetResourceString(209674));
                        SetSaleRefererAppVersion(returnSale, GetRuntimeVersion().ToString());
                        SetSaleSendEMailNotification(returnSale, false);
                        SetSaleSendPhoneNotification(returnSale, false);
                        // The related sale id also comes from the first response's data. This ties
                        // the return to the original sale.
                        SetSaleRelatedSaleId(returnSale, GetDataId(GetPartialReturnData(firstReturnResponse)));
                        SetPartialReturnSale(partialReturn, returnSale);
                        returnProcess.partialReturn = partialReturn;

                        // The second call blocks in the same way as the first. Codes 73 and 90
                        // restart the outer loop with a fresh handle, and other errors throw.
                        PavoPartialReturnResponse.PartialReturnResponse returnResponse = Task.Run<PavoPartialReturnResponse.PartialReturnResponse>(new Func<Task<PavoPartialReturnResponse.PartialReturnResponse>>(returnProcess.ProcessPartialReturnAsync)).GetAwaiter().GetResult();
                        if (GetPartialReturnHasError(returnResponse))
                        {
                            int errorCode = ToIntValue(GetPartialReturnErrorCode(returnResponse));
                            if (errorCode != 73 && errorCode != 90)
                            {
                                retryCount++;
                                IsTimerBusy = true;
                                PaymentErrorOccurred = true;
                                throw new Exception((string)FormatText(GetResourceString(209604), GetPartialReturnErrorCode(returnResponse), GetPartialReturnMessage(returnResponse)));
                            }
                            returnProcess.PartialReturnContext.SaleContext.TransactionSequence = GetPartialReturnTransactionSequence(GetPartialReturnTransactionHandle(returnResponse)) + 1;
                            retryCount = returnProcess.PartialReturnContext.SaleContext.TransactionSequence;
                            continue;
                        }

                        // A success response whose status id is 7 is still treated as a failure.
                        // It bumps retryCount, sets both flags and throws.
                        if (ToIntValue((object)GetDataStatusId(GetPartialReturnData(returnResponse))) == 7)
                        {
                            retryCount++;
                            IsTimerBusy = true;
                            PaymentErrorOccurred = true;
                            throw new Exception(GetResourceString(209690));
                        }

                        // Both document fields get the same invoice number from the first
                        // financial document, when there is one. The sequence advances past the
                        // one the service used, so the next call starts from there.
                        SetRowValue(headerRow, GetResourceString(209748), SerializeToJsonFormatted(returnResponse, Formatting.Indented));
                        SetRowValue(headerRow, GetResourceString(45134), GetDataSaleNumber(GetPartialReturnData(returnResponse)));
                        object returnDocument = Enumerable.FirstOrDefault<PavoPartialReturnResponse.FinancialDocument>((IEnumerable<PavoPartialReturnResponse.FinancialDocument>)((PavoPartialReturnResponse.Data)GetPartialReturnData(returnResponse)).FinancialDocuments ?? new List<PavoPartialReturnResponse.FinancialDocument>());
                        if (returnDocument != null)
                        {
                            SetRowValue(headerRow, GetResourceString(8910), GetFinancialDocumentInvoiceNo(returnDocument));
                            SetRowValue(headerRow, GetResourceString(11058), GetFinancialDocumentInvoiceNo(returnDocument));
                        }
                        returnProcess.PartialReturnContext.SaleContext.TransactionSequence = GetPartialReturnTransactionSequence(GetPartialReturnTransactionHandle(returnResponse)) + 1;
                        retryCount = returnProcess.PartialReturnContext.SaleContext.TransactionSequence;
                        return true;
                    }
                }
            }

            // One invoice object is kept across retries. Each pass gives it a new handle and a new
            // sale, so nothing from a failed attempt is carried over.
            saleContext.invoice = new PavoSendInvoiceModel.Invoice();
            PavoSendInvoiceResponse.InvoiceResponse invoiceResponse;
            while (true)
            {
                PavoSendInvoiceModel.Invoice invoice = saleContext.invoice;
                PavoSendInvoiceModel.TransactionHandle invoiceHandle = new PavoSendInvoiceModel.TransactionHandle();
                SetSendInvoiceSerialNumber(invoiceHandle, SrvLib.OdealCihazSicil);
                DateTime invoiceDate = ReadDateTime(SrvLib);
                SetSendInvoiceTransactionDate(invoiceHandle, invoiceDate.ToString(GetResourceString(209494)));
                SetSendInvoiceTransactionSequence(invoiceHandle, saleContext.TransactionSequence);
                SetSendInvoiceFingerprint(invoiceHandle, GetResourceString(2644));
                SetSendInvoiceHandle(invoice, invoiceHandle);

                SetSendInvoiceSale(saleContext.invoice, new PavoSendInvoiceModel.Sale());
                PavoSendInvoiceModel.Sale sale = (PavoSendInvoiceModel.Sale)GetSendInvoiceSale(saleContext.invoice);

                // A positive header discount is added as a price effect of type 2, with a fixed
                // amount and a rate of zero.
                if (ConvertToFloat(GetRowValue(headerRow, GetResourceString(7360))) > 0d)
                {
                    PavoSendInvoiceModel.PriceEffect discount = new PavoSendInvoiceModel.PriceEffect();
                    SetPriceEffectType(discount, 2);
                    discount.Amount = new double?(ConvertToFloat(GetRowValue(headerRow, GetResourceString(7360))));
                    discount.Rate = new double?(0d);
                    SetSalePriceEffect(sale, discount);
                }

                SetSaleMainDocumentType(sale, e);
                SetSendInvoiceRefererApp(sale, GetResourceString(209774));
                SetSendInvoiceRefererAppVersion(sale, GetApplicationProductVersion());
                SetSendInvoiceSendPhoneNotification(sale, false);

                // A header value above 1 turns on the card menu with that many installments. A
                // value of 0 or 1 sends the menu off with a count of 0.
                if (ToIntValue(GetRowValue(headerRow, GetResourceString(45808))) > 1)
                {
                    SetSaleShowCreditCardMenu(sale, true);
                    SetSaleInstallmentCount(sale, ToIntValue(GetRowValue(headerRow, GetResourceString(45808))));
                }
                else
                {
                    SetSaleShowCreditCardMenu(sale, false);
                    SetSaleInstallmentCount(sale, 0);
                }

                // The total is the rounded header total, and the gross price is that total plus a
                // second header amount.
                SetSaleTotalPrice(sale, RoundToDefault(SrvLib, (float)ConvertToFloat(GetRowValue(headerRow, GetResourceString(5296)))));
                SetSaleGrossPrice(sale, RoundToDefault(SrvLib, (float)ConvertToFloat(GetRowValue(headerRow, GetResourceString(5296))) + ConvertToFloat(GetRowValue(headerRow, GetResourceString(7424)))));
                SetSaleOrderNo(sale, "");

                PavoSendInvoiceModel.CustomerParty customerParty = new PavoSendInvoiceModel.CustomerParty();
                // A tax number that is exactly 11 characters long makes the party type 1; any
                // other length makes it 2.
                SetCustomerPartyType(customerParty, GetStringLength(GetRowValue(customerRow, GetResourceString(54266)).ToString()) == 11 ? 1 : 2);
                SetCustomerPartyTaxNumber(customerParty, GetRowValue(customerRow, GetResourceString(54266)).ToString());
                SetCustomerPartyTaxOfficeCode(customerParty, "");
                SetCustomerPartyTaxOfficeName(customerParty, GetRowValue(customerRow, GetResourceString(54244)).ToString());
                SetCustomerPartyCountry(customerParty, GetRowValue(customerRow, GetResourceString(20552)).ToString());
                SetCustomerPartyCompanyName(customerParty, ToTitleCaseName(GetRowValue(customerRow, GetResourceString(47498)).ToString()));
                // The first, family and middle name all receive the same unformatted name value,
                // while the company name gets the title-cased form.
                SetCustomerPartyFirstName(customerParty, GetRowValue(customerRow, GetResourceString(47498)).ToString());
                SetCustomerPartyFamilyName(customerParty, GetRowValue(customerRow, GetResourceString(47498)).ToString());
                SetCustomerPartyMiddleName(customerParty, GetRowValue(customerRow, GetResourceString(47498)).ToString());
                SetCustomerPartyAddress(customerParty, ToTitleCaseName(GetRowValue(customerRow, GetResourceString(95456)).ToString()));
                SetCustomerPartyCity(customerParty, ToTitleCaseName(GetRowValue(customerRow, GetResourceString(95516)).ToString()));
                SetCustomerPartyDistrict(customerParty, ToTitleCaseName(GetRowValue(customerRow, GetResourceString(95528)).ToString()));
                // An empty email or phone is sent as null rather than as an empty string.
                SetCustomerPartyEmail(customerParty, AreStringsEqual(GetRowValue(customerRow, GetResourceString(95566)).ToString(), "") ? null : GetRowValue(customerRow, GetResourceString(95566)).ToString());
                SetCustomerPartyPhone(customerParty, AreStringsEqual(GetRowValue(customerRow, GetResourceString(95556)).ToString(), "") ? null : GetRowValue(customerRow, GetResourceString(95556)).ToString());
                SetSaleCustomerParty(sale, customerParty);

                sale.AddedSaleItems = new List<PavoSendInvoiceModel.AddedSaleItem>();
                // The enumerator is disposed in the finally block below if it implements
                // IDisposable. This happens even when building an item throws.
                IEnumerator rowEnumerator = (IEnumerator)GetInternalCollectionEnumerator(GetRows(b));
                try
                {
                    while (MoveToNextItem(rowEnumerator))
                    {
                        DataRow row = (DataRow)GetCurrentItem(rowEnumerator);
                        string quantityColumn = GetResourceString(5328);
                        // The quantity column name gets the row's unit value as a suffix when that
                        // value is above 1. For example, a value of 3 reads the base column name
                        // followed by "3".
                        if (ParseInteger(SrvLib, GetRowValue(row, GetResourceString(7754))) > 1)
                            quantityColumn = (string)ConcatStrings(quantityColumn, GetRowValue(row, GetResourceString(7754)).ToString());
                        // Rows whose quantity in the chosen column is zero are left out of the
                        // sale.
                        if (ParseAmount(SrvLib, GetRowValue(row, quantityColumn)) == 0d)
                            continue;

                        // The name is split on newlines. The second line is used when there is
                        // one, so "A\nB" sends "B", and a single-line name sends itself.
                        string[] nameLines = (string[])SplitByChars(GetRowValue(row, GetResourceString(9376)).ToString(), new char[] { '\n' });
                        double unitPrice = ParseAmount(SrvLib, GetRowValue(row, GetResourceString(7776)));
                        double quantity = ConvertToFloat(GetRowValue(row, quantityColumn));
                        string taxGroupCode = "";
                        // Only a zero tax rate gets a special group code. It is built from the
                        // prefix, the rate and either the row's exemption value after a separator
                        // or a fixed suffix when that value is empty.
                        int taxRate = ToIntValue(GetRowValue(row, GetResourceString(7326)));
                        if (taxRate == 0)
                        {
                            if (AreStringsDifferent(GetRowValue(row, GetResourceString(95026)).ToString(), ""))
                                taxGroupCode = (string)ConcatFourStrings(GetResourceString(45734), taxRate.ToString(), GetResourceString(4548), GetRowValue(row, GetResourceString(95026)).ToString());
                            else if (AreStringsEqual(GetRowValue(row, GetResourceString(95026)).ToString(), ""))
                                taxGroupCode = (string)ConcatThreeStrings(GetResourceString(45734), taxRate.ToString(), GetResourceString(209808));
                        }

                        // Gross and total price are both unit price times quantity, so 4.5 × 2
                        // gives 9 for each. The item discount is sent separately as a rate.
                        PavoSendInvoiceModel.AddedSaleItem saleItem = new PavoSendInvoiceModel.AddedSaleItem();
                        SetSendInvoiceItemQuantity(saleItem, quantity);
                        SetSaleItemName(saleItem, nameLines.Length > 1 ? nameLines[1] : nameLines[0]);
                        SetSaleItemGrossPrice(saleItem, unitPrice * quantity);
                        SetSaleItemTotalPrice(saleItem, unitPrice * quantity);
                        SetSaleItemUnitPrice(saleItem, unitPrice);
                        SetSaleItemReservedText(saleItem, GetRowValue(row, GetResourceString(2730)).ToString());
                        SetSaleItemUnitCode(saleItem, FetchStockUnitCode(GetRowValue(row, GetResourceString(2730)).ToString()));
                        SetSaleItemIsGeneric(saleItem, false);
                        object itemTaxGroupCode;
                        // A nonzero rate falls back to the prefix followed by the rate. For
                        // example, 18 gives the prefix plus "18".
                        if (!AreStringsEqual(taxGroupCode, ""))
                            itemTaxGroupCode = taxGroupCode;
                        else
                            itemTaxGroupCode = ConcatStrings(GetResourceString(45734), taxRate.ToString());
                        SetSaleItemTaxGroupCode(saleItem, itemTaxGroupCode);
                        SetSaleItemBarcode(saleItem, GetRowValue(row, GetResourceString(28234)).ToString());
                        SetSaleItemStockReference(saleItem, GetRowValue(row, GetResourceString(2730)).ToString());

                        // A positive row discount becomes a type 1 price effect that carries only
                        // a rate, with the amount left null.
                        if (ConvertToFloat(GetRowValue(row, GetResourceString(7194))) > 0d)
                        {
                            PavoSendInvoiceModel.PriceEffect itemDiscount = new PavoSendInvoiceModel.PriceEffect();
                            SetPriceEffectType(itemDiscount, 1);
                            itemDiscount.Amount = default(double?);
                            itemDiscount.Rate = new double?(ConvertToFloat(GetRowValue(row, GetResourceString(7194))));
                            SetSaleItemPriceEffect(saleItem, itemDiscount);
                        }

                        sale.AddedSaleItems.Add(saleItem);

                        // The receipt settings are assigned once per item row, so the last row's
                        // object is the one the sale keeps. A sale with no non-zero rows sends
                        // none.
                        PavoSendInvoiceModel.ReceiptInformation receiptInformation = new PavoSendInvoiceModel.ReceiptInformation();
                        SetReceiptImageEnabled(receiptInformation, SrvLib.OdelAlEnamReceiptImage);
                        SetReceiptWidth(receiptInformation, SrvLib.OdealPrinSize == 0 ? GetResourceString(167684) : SrvLib.OdealPrinSize == 1 ? GetResourceString(167696) : GetResourceString(167684));
                        // For type 9, the customer and merchant receipts are printed only when
                        // SrvLib.OdealIadeYaz is set. All other types always print both.
                        SetPrintCustomerReceipt(receiptInformation, e != 9 || SrvLib.OdealIadeYaz);
                        SetPrintCustomerReceiptCopy(receiptInformation, false);
                        SetPrintMerchantReceipt(receiptInformation, e != 9 || SrvLib.OdealIadeYaz);
                        SetEnableExchangeRateField(receiptInformation, true);
                        SetSaleReceiptInformation(sale, receiptInformation);
                    }
                }
                finally
                {
                    IDisposable disposable = (object)rowEnumerator as IDisposable;
                    if (disposable != null)
                        DisposeObject(disposable);
                }

                // The payment list is rebuilt on each attempt from the header amounts.
                sale.PaymentInformations = new List<PavoSendInvoiceModel.PaymentInformation>();

                // A positive amount column adds mediator 1, with the given amount and with the
                // amount minus change as the paid amount. For example, 50 given and 10 change pays
                // 40.
                if (ConvertToFloat(GetRowValue(headerRow, GetResourceString(9432))) > 0d)
                {
                    PavoSendInvoiceModel.PaymentInformation cashPayment = new PavoSendInvoiceModel.PaymentInformation();
                    SetPaymentMediator(cashPayment, 1);
                    SetPaymentGivenAmount(cashPayment, ConvertToFloat(GetRowValue(headerRow, GetResourceString(9432))));
                    SetPaymentAmount(cashPayment, ConvertToFloat(GetRowValue(headerRow, GetResourceString(9432))) - ConvertToFloat(GetRowValue(headerRow, GetResourceString(9454))));
                    sale.PaymentInformations.Add(cashPayment);
                }

                // Header value 5001 splits the rest between mediators 2 and 27. Any other value
                // adds a single mediator 29 payment for the full total, alongside the mediator 1
                // entry if one was added.
                if (ToIntValue(GetRowValue(headerRow, GetResourceString(45744))) == 5001)
                {
                    // The terminal list exists only when a terminal id was found, and the id is
                    // added only when the card remainder is positive.
                    if (!IsNullOrEmptyString(terminalId))
                        sale.SelectedTerminals = new List<string>();

                    // The same remainder as before is used here. For example, total 100, amount
                    // 50, change 10 and other 20 give 100 - 40 - 20 = 40 for mediator 2, plus 20
                    // for mediator 27 below, so the sum is 100.
                    if (ConvertToFloat(GetRowValue(headerRow, GetResourceString(5296))) - (ConvertToFloat(GetRowValue(headerRow, GetResourceString(9432))) - ConvertToFloat(GetRowValue(headerRow, GetResourceString(9454)))) - ConvertToFloat(GetRowValue(headerRow, GetResourceString(206546))) > 0d)
                    {
                        PavoSendInvoiceModel.PaymentInformation cardPayment = new PavoSendInvoiceModel.PaymentInformation();
                        SetPaymentMediator(cardPayment, 2);
                        SetPaymentAmount(cardPayment, ConvertToFloat(GetRowValue(headerRow, GetResourceString(5296))) - (ConvertToFloat(GetRowValue(headerRow, GetResourceString(9432))) - ConvertToFloat(GetRowValue(headerRow, GetResourceString(9454)))) - ConvertToFloat(GetRowValue(headerRow, GetResourceString(206546))));
                        if (!IsNullOrEmptyString(terminalId))
                            sale.SelectedTerminals.Add(terminalId);
                        sale.PaymentInformations.Add(cardPayment);
                    }

                    if (ConvertToFloat(GetRowValue(headerRow, GetResourceString(206546))) > 0d)
                    {
                        PavoSendInvoiceModel.PaymentInformation otherPayment = new PavoSendInvoiceModel.PaymentInformation();
                        SetPaymentMediator(otherPayment, 27);
                        SetPaymentAmount(otherPayment, ConvertToFloat(GetRowValue(headerRow, GetResourceString(206546))));
                        sale.PaymentInformations.Add(otherPayment);
                    }
                }
                else
                {
                    PavoSendInvoiceModel.PaymentInformation fullPayment = new PavoSendInvoiceModel.PaymentInformation();
                    SetPaymentMediator(fullPayment, 29);
                    SetPaymentAmount(fullPayment, ConvertToFloat(GetRowValue(headerRow, GetResourceString(5296))));
                    sale.PaymentInformations.Add(fullPayment);
                }

                // The invoice is sent with the same blocking pattern. A response without error
                // ends the loop.
                invoiceResponse = Task.Run<PavoSendInvoiceResponse.InvoiceResponse>(new Func<Task<PavoSendInvoiceResponse.InvoiceResponse>>(saleContext.SendInvoiceAsync)).GetAwaiter().GetResult();
                if (!GetInvoiceResponseHasError(invoiceResponse))
                    break;

                // As on the return path, only codes 73 and 90 lead to another attempt. Here,
                // though, PaymentErrorOccurred is not set before throwing.
                int invoiceErrorCode = ToIntValue(GetInvoiceResponseErrorCode(invoiceResponse));
                if (invoiceErrorCode != 73 && invoiceErrorCode != 90)
                {
                    retryCount++;
                    IsTimerBusy = true;
                    throw new Exception((string)FormatText(GetResourceString(209604), GetInvoiceResponseErrorCode(invoiceResponse), GetInvoiceResponseMessage(invoiceResponse)));
                }
                // The next attempt uses the reported sequence plus one and stores it in retryCount
                // as well.
                saleContext.TransactionSequence = GetTransactionHandleSequence(GetInvoiceResponseTransactionHandle(invoiceResponse)) + 1;
                retryCount = saleContext.TransactionSequence;
            }

            object invoiceData = GetInvoiceResponseData(invoiceResponse);
            // Status id 7 on a success response is handled as a failure. It bumps retryCount, sets
            // IsTimerBusy and throws.
            if (ToIntValue((object)GetResponseDataStatusId(invoiceData)) == 7)
            {
                retryCount++;
                IsTimerBusy = true;
                throw new Exception(GetResourceString(209690));
            }

            // A null document list is replaced by an empty one, so invoiceDocument is null when
            // the service returned no documents.
            object invoiceDocument = Enumerable.FirstOrDefault<PavoSendInvoiceResponse.FinancialDocument>((IEnumerable<PavoSendInvoiceResponse.FinancialDocument>)((PavoSendInvoiceResponse.Data)invoiceData).FinancialDocuments ?? new List<PavoSendInvoiceResponse.FinancialDocument>());
            SetRowValue(headerRow, GetResourceString(209748), SerializeToJsonFormatted(invoiceResponse, Formatting.Indented));
            SetRowValue(headerRow, GetResourceString(45134), GetResponseDataSaleNumber(invoiceData));
            // With no document the invoice and document numbers are left as they were.
            if (invoiceDocument != null)
            {
                SetRowValue(headerRow, GetResourceString(8910), GetFinancialDocumentInvoiceNo2(invoiceDocument));
                SetRowValue(headerRow, GetResourceString(11058), GetFinancialDocumentInvoiceNo2(invoiceDocument));
            }
            // The kind column gets 5 when there is no document, when its type is null or when its
            // type name matches the resource value, and 4 otherwise.
            if (invoiceDocument != null && GetFinancialDocumentType(invoiceDocument) != null)
                SetRowValue(headerRow, GetResourceString(45184), (object)(AreStringsEqual(GetResponseTypeName(GetFinancialDocumentType(invoiceDocument)), GetResourceString(108312)) ? 5 : 4));
            else
                SetRowValue(headerRow, GetResourceString(45184), (object)5);
            // The sale inquiry link and a fixed status text are written no matter which kind was
            // chosen.
            SetRowValue(headerRow, GetResourceString(209440), GetResponseDataSaleInquiryLink(invoiceData));
            SetRowValue(headerRow, GetResourceString(206808), GetResourceString(209466));
            // The document number goes to one of two columns depending on that same type match. If
            // the type is null, it counts as a match, the same as for the kind above.
            if (invoiceDocument != null && (GetFinancialDocumentType(invoiceDocument) == null || AreStringsEqual(GetResponseTypeName(GetFinancialDocumentType(invoiceDocument)), GetResourceString(108312))))
                SetRowValue(headerRow, GetResourceString(45264), GetFinancialDocumentNo(invoiceDocument));
            else if (invoiceDocument != null)
                SetRowValue(headerRow, GetResourceString(45244), GetFinancialDocumentNo(invoiceDocument));
            // retryCount ends one past the sequence of the accepted invoice. The next call then
            // skips pairing and the service can adjust the sequence on error 73 or 90.
            retryCount++;
            return true;
        }
    }
}
