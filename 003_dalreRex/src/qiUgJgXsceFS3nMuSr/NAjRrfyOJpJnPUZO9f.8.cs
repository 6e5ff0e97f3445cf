/*
 * Posts stock movement lines for one document root type. vDAsbTo5jy decides from the root whether
 * the movement is an entry or an exit, queries the document's lines, and builds one StockTrans per
 * line, or one per lot when the line has lots. Each finished StockTrans goes to auos1atYQZ, which
 * writes it with named values gathered in an ArrayList and then passes it to mUGsMqBWS9. The field
 * EuEsKokYfg holds successive query results and is shared by the header loop and the per-line
 * item-number lookup. Company and period ids come from the dravoZo object in qdRsIUF8er and go
 * into every query and write.
 */
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

namespace qiUgJgXsceFS3nMuSr
{
    internal partial class NAjRrfyOJpJnPUZO9f
    {
        /// <summary>
        /// e is the root type; g and o go into the line query, and g also goes into the lot query.
        /// p marks an entry (true) or an exit (false) for roots that the chains below do not force.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void vDAsbTo5jy(int e, int g, int o, bool p)
        {
            dravoZo.RootList roots = (dravoZo.RootList)OppsaAsAEv;

            // These two roots end the method before any query runs, so nothing is written for
            // them.
            if (e == roots.SatisSiparis_103 || e == roots.SatinalmaSip_203)
            {
                return;
            }

            // For every root except the transfer, p is forced from the root: the first list gives
            // false and the second gives true. A root in neither list keeps the caller's p.
            if (e != roots.StokTransfer_304)
            {
                if (e == roots.SatisFatura_101 || e == roots.StokCikis_303 || e == roots.SatisIrsaliye_102 || e == roots.SatinalmaIadeFat_204)
                {
                    p = false;
                }
                else if (e == roots.SatinalmaFatura_201 || e == roots.StokGiris_302 || e == roots.SatinalmaIrs_202 || e == roots.SatisIadeFat_104)
                {
                    p = true;
                }
            }

            // A second chain sets p again for a subset of the same roots. For the transfer root, p
            // stays as passed and later chooses one of two depot columns.
            if (e == roots.SatisFatura_101 || e == roots.StokCikis_303)
            {
                p = false;
            }
            else if (e == roots.SatinalmaFatura_201 || e == roots.StokGiris_302 || e == roots.SatisIadeFat_104)
            {
                p = true;
            }
            else if (e == 204)
            {
                p = false;
            }

            // lookupCode is read from the first row of this result, so the method expects the
            // query keyed by e to return at least one row.
            EuEsKokYfg = oA5skDdIof((string)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(9714), e.ToString()));
            string lookupCode = kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), 0), iSiyd4s1sOjOqYwc778(9812)).ToString();
            string lookupText = (string)hywsDHOJpVfLlE2v390(lookupCode, iSiyd4s1sOjOqYwc778(9838));

            string filter;
            // The transfer root uses its own filter text in the line query, and all other roots
            // share one filter.
            if (e == roots.StokTransfer_304)
            {
                filter = (string)iSiyd4s1sOjOqYwc778(9850);
            }
            else
            {
                filter = (string)iSiyd4s1sOjOqYwc778(89964);
            }

            // The line query carries the filter, both lookup values, the company and period ids,
            // e, g and o, each turned into text.
            EuEsKokYfg = oA5skDdIof((string)PKuUpisAS3dgQq2TwYM(new string[]
            {
                (string)iSiyd4s1sOjOqYwc778(90014), filter,
                (string)iSiyd4s1sOjOqYwc778(10296), lookupCode,
                (string)iSiyd4s1sOjOqYwc778(8360), lookupText,
                (string)iSiyd4s1sOjOqYwc778(10312), ((dravoZo)qdRsIUF8er).Companyid.ToString(),
                (string)iSiyd4s1sOjOqYwc778(8614), ((dravoZo)qdRsIUF8er).Cperiodid.ToString(),
                (string)iSiyd4s1sOjOqYwc778(8656), e.ToString(),
                (string)iSiyd4s1sOjOqYwc778(8698), g.ToString(),
                (string)iSiyd4s1sOjOqYwc778(10550), o.ToString()
            }));

            // On each pass, the row count and the row read both go through EuEsKokYfg, so they see
            // whatever that field holds at that moment, including the value assigned at the
            // item-number lookup below.
            for (int headerIndex = 0; headerIndex < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(EuEsKokYfg)); headerIndex++)
            {
                // When a row's checked column matches the fixed value, the whole method returns.
                // Later rows are skipped, and lines already written stay written.
                bool stop = YqTmWnOiF23lgNubs9v(kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), headerIndex), iSiyd4s1sOjOqYwc778(7564)).ToString(), iSiyd4s1sOjOqYwc778(7580));
                if (stop)
                {
                    return;
                }

                DataRow row = (DataRow)KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), headerIndex);

                dravoZo.StockTrans trans = new dravoZo.StockTrans();
                trans.StockId = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(1064)).ToString());
                trans.ActId = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(6768)).ToString());
                trans.TransDate = Nn4EL1OcpnEgCflVe7Q(qdRsIUF8er);

                ArrayList parameters = new ArrayList();
                VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(4618), ((dravoZo)qdRsIUF8er).Companyid);
                VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(7178), ((dravoZo)qdRsIUF8er).Cperiodid);
                VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(1064), trans.StockId);
                VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(6126), trans.TransDate);
                // Looks up the item number for this stock, date, company and period. The result
                // replaces the table held in EuEsKokYfg.
                EuEsKokYfg = XMAsVc8Mr4((string)iSiyd4s1sOjOqYwc778(10808), parameters);

                // The next item number is the first row's value plus one, so 7 gives 8. Lots
                // written below then take 8, 9 and so on.
                trans.ItemNo = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg), 0), iSiyd4s1sOjOqYwc778(7428)).ToString()) + 1;
                // Both the quantity sides and the amount sides are zeroed here, so only the side
                // chosen by p is nonzero when CurrTotal adds them.
                trans.TransType = 0;
                trans.Debit = 0d;
                trans.Credit = 0d;
                trans.QEntry = 0d;
                trans.QExit = 0d;
                trans.Description = kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(7910)).ToString();
                trans.EmployeeId = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(4530)).ToString());
                trans.Root = e;
                trans.RootId = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(6900)).ToString());
                trans.RootReceiptNo = kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(7444)).ToString();
                trans.RootReceiptItemNo = 1;

                // Transfers read one of two depot columns according to p. Other roots read the
                // column whose key auos1atYQZ also uses as the depot parameter name. The single &
                // evaluates both bool operands and gives the same result as &&.
                if (e == roots.StokTransfer_304 & p)
                {
                    trans.DepotId = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(11110)).ToString());
                }
                else if (e == roots.StokTransfer_304 & !p)
                {
                    trans.DepotId = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(11138)).ToString());
                }
                else
                {
                    trans.DepotId = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(9562)).ToString());
                }

                // Transfers take the price from the column whose key auos1atYQZ also uses as the
                // price parameter name. Other roots read a different price column.
                if (e == roots.StokTransfer_304)
                {
                    trans.Price = DmN51XOz6uegkBQ8CKS(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(6192)).ToString());
                }
                else
                {
                    trans.Price = DmN51XOz6uegkBQ8CKS(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(5906)).ToString());
                }

                // The line value is price times the line quantity, for example 2.5 × 4 = 10. When
                // lots split the line later, each lot replaces it with its own value.
                trans.Total = trans.Price * DmN51XOz6uegkBQ8CKS(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(3710)).ToString());
                // The currency fields use the system currency at rate 1, so the currency price
                // equals the local price.
                trans.CurrPrice = trans.Price;
                trans.CurrCode = ((dravoZo)qdRsIUF8er).SystemDoviz;
                trans.CurrExc = 1d;
                trans.CurrDate = Nn4EL1OcpnEgCflVe7Q(qdRsIUF8er);
                trans.StockLotsId = 0;

                // For a whole line, an entry quantity of 4 at price 2.5 gives Debit 10, Credit 0
                // and CurrTotal 10. These amounts are written only when the line has no lots.
                if (p)
                {
                    trans.TransType = 3549;
                    trans.QEntry = DmN51XOz6uegkBQ8CKS(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(3710)).ToString());
                    trans.Debit = trans.QEntry * trans.Price;
                }
                else
                {
                    trans.TransType = 3550;
                    trans.QExit = DmN51XOz6uegkBQ8CKS(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(3710)).ToString());
                    trans.Credit = trans.QExit * trans.Price;
                }
                trans.CurrTotal = trans.Debit + trans.Credit;

                // Lot rows are fetched using e, g and the line row's stock id.
                DataTable lots = oA5skDdIof((string)PKuUpisAS3dgQq2TwYM(new string[]
                {
                    (string)iSiyd4s1sOjOqYwc778(11164), (string)re5ke7OI0N64RfeP1rN(qdRsIUF8er),
                    (string)iSiyd4s1sOjOqYwc778(11278), e.ToString(),
                    (string)iSiyd4s1sOjOqYwc778(11306), g.ToString(),
                    (string)iSiyd4s1sOjOqYwc778(11338), kefoAWOpj2rYJmHUTw8(row, iSiyd4s1sOjOqYwc778(1064)).ToString()
                }));

                // The same trans object is reused for each lot. Between writes, only StockLotsId,
                // the quantity on the p side, its amount, the totals and ItemNo change. Lots of 3
                // and 1 at price 2.5 write totals 7.5 and 2.5 with item numbers 8 and 9.
                for (int lotIndex = 0; lotIndex < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(lots)); lotIndex++)
                {
                    DataRow lotRow = (DataRow)KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(lots), lotIndex);
                    trans.StockLotsId = Y7W22X0khdqOk9TSh8x(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(lotRow, iSiyd4s1sOjOqYwc778(11380)).ToString());

                    if (p)
                    {
                        trans.TransType = 3549;
                        trans.QEntry = DmN51XOz6uegkBQ8CKS(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(lotRow, iSiyd4s1sOjOqYwc778(3710)).ToString());
                        trans.Debit = trans.QEntry * trans.Price;
                    }
                    else
                    {
                        trans.TransType = 3550;
                        trans.QExit = DmN51XOz6uegkBQ8CKS(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(lotRow, iSiyd4s1sOjOqYwc778(3710)).ToString());
                        trans.Credit = trans.QExit * trans.Price;
                    }
                    trans.CurrTotal = trans.Debit + trans.Credit;
                    trans.Total = trans.CurrTotal;

                    auos1atYQZ(trans);
                    trans.ItemNo++;
                }

                // Without lots, the line is written once, with StockLotsId 0 and the whole-line
                // quantity.
                if (UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(lots)) == 0)
                {
                    auos1atYQZ(trans);
                }
            }
        }

        /// <summary>
        /// Writes one movement: it collects named values from trans and the session, runs the
        /// command, then passes the same object to mUGsMqBWS9. Fields left out of this list, such
        /// as TransType, Debit, Credit, CurrCode and StockLotsId, reach only that second call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void auos1atYQZ(dravoZo.StockTrans trans)
        {
            ArrayList parameters = new ArrayList();
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(4618), ((dravoZo)qdRsIUF8er).Companyid);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(7178), ((dravoZo)qdRsIUF8er).Cperiodid);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(1064), trans.StockId);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(6126), trans.TransDate);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(7428), trans.ItemNo);

            // Descriptions longer than 50 characters are cut to their first 50, so a 60-character
            // text loses its last 10. A text of exactly 50 characters is kept whole.
            bool descriptionTooLong = ejCgEMO0cbSs6ml9jig(trans.Description) > 50;
            if (descriptionTooLong)
            {
                VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(7910), HIu4tDOjv6cYSUxlu0F(trans.Description, 0, 50));
            }
            else
            {
                VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(7910), trans.Description);
            }

            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12546), trans.Root);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12558), trans.RootId);
            // This parameter takes a fixed value rather than a field of trans.
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(89920), iSiyd4s1sOjOqYwc778(89942));
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12574), trans.RootReceiptNo);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12604), trans.RootReceiptItemNo);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(9562), trans.DepotId);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12708), trans.QExit);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(12722), trans.QEntry);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(6192), trans.Price);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(3678), trans.Total);

            // The command runs before mUGsMqBWS9, so that call receives trans after the command
            // has completed.
            mlUsrweH95((string)iSiyd4s1sOjOqYwc778(12760), parameters);
            mUGsMqBWS9(trans);
        }
    }
}
