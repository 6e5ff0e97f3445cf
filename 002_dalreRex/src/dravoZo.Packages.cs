/*
 * Copies matching column values between data rows and builds package receipts: a header row, one
 * detail row per package line and, optionally, stock movements for each line. PaketOlustur runs
 * inside a transaction and calls PaketStokHareketOlustur for each line. Any exception thrown
 * there, such as a missing column, reaches PaketOlustur's catch, which rolls back the whole
 * receipt. PaketStokHareketOlustur and PaketStokLotsHareketOlusturur fill a transaction object
 * from a DataRow and insert it, and both accept the lot id under either of two column names.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Newtonsoft.Json;
using Ionic.Zip;

public partial class dravoZo
{
    /// <summary>
    /// Hedef satırın kolonlarına tiplerine göre varsayılan değer verir, sonra kaynak satırdan hedef satıra ortak olan kolonların değerlerini aktarır.
    /// </summary>
    /// <param name="Source">Kaynak Satır</param>
    /// <param name="Dest">Hedef Satır</param>
    public void KarsilikliAlanYaz(DataRow Source, DataRow Dest)
    {
        string ColumnName = "";
        string typeName = "";
        // The first pass resets every Dest column of a numeric or string type, so values left from
        // earlier use do not survive when Source lacks that column; columns of other types, such
        // as DateTime or Boolean, keep their current values.
        for (int i = 0; i <= Dest.Table.Columns.Count - 1; i++)
        {
            ColumnName = Dest.Table.Columns[i].ColumnName.ToString();
            typeName = Dest.Table.Columns[i].DataType.ToString();
            if (typeName == "System.Int32")
                Dest[ColumnName] = 0;
            if (typeName == "System.Int16")
                Dest[ColumnName] = 0;
            if (typeName == "System.Int64")
                Dest[ColumnName] = 0;
            if (typeName == "System.Byte")
                Dest[ColumnName] = 0;
            if (typeName == "System.Decimal")
                Dest[ColumnName] = 0;
            if (typeName == "System.Double")
                Dest[ColumnName] = 0;
            if (typeName == "System.Single")
                Dest[ColumnName] = 0;
            if (typeName == "System.String")
                Dest[ColumnName] = "";
        }

        string KaynakAlan = "";
        // Names are matched by exact, case-sensitive string comparison. For example, with Source
        // A=5 and B=null, and Dest having A (Int32), B (String) and C (Decimal), the result is
        // A=5, B=DBNull and C=0.
        for (int j = 0; j <= Source.Table.Columns.Count - 1; j++)
        {
            KaynakAlan = Source.Table.Columns[j].ColumnName.ToString();
            for (int i = 0; i <= Dest.Table.Columns.Count - 1; i++)
            {
                var hedefAlan = Dest.Table.Columns[i].ColumnName.ToString();
                if (KaynakAlan == hedefAlan)
                {
                    // A null source value is written as DBNull rather than left at the default
                    // from the first pass, so a null in Source overrides the 0 or "".
                    if (Source.IsNull(KaynakAlan) == true)
                        Dest[hedefAlan] = DBNull.Value;
                    else
                        Dest[hedefAlan] = Source[KaynakAlan];
                }
            }
        }
    }

    /// <summary>
    /// Tabloda alan varmi sorgulamasini tum tablolar için kullanir.
    /// </summary>
    /// <param name="TableName">Tablo Adı</param>
    /// <param name="FieldName">Alan Adı</param>
    /// <returns></returns>
    public bool CeAlanVarmi(string TableName, string FieldName)
    {
        return database.ColumnValueExists(TableName, FieldName);
    }

    /// <summary>
    /// Paket satışlarında Paket Stok  üretilirken Paket Çözüm stok hareketleride üretiliyor. Geriye Paket Stok evrak id dönüyor.
    /// </summary>
    /// <param name="dspaketDetay">Paket Çözüm Stok DataTable</param>
    /// <param name="paketNo">Paket No'nun referans parametersi</param>
    /// <param name="VRoot">Root</param>
    /// <param name="cDepotID">Cikis Depot. Yoksa -1</param>
    /// <param name="gDepotID">Giris Depot. Yoksa -1</param>
    /// <param name="receiptTypeID">Evrak Tipi</param>
    /// <param name="doPaketStokhareket">Paket Çözüm Stok tahminin de stok hareketinin olusturulup olusturilmayacagina bakilir.</param>
    /// <returns>Increment ReceiptID</returns>
    public int PaketOlustur(DataTable dspaketDetay, ref string paketNo, int VRoot, int cDepotID, int gDepotID, int receiptTypeID, bool doPaketStokhareket)
    {
        try
        {
            // The transaction is opened before any read, so the rollback in the catch also covers
            // an empty dspaketDetay. Its Rows[0] access throws, and the method then returns 0.
            BeginTransaction("");
            ArrayList beTbl = new ArrayList();
            AddParams_(beTbl, "CompanyID", Companyid);
            AddParams_(beTbl, "CPeriodID", Cperiodid);
            // The deposit id, which PaketStokHareketOlustur also receives as actID, is always
            // taken from the first row, so every line is booked against the same deposit.
            AddParams_(beTbl, "CurrDepositID", dspaketDetay.Rows[0]["CurrDepositID"]);
            // The receipt number is derived from the new ReceiptInvoiceID, so both must be taken
            // before the header insert. The helper gives the stored maximum (or -1 on a failed
            // lookup), so the new ReceiptInvoiceID is one above it.
            int increment = getPosId(this, "ReceiptInvoice", "ReceiptInvoiceID");
            if (increment <= 0) throw new InvalidOperationException("ReceiptInvoice ReceiptInvoiceID");
            AddParams_(beTbl, "ReceiptInvoiceID", increment);
            string newReceiptNo = GetLastEvrakFisNo_(increment, receiptTypeID);
            AddParams_(beTbl, "ReceiptNo", newReceiptNo);
            AddParams_(beTbl, "TransDate", GetDate());
            AddParams_(beTbl, "UserName", GetCurrentTime());
            AddParams_(beTbl, "ReceiptTypeID", 2);
            AddParams_(beTbl, "CDepotID", cDepotID);
            AddParams_(beTbl, "GDepotID", gDepotID);
            // The header is inserted before its detail lines. An exception in a later line rolls
            // back the rows inserted so far, and the method returns 0.
            InsertTable_("ReceiptInvoice", beTbl);
            // Detail line numbers start at 1 and follow the order of the rows in dspaketDetay.
            int itemNo = 1;
            foreach (DataRow drPaket in dspaketDetay.Rows)
            {
                beTbl.Clear();
                AddParams_(beTbl, "CompanyID", Companyid);
                AddParams_(beTbl, "CPeriodID", Cperiodid);
                AddParams_(beTbl, "ReceiptInvoiceID", increment);
                AddParams_(beTbl, "ItemNo", itemNo);
                AddParams_(beTbl, "StockID", drPaket["StockID"]);
                AddParams_(beTbl, "Quantity", drPaket["Quantity"]);
                AddParams_(beTbl, "VarLotCarpan", drPaket["PaketCarpan"]);
                AddParams_(beTbl, "PaketItemNo", drPaket["ItemNo"]);
                AddParams_(beTbl, "UserName", GetCurrentTime());
                AddParams_(beTbl, "ReceiptTypeID", 2);
                AddParams_(beTbl, "StockLotsID", drPaket["StockLotsID"]);
                AddParams_(beTbl, "AfterInStockID", drPaket["AfterInStockID"]);
                // The AfterOutStockID column is optional in the input table; when it is absent,
                // the parameter is left out of the insert instead of failing on a missing column.
                bool hasAfterOut = drPaket.Table.Columns["AfterOutStockID"] != null;
                if (hasAfterOut)
                    AddParams_(beTbl, "AfterOutStockID", drPaket["AfterOutStockID"]);
                AddParams_(beTbl, "BDepotID", drPaket["BDepotID"]);
                InsertTable_("ReceiptInvoiceStockDetails", beTbl);
                itemNo++;
                // When doPaketStokhareket is false, only the header and detail rows are written.
                if (!doPaketStokhareket)
                    continue;
                // itemNo was already advanced, so itemNo - 1 is the number of the line just
                // inserted: the first row is stored as item 1, and its movements also get 1. A
                // depot of -1 skips that side; when both depots are given, each line produces one
                // exit and one entry.
                if (cDepotID != -1)
                    PaketStokHareketOlustur(drPaket, VRoot, increment, newReceiptNo, itemNo - 1, StrToInt(dspaketDetay.Rows[0]["CurrDepositID"].ToString()), cDepotID, 3539, false);
                if (gDepotID != -1)
                    PaketStokHareketOlustur(drPaket, VRoot, increment, newReceiptNo, itemNo - 1, StrToInt(dspaketDetay.Rows[0]["CurrDepositID"].ToString()), gDepotID, 3539, true);
            }
            CommitTransaction();
            // paketNo is set only after the commit, so on failure the caller's value is left
            // unchanged.
            paketNo = newReceiptNo;
            return increment;
        }
        catch (Exception ex)
        {
            // On any error, every header, detail and movement row from this call is rolled back. A
            // return of 0 means failure, since a successful id is always above 0.
            RollBackTransaction("");
            WriteLog("dravoZo-PaketOlustur Error:" + ex.Message, ex);
            return 0;
        }
    }

    /// <summary>
    /// Paket stok hareketlerini stok hareketlerini oluşturur
    /// </summary>
    /// <param name="dRow"></param>
    /// <param name="VRoot"></param>
    /// <param name="VRootId"></param>
    /// <param name="VRootReceiptNo"></param>
    /// <param name="VRootItemNo"></param>
    /// <param name="actID"></param>
    /// <param name="depotID"></param>
    /// <param name="ttype"></param>
    /// <param name="Giris"></param>
    /// <returns></returns>
    public bool PaketStokHareketOlustur(DataRow dRow, int VRoot, int VRootId, string VRootReceiptNo, int VRootItemNo, int actID, int depotID, int ttype, bool Giris)
    {
        StockTrans trans;
        trans = new StockTrans();

        trans.ActId = actID;
        trans.DepotId = depotID;
        // Giris selects the side: the row's Quantity goes into either the entry or the exit, and
        // the other side is set to 0.
        if (Giris)
        {
            trans.QEntry = StrToFloat(dRow["Quantity"].ToString());
            trans.QExit = 0;
        }
        else
        {
            trans.QExit = StrToFloat(dRow["Quantity"].ToString());
            trans.QEntry = 0;
        }

        trans.Root = VRoot;
        trans.RootId = VRootId;
        trans.RootReceiptNo = VRootReceiptNo;

        trans.RootReceiptItemNo = VRootItemNo;
        trans.StockId = StrToInt(dRow["StockID"].ToString());

        // If neither StockLotsID nor StockLotID exists in the row's table, the else branch throws
        // on the missing column.
        if (dRow.Table.Columns["StockLotsID"] != null)
            trans.StockLotsId = StrToInt(dRow["StockLotsID"].ToString());
        else
            trans.StockLotsId = StrToInt(dRow["StockLotID"].ToString());

        trans.TransDate = GetDate();
        trans.TransType = ttype;
        // The description depends on ttype. With ttype 3521 and a VRoot other than 101 or 102, no
        // branch assigns it, so it keeps the value the new object starts with.
        bool paket = ttype == 3539;
        if (paket)
        {
            trans.Description = "Ks Satışından Oluşan ->" + VRootReceiptNo;
        }
        else
        {
            bool x = ttype == 3521;
            if (x)
            {
                if (VRoot == 102)
                    trans.Description = "Paket Çıkışından Oluşan ->" + VRootReceiptNo;
                else if (VRoot == 101)
                    trans.Description = "Paket Girişinden Oluşan ->" + VRootReceiptNo;
            }
            else
            {
                trans.Description = VRootReceiptNo;
            }
        }
        trans.CurrCode = SystemDoviz;
        trans.CurrDate = GetDate();

        ArrayList beStok = new ArrayList();
        AddParams_(beStok, "StockID", dRow["StockID"]);
        AddParams_(beStok, "TransDate", trans.TransDate);

        // The result goes into the shared dsTemp field, overwriting whatever it held before.
        dsTemp = GetDataTableForParams_("Select Top 1 ItemNo from Transactions where " + CompPeriodWhere() + " AND StockId=@StockID AND TransDate<@TransDate order by ItemNo DESC", beStok);
        // The item number continues the latest earlier movement of this stock in the current
        // company and period. If the highest ItemNo dated before TransDate is 7, the new movement
        // gets 8; with no earlier movement it gets 1.
        trans.ItemNo = dsTemp.Rows.Count > 0 ? StrToInt(dsTemp.Rows[0]["ItemNo"].ToString()) + 1 : 1;

        InsertStockTrans(trans);

        // True is returned whenever the method finishes, so failures show up only as exceptions,
        // not as a false result.
        return true;
    }

    /// <summary>
    /// Builds and inserts a lot transaction from a row. It uses the same lot-id column fallback as
    /// PaketStokHareketOlustur, and the row must also have Quantity, Quantity2 and Quantity3
    /// columns.
    /// </summary>
    public bool PaketStokLotsHareketOlusturur(DataRow dRow, int VRoot, int VRootId, string VRootReceiptNo, int VRootItemNo, int depotID, int entryexit)
    {
        StockLotTrans lotTrans;
        lotTrans = new StockLotTrans();

        lotTrans.DepotId = depotID;
        lotTrans.Quantity = StrToFloat(dRow["Quantity"].ToString());
        lotTrans.Quantity2 = StrToFloat(dRow["Quantity2"].ToString());
        lotTrans.Quantity3 = StrToFloat(dRow["Quantity3"].ToString());
        // entryexit is stored unchanged, so the caller's value alone sets the direction. Unlike
        // PaketStokHareketOlustur, which places the quantity on the entry or exit side itself,
        // this method stores the quantities as given.
        lotTrans.entryexit = entryexit;

        lotTrans.Root = VRoot;
        lotTrans.RootId = VRootId;
        lotTrans.RootReceiptNo = VRootReceiptNo;

        lotTrans.RootReceiptItemNo = VRootItemNo;

        if (dRow.Table.Columns["StockLotsID"] != null)
            lotTrans.StockLotsId = StrToInt(dRow["StockLotsID"].ToString());
        else
            lotTrans.StockLotsId = StrToInt(dRow["StockLotID"].ToString());

        lotTrans.TransDate = GetDate();

        InsertStockLotTrans(lotTrans);

        return true;
    }
}
