/*
 * Records deliveries against order lines and writes account, stock and stock-lot transaction rows.
 * DeliveryOrderTransOlustur adds a delivery entry to a caller-named order transaction table. It
 * then updates that line's delivered quantity and closes the receipt once no line is left open.
 * The three private insert helpers each turn one entity into a name/value parameter list and pass
 * it to InsertTable for a fixed table. Both the queries and the helpers use the instance's
 * Companyid and Cperiodid, so every row they read or write belongs to the current company and
 * period.
 */
using System.Collections;
using System.Globalization;
using System.Data;

public partial class dravoZo
{
/// <summary>
/// Records a delivery for the order line given by fisrow's ReceiptId and ItemNo, linked to the
/// document VRoot/VRootId, then advances that line's delivered state. It writes nothing when
/// offline or when either key parses to 0.
/// </summary>
public void DeliveryOrderTransOlustur(DataRow fisrow, int VRoot, int VRootId, string masterTransTableName)
{
	int Tempacilist = 0;
	DataTable Tdt;
	OrdersTrans ot;
	bool flag = false;
	bool flag2 = false;
	
    if(Online == false)
        return;
	if(StrToInt(fisrow["ReceiptId"].ToString())==0)
		return;
	if(StrToInt(fisrow["ItemNo"].ToString())==0)
		return;
	// Reads ItemNo from a row of this receipt with the same Root; the first row's value becomes
	// TransItemNo of the new entry.
	Tdt = GetDataTable("SELECT ItemNo   FROM  "+masterTransTableName+" WHERE CompanyId="+Companyid.ToString()+"  AND CPeriodId="+Cperiodid.ToString()+" AND ReceiptId= "+StrToInt(fisrow["ReceiptId"].ToString()).ToString() + " and Root="+VRoot+"");

	using(Tdt)
	{
		Tempacilist=FieldToInt(Tdt.Rows[0][0]);
	}
	ot = new OrdersTrans();
	
	ot.ReceiptId = StrToInt(fisrow["ReceiptId"].ToString());
	ot.ItemNo = StrToInt(fisrow["ItemNo"].ToString());
	ot.Root=VRoot;	
	ot.RootId=VRootId;
	ot.TransItemNo=Tempacilist;
	ot.RootReceiptNo = fisrow["ReceiptId"].ToString();
	ot.RootReceiptItemNo = fisrow["ItemNo"].ToString();
	ot.Quantity = StrToFloat(fisrow["Miktar"].ToString());
	// Miktar2 and Miktar3 are read from fisrow only when the target table has a Quantity2 column.
	flag = ColumnExit(masterTransTableName, "Quantity2");
	if(flag==true)
	{
		ot.Quantity2 = StrToFloat(fisrow["Miktar2"].ToString());
		ot.Quantity3 = StrToFloat(fisrow["Miktar3"].ToString());
	}
	ot.TransDate=StrToDateTime(fisrow["Tarih"].ToString());
	InsertOrdersTrans(ot, masterTransTableName);

	// Tables without a Quantity2 column skip per-line tracking: after any single delivery the
	// whole receipt is set to BuyDispatchType=1.
	flag2 = ColumnExit(masterTransTableName, "Quantity2");
	if(flag2==false)
	{
		RunCommand("UPDATE "+masterTransTableName+" SET BuyDispatchType=1 WHERE CompanyId="+Companyid.ToString()+"  AND CPeriodId="+Cperiodid.ToString()+" AND ReceiptId= "+ot.ReceiptId.ToString(), null);
		return;
	}

	// Reads the ordered and already delivered quantities for this exact line; if no row matches,
	// no delivered state changes.
	DataTable dtOrderTrans = GetDataTable("SELECT Quantity, DeliveredQuantity FROM "+masterTransTableName+
		" WHERE CompanyId="+Companyid.ToString()+" AND CperiodId="+Cperiodid.ToString()+" AND ReceiptId="+ot.ReceiptId.ToString()+" AND ItemNo="+StrToInt(fisrow["ItemNo"].ToString()).ToString());

	if(dtOrderTrans.Rows.Count > 0)
	{
		// A delivered total (earlier deliveries plus this one) at or above the ordered quantity
		// closes the line. For example, 5 then 3 delivered against 8 ordered sets Delivered=1,
		// while 5 alone against 8 only records DeliveredQuantity.
		double deliveredTotal = FieldToFloat(dtOrderTrans.Rows[0]["DeliveredQuantity"]) + FieldToFloat(ot.Quantity);
		if(deliveredTotal >= FieldToFloat(dtOrderTrans.Rows[0]["Quantity"]))
		{
			// The invariant culture keeps the decimal separator a dot inside the SQL text whatever
			// the machine's locale. The update matches on ItemNo, as the lookup above does.
			RunCommand("UPDATE "+masterTransTableName+" SET Delivered=1, DeliveredQuantity="+deliveredTotal.ToString(CultureInfo.InvariantCulture)+" WHERE CompanyId= "+Companyid.ToString()+"  AND CPeriodId="+Cperiodid.ToString()+" AND ReceiptId= "+ot.ReceiptId.ToString()+" AND ItemNo="+StrToInt(fisrow["ItemNo"].ToString()).ToString(), null);

			bool isAdd;
			// Counts lines of the receipt that are still open, treating a NULL Delivered as open.
			// For example, a three-line receipt whose other two lines already have Delivered=1
			// gives 0, so the receipt gets BuyDispatchType=1.
			DataTable dtProductionSonucVarmi = GetDataTable("SELECT COUNT(*) FROM "+masterTransTableName+
				" WHERE CompanyId="+Companyid+" AND CperiodId="+Cperiodid+" AND ReceiptId="+ot.ReceiptId.ToString()+" AND (Delivered IS NULL OR Delivered<>1)");

			isAdd = dtProductionSonucVarmi.Rows.Count > 0 && FieldToInt(dtProductionSonucVarmi.Rows[0][0]) == 0;

			if(isAdd)
				RunCommand("UPDATE "+masterTransTableName+" SET BuyDispatchType=1 WHERE CompanyId="+Companyid.ToString()+"  AND CPeriodId="+Cperiodid.ToString()+" AND ReceiptId= "+ot.ReceiptId.ToString(), null);
		}
		else
		{
			// Partial delivery: only the running total is stored, and Delivered keeps its current
			// value.
			RunCommand("UPDATE "+masterTransTableName+" SET DeliveredQuantity="+deliveredTotal.ToString(CultureInfo.InvariantCulture)+" WHERE CompanyId= "+Companyid.ToString()+"  AND CPeriodId="+Cperiodid.ToString()+" AND ReceiptId= "+ot.ReceiptId.ToString()+" AND ItemNo="+StrToInt(fisrow["ItemNo"].ToString()).ToString(), null);
		}
	}
}
	
 /// <summary>
 /// Inserts one ActTrans row from e. The entity's TransDate is stored as ReceiptDate, while the
 /// TransDate column is filled from GetDateTime().
 /// </summary>
 private void InsertActTrans(ActTrans e)
 {
    ArrayList parameters = new ArrayList();
    AddParams(parameters,"@CompanyId",Companyid);
    AddParams(parameters,"@CPeriodId",Cperiodid);
    AddParams(parameters,"@ActId",e.ActId);
    AddParams(parameters,"@Credit",e.Credit);
    AddParams(parameters,"@CurrCredit",e.CurrCredit);
    AddParams(parameters,"@Debit",e.Debit);
    AddParams(parameters,"@CurrDebit",e.CurrDebit);
    AddParams(parameters,"@RootId",e.RootId);
    AddParams(parameters,"@CurrExc",e.CurrExc);
    AddParams(parameters,"@ReceiptDate",e.TransDate);
    AddParams(parameters,"@TransDate",GetDateTime());
    AddParams(parameters,"@CurrCode",e.CurrCode);
    AddParams(parameters,"@CurrDate",e.CurrDate);
    AddParams(parameters,"@Description",e.Description);
    AddParams(parameters,"@Root",e.Root);
    AddParams(parameters,"@ItemNo",e.ItemNo);
    AddParams(parameters,"@TransType",e.TransType);
	AddParams(parameters,"@RootReceiptNo",e.RootReceiptNo);
	AddParams(parameters,"@RootReceiptItemNo",e.RootReceiptItemNo);
	AddParams(parameters,"@EmployeeId",e.EmployeeId);
	
    InsertTable("ActTrans",parameters);
}
 	
 /// <summary>
 /// Inserts one StockTrans row. As in InsertActTrans, the entity's TransDate goes to ReceiptDate
 /// and the TransDate column comes from GetDate().
 /// </summary>
 private void InsertStockTrans(StockTrans e)
 {
    const string InsertTableName0="StockTrans";
    ArrayList parameters = new ArrayList();
    AddParams(parameters,"@CompanyId",Companyid);
    AddParams(parameters,"@CPeriodId",Cperiodid);
    AddParams(parameters,"@StockId",e.StockId);
    AddParams(parameters,"@QEntry",e.QEntry);
    AddParams(parameters,"@QExit",e.QExit);
    AddParams(parameters,"@Root",e.Root);
    AddParams(parameters,"@RootId",e.RootId);
    AddParams(parameters,"@GradeId",e.GradeId);
    AddParams(parameters,"@Vat",e.Vat);
    AddParams(parameters,"@Total",e.Total);
    AddParams(parameters,"@VatTotal",e.VatTotal);
    AddParams(parameters,"@CurrPrice",e.CurrPrice);
    AddParams(parameters,"@CurrTotal",e.CurrTotal);
    AddParams(parameters,"@CurrExc",e.CurrExc);
    AddParams(parameters,"@ReceiptDate",e.TransDate);
    AddParams(parameters,"@CurrCode",e.CurrCode);
    AddParams(parameters,"@CurrDate",e.CurrDate);
    AddParams(parameters,"@TransType",e.TransType);
	AddParams(parameters,"@Price",e.Price);	
	AddParams(parameters,"@DepotId",e.DepotId);
	AddParams(parameters,"@ItemNo",e.ItemNo);
	AddParams(parameters,"@ActId",e.ActId);
	// Description is cut to its first 50 characters: a 64-character text is stored as characters 0
	// to 49, and shorter text passes unchanged.
	AddParams(parameters,"@Description",e.Description.Length>50 ? e.Description.Substring(0,50) : e.Description);
	AddParams(parameters,"@EmployeeId",e.EmployeeId);
	AddParams(parameters,"@RootReceiptNo",e.RootReceiptNo);
	AddParams(parameters,"@RootReceiptItemNo",e.RootReceiptItemNo);
	AddParams(parameters,"@StockLotsId",e.StockLotsId);
	AddParams(parameters,"@TransDate",GetDate());
	
    InsertTable(InsertTableName0,parameters);
    parameters.Clear();
}

 /// <summary>
 /// Inserts one StockLotTrans row for a lot movement, passing entryexit as EntryExit. Quantity2 and
 /// Quantity3 are always sent here, unlike the column-dependent fill in DeliveryOrderTransOlustur.
 /// </summary>
 private void InsertStockLotTrans(StockLotTrans e)
 {
    ArrayList parameters = new ArrayList();
    AddParams(parameters,"@DepotId",e.DepotId);
    AddParams(parameters,"@RootReceiptNo",e.RootReceiptNo);
    AddParams(parameters,"@CPeriodId",Cperiodid);
    AddParams(parameters,"@Quantity",e.Quantity);
    AddParams(parameters,"@ReceiptDate",e.TransDate);
    AddParams(parameters,"@TransDate",GetDate());
    AddParams(parameters,"@EntryExit",e.entryexit);
    AddParams(parameters,"@Root",e.Root);
    AddParams(parameters,"@RootId",e.RootId);
    AddParams(parameters,"@StockLotsId",e.StockLotsId);
    AddParams(parameters,"@RootReceiptItemNo",e.RootReceiptItemNo);
	AddParams(parameters,"@CompanyId",Companyid);
	AddParams(parameters,"@Quantity2",e.Quantity2);
	AddParams(parameters,"@Quantity3",e.Quantity3);	
	
    InsertTable("StockLotTrans",parameters);
    parameters.Clear();
}	
}
