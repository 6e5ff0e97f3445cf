/*
 * Turns the lines of a source document into stock transaction records. StokHareketOlustur first
 * decides whether to run at all, then reads per-root settings to find the source table and the
 * entry or exit direction, and loads the document lines. For each line it fills one shared
 * StockTrans object and passes it to InsertStockTrans, either once per lot row or once for the
 * whole line. The transaction type comes from SetTransTypeDebitCredit. Item numbers continue from
 * a value read for the stock and date. The shared dsTemp field is overwritten twice during the
 * call.
 */
using System.Collections;
using System.Data;

public partial class dravoZo
{
    public void StokHareketOlustur(
        int VRoot,
        int VRootId,
        int VRootItemNo,
        bool Giris)
    {
        // When OnlineCalis is false, either flag below stops the method before any query runs;
        // when it is true, both flags are ignored.
        if (!OnlineCalis)
        {
            if (EvraklardaHareketOlusturma)
                return;
            if (!Online)
                return;
        }

        // Sales orders, purchase orders and sales return invoices never produce stock movements
        // here.
        if (VRoot == rootList.SalesOrder || VRoot == rootList.PurchaseOrder || VRoot == rootList.SalesReturnInvoice)
            return;

        // For every root except stock transfer, the direction read from the root's settings row
        // replaces the caller's Giris argument, so only transfers keep the value passed in.
        if (VRoot != rootList.StockTransfer)
        {
            DataTable rootSettings = GetDataTable_((string)ConcatTwoStrings(GetString(11082), VRoot.ToString()));
            Giris = FieldToBoolean(GetDataRowValue(GetDataRowByIndex(GetDataTableRows(rootSettings), 0), GetString(11174)));
        }

        // dsTemp first holds the root's settings row, whose column gives the source table name;
        // the item table name is that name with a fixed suffix appended.
        dsTemp = GetDataTable_((string)ConcatTwoStrings(GetString(11192), VRoot.ToString()));
        string sourceName = GetDataRowValue(GetDataRowByIndex(GetDataTableRows(dsTemp), 0), GetString(11290)).ToString();
        string sourceItemName = (string)ConcatTwoStrings(sourceName, GetString(11316));
        string selectPart;
        // Transfers use a different select list, since further down they read separate source and
        // target depot columns.
        if (VRoot == rootList.StockTransfer)
            selectPart = GetString(11328);
        else
            selectPart = GetString(11394);

        // Loads the lines of one document, filtered by company, period, root, root id and item
        // number.
        dsTemp = GetDataTable_((string)ConcatStrings(new string[]
        {
            GetString(11482), selectPart,
            GetString(11774), sourceName,
            GetString(9856), sourceItemName,
            GetString(11790), Companyid.ToString(),
            GetString(10110), Cperiodid.ToString(),
            GetString(10152), VRoot.ToString(),
            GetString(10194), VRootId.ToString(),
            GetString(12028), VRootItemNo.ToString()
        }));

        StockTrans trans = new StockTrans();
        // If no transaction type can be resolved for this root, nothing is inserted. The Debit and
        // Credit values set here are reset to zero for each line below.
        if (!SetTransTypeDebitCredit(VRoot, GetString(8358), ref trans.TransType, ref trans.Debit, ref trans.Credit, -1d))
            return;

        // The same trans instance is reused for every line, so any field not assigned inside this
        // loop keeps the value from the previous line.
        for (int lineIndex = 0; lineIndex < GetDataCollectionCount(GetDataTableRows(dsTemp)); lineIndex++)
        {
            // A line whose checked column matches the compared string ends the whole method, so
            // the lines after it are not processed either.
            if (StringsEqual(GetDataRowValue(GetDataRowByIndex(GetDataTableRows(dsTemp), lineIndex), GetString(9030)).ToString(), GetString(9046)))
                return;

            DataRow row = (DataRow)GetDataRowByIndex(GetDataTableRows(dsTemp), lineIndex);
            trans.StockId = StrToInt(GetDataRowValue(row, GetString(2730)).ToString());
            trans.ActId = StrToInt(GetDataRowValue(row, GetString(8292)).ToString());
            trans.GradeId = StrToInt(GetDataRowValue(row, GetString(12064)).ToString());
            trans.TransDate = FieldToDateTime(GetDataRowValue(row, GetString(7710)).ToString());

            // Looks up a lot record for the document. When one exists, its first column becomes
            // StockLotsId, but that value is set back to 0 before the quantities are assigned.
            DataTable lotsTable = GetDataTable_((string)ConcatStrings(new string[]
            {
                GetString(12082), Companyid.ToString(),
                GetString(12198), Cperiodid.ToString(),
                GetString(12234), VRoot.ToString(),
                GetString(12258), VRootId.ToString()
            }));
            if (KayitVarmi(lotsTable))
                trans.StockLotsId = FieldToInt(GetRowItem(GetDataRowByIndex(GetDataTableRows(lotsTable), 0), 0));

            ArrayList parameters = new ArrayList();
            AddParams_(parameters, GetString(6342), Companyid);
            AddParams_(parameters, GetString(8644), Cperiodid);
            AddParams_(parameters, GetString(2730), trans.StockId);
            AddParams_(parameters, GetString(7710), trans.TransDate);
            // Item numbering starts one above the value read for this company, period, stock and
            // date. For example, a stored value of 7 makes the first insert use 8.
            DataTable lastItemTable = GetDataTableForParams_(GetString(12286), parameters);
            trans.ItemNo = StrToInt(GetDataRowValue(GetDataRowByIndex(GetDataTableRows(lastItemTable), 0), GetString(8894)).ToString()) + 1;

            trans.Debit = 0d;
            trans.Credit = 0d;
            trans.QEntry = 0d;
            trans.QExit = 0d;
            trans.Description = GetDataRowValue(row, GetString(9376)).ToString();
            trans.EmployeeId = StrToInt(GetDataRowValue(row, GetString(6254)).ToString());
            trans.Root = VRoot;
            trans.RootId = StrToInt(GetDataRowValue(row, GetString(8424)).ToString());
            trans.RootReceiptNo = GetDataRowValue(row, GetString(8910)).ToString();
            trans.RootReceiptItemNo = VRootItemNo;

            // For transfers, the direction picks which depot column is used and sets a fixed
            // transaction type for each direction, replacing the type from
            // SetTransTypeDebitCredit.
            if (VRoot == rootList.StockTransfer & Giris)
            {
                trans.DepotId = StrToInt(GetDataRowValue(row, GetString(12588)).ToString());
                trans.TransType = 3549;
            }
            else if (VRoot == rootList.StockTransfer & !Giris)
            {
                trans.DepotId = StrToInt(GetDataRowValue(row, GetString(12616)).ToString());
                trans.TransType = 3550;
            }
            else
                trans.DepotId = StrToInt(GetDataRowValue(row, GetString(11040)).ToString());

            // Transfers and other documents read the unit price from different columns.
            if (VRoot == rootList.StockTransfer)
                trans.Price = StrToFloat(GetDataRowValue(row, GetString(7776)).ToString());
            else
                trans.Price = StrToFloat(GetDataRowValue(row, GetString(7490)).ToString());

            // The total is unit price times line quantity, for example 2.5 × 4 = 10. A line with
            // lot rows gets each lot's own total in the loop below.
            trans.Total = trans.Price * StrToFloat(GetDataRowValue(row, GetString(5328)).ToString());
            // Currency fields use the system currency at rate 1, so the currency price equals the
            // local price.
            trans.CurrPrice = trans.Price;
            trans.CurrCode = SystemDoviz;
            trans.CurrExc = 1d;
            trans.CurrDate = GetDate();
            trans.Vat = 0d;
            trans.VatTotal = 0d;
            // The VAT columns are optional, and when a column is absent its value stays 0.
            if (GetColumnIndex(GetColumns(GetRowTable(row)), GetString(7326)) > -1)
                trans.Vat = FieldToFloat(GetDataRowValue(row, GetString(7326)));
            if (GetColumnIndex(GetColumns(GetRowTable(row)), GetString(7586)) > -1)
                trans.VatTotal = FieldToFloat(GetDataRowValue(row, GetString(7586)));

            trans.CurrDate = GetDate();
            trans.StockLotsId = 0;
            trans.QEntry = 0d;
            trans.Debit = 0d;
            trans.QExit = 0d;
            trans.Credit = 0d;
            // Only one side is filled: an entry sets QEntry and Debit, and an exit sets QExit and
            // Credit. CurrTotal therefore equals whichever side is set; for example, 3 units at
            // 2.5 give 7.5.
            if (Giris)
            {
                trans.QEntry = StrToFloat(GetDataRowValue(row, GetString(5328)).ToString());
                trans.Debit = trans.QEntry * trans.Price;
            }
            else
            {
                trans.QExit = StrToFloat(GetDataRowValue(row, GetString(5328)).ToString());
                trans.Credit = trans.QExit * trans.Price;
            }
            trans.CurrTotal = trans.Debit + trans.Credit;

            DataTable lotLines = GetDataTable_((string)ConcatStrings(new string[]
            {
                GetString(12642), CompanyWhere(),
                GetString(12756), VRoot.ToString(),
                GetString(12784), VRootId.ToString(),
                GetString(12816), GetDataRowValue(row, GetString(2730)).ToString()
            }));
            // Each lot row sets the lot id, quantity and amount, and is inserted as its own
            // record with the next item number.
            for (int lotIndex = 0; lotIndex < GetDataCollectionCount(GetDataTableRows(lotLines)); lotIndex++)
            {
                // row is reassigned to the lot row here, so each lot's quantity column replaces
                // the line's quantity.
                row = (DataRow)GetDataRowByIndex(GetDataTableRows(lotLines), lotIndex);
                trans.StockLotsId = StrToInt(GetDataRowValue(row, GetString(12858)).ToString());
                if (Giris)
                {
                    trans.QEntry = StrToFloat(GetDataRowValue(row, GetString(5328)).ToString());
                    trans.Debit = trans.QEntry * trans.Price;
                }
                else
                {
                    trans.QExit = StrToFloat(GetDataRowValue(row, GetString(5328)).ToString());
                    trans.Credit = trans.QExit * trans.Price;
                }
                trans.CurrTotal = trans.Debit + trans.Credit;
                trans.Total = trans.CurrTotal;
                InsertStockTrans(trans);
                // Each lot insert advances ItemNo, so the lots of one line get consecutive item
                // numbers.
                trans.ItemNo++;
            }

            // A document line without lot rows is inserted once with the line's own values.
            if (GetDataCollectionCount(GetDataTableRows(lotLines)) == 0)
                InsertStockTrans(trans);
        }
    }
}
