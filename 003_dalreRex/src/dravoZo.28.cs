/*
 * Resets and copies field values between two data rows, checks whether a field exists, and writes
 * a package header with its detail rows inside one transaction. PaketOlustur inserts the header,
 * then each detail row with a running item number. For each detail row it may call
 * PaketStokHareketOlustur once for the exit depot and once for the entry depot. An exception from
 * any of these inserts or stock records reaches PaketOlustur's catch, which rolls back and returns
 * 0. PaketStokHareketOlustur fills a StockTrans, queries the next item number into the shared
 * dsTemp field, and passes the record on.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void KarsilikliAlanYaz(DataRow Source, DataRow Dest)
	{
		int iCount;
		int iCountb;
		string sFieldName;
		string sSourceFieldName;

		// The first pass resets Dest. For each of its fields, a per-field value is compared with
		// nine looked-up strings. A match sets that field to 0, or to an empty string for the last
		// string, and a field that matches none keeps its current value.
		for (iCount = 0; iCount < QYWykqvnxICpO6nEXFl(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest))); iCount++)
		{
			sFieldName = (string)YWHUxdbdVMJo7GIwOUK(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount));

			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(20026)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, 0);
			}
			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(20040)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, 0);
			}
			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(47290)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, 0);
			}
			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(47304)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, 0);
			}
			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(47314)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, 0);
			}
			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(47328)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, 0);
			}
			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(20072)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, 0);
			}
			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(20054)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, 0);
			}
			if (OoMv2WvCvB8GLU7hk38(tdC5YpvScmeRlB7jSxi(Y4oe93btdv2WO3ZKdQl(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount))), PN4U73SWitHabwGtnH(3578)))
			{
				ip2WRav2Hfftsc2fSdU(Dest, sFieldName, "");
			}
		}

		// The second pass runs after the reset, so the reset cannot overwrite copied values. Each
		// Source field name is compared with every Dest field, and on a match the Source value is
		// written into Dest under that name. Dest fields with no match keep the value from the
		// first pass. The cost is Source fields times Dest fields comparisons.
		for (iCountb = 0; iCountb < QYWykqvnxICpO6nEXFl(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Source))); iCountb++)
		{
			sSourceFieldName = (string)YWHUxdbdVMJo7GIwOUK(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Source)), iCountb));
			for (iCount = 0; iCount < QYWykqvnxICpO6nEXFl(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest))); iCount++)
			{
				if (OoMv2WvCvB8GLU7hk38(YWHUxdbdVMJo7GIwOUK(nwysMhbKxbbEjCTVrs6(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(Dest)), iCount)), sSourceFieldName))
				{
					ip2WRav2Hfftsc2fSdU(Dest, sSourceFieldName, VQdeZsv9mRsg7KI2cjC(Source, sSourceFieldName));
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool CeAlanVarmi(string TableName, string FieldName)
	{
		// Passes the stored TaZX04pow field and both names to a helper and returns its result
		// unchanged.
		return X73NOjsIjVjmKu4okVy(TaZX04pow, TableName, FieldName);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public int PaketOlustur(DataTable dspaketDetay, ref string paketNo, int VRoot, int cDepotID, int gDepotID, int receiptTypeID, bool doPaketStokhareket)
	{
		try
		{
			// Everything up to CommitTransaction runs in this transaction, including the stock
			// records written by PaketStokHareketOlustur.
			BeginTransaction("");
			ArrayList paramList = new ArrayList();
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(4618), Companyid);
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(7178), Cperiodid);
			// This value is read from the first detail row only. It is reused below as the actID
			// for every stock record.
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(6768), VQdeZsv9mRsg7KI2cjC(oOAWdmvQlhxLieS2p42(W3BTrwvfn1hk4geHFBf(dspaketDetay), 0), PN4U73SWitHabwGtnH(6768)));
			// The new package id comes from GetTableMaxValue_ on the same table the header is
			// inserted into. It also feeds GetLastEvrakFisNo_ for the receipt number that is
			// returned through paketNo.
			int paketId = GetTableMaxValue_((string)PN4U73SWitHabwGtnH(47342), (string)PN4U73SWitHabwGtnH(47362));
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(47362), paketId);
			string yeniPaketNo = GetLastEvrakFisNo_(paketId, receiptTypeID);
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(47386), yeniPaketNo);
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(6126), GetDate());
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(11800), iMXcnwvXdfmFCqeiKwb());
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(7564), 2);
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(11138), cDepotID);
			AddParams_(paramList, (string)PN4U73SWitHabwGtnH(11110), gDepotID);
			InsertTable_((string)PN4U73SWitHabwGtnH(47342), paramList);

			// Item numbers start at 1 and rise by one per detail row, in enumeration order.
			int itemNo = 1;
			IEnumerator rows = (IEnumerator)y4S8J2qgNTmk63SMCno(W3BTrwvfn1hk4geHFBf(dspaketDetay));
			try
			{
				while (Cb72ZRJrMNvKoUmg0bH(rows))
				{
					DataRow row = (DataRow)V89IvoJxxkLjWIRE9ND(rows);
					// One parameter list is reused for every detail row, and on the first pass it
					// still holds the header parameters. This call runs on it before the row's
					// parameters are added.
					PJHIhGZfRB22FA9dLIc(paramList);
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(4618), Companyid);
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(7178), Cperiodid);
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(47362), paketId);
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(7428), itemNo);
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(1064), VQdeZsv9mRsg7KI2cjC(row, PN4U73SWitHabwGtnH(1064)));
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(3710), VQdeZsv9mRsg7KI2cjC(row, PN4U73SWitHabwGtnH(3710)));
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(47410), VQdeZsv9mRsg7KI2cjC(row, PN4U73SWitHabwGtnH(47430)));
					// The row's own value under the item-number name goes into a different
					// parameter. The parameter of that name, added above, gets the running
					// counter, so the third row is inserted with item number 3 whatever its column
					// holds.
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(47444), VQdeZsv9mRsg7KI2cjC(row, PN4U73SWitHabwGtnH(7428)));
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(11800), iMXcnwvXdfmFCqeiKwb());
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(7564), 2);
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(11380), VQdeZsv9mRsg7KI2cjC(row, PN4U73SWitHabwGtnH(11380)));
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(47472), VQdeZsv9mRsg7KI2cjC(row, PN4U73SWitHabwGtnH(47472)));

					// That parameter is added only when the row's table has the column, so detail
					// tables without it still insert.
					bool bAlanVar = eBeneVbSpYXTLOwqQoV(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(row)), PN4U73SWitHabwGtnH(47498)) != null;
					if (bAlanVar)
					{
						AddParams_(paramList, (string)PN4U73SWitHabwGtnH(47498), VQdeZsv9mRsg7KI2cjC(row, PN4U73SWitHabwGtnH(47498)));
					}
					AddParams_(paramList, (string)PN4U73SWitHabwGtnH(35610), VQdeZsv9mRsg7KI2cjC(row, PN4U73SWitHabwGtnH(35610)));
					InsertTable_((string)PN4U73SWitHabwGtnH(47534), paramList);
					itemNo++;

					if (!doPaketStokhareket)
					{
						continue;
					}

					// A depot id of -1 means there is no depot on that side. Both calls pass
					// itemNo - 1 because the counter was already advanced, which gives the number
					// this detail row was inserted with. For example, the first row passes 1 for
					// both its exit and its entry record.
					bool bCikisDepoVar = !(cDepotID == -1);
					if (bCikisDepoVar)
					{
						PaketStokHareketOlustur(row, VRoot, paketId, yeniPaketNo, itemNo - 1, StrToInt(VQdeZsv9mRsg7KI2cjC(oOAWdmvQlhxLieS2p42(W3BTrwvfn1hk4geHFBf(dspaketDetay), 0), PN4U73SWitHabwGtnH(6768)).ToString()), cDepotID, 3539, false);
					}

					bool bGirisDepoVar = !(gDepotID == -1);
					if (bGirisDepoVar)
					{
						PaketStokHareketOlustur(row, VRoot, paketId, yeniPaketNo, itemNo - 1, StrToInt(VQdeZsv9mRsg7KI2cjC(oOAWdmvQlhxLieS2p42(W3BTrwvfn1hk4geHFBf(dspaketDetay), 0), PN4U73SWitHabwGtnH(6768)).ToString()), gDepotID, 3539, true);
					}
				}
			}
			finally
			{
				// Disposes the enumerator the way foreach would, even when an insert throws.
				IDisposable disposable = rows as IDisposable;
				if (disposable != null)
				{
					BaRyUBvm5lCcaHKXDFE(disposable);
				}
			}

			CommitTransaction();
			// paketNo is set only after the commit. On failure it keeps the caller's value and the
			// method returns 0.
			paketNo = yeniPaketNo;
			return paketId;
		}
		catch (Exception exc)
		{
			// Rows inserted before the exception are rolled back here.
			RollBackTransaction("");
			WriteLog((string)SQQFWylT55VnDLy4t7(PN4U73SWitHabwGtnH(47562), cEmdlmvKxjUsc8xGFdb(exc)));
			return 0;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool PaketStokHareketOlustur(DataRow dRow, int VRoot, int VRootId, string VRootReceiptNo, int VRootItemNo, int actID, int depotID, int ttype, bool Giris)
	{
		dravoZo.StockTrans stok = new dravoZo.StockTrans();
		stok.ActId = actID;
		stok.DepotId = depotID;
		// The quantity column fills exactly one side: entry when Giris is true, exit otherwise,
		// and the other side is set to 0.
		if (Giris)
		{
			stok.QEntry = StrToFloat(VQdeZsv9mRsg7KI2cjC(dRow, PN4U73SWitHabwGtnH(3710)).ToString());
			stok.QExit = 0d;
		}
		else
		{
			stok.QExit = StrToFloat(VQdeZsv9mRsg7KI2cjC(dRow, PN4U73SWitHabwGtnH(3710)).ToString());
			stok.QEntry = 0d;
		}
		stok.Root = VRoot;
		stok.RootId = VRootId;
		stok.RootReceiptNo = VRootReceiptNo;
		stok.RootReceiptItemNo = VRootItemNo;
		stok.StockId = StrToInt(VQdeZsv9mRsg7KI2cjC(dRow, PN4U73SWitHabwGtnH(1064)).ToString());

		// The lot id falls back to another column when the row's table lacks the first one.
		bool bLotAlaniVar = eBeneVbSpYXTLOwqQoV(Trx8yBbckbsVO0qEVfQ(Xer8XsJBlT0uu6sB3Dv(dRow)), PN4U73SWitHabwGtnH(11380)) != null;
		if (bLotAlaniVar)
		{
			stok.StockLotsId = StrToInt(VQdeZsv9mRsg7KI2cjC(dRow, PN4U73SWitHabwGtnH(11380)).ToString());
		}
		else
		{
			stok.StockLotsId = StrToInt(VQdeZsv9mRsg7KI2cjC(dRow, PN4U73SWitHabwGtnH(35696)).ToString());
		}
		stok.TransDate = GetDate();
		stok.TransType = ttype;

		// For ttype 3521 with a VRoot other than 101 or 102, no branch sets Description. Both
		// calls from PaketOlustur pass 3539.
		if (ttype == 3539)
		{
			stok.Description = (string)SQQFWylT55VnDLy4t7(PN4U73SWitHabwGtnH(47590), VRootReceiptNo);
		}
		else if (ttype == 3521)
		{
			if (VRoot == 102)
			{
				stok.Description = (string)SQQFWylT55VnDLy4t7(PN4U73SWitHabwGtnH(47620), VRootReceiptNo);
			}
			else if (VRoot == 101)
			{
				stok.Description = (string)SQQFWylT55VnDLy4t7(PN4U73SWitHabwGtnH(47648), VRootReceiptNo);
			}
		}
		else
		{
			stok.Description = VRootReceiptNo;
		}

		stok.CurrCode = SystemDoviz;
		stok.CurrDate = GetDate();

		ArrayList paramList = new ArrayList();
		AddParams_(paramList, (string)PN4U73SWitHabwGtnH(1064), VQdeZsv9mRsg7KI2cjC(dRow, PN4U73SWitHabwGtnH(1064)));
		AddParams_(paramList, (string)PN4U73SWitHabwGtnH(6126), stok.TransDate);
		// The query takes the stock id and the transaction date as parameters, adds the
		// CompPeriodWhere text, and overwrites the shared dsTemp field.
		dsTemp = GetDataTableForParams_((string)j2kEC1Y5RWK7mdeAMe(PN4U73SWitHabwGtnH(47672), CompPeriodWhere(), PN4U73SWitHabwGtnH(47772)), paramList);
		// The item number is one more than the value in the first row of the query result. An
		// empty result gives 1.
		stok.ItemNo = dsTemp.Rows.Count > 0 ? StrToInt(VQdeZsv9mRsg7KI2cjC(oOAWdmvQlhxLieS2p42(W3BTrwvfn1hk4geHFBf(dsTemp), 0), PN4U73SWitHabwGtnH(7428)).ToString()) + 1 : 1;
		L1fZEfcPl(stok);
		// Returns true whenever it gets here, so failures surface only as exceptions. Inside
		// PaketOlustur those exceptions lead to the rollback.
		return true;
	}
}
