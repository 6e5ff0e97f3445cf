using System;
using System.Collections;
using System.Data;

public partial class dravoZo
{
    private void ProcessDocumentRow(DataRow Irow, string tableName, int orderType, int docType, int parentRefno, string parentField, bool skipStock)
    {
        ArrayList paramList = new ArrayList();
        bool duplicate;

        if (StringsEqual(tableName, jutSJmiSastera4tms(14300)))
        {
            currentTable = (DataTable)LookupByName(database, ConcatStrings(new string[] { (string)jutSJmiSastera4tms(8464), tableName, (string)jutSJmiSastera4tms(8496), CompanyWhere(), (string)jutSJmiSastera4tms(12756), docType.ToString(), (string)jutSJmiSastera4tms(18860), parentField, (string)jutSJmiSastera4tms(22872), orderType.ToString() }));
        }
        else
        {
            currentTable = (DataTable)LookupByName(database, ConcatStrings(new string[] { (string)jutSJmiSastera4tms(8464), tableName, (string)jutSJmiSastera4tms(27756), Companyid.ToString(), (string)jutSJmiSastera4tms(18860), parentField, (string)jutSJmiSastera4tms(22872), orderType.ToString() }));
        }

        if (StringsEqual(tableName, jutSJmiSastera4tms(27798)) && ColumnExists(GetColumns(currentTable), jutSJmiSastera4tms(8198)))
        {
            RemoveColumn(GetColumns(currentTable), jutSJmiSastera4tms(8198));
        }

        SetNullFields(ref currentTable);

        for (int x = 0; x < GetDataCollectionCount(GetDataTableRows(currentTable)); x++)
        {
            ClearList(paramList);
            duplicate = false;
            object row = GetDataRowByIndex(GetDataTableRows(currentTable), x);

            for (int col = 0; col < GetDataCollectionCount(GetColumns(currentTable)); col++)
            {
                object columnName = GetColumnName2(GetColumnByIndex(GetColumns(currentTable), col));

                if (StringsEqual(tableName, jutSJmiSastera4tms(27824)) && StringsEqual(columnName, jutSJmiSastera4tms(8932)))
                {
                    dsTemp = GetDataTable_((string)ConcatFourStrings(jutSJmiSastera4tms(27854), Companyid.ToString(), jutSJmiSastera4tms(13766), Cperiodid.ToString()));
                    if (dsTemp != null && GetDataCollectionCount(GetDataTableRows(dsTemp)) > 0)
                    {
                        string docNo = (string)FormatString(jutSJmiSastera4tms(28044), StrToInt(GetDataRowValue(GetDataRowByIndex(GetDataTableRows(dsTemp), 0), jutSJmiSastera4tms(14900)).ToString()) + 1);
                        AddParams_(paramList, (string)jutSJmiSastera4tms(8932), docNo);
                    }
                    AddParams_(paramList, (string)jutSJmiSastera4tms(8632), GetTableMaxValue_(tableName, (string)jutSJmiSastera4tms(8632)));
                }

                if (!IsStringNotEqual(GetDataRowValue(row, columnName).ToString(), ""))
                {
                    continue;
                }

                if (StringsEqual(tableName, jutSJmiSastera4tms(28062)) | StringsEqual(tableName, jutSJmiSastera4tms(28092)))
                {
                    if (StringsEqual(columnName, jutSJmiSastera4tms(2730)))
                    {
                        SetDataRowValue(row, jutSJmiSastera4tms(2730), parentRefno);
                    }
                }
                else if (StringsEqual(columnName, jutSJmiSastera4tms(2730)) && IsStringNotEqual(tableName, jutSJmiSastera4tms(28116)))
                {
                    dsTemp = (DataTable)LookupByName(database, ConcatStrings(new string[] { (string)jutSJmiSastera4tms(28144), tableName, (string)jutSJmiSastera4tms(27756), Companyid.ToString(), (string)jutSJmiSastera4tms(28188), GetDataRowValue(row, jutSJmiSastera4tms(2730)).ToString() }));
                    if (GetDataCollectionCount(GetDataTableRows(dsTemp)) > 0)
                    {
                        string idList = (string)jutSJmiSastera4tms(28222);
                        for (int k = 0; k < GetDataCollectionCount(GetDataTableRows(dsTemp)); k++)
                        {
                            object linkedRow = GetDataRowByIndex(GetDataTableRows(dsTemp), k);
                            if (IsStringNotEqual(GetDataRowValue(linkedRow, jutSJmiSastera4tms(28234)).ToString(), ""))
                            {
                                idList = (string)YkS4ViKyHu5D2oTnpl(jutSJmiSastera4tms(2794), GetDataRowValue(linkedRow, jutSJmiSastera4tms(28234)).ToString(), jutSJmiSastera4tms(2794));
                            }
                        }

                        if (IsStringNotEqual(idList, jutSJmiSastera4tms(28222)))
                        {
                            dsTemp = GetDataTable_((string)ConcatStrings(new string[] { (string)jutSJmiSastera4tms(28252), Companyid.ToString(), (string)jutSJmiSastera4tms(28360), idList, (string)jutSJmiSastera4tms(18958) }));
                            if (GetDataCollectionCount(GetDataTableRows(dsTemp)) == 0)
                            {
                                dsTemp = GetDataTable_((string)ConcatStrings(new string[] { (string)jutSJmiSastera4tms(28398), Companyid.ToString(), (string)jutSJmiSastera4tms(28490), idList, (string)jutSJmiSastera4tms(18958) }));
                            }

                            if (GetDataCollectionCount(GetDataTableRows(dsTemp)) > 0)
                            {
                                SetDataRowValue(row, jutSJmiSastera4tms(2730), GetDataRowValue(GetDataRowByIndex(GetDataTableRows(dsTemp), 0), jutSJmiSastera4tms(2730)).ToString());
                            }
                            else
                            {
                                ExecuteQueryWithList(database, ConcatStrings(new string[] { (string)jutSJmiSastera4tms(28528), Companyid.ToString(), (string)jutSJmiSastera4tms(28188), GetDataRowValue(row, jutSJmiSastera4tms(2730)).ToString(), (string)jutSJmiSastera4tms(28610), idList }), null);
                                SetDataRowValue(row, jutSJmiSastera4tms(2730), jutSJmiSastera4tms(4542));
                                if (GetColumnIndex(GetColumns(currentTable), jutSJmiSastera4tms(9376)) > -1)
                                {
                                    SetDataRowValue(row, jutSJmiSastera4tms(9376), Nu8CY7ZX9cLeZrO9Qk(idList, jutSJmiSastera4tms(28642)));
                                }
                                dsTemp = (DataTable)LookupByName(database, ConcatFourStrings(jutSJmiSastera4tms(28706), Companyid.ToString(), jutSJmiSastera4tms(28188), GetDataRowValue(row, jutSJmiSastera4tms(2730)).ToString()));
                            }
                        }
                    }
                }

                if (StringsEqual(tableName, jutSJmiSastera4tms(28062)) && StringsEqual(columnName, jutSJmiSastera4tms(28234)))
                {
                    dsTemp = GetDataTable_((string)ConcatStrings(new string[] { (string)jutSJmiSastera4tms(28706), Companyid.ToString(), (string)jutSJmiSastera4tms(28814), GetDataRowValue(row, jutSJmiSastera4tms(28234)).ToString(), (string)jutSJmiSastera4tms(2794) }));
                    if (GetDataCollectionCount(GetDataTableRows(dsTemp)) > 0)
                    {
                        duplicate = true;
                        break;
                    }
                }

                AddParams_(paramList, (string)columnName, GetDataRowValue(row, columnName));

                if (StringsEqual(GetMemberName(GetDataRowValue(row, columnName).GetType()), jutSJmiSastera4tms(22066)))
                {
                    DateTime value = StrToDateTime(GetDataRowValue(row, columnName).ToString());
                    if (value.Year > GetDate().Year - 5 & value.Year < GetDate().Year + 5)
                    {
                        AddParams_(paramList, (string)columnName, value);
                    }
                    else
                    {
                        AddParams_(paramList, (string)columnName, GetDateTime());
                    }
                }
            }

            if (duplicate)
            {
                return;
            }

            AddParams_(paramList, parentField, parentRefno);

            dsTemp = GetDataTable_((string)YkS4ViKyHu5D2oTnpl(jutSJmiSastera4tms(8464), tableName, jutSJmiSastera4tms(28850)));
            if (GetColumnIndex(GetColumns(dsTemp), jutSJmiSastera4tms(8894)) != -1)
            {
                AddParams_(paramList, (string)jutSJmiSastera4tms(8894), x + 1);
            }

            if (docType == 101 && CeTabloVarmi((string)jutSJmiSastera4tms(28904)))
            {
                CeRunCommand((string)ConcatFourStrings(jutSJmiSastera4tms(28948), parentRefno.ToString(), jutSJmiSastera4tms(29038), GetDataRowValue(row, jutSJmiSastera4tms(8424)).ToString()), null);
            }

            InsertTable_(tableName, paramList);

            if (ColumnExists(GetColumns(currentTable), jutSJmiSastera4tms(29078))
                && FieldToInt(GetDataRowValue(row, jutSJmiSastera4tms(29078))) > 0
                && StringsEqual(tableName, jutSJmiSastera4tms(27798)))
            {
                ArrayList detailParams = GetMovementParams((DataRow)row, Irow, docType, parentRefno);
                InsertTable_((string)jutSJmiSastera4tms(29100), detailParams);
            }

            bool noStockMovement = docType == rootList.BankIncomingTransfer
                || docType == rootList.CustomerNoteIn
                || docType == rootList.CustomerCheckIn
                || docType == rootList.CreditCardCollection
                || docType == rootList.CashCollection
                || docType == rootList.CashRegisterToBank
                || docType == rootList.StockCount
                || docType == 0
                || docType == rootList.StockCard
                || StringsEqual(tableName, jutSJmiSastera4tms(14300))
                || StringsEqual(tableName, jutSJmiSastera4tms(29136));

            if (!noStockMovement && !skipStock)
            {
                if (docType == rootList.StockTransfer)
                {
                    StokHareketOlustur(docType, parentRefno, x + 1, false);
                    StokHareketOlustur(docType, parentRefno, x + 1, true);
                }
                else if (docType == rootList.PurchaseInvoice
                    || docType == rootList.SalesReturnInvoice
                    || docType == rootList.SalesWaybill
                    || docType == rootList.PurchaseWaybill)
                {
                    StokHareketOlustur(docType, parentRefno, x + 1, false);
                }
            }

            if ((docType == 102 || docType == 101) && GetColumnIndex(GetColumns(currentTable), jutSJmiSastera4tms(29174)) > -1)
            {
                BETransTable = GetDataRowValue(row, jutSJmiSastera4tms(29174)).ToString();
                DeliveryOrderTransOlustur((DataRow)row, docType, parentRefno, BETransTable);
            }
        }
    }
}
