/*
 * Reads the rows of tableName through a lookup text built from the company, parentField and
 * orderType, and inserts each row again with parentField set to parentRefno. The rows are held in
 * the shared currentTable field. Each row's columns are walked to fill a fresh parameter list, and
 * some link columns are rewritten on the way. After each insert, a detail record, stock movements
 * and delivery-order records may follow, depending on docType, tableName and skipStock. The shared
 * dsTemp field is scratch for every secondary lookup, so its contents only last until the next
 * lookup overwrites them.
 */
using System;
using System.Collections;
using System.Data;

public partial class dravoZo
{
    private void ProcessDocumentRow(DataRow Irow, string tableName, int orderType, int docType, int parentRefno, string parentField, bool skipStock)
    {
        // One list is reused for every row and cleared at the top of each pass, so parameters
        // never carry over between inserts.
        ArrayList paramList = new ArrayList();
        bool duplicate;

        // One table name adds docType to the lookup text and builds its company filter with
        // CompanyWhere(). Every other table puts Companyid straight into the text.
        if (StringsEqual(tableName, GetString(14300)))
        {
            currentTable = (DataTable)LookupByName(database, ConcatStrings(new string[] { GetString(8464), tableName, GetString(8496), CompanyWhere(), GetString(12756), docType.ToString(), GetString(18860), parentField, GetString(22872), orderType.ToString() }));
        }
        else
        {
            currentTable = (DataTable)LookupByName(database, ConcatStrings(new string[] { GetString(8464), tableName, GetString(27756), Companyid.ToString(), GetString(18860), parentField, GetString(22872), orderType.ToString() }));
        }

        // For one table name, this column is removed before the walk, so it is neither copied into
        // parameters nor checked later in the loop.
        if (StringsEqual(tableName, GetString(27798)) && ColumnExists(GetColumns(currentTable), GetString(8198)))
        {
            RemoveColumn(GetColumns(currentTable), GetString(8198));
        }

        // The table is passed by ref, so this call may replace the table held in currentTable.
        SetNullFields(ref currentTable);

        // The row count is read again on every pass rather than cached.
        for (int x = 0; x < GetDataCollectionCount(GetDataTableRows(currentTable)); x++)
        {
            ClearList(paramList);
            duplicate = false;
            object row = GetDataRowByIndex(GetDataTableRows(currentTable), x);

            for (int col = 0; col < GetDataCollectionCount(GetColumns(currentTable)); col++)
            {
                object columnName = GetDataColumnName(GetColumnByIndex(GetColumns(currentTable), col));

                // For this table and column, two extra parameters are added before the empty-value
                // check below, so they are added even when the source cell is empty. docNo is the
                // first returned row's value plus one, passed to FormatString; a stored value of
                // "41" gives 42.
                if (StringsEqual(tableName, GetString(27824)) && StringsEqual(columnName, GetString(8932)))
                {
                    dsTemp = GetDataTable_((string)ConcatFourStrings(GetString(27854), Companyid.ToString(), GetString(13766), Cperiodid.ToString()));
                    if (dsTemp != null && GetDataCollectionCount(GetDataTableRows(dsTemp)) > 0)
                    {
                        string docNo = (string)FormatString(GetString(28044), StrToInt(GetDataRowValue(GetDataRowByIndex(GetDataTableRows(dsTemp), 0), GetString(14900)).ToString()) + 1);
                        AddParams_(paramList, GetString(8932), docNo);
                    }
                    AddParams_(paramList, GetString(8632), GetTableMaxValue_(tableName, GetString(8632)));
                }

                // Columns whose value renders as an empty string add no parameter from the row, so
                // the insert leaves them to the target table.
                if (!IsStringNotEqual(GetDataRowValue(row, columnName).ToString(), ""))
                {
                    continue;
                }

                // For these two tables, the link column is overwritten with parentRefno. Every
                // other table except one goes through the linked-id search below. The
                // non-short-circuit | evaluates both comparisons.
                if (StringsEqual(tableName, GetString(28062)) | StringsEqual(tableName, GetString(28092)))
                {
                    if (StringsEqual(columnName, GetString(2730)))
                    {
                        SetDataRowValue(row, GetString(2730), parentRefno);
                    }
                }
                else if (StringsEqual(columnName, GetString(2730)) && IsStringNotEqual(tableName, GetString(28116)))
                {
                    dsTemp = (DataTable)LookupByName(database, ConcatStrings(new string[] { GetString(28144), tableName, GetString(27756), Companyid.ToString(), GetString(28188), GetDataRowValue(row, GetString(2730)).ToString() }));
                    if (GetDataCollectionCount(GetDataTableRows(dsTemp)) > 0)
                    {
                        string idList = GetString(28222);
                        for (int k = 0; k < GetDataCollectionCount(GetDataTableRows(dsTemp)); k++)
                        {
                            object linkedRow = GetDataRowByIndex(GetDataTableRows(dsTemp), k);
                            if (IsStringNotEqual(GetDataRowValue(linkedRow, GetString(28234)).ToString(), ""))
                            {
                                idList = (string)ConcatThreeStrings(GetString(2794), GetDataRowValue(linkedRow, GetString(28234)).ToString(), GetString(2794));
                            }
                        }

                        if (IsStringNotEqual(idList, GetString(28222)))
                        {
                            dsTemp = GetDataTable_((string)ConcatStrings(new string[] { GetString(28252), Companyid.ToString(), GetString(28360), idList, GetString(18958) }));
                            // If the first lookup finds nothing, a second lookup text with the
                            // same idList is tried before falling back.
                            if (GetDataCollectionCount(GetDataTableRows(dsTemp)) == 0)
                            {
                                dsTemp = GetDataTable_((string)ConcatStrings(new string[] { GetString(28398), Companyid.ToString(), GetString(28490), idList, GetString(18958) }));
                            }

                            // On a match, the link column takes the first returned row's value.
                            // Otherwise a command is run with the old link value, and the link is
                            // set to a fixed string. If the table has a column for it, idList plus
                            // a suffix is also written there.
                            if (GetDataCollectionCount(GetDataTableRows(dsTemp)) > 0)
                            {
                                SetDataRowValue(row, GetString(2730), GetDataRowValue(GetDataRowByIndex(GetDataTableRows(dsTemp), 0), GetString(2730)).ToString());
                            }
                            else
                            {
                                ExecuteQueryWithList(database, ConcatStrings(new string[] { GetString(28528), Companyid.ToString(), GetString(28188), GetDataRowValue(row, GetString(2730)).ToString(), GetString(28610), idList }), null);
                                SetDataRowValue(row, GetString(2730), GetString(4542));
                                if (GetColumnIndex(GetColumns(currentTable), GetString(9376)) > -1)
                                {
                                    SetDataRowValue(row, GetString(9376), ConcatTwoStrings(idList, GetString(28642)));
                                }
                                dsTemp = (DataTable)LookupByName(database, ConcatFourStrings(GetString(28706), Companyid.ToString(), GetString(28188), GetDataRowValue(row, GetString(2730)).ToString()));
                            }
                        }
                    }
                }

                // For this table, a match on the value in this column sets duplicate and leaves
                // the column loop. The check after the loop then returns from the whole method, so
                // no later row of currentTable is processed either.
                if (StringsEqual(tableName, GetString(28062)) && StringsEqual(columnName, GetString(28234)))
                {
                    dsTemp = GetDataTable_((string)ConcatStrings(new string[] { GetString(28706), Companyid.ToString(), GetString(28814), GetDataRowValue(row, GetString(28234)).ToString(), GetString(2794) }));
                    if (GetDataCollectionCount(GetDataTableRows(dsTemp)) > 0)
                    {
                        duplicate = true;
                        break;
                    }
                }

                AddParams_(paramList, (string)columnName, GetDataRowValue(row, columnName));

                // The type name of the cell value is compared with a lookup string. A matching
                // value gets a second parameter under the same column name. A year strictly
                // between current−5 and current+5 is kept, so for a current year N only N−4
                // through N+4 pass. Anything else is replaced by GetDateTime().
                if (StringsEqual(GetMemberName(GetDataRowValue(row, columnName).GetType()), GetString(22066)))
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

            // The parent link is added after the row's own columns, so it refers to the new parent
            // reference.
            AddParams_(paramList, parentField, parentRefno);

            dsTemp = GetDataTable_((string)ConcatThreeStrings(GetString(8464), tableName, GetString(28850)));
            // If the target table has this column, it receives the one-based row position; the
            // third row (x = 2) gets 3.
            if (GetColumnIndex(GetColumns(dsTemp), GetString(8894)) != -1)
            {
                AddParams_(paramList, GetString(8894), x + 1);
            }

            // For docType 101, a command with parentRefno and the row's value is run first, but
            // only when CeTabloVarmi reports that its argument exists.
            if (docType == 101 && CeTabloVarmi(GetString(28904)))
            {
                CeRunCommand((string)ConcatFourStrings(GetString(28948), parentRefno.ToString(), GetString(29038), GetDataRowValue(row, GetString(8424)).ToString()), null);
            }

            InsertTable_(tableName, paramList);

            // A detail record is inserted only for one table name, and only when the row's column
            // is present and holds a positive integer.
            if (ColumnExists(GetColumns(currentTable), GetString(29078))
                && FieldToInt(GetDataRowValue(row, GetString(29078))) > 0
                && StringsEqual(tableName, GetString(27798)))
            {
                ArrayList detailParams = GetMovementParams((DataRow)row, Irow, docType, parentRefno);
                InsertTable_(GetString(29100), detailParams);
            }

            // Finance, count and card document types, docType 0, and two table names never produce
            // stock movements here. skipStock suppresses them for all remaining cases too.
            bool noStockMovement = docType == rootList.BankIncomingTransfer
                || docType == rootList.CustomerNoteIn
                || docType == rootList.CustomerCheckIn
                || docType == rootList.CreditCardCollection
                || docType == rootList.CashCollection
                || docType == rootList.CashRegisterToBank
                || docType == rootList.StockCount
                || docType == 0
                || docType == rootList.StockCard
                || StringsEqual(tableName, GetString(14300))
                || StringsEqual(tableName, GetString(29136));

            if (!noStockMovement && !skipStock)
            {
                // StockTransfer calls StokHareketOlustur twice for the same line, with false and
                // then true. The four listed invoice and waybill types call it once with false.
                // Other types create nothing.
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

            // BETransTable is a shared field set from the row before the call, so it keeps the
            // last processed row's value after the loop.
            if ((docType == 102 || docType == 101) && GetColumnIndex(GetColumns(currentTable), GetString(29174)) > -1)
            {
                BETransTable = GetDataRowValue(row, GetString(29174)).ToString();
                DeliveryOrderTransOlustur((DataRow)row, docType, parentRefno, BETransTable);
            }
        }
    }
}
