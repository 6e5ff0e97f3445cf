/*
 * Turns a list of packages into one shipment record and reads yes/no settings. For each package,
 * PaketSevkiyatOlustur first deletes any earlier INVOICE, INVOICE_PAKET and INVOICE_ITEMS rows
 * tied to that package number. It then inserts one INVOICE header, and for each package an
 * INVOICE_PAKET link, one INVOICE_ITEMS row per package item, and an update marking the package
 * shipped. Every inserted row shares the header's LOGICALREF, and that value is returned. Text
 * values reach SQL through SqlText. The remaining methods build one stock-lot movement from a
 * package item row and read flags from webparams.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;

using dravoZo;

namespace dravoZo
{
    public partial class dravoZo
    {

        /// <summary>
        /// Quotes a value as one SQL string literal by wrapping it in single quotes and doubling
        /// any quote inside. A null becomes an empty literal. Example: O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string SqlText(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        public int PaketSevkiyatOlustur(DataTable dspaketList, int DepotID, string DepotNo, int nACTID, int SEVKDURUM)

        {
            int ReceiptNo = 0;
            try
            {
                DataTable receipt;
                DataTable dt;
                bool LogoRbFound;
                Double LogoBakiye;

                ArrayList arFields;

                int sayac;
                int trans;
                // Shipping a package again replaces its old record instead of adding a second one.
                // Only the LOGICALREF of the first matching INVOICE_PAKET row drives the header
                // and item deletes.
                foreach (DataRow SQLRow in dspaketList.Rows)
                {
                    dt = GetDataTable_("select * from INVOICE_PAKET where Firmano=" + Companyid + " and Donemno=" + Cperiodid
                                       + " and CL_PAKETLER_PAKETNO=" + SqlText(SQLRow["CL_PAKETLER_PAKETNO"].ToString()));

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The header is deleted by the LOGICALREF read above, so the link row must
                        // be read before it is deleted two statements below.
                        RunCommand_("delete from INVOICE where Firmano=" + Companyid + " and Donemno=" + Cperiodid
                                    + " and LOGICALREF=" + dt.Rows[0]["LOGICALREF"].ToString(), null);

                        RunCommand_("delete from INVOICE_PAKET where Firmano=" + Companyid + " and Donemno=" + Cperiodid
                                    + " and CL_PAKETLER_PAKETNO=" + SqlText(SQLRow["CL_PAKETLER_PAKETNO"].ToString()), null);

                        // Items are removed when either their own LOGICALREF or their INVOICEREF
                        // points at the old header.
                        RunCommand_("delete from INVOICE_ITEMS where (LOGICALREF=" + dt.Rows[0]["LOGICALREF"].ToString()
                                    + " and Firmano=" + Companyid + " and Donemno=" + Cperiodid
                                    + ") or (INVOICEREF=" + dt.Rows[0]["LOGICALREF"].ToString()
                                    + " and Firmano=" + Companyid + " and Donemno=" + Cperiodid + ")", null);
                    }
                }

                // The highest package item number seeds the document number built by
                // GetLastEvrakFisNo_. If the query returns no rows, the seed is 0.
                DataTable dts = GetDataTable_("select max(CL_PAKETITEMS_PCN) from cl_paketler_items where firmano=" + Companyid);
                try
                {
                    if ( 0 < dts.Rows.Count)
                    {

                        sayac = StrToInt(dts.Rows[0]["max"].ToString());
                    }
                    else sayac = 0;
                }
                finally
                {
                    if (dts != null) dts.Dispose();
                }
                arFields = new ArrayList();
                AddParams_(arFields, "Firmano", Companyid);
                AddParams_(arFields, "Donemno", Cperiodid);
                AddParams_(arFields, "CL_PERSONEL_ID", nACTID);
                // This value is read once and reused as the key of the header, every link row and
                // every item row. It is also the method's result on success.
                trans = GetTableMaxValue_("INVOICE", "LOGICALREF");
                AddParams_(arFields, "LOGICALREF", trans);
                string receiptno = GetLastEvrakFisNo_(338, sayac);
                AddParams_(arFields, "EVRAKFISNO", receiptno);
                AddParams_(arFields, "CL_TARIH", GetDate());
                AddParams_(arFields, "CL_COMPANYCORE_FIRMANO", DateTime.Now);
                AddParams_(arFields, "lk_paket_durum", SEVKDURUM);
                AddParams_(arFields, "LK_CL_DEPOT_ID", DepotID);

                InsertTable_("INVOICE", arFields);

                // The counter is not reset for each package, so SIRANO runs across the whole
                // shipment. Example: packages with 2 and 3 items give SIRANO 1 to 5.
                int i = 1;
                foreach (DataRow SQLRow2 in dspaketList.Rows)
                {
                    // The same list is reused for every insert. Clearing it keeps fields from the
                    // previous insert out of this one.
                    arFields.Clear();
                    AddParams_(arFields, "Firmano", Companyid);
                    AddParams_(arFields, "Donemno", Cperiodid);
                    AddParams_(arFields, "LOGICALREF", trans);
                    AddParams_(arFields, "CL_PAKETLER_PAKETNO", SQLRow2["CL_PAKETLER_PAKETNO"]);
                    AddParams_(arFields, "IPTAL", 0);
                    AddParams_(arFields, "CL_COMPANYCORE_FIRMANO", DateTime.Now);
                    InsertTable_("INVOICE_PAKET", arFields);

                    receipt = GetDataTable_("select * from cl_paketler_items where " + CompPeriodWhere()
                                            + " and CL_PAKETLER_PAKETNO=" + SqlText(SQLRow2["CL_PAKETLER_PAKETNO"].ToString()));

                    for (int row = 0; row < receipt.Rows.Count; row++)
                    {
                        // The stock balance check runs only when isLogoBakiye is "1". Otherwise
                        // items are inserted with no quantity check.
                        if (isLogoBakiye == "1")
                        {
                            LogoBakiye = 0;
                            // If the balance cannot be read, the method rolls back, warns the user
                            // and returns 0, which is the same result as a caught error.
                            LogoRbFound = GetLogoBakiye(receipt.Rows[row]["CL_PAKETITEMS_STOKKODU"].ToString(), DepotNo, ref LogoBakiye);
                            if (!LogoRbFound)
                            {
                                RollBackTransaction();
                                MsgUyar("Logo bakiyesi okunamadı!");
                                ReceiptNo = 0;
                                return ReceiptNo;
                            }

                            // The amount already prepared for shipment from this depot is
                            // subtracted from the read balance. Example: a balance of 10 with 12
                            // already prepared leaves -2, so the shipment is refused.
                            LogoBakiye -= GetSevkiyatHazirMiktar(receipt.Rows[row]["STOK_ID"].ToString(), DepotID.ToString());
                            if (LogoBakiye < 0)
                            {
                                RollBackTransaction();
                                MsgUyar(receipt.Rows[row]["CL_PAKETITEMS_STOKKODU"].ToString() + " için " + DepotNo
                                        + " deposunda yeterli bakiye yok!");
                                ReceiptNo = 0;
                                return ReceiptNo;
                            }
                        }

                        arFields.Clear();
                        AddParams_(arFields, "Firmano", Companyid);
                        AddParams_(arFields, "Donemno", Cperiodid);
                        AddParams_(arFields, "LOGICALREF", trans);
                        AddParams_(arFields, "SIRANO", i);
                        AddParams_(arFields, "STOK_ID", receipt.Rows[row]["STOK_ID"]);
                        AddParams_(arFields, "CL_PAKETITEMS_MIKTAR", receipt.Rows[row]["CL_PAKETITEMS_MIKTAR"]);
                        AddParams_(arFields, "CL_COMPANYCORE_FIRMANO", DateTime.Now);
                        AddParams_(arFields, "BIRIM", receipt.Rows[row]["CL_PAKETITEMS_BIRIM"]);
                        AddParams_(arFields, "FIYAT", receipt.Rows[row]["CL_PAKETITEMS_FIYAT"]);
                        // The item's CL_PAKETITEMS_PAKETITEMSID column is filled from the package
                        // item's CL_PAKETITEMS_LOGOLOT value.
                        AddParams_(arFields, "CL_PAKETITEMS_PAKETITEMSID", receipt.Rows[row]["CL_PAKETITEMS_LOGOLOT"]);
                        InsertTable_("INVOICE_ITEMS", arFields);
                        i++;
                    }

                    // The package is flagged as shipped only after all of its items have been
                    // inserted.
                    RunCommand_("update cl_paketler set CL_PAKETLER_SEVK=1 where " + CompPeriodWhere()
                                + " and CL_PAKETLER_PAKETNO=" + SqlText(SQLRow2["CL_PAKETLER_PAKETNO"].ToString()), null);
                }
                // A nonzero result is the new header's LOGICALREF. A result of 0 means the
                // shipment was refused or failed.
                ReceiptNo = trans;
            }
            catch (Exception e)
            {
                // Errors roll back the work done so far and are logged; the caller sees 0, the
                // same value as a failed balance check.
                RollBackTransaction();
                WriteLog("PaketSevkiyatOlustur Transaction rollback... : " + e.Message);
                ReceiptNo = 0;
            }
            return ReceiptNo;
        }


        /// <summary>
        /// Copies quantities, depot, source references and lot id from a package item row into a
        /// StockLotTrans and passes it to StokLotsHareketKaydet. The method returns true whenever
        /// that call completes; errors are not caught here.
        /// </summary>
        public bool PaketStokLotsHareketOlusturur(DataRow dRow, int VRoot, int VRootId, string VRootReceiptNo,
                                                  int VRootItemNo, int depotID, int entryexit)
        {
            StockLotTrans SlTrans;
            bool Result;
            bool LogoLOT;
            SlTrans = new StockLotTrans();

            // The check looks at the columns of the row's table, not at the row's value, so a
            // present but empty column still selects the LOGO lot path.
            LogoLOT = dRow.Table.Columns["CL_PAKETITEMS_LOGOLOT"] != null; //LOGO lot var mı?


                SlTrans.DepotId = depotID;
                SlTrans.RootId = VRootId;
                SlTrans.Quantity2 = StrToFloat(dRow["CL_PAKETITEMS_MIKTAR2"].ToString());
                SlTrans.Quantity3 = StrToFloat(dRow["CL_PAKETITEMS_MIKTAR3"].ToString());


            // The lot id comes from CL_PAKETITEMS_LOGOLOT when that column exists. Otherwise it
            // comes from CL_PAKETITEMS_PAKETITEMSID.
            if (LogoLOT)
                SlTrans.StockLotsId = StrToInt(dRow["CL_PAKETITEMS_LOGOLOT"].ToString());
            else
                SlTrans.StockLotsId = StrToInt(dRow["CL_PAKETITEMS_PAKETITEMSID"].ToString());



            SlTrans.RootReceiptNo = VRootReceiptNo;

                SlTrans.RootReceiptItemNo = VRootItemNo;


            SlTrans.TransDate = GetDate();
            SlTrans.Root = VRoot;
            SlTrans.Quantity = StrToFloat(dRow["CL_PAKETITEMS_MIKTAR"].ToString());
            // The direction of the movement is passed through unchanged from the caller.
            SlTrans.entryexit = entryexit;

            StokLotsHareketKaydet(SlTrans);

            Result = true;
            return Result;
        }

        /// <summary>
        /// Reads a flag through GetDataTable_. It returns false when no row matches or when the
        /// first row's value is "0", and true for any other value.
        /// </summary>
        public bool GetServerParamValue_(string VParamName)

        {

            DataTable dt;

            dt =
                GetDataTable_("select * from webparams where " + CompPeriodWhere() + " and paramname=" + SqlText(VParamName));

            try
            {

                // Only the first matching row is consulted. The finally block disposes the table
                // on both return paths.
                if (KayıtVarmi(dt))
                {


                    if (dt.Rows[0]["paramvalue"].ToString() == "0") return false;
                    else return true;

                }
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }
            return false;

        }

        /// <summary>
        /// Works the same way as GetServerParamValue_, but runs its query through CeGetDataTable
        /// instead of GetDataTable_.
        /// </summary>
        public bool GetServerParamValue(string VParamName)
        {

            DataTable dt;

            dt = CeGetDataTable("select * from webparams where " + CompPeriodWhere() + " and paramname=" + SqlText(VParamName));

            try
            {

                if (KayıtVarmi(dt))
                {
                    if (dt.Rows[0]["paramvalue"].ToString() == "0") return false;
                    else return true;

                }

            }
            finally
            {
                if (dt != null) dt.Dispose();
            }

            return false;
        }


    }
}
