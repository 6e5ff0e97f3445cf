/*
 * Copies the rows belonging to one record of a given table into new rows attached to another
 * document, rewriting references, numbering lines and triggering follow-up records. QeJum1Uxs
 * loads the matching rows through OSdUNoqGEPl3NFFXBTZ into the shared field bfieB3Ok6. It then
 * walks every column of every row, collecting name/value pairs in an ArrayList via AddParams_ and
 * passing them to InsertTable_. Lookups along the way reuse the shared dsTemp field, so each query
 * replaces the previous result. After each insert, depending on documentType and the table name,
 * it may add an extra row, create stock movements through StokHareketOlustur, or call
 * DeliveryOrderTransOlustur.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
    /// <summary>
    /// keyValue selects the source rows through keyField, and documentId is written into keyField
    /// of every copied row. skipStockMovement only matters for document types that the
    /// stock-movement check further down does not already exclude.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void QeJum1Uxs(DataRow sourceRow, string tableName, int keyValue, int documentType, int documentId, string keyField, bool skipStockMovement)
    {
        // Reused for every row: it is cleared at the start of each row and handed to InsertTable_
        // once that row's columns are collected.
        ArrayList parameters = new ArrayList();
        // One table name gets an extra filter on documentType and takes its company condition from
        // CompanyWhere(). Every other table is filtered by Companyid directly. Both queries
        // restrict keyField to keyValue.
        if (tableName == (string)PN4U73SWitHabwGtnH(12822))
        {
            bfieB3Ok6 = (DataTable)OSdUNoqGEPl3NFFXBTZ(TaZX04pow,
                (string)PN4U73SWitHabwGtnH(6998) + tableName + (string)PN4U73SWitHabwGtnH(7030) + CompanyWhere()
                + (string)PN4U73SWitHabwGtnH(11278) + documentType.ToString() + (string)PN4U73SWitHabwGtnH(25528) + keyField
                + (string)PN4U73SWitHabwGtnH(20556) + keyValue.ToString());
        }
        else
        {
            bfieB3Ok6 = (DataTable)OSdUNoqGEPl3NFFXBTZ(TaZX04pow,
                (string)PN4U73SWitHabwGtnH(6998) + tableName + (string)PN4U73SWitHabwGtnH(25542) + Companyid.ToString()
                + (string)PN4U73SWitHabwGtnH(25528) + keyField + (string)PN4U73SWitHabwGtnH(20556) + keyValue.ToString());
        }
        SetNullFields(ref bfieB3Ok6);
        for (int rowIndex = 0; rowIndex < bfieB3Ok6.Rows.Count; rowIndex++)
        {
            DataRow row = bfieB3Ok6.Rows[rowIndex];
            parameters.Clear();
            // Set when a matching row is already found; it ends the column loop and, after it, the
            // whole method.
            bool alreadyExists = false;
            for (int columnIndex = 0; columnIndex < bfieB3Ok6.Columns.Count; columnIndex++)
            {
                string columnName = bfieB3Ok6.Columns[columnIndex].ColumnName;
                // For one table and column, a new code is built from a counter read for the
                // current Companyid and Cperiodid. If the counter holds 41, the code is the prefix
                // string followed by 42. A second column gets its value from GetTableMaxValue_.
                // Both are added before the blank-value check, so they go in even when the source
                // column is blank.
                if (tableName == (string)PN4U73SWitHabwGtnH(25584) && columnName == (string)PN4U73SWitHabwGtnH(7466))
                {
                    dsTemp = GetDataTable_((string)PN4U73SWitHabwGtnH(25614) + Companyid.ToString() + (string)PN4U73SWitHabwGtnH(12288) + Cperiodid.ToString());
                    // If no counter row comes back, no code parameter is added here.
                    if (dsTemp != null && dsTemp.Rows.Count > 0)
                    {
                        string newCode = (string)PN4U73SWitHabwGtnH(25804) + (StrToInt(dsTemp.Rows[0][(string)PN4U73SWitHabwGtnH(13422)].ToString()) + 1);
                        AddParams_(parameters, (string)PN4U73SWitHabwGtnH(7466), newCode);
                    }
                    AddParams_(parameters, (string)PN4U73SWitHabwGtnH(7166), GetTableMaxValue_(tableName, (string)PN4U73SWitHabwGtnH(7166)));
                }
                // Blank values, including DBNull whose ToString() is empty, are not passed to
                // InsertTable_ for this row.
                if (row[columnName].ToString() == "")
                {
                    continue;
                }
                // For two tables the reference column is pointed at the new documentId. The row is
                // changed in place, so the AddParams_ call below sends the new value.
                if (tableName == (string)PN4U73SWitHabwGtnH(25822) | tableName == (string)PN4U73SWitHabwGtnH(25852))
                {
                    if (columnName == (string)PN4U73SWitHabwGtnH(1064))
                    {
                        row[(string)PN4U73SWitHabwGtnH(1064)] = documentId;
                    }
                }
                else if (columnName == (string)PN4U73SWitHabwGtnH(1064) && tableName != (string)PN4U73SWitHabwGtnH(25876))
                {
                    // Other tables, except one, look up their rows with the same id to find a
                    // reference that maps the id to a local record.
                    dsTemp = (DataTable)OSdUNoqGEPl3NFFXBTZ(TaZX04pow,
                        (string)PN4U73SWitHabwGtnH(25904) + tableName + (string)PN4U73SWitHabwGtnH(25542) + Companyid.ToString()
                        + (string)PN4U73SWitHabwGtnH(25948) + row[(string)PN4U73SWitHabwGtnH(1064)].ToString());
                    if (dsTemp.Rows.Count > 0)
                    {
                        string referenceList = (string)PN4U73SWitHabwGtnH(25982);
                        // Each non-blank value replaces referenceList rather than adding to it.
                        // Only the last non-blank row's value is kept, wrapped on both sides in
                        // the string for 140.
                        for (int detailIndex = 0; detailIndex < dsTemp.Rows.Count; detailIndex++)
                        {
                            if (dsTemp.Rows[detailIndex][(string)PN4U73SWitHabwGtnH(25994)].ToString() != "")
                            {
                                referenceList = (string)PN4U73SWitHabwGtnH(140) + dsTemp.Rows[detailIndex][(string)PN4U73SWitHabwGtnH(25994)].ToString() + (string)PN4U73SWitHabwGtnH(140);
                            }
                        }
                        // If referenceList still equals its start value, no row had a reference,
                        // and the id is left as it is.
                        if (referenceList != (string)PN4U73SWitHabwGtnH(25982))
                        {
                            dsTemp = GetDataTable_((string)PN4U73SWitHabwGtnH(26012) + Companyid.ToString() + (string)PN4U73SWitHabwGtnH(26120) + referenceList + (string)PN4U73SWitHabwGtnH(16296));
                            // The second query is tried only when the first returns nothing.
                            if (dsTemp.Rows.Count == 0)
                            {
                                dsTemp = GetDataTable_((string)PN4U73SWitHabwGtnH(26158) + Companyid.ToString() + (string)PN4U73SWitHabwGtnH(26250) + referenceList + (string)PN4U73SWitHabwGtnH(16296));
                            }
                            // When a match is found, the id in the row is replaced by the matched
                            // record's id, which the AddParams_ call below then sends.
                            if (dsTemp.Rows.Count > 0)
                            {
                                row[(string)PN4U73SWitHabwGtnH(1064)] = dsTemp.Rows[0][(string)PN4U73SWitHabwGtnH(1064)].ToString();
                            }
                            else
                            {
                                // When neither query matches, a command built from Companyid, the
                                // id and referenceList runs through Fb3MjDqkgOfJ27ywJmR on
                                // TaZX04pow. The id is then replaced by a fixed looked-up value,
                                // and a note built from referenceList goes into an optional column
                                // when the table has it.
                                Fb3MjDqkgOfJ27ywJmR(TaZX04pow,
                                    (string)PN4U73SWitHabwGtnH(26288) + Companyid.ToString() + (string)PN4U73SWitHabwGtnH(25948)
                                    + row[(string)PN4U73SWitHabwGtnH(1064)].ToString() + (string)PN4U73SWitHabwGtnH(26372) + referenceList, null);
                                row[(string)PN4U73SWitHabwGtnH(1064)] = PN4U73SWitHabwGtnH(3132);
                                if (bfieB3Ok6.Columns.IndexOf((string)PN4U73SWitHabwGtnH(7910)) > -1)
                                {
                                    row[(string)PN4U73SWitHabwGtnH(7910)] = referenceList + (string)PN4U73SWitHabwGtnH(26404);
                                }
                                dsTemp = (DataTable)OSdUNoqGEPl3NFFXBTZ(TaZX04pow,
                                    (string)PN4U73SWitHabwGtnH(26468) + Companyid.ToString() + (string)PN4U73SWitHabwGtnH(25948)
                                    + row[(string)PN4U73SWitHabwGtnH(1064)].ToString());
                            }
                        }
                    }
                }
                // Guards against copying twice: if a lookup by this row's reference value already
                // returns a row, the column loop stops.
                if (tableName == (string)PN4U73SWitHabwGtnH(25822) && columnName == (string)PN4U73SWitHabwGtnH(25994))
                {
                    dsTemp = GetDataTable_((string)PN4U73SWitHabwGtnH(26468) + Companyid.ToString() + (string)PN4U73SWitHabwGtnH(26576)
                        + row[(string)PN4U73SWitHabwGtnH(25994)].ToString() + (string)PN4U73SWitHabwGtnH(140));
                    if (dsTemp.Rows.Count > 0)
                    {
                        alreadyExists = true;
                        break;
                    }
                }
                // The value is first added as it is. When its runtime type name matches the
                // compared one, the value is parsed as a date and added again after a range check.
                AddParams_(parameters, columnName, row[columnName]);
                if ((string)tdC5YpvScmeRlB7jSxi(row[columnName].GetType()) == (string)PN4U73SWitHabwGtnH(20106))
                {
                    DateTime dateValue = StrToDateTime(row[columnName].ToString());
                    // Both bounds are exclusive. If GetDate() falls in year Y, years Y-4 through
                    // Y+4 are kept, and anything else, such as year 1, is replaced by
                    // GetDateTime().
                    bool inRange = dateValue.Year > GetDate().Year - 5 & dateValue.Year < GetDate().Year + 5;
                    if (inRange)
                    {
                        AddParams_(parameters, columnName, dateValue);
                    }
                    else
                    {
                        AddParams_(parameters, columnName, GetDateTime());
                    }
                }
            }
            if (alreadyExists)
            {
                // This returns from the whole method, not just the row, so no later rows are
                // copied and nothing below runs for this one.
                return;
            }
            // The foreign key is always set to the new documentId, whatever the source row held.
            AddParams_(parameters, keyField, documentId);
            dsTemp = GetDataTable_((string)PN4U73SWitHabwGtnH(6998) + tableName + (string)PN4U73SWitHabwGtnH(26612));
            if (dsTemp.Columns.IndexOf((string)PN4U73SWitHabwGtnH(7428)) != -1)
            {
                AddParams_(parameters, (string)PN4U73SWitHabwGtnH(7428), rowIndex + 1);
            }
            // For documentType 101, when CeTabloVarmi reports the named table, a command keyed on
            // documentId and a column of the row runs before the insert.
            if (documentType == 101 && CeTabloVarmi((string)PN4U73SWitHabwGtnH(26640)))
            {
                CeRunCommand((string)PN4U73SWitHabwGtnH(26684) + documentId.ToString() + (string)PN4U73SWitHabwGtnH(26774)
                    + row[(string)PN4U73SWitHabwGtnH(6900)].ToString(), null);
            }
            InsertTable_(tableName, parameters);
            // An extra row, built by rPSbB6ZC0 from both the copied row and sourceRow, goes into a
            // second table. This happens only for one table name, and only when the checked column
            // holds a number above zero.
            if (bfieB3Ok6.Columns.Contains((string)PN4U73SWitHabwGtnH(26814))
                && FieldToInt(row[(string)PN4U73SWitHabwGtnH(26814)]) > 0
                && tableName == (string)PN4U73SWitHabwGtnH(26836))
            {
                ArrayList extraParameters = rPSbB6ZC0(row, sourceRow, documentType, documentId);
                InsertTable_((string)PN4U73SWitHabwGtnH(26862), extraParameters);
            }
            // No stock movement is made for the listed document types, for documentType 0, or for
            // the two named tables. For anything else, skipStockMovement decides.
            bool createStockMovement;
            if (documentType == uCi4Ls1GX.BankaGelenHavale_602
                || documentType == uCi4Ls1GX.MusteriSenetGiris_511
                || documentType == uCi4Ls1GX.MusteriCekGiris_503
                || documentType == uCi4Ls1GX.KrediKartiTahsilat_605
                || documentType == uCi4Ls1GX.NakitTahsilat_406
                || documentType == uCi4Ls1GX.KasaOdemeBanka_704
                || documentType == uCi4Ls1GX.StokSayim_325
                || documentType == 0
                || documentType == uCi4Ls1GX.StokKarti_301
                || tableName == (string)PN4U73SWitHabwGtnH(12822)
                || tableName == (string)PN4U73SWitHabwGtnH(26898))
            {
                createStockMovement = false;
            }
            else
            {
                createStockMovement = !skipStockMovement;
            }
            if (createStockMovement)
            {
                // StokTransfer_304 calls StokHareketOlustur twice for the same line, with the last
                // argument false and then true. The four types listed next call it once with
                // false. Any other type gets no movement, even when createStockMovement is true.
                if (documentType == uCi4Ls1GX.StokTransfer_304)
                {
                    StokHareketOlustur(documentType, documentId, rowIndex + 1, false);
                    StokHareketOlustur(documentType, documentId, rowIndex + 1, true);
                }
                else if (documentType == uCi4Ls1GX.SatinalmaFatura_201
                    || documentType == uCi4Ls1GX.SatisIadeFat_104
                    || documentType == uCi4Ls1GX.SatisIrsaliye_102
                    || documentType == uCi4Ls1GX.SatinalmaIrs_202)
                {
                    StokHareketOlustur(documentType, documentId, rowIndex + 1, false);
                }
            }
            // For document types 101 and 102 whose rows carry the checked column, its value is
            // stored in the BETransTable field and passed, with the row, to
            // DeliveryOrderTransOlustur.
            if ((documentType == 102 || documentType == 101) && bfieB3Ok6.Columns.IndexOf((string)PN4U73SWitHabwGtnH(26936)) > -1)
            {
                BETransTable = row[(string)PN4U73SWitHabwGtnH(26936)].ToString();
                DeliveryOrderTransOlustur(row, documentType, documentId, BETransTable);
            }
        }
    }
}
