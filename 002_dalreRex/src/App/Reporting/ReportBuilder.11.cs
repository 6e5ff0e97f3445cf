/*
 * Turns the lines of one stock document into stock ledger rows. ExportDocumentRows picks the
 * direction (entry or exit) from the document root, finds the header table in Root_List and joins
 * it with its "_Items" detail table. It then builds one dravoZo.StockTrans for each detail line.
 * Each line is submitted once per matching Stock_Lots row, or once on its own when there are none.
 * SubmitStockTrans writes each row through ExecuteInsert and then passes the same object to
 * ExportStockTransaction.
 */
using System.Collections;
using System.Data;

namespace App.Reporting
{
    internal partial class ReportBuilder
    {
        /// <summary>
        /// root selects the document kind, rootId is the header Id, and itemId is a lower bound on
        /// detail line Id, so a larger value skips earlier lines. isEntry is the caller's
        /// direction: the listed roots overwrite it, while StokTransfer_304 and any root not listed
        /// keep it.
        /// </summary>
        public void ExportDocumentRows(int root, int rootId, int itemId, bool isEntry)
        {
            // Documents of these two roots are left alone, and nothing is written for them.
            if (root == ((dravoZo.RootList)RootListSource).SatisSiparis_103 ||
                root == ((dravoZo.RootList)RootListSource).SatinalmaSip_203)
            {
                return;
            }

            // For StokTransfer_304 the caller's isEntry is kept, because it decides below whether
            // InputDepotId or SourceDepotId is used.
            if (root != ((dravoZo.RootList)RootListSource).StokTransfer_304)
            {
                if (root == ((dravoZo.RootList)RootListSource).SatisFatura_101 ||
                    root == ((dravoZo.RootList)RootListSource).StokCikis_303 ||
                    root == ((dravoZo.RootList)RootListSource).SatisIrsaliye_102 ||
                    root == ((dravoZo.RootList)RootListSource).SatinalmaIadeFat_204)
                {
                    isEntry = false;
                }
                else if (root == ((dravoZo.RootList)RootListSource).SatinalmaFatura_201 ||
                         root == ((dravoZo.RootList)RootListSource).StokGiris_302 ||
                         root == ((dravoZo.RootList)RootListSource).SatinalmaIrs_202 ||
                         root == ((dravoZo.RootList)RootListSource).SatisIadeFat_104)
                {
                    isEntry = true;
                }
            }

            // This chain sets the direction again for several roots. A root named in neither
            // chain, for example one not listed at all, goes through with the caller's isEntry
            // unchanged.
            if (root == ((dravoZo.RootList)RootListSource).SatisFatura_101 ||
                root == ((dravoZo.RootList)RootListSource).StokCikis_303)
            {
                isEntry = false;
            }
            else if (root == ((dravoZo.RootList)RootListSource).SatinalmaFatura_201 ||
                     root == ((dravoZo.RootList)RootListSource).StokGiris_302)
            {
                isEntry = true;
            }
            else if (root == ((dravoZo.RootList)RootListSource).SatisIadeFat_104)
            {
                isEntry = true;
            }
            else if (root == 204)
            {
                isEntry = false;
            }

            string columns = "";
            // The Root_List row supplies the header table name. A root with no row there makes
            // Rows[0] throw before anything is written.
            DataTable table = GetTable("SELECT * FROM Root_List WHERE Root = " + root.ToString());
            string headerTable = table.Rows[0]["TableName"].ToString();
            string detailTable = headerTable + "_Items";
            // StokTransfer_304 detail lines carry Price and the other roots carry NetPrice. The
            // same choice is made again when the price is read.
            if (root == ((dravoZo.RootList)RootListSource).StokTransfer_304)
            {
                columns = "H.*, D.StockId, D.Qty, D.Price";
            }
            else
            {
                columns = "H.*, D.StockId, D.Qty, D.NetPrice";
            }

            // Rows are limited to the Host company and period, this root and header, and detail
            // lines with Id at or above itemId.
            table = GetTable("SELECT " + columns + " FROM " + headerTable + " H INNER JOIN " + detailTable +
                             " D ON D.RootId = H.Id WHERE H.CompanyId = " + ((dravoZo.Company)Host).Companyid.ToString() +
                             " AND H.Cperiodid = " + ((dravoZo.Company)Host).Cperiodid.ToString() +
                             " AND H.Root = " + root.ToString() +
                             " AND H.Id = " + rootId.ToString() +
                             " AND D.Id >= " + itemId.ToString());

            for (int rowIndex = 0; rowIndex < table.Rows.Count; rowIndex++)
            {
                // Status comes from the header columns (H.*), so every joined row shares it. A
                // "Closed" header therefore ends the export before the first row is written.
                if (table.Rows[rowIndex]["Status"].ToString() == "Closed")
                {
                    return;
                }

                DataRow row = table.Rows[rowIndex];
                dravoZo.StockTrans trans = new dravoZo.StockTrans();
                trans.StockId = ToInt(Host, row["StockId"].ToString());
                trans.ActId = ToInt(Host, row["ActId"].ToString());
                trans.TransDate = GetWorkDate(Host);
                ArrayList parameters = new ArrayList();
                AddXmlParameter(parameters, "CompanyId", ((dravoZo.Company)Host).Companyid);
                AddXmlParameter(parameters, "Cperiodid", ((dravoZo.Company)Host).Cperiodid);
                AddXmlParameter(parameters, "StockId", trans.StockId);
                AddXmlParameter(parameters, "TransDate", trans.TransDate);
                // ItemNo is the last number for this company, period, stock and date plus one. It
                // is queried again for every document line.
                DataTable itemNoTable = QueryTable("StockTransLastItemNo", parameters);
                trans.ItemNo = ToInt(Host, itemNoTable.Rows[0]["ItemNo"].ToString()) + 1;
                trans.TransType = 0;
                trans.Debit = 0;
                trans.Credit = 0;
                trans.QEntry = 0;
                trans.QExit = 0;
                trans.Description = row["Description"].ToString();
                trans.EmployeeId = ToInt(Host, row["EmployeeId"].ToString());
                trans.Root = root;
                trans.RootId = ToInt(Host, row["ReceiptRootId"].ToString());
                trans.RootReceiptNo = row["ReceiptNo"].ToString();
                // RootReceiptItemNo is always 1, so ledger rows do not record which detail line
                // they came from.
                trans.RootReceiptItemNo = 1;
                // A transfer takes its depot from the side given by isEntry. Every other root uses
                // the line's DepotId.
                if (root == ((dravoZo.RootList)RootListSource).StokTransfer_304 && isEntry)
                {
                    trans.DepotId = ToInt(Host, row["InputDepotId"].ToString());
                }
                else if (root == ((dravoZo.RootList)RootListSource).StokTransfer_304 && !isEntry)
                {
                    trans.DepotId = ToInt(Host, row["SourceDepotId"].ToString());
                }
                else
                {
                    trans.DepotId = ToInt(Host, row["DepotId"].ToString());
                }

                if (root == ((dravoZo.RootList)RootListSource).StokTransfer_304)
                {
                    trans.Price = ToDouble(Host, row["Price"].ToString());
                }
                else
                {
                    trans.Price = ToDouble(Host, row["NetPrice"].ToString());
                }

                // Total is price times the document line quantity; when the line is split into
                // lots below, each lot row replaces it with its own total.
                trans.Total = trans.Price * ToDouble(Host, row["Qty"].ToString());
                trans.CurrPrice = trans.Price;
                trans.CurrCode = ((dravoZo.Company)Host).SystemDoviz;
                trans.CurrExc = 1;
                trans.CurrDate = GetWorkDate(Host);
                trans.StockLotsId = 0;
                // Only one side is filled, and the other stays at the 0 set above. For example, an
                // entry with Qty 4 and Price 2.5 gives QEntry 4, Debit 10 and CurrTotal 10.
                if (isEntry)
                {
                    trans.TransType = 3549;
                    trans.QEntry = ToDouble(Host, row["Qty"].ToString());
                    trans.Debit = trans.QEntry * trans.Price;
                }
                else
                {
                    trans.TransType = 3550;
                    trans.QExit = ToDouble(Host, row["Qty"].ToString());
                    trans.Credit = trans.QExit * trans.Price;
                }

                // Because one of Debit and Credit is always 0, CurrTotal equals the side that was
                // filled.
                trans.CurrTotal = trans.Debit + trans.Credit;

                // Lots are matched on root, rootId and StockId, not on the detail line. Two lines
                // of the same stock in one document therefore each pick up all of that stock's
                // lots.
                DataTable lots = GetTable("SELECT * FROM " + GetDatabaseName(Host) +
                                          ".dbo.Stock_Lots WHERE DocRoot = " + root.ToString() +
                                          " AND DocRootId = " + rootId.ToString() +
                                          " AND StockId = " + row["StockId"].ToString());
                // Each lot row becomes its own ledger row. The same trans object is reused, so
                // only StockLotsId, the quantity, Debit or Credit, CurrTotal and Total change between
                // submissions. ItemNo is incremented after each one so every lot row gets the next
                // number for the item and date.
                for (int lotIndex = 0; lotIndex < lots.Rows.Count; lotIndex++)
                {
                    DataRow lotRow = lots.Rows[lotIndex];
                    // Since trans is reused, a lot row sets only the quantity field for the
                    // current direction. The other quantity field keeps the 0 it was given for
                    // this line.
                    trans.StockLotsId = ToInt(Host, lotRow["StockLotsId"].ToString());
                    if (isEntry)
                    {
                        trans.TransType = 3549;
                        trans.QEntry = ToDouble(Host, lotRow["Qty"].ToString());
                        trans.Debit = trans.QEntry * trans.Price;
                    }
                    else
                    {
                        trans.TransType = 3550;
                        trans.QExit = ToDouble(Host, lotRow["Qty"].ToString());
                        trans.Credit = trans.QExit * trans.Price;
                    }

                    trans.CurrTotal = trans.Debit + trans.Credit;
                    trans.Total = trans.CurrTotal;
                    SubmitStockTrans(trans);
                    trans.ItemNo++;
                }

                // Without lots, the line is written once, with the document quantity, the line
                // total and StockLotsId 0.
                if (lots.Rows.Count == 0)
                {
                    SubmitStockTrans(trans);
                }
            }
        }

        /// <summary>
        /// Builds the parameter list for one ledger row from trans and the Host company and period.
        /// It inserts the row, then hands trans to ExportStockTransaction. Callers reuse trans, so
        /// ExportStockTransaction sees exactly the values that were just inserted.
        /// </summary>
        private void SubmitStockTrans(dravoZo.StockTrans trans)
        {
            ArrayList parameters;
            bool isLongDescription;
            parameters = new ArrayList();
            AddXmlParameter(parameters, "CompanyId", ((dravoZo.Company)Host).Companyid);
            AddXmlParameter(parameters, "Cperiodid", ((dravoZo.Company)Host).Cperiodid);
            AddXmlParameter(parameters, "StockId", trans.StockId);
            AddXmlParameter(parameters, "TransDate", trans.TransDate);
            AddXmlParameter(parameters, "ItemNo", trans.ItemNo);
            // Descriptions longer than 50 characters are cut to their first 50. For example, a
            // 72-character description is stored as its first 50, and shorter ones pass unchanged.
            isLongDescription = trans.Description.Length > 50;
            if (isLongDescription)
            {
                AddXmlParameter(parameters, "Description", trans.Description.Substring(0, 50));
            }
            else
            {
                AddXmlParameter(parameters, "Description", trans.Description);
            }

            AddXmlParameter(parameters, "Root", trans.Root);
            AddXmlParameter(parameters, "RootId", trans.RootId);
            // Notes is always sent as an empty string.
            AddXmlParameter(parameters, "Notes", "");
            AddXmlParameter(parameters, "RootReceiptNo", trans.RootReceiptNo);
            AddXmlParameter(parameters, "RootReceiptItemNo", trans.RootReceiptItemNo);
            AddXmlParameter(parameters, "DepotId", trans.DepotId);
            AddXmlParameter(parameters, "QExit", trans.QExit);
            AddXmlParameter(parameters, "QEntry", trans.QEntry);
            AddXmlParameter(parameters, "Price", trans.Price);
            // Only Total is sent among the amount fields; Debit, Credit, CurrTotal and the
            // currency fields are not in this insert.
            AddXmlParameter(parameters, "Total", trans.Total);
            // The insert runs first, so ExportStockTransaction is reached only after ExecuteInsert
            // returns.
            ExecuteInsert("StockTrans,Stock_Trans", parameters);
            ExportStockTransaction(trans);
        }
    }
}
