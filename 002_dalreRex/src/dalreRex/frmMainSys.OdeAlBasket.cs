/*
 * Turns a header table (dt), a detail table (dtd) and a customer row read from the server into a
 * Basket with customer, receipt, line items and payment options, sends it, then polls its status
 * by pno. Results from the final status are written back into dt.Rows[0], so the caller sees the
 * header row changed in place. A bearer token is fetched only if none is held, and always before
 * TransferBasket. The method returns true unless it throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using dalreRex.PaymentSystems.OdeAl;
using static dalreRex.PaymentSystems.OdeAl.basketModel;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool BuildBasketFromTables(DataTable dt, DataTable dtd, string pno)
        {
            // When OnlyCash is set, nothing is built or sent and neither table is touched.
            if (OnlyCash)
                return true;

            // Counts the one-second polls made after the initial three-second wait.
            int attempts = 0;
            Basket odbasket = new Basket();

            // Takes the first row of a query formatted with the company id and ActId; its fields
            // are defaulted in place below before being copied into the customer.
            DataRow dr = (DataRow)GetRowAt2(GetRows(ExecuteQuery(SrvLib, FormatText(GetResourceString(209034), SrvLib.Companyid, ActId))), 0);

            SetBasketReferenceCode(odbasket, pno);

            // Customer defaults
            if (AreStringsEqual(GetRowValue(dr, GetResourceString(95556)).ToString(), ""))
                SetRowValue(dr, GetResourceString(95556), GetResourceString(209148));

            if (AreStringsEqual(GetRowValue(dr, GetResourceString(95444)).ToString(), ""))
                SetRowValue(dr, GetResourceString(95444), GetResourceString(19024));

            // Runs after the default above, so when this condition holds the value copied here
            // replaces that default.
            if (!StringsMatch(GetRowValue(dr, GetResourceString(54266)).ToString(), ""))
                SetRowValue(dr, GetResourceString(95444), GetRowValue(dr, GetResourceString(54266)));

            // Runs after 95444 may have been defaulted or overwritten, so an empty 54266 ends up
            // holding that same value.
            if (AreStringsEqual(GetRowValue(dr, GetResourceString(54266)).ToString(), ""))
                SetRowValue(dr, GetResourceString(54266), GetRowValue(dr, GetResourceString(95444)));

            if (StringsMatch(GetRowValue(dr, GetResourceString(95516)).ToString(), ""))
                SetRowValue(dr, GetResourceString(95516), GetResourceString(209172));

            if (StringsMatch(GetRowValue(dr, GetResourceString(95528)).ToString(), ""))
                SetRowValue(dr, GetResourceString(95528), GetResourceString(209172));

            Customer customer = new Customer();
            SetCustomerIdentityNumber(customer, GetRowValue(dr, GetResourceString(95444)).ToString());
            SetCustomerTaxNumber(customer, GetRowValue(dr, GetResourceString(54266)).ToString());
            // Title, surname and name all read the same column; only the title is title-cased.
            SetCustomerTitle(customer, ToTitleCaseName(GetRowValue(dr, GetResourceString(47498)).ToString()));
            SetCustomerSurname(customer, GetRowValue(dr, GetResourceString(47498)).ToString());
            SetCustomerName(customer, GetRowValue(dr, GetResourceString(47498)).ToString());
            SetCustomerAddress(customer, ToTitleCaseName(GetRowValue(dr, GetResourceString(95456)).ToString()));
            SetCustomerCity(customer, ToTitleCaseName(GetRowValue(dr, GetResourceString(95516)).ToString()));
            SetCustomerTown(customer, ToTitleCaseName(GetRowValue(dr, GetResourceString(95528)).ToString()));
            SetCustomerEmail(customer, GetRowValue(dr, GetResourceString(95566)).ToString());
            SetCustomerGsmNumber(customer, GetRowValue(dr, GetResourceString(95556)).ToString());
            SetCustomerReferenceCode(customer, GetRowValue(dr, GetResourceString(8292)).ToString());
            SetCustomerTaxOffice(customer, GetRowValue(dr, GetResourceString(54244)).ToString());
            SetCustomerType(customer, GetResourceString(209188));
            SetBasketCustomer(odbasket, customer);

            SetBasketCustomInfo(odbasket, pno);
            SetBasketExternalDeviceKey(odbasket, SrvLib.Deviceid);

            // Receipt 
            ReceiptInfo receiptInfo = new ReceiptInfo();
            // The first receipt key comes from the header row; the second is always set to empty.
            SetReceiptInfoKey1(receiptInfo, GetRowValue(dt.Rows[0], GetResourceString(39328)).ToString());
            SetReceiptInfoKey2(receiptInfo, "");
            SetBasketReceiptInfo(odbasket, receiptInfo);

            Price basketPrice = new Price();
            // The same header column later serves as the gross total when the card share is worked
            // out.
            SetPriceGrossPrice(basketPrice, ConvertToFloat(GetRowValue(dt.Rows[0], GetResourceString(5296))));
            SetBasketPrice(odbasket, basketPrice);

            // Basket Item
            odbasket.items = new List<Item>();
            // Overwritten for each detail row rather than summed, and holds a unit price once
            // divided.
            double total = 0;
            string[] word = null;

            foreach (DataRow jr in dtd.Rows)
            {
                string qtyColumn = GetResourceString(5328);

                // A value above 1 in this column is joined onto the base quantity column name, so
                // a value of 3 reads the base name followed by "3".
                if (ToIntegerValue(SrvLib, GetRowValue(jr, GetResourceString(7754))) > 1)
                    qtyColumn = (string)ConcatStrings(qtyColumn, GetRowValue(jr, GetResourceString(7754)).ToString());

                // Zero-quantity rows are skipped, which also keeps the division below from using
                // zero.
                if (ToDecimalValue(SrvLib, GetRowValue(jr, qtyColumn)) == 0d)
                    continue;

                // When the text has more than one line, the second line becomes the product name;
                // otherwise the first is used.
                word = (string[])SplitByChars(GetRowValue(jr, GetResourceString(9376)).ToString(), new char[] { '\n' });

                // Two row amounts are summed and rounded to 2 places, then divided by quantity
                // without further rounding: 10.00 + 1.80 = 11.80 over quantity 2 gives 5.90.
                total = RoundValue(ToDecimalValue(SrvLib, GetRowValue(jr, GetResourceString(7450))) + ToDecimalValue(SrvLib, GetRowValue(jr, GetResourceString(7586))), 2);
                double quantity = ConvertToFloat(GetRowValue(jr, qtyColumn));
                total /= quantity;

                Item item = new Item();
                SetItemQuantity(item, quantity);

                Product product = new Product();
                SetProductName(product, word.Length > 1 ? word[1].ToString() : word[0].ToString());

                Price itemPrice = new Price();
                SetPriceGrossPrice(itemPrice, total);
                SetPriceVatRatio(itemPrice, ToIntValue(GetRowValue(jr, GetResourceString(7326))));
                SetProductPrice(product, itemPrice);

                SetProductReferenceCode(product, GetRowValue(jr, GetResourceString(2730)).ToString());
                // The unit code is looked up by the same reference value that is set just above.
                SetProductUnitCode(product, FetchStockUnitCode(GetRowValue(jr, GetResourceString(2730)).ToString()));
                SetItemProduct(item, product);

                odbasket.items.Add(item);
            }

            // Payment options
            odbasket.paymentOptions = new List<PaymentOption>();

            // A cash option is added only when the cash amount is positive.
            if (ConvertToFloat(GetRowValue(dt.Rows[0], GetResourceString(9432))) > 0d)
            {
                PaymentOption cashOption = new PaymentOption();
                SetPaymentOptionAmount(cashOption, ConvertToFloat(GetRowValue(dt.Rows[0], GetResourceString(9432))));
                SetPaymentOptionType(cashOption, GetResourceString(9488));
                odbasket.paymentOptions.Add(cashOption);
            }

            // The card option takes the remainder of the gross total: gross 100 and cash 40 give
            // 60, and when cash covers the gross no card option is added.
            if (ConvertToFloat(GetRowValue(dt.Rows[0], GetResourceString(5296))) - ConvertToFloat(GetRowValue(dt.Rows[0], GetResourceString(9432))) > 0d)
            {
                PaymentOption cardOption = new PaymentOption();
                SetPaymentOptionAmount(cardOption, ConvertToFloat(GetRowValue(dt.Rows[0], GetResourceString(5296))) - ConvertToFloat(GetRowValue(dt.Rows[0], GetResourceString(9432))));
                SetPaymentOptionType(cardOption, GetResourceString(209212));
                odbasket.paymentOptions.Add(cardOption);
            }

            SerializeToJson(odbasket);

            // The token is requested only when none is held, so the transfer below has
            // credentials.
            if (AreStringsEqual(OdeAlProcess.BearerToken, ""))
                GetOdeAlToken(SrvLib.OdealEmail, SrvLib.OdealPasswod, SrvLib.OdealVkn);

            TransferBasket(odbasket);

            // Waits 3 s before the first status read, then polls once per second until the status
            // is 5000 or 6000.
            SleepThread(3000);
            Basket status = (Basket)ReadBasketStatus(pno);

            while (GetBasketStatusValue(status) != 5000 && GetBasketStatusValue(status) != 6000)
            {
                // Since attempts goes up after each poll, this throws once 151 polls have failed,
                // roughly 154 s in all.
                if (attempts > 150)
                    throw new Exception(GetResourceString(209236));

                SleepThread(1000);
                attempts++;
                status = (Basket)ReadBasketStatus(pno);
            }

            // After 5000, waits 3 s and reads once more; that later result is used as it is and
            // not checked again by the loop.
            if (GetBasketStatusValue(status) == 5000)
            {
                SleepThread(3000);
                status = (Basket)ReadBasketStatus(pno);
            }

            // The basket number is written only when the status carries one.
            if (GetBasketNumber(status) != null)
                SetRowValue(dt.Rows[0], GetResourceString(8910), GetBasketNumber(status));

            // A null type, or one that matches the resource value, stores 5; any other type stores
            // 4.
            if (GetBasketType(status) != null)
                SetRowValue(dt.Rows[0], GetResourceString(45184), AreStringsEqual(GetBasketType(status), GetResourceString(209424)) ? 5 : 4);
            else
                SetRowValue(dt.Rows[0], GetResourceString(45184), 5);

            // Makes one extra read if the PDF URL is still missing; the value written next may
            // still be null.
            if (GetBasketPdfUrl(status) == null)
                status = (Basket)ReadBasketStatus(pno);

            SetRowValue(dt.Rows[0], GetResourceString(209440), GetBasketPdfUrl(status));
            SetRowValue(dt.Rows[0], GetResourceString(206808), GetResourceString(209466));

            if (GetBasketPdfUrl(status) != null)
            {
                // The document key is element 1 of the URL split on a resource separator, and it
                // goes to one of two columns using the same type test as above.
                string documentKey = (string)((object[])SplitText(GetBasketPdfUrl(status), GetResourceString(209482)))[1];

                if (AreStringsEqual(GetBasketType(status), GetResourceString(209424)))
                    SetRowValue(dt.Rows[0], GetResourceString(45264), documentKey);
                else
                    SetRowValue(dt.Rows[0], GetResourceString(45244), documentKey);
            }

            // Every path that does not throw ends with true.
            return true;
        }
    }
}
