/*
 * Turns a list of packages into one shipment record. First, for each package code that has rows
 * with KB = 0 in tblsiparispaket, it deletes the depot stock lines for that row's FATID and sets
 * status 29 on the depot tables. Then it inserts a header into TBLdepostok, one TBLdepostokpaket
 * row per package and one TBLdepotanlik line per matching order-package row, deleting those rows
 * once they are copied. Any exception, or a failed Logo balance check, calls RollBackTransaction
 * and returns 0; success returns the new FATID. Two helpers read a yes/no server parameter, one
 * through GetDataTable_ and one through CeGetDataTable.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public int PaketSevkiyatOlustur(DataTable dspaketList, int DepotID, string DepotNo, int nACTID, int SEVKDURUM)
	{
		DataTable altPaketTable = null;
		try
		{
			foreach (DataRow paketRow in dspaketList.Rows)
			{
				// The package code is quoted and escaped by PaketKoduLiteral, so a code containing
				// an apostrophe still forms a valid literal.
				altPaketTable = GetDataTable_("SELECT * from tblsiparispaket with(ObjectTimeout=300)  WHERE COMPANYID = " + Companyid + "  AND PERIODID = " + Cperiodid + " AND KB = 0 AND FKODU = " + PaketKoduLiteral(paketRow["PKODU"]));
				if (altPaketTable == null || altPaketTable.Rows.Count <= 0)
				{
					continue;
				}
				// Only the first matching row's FATID is used, even when several rows share the
				// package code.
				RunCommand_("DELETE FROM tbldepostok with(ObjectTimeout=300) WHERE COMPANYID = " + Companyid + "  AND PERIODID = " + Cperiodid + "  AND FATID = " + altPaketTable.Rows[0]["FATID"].ToString(), null);
				// The same FATID goes into ACTID on both tables, sent as one batch of two
				// statements.
				RunCommand_("UPDATE tblDEPO with(ObjectTimeout=300) SET POSTATU =29, ACTID=" + altPaketTable.Rows[0]["FATID"].ToString() + " WHERE COMPANYID = " + Companyid + "  AND PERIODID = " + Cperiodid + "; UPDATE VWDepotSTOK with(ObjectTimeout=300) SET POSTATU =29, ACTID=" + altPaketTable.Rows[0]["FATID"].ToString() + " WHERE COMPANYID = " + Companyid + "  AND PERIODID = " + Cperiodid + ";", null);
			}

			int maxFatId = 0;
			// The maximum is taken across the whole company, not the period, and is read before
			// the new header row is inserted.
			DataTable maxTable = GetDataTable_("SELECT ISNULL(Max(FATID),0) as ID from tblDEPOSTOK with(ObjectTimeout=300) WHERE COMPANYID = " + Companyid);
			try
			{
				if (maxTable.Rows.Count > 0)
				{
					maxFatId = StrToInt(maxTable.Rows[0]["ID"].ToString());
				}
			}
			finally
			{
				if (maxTable != null)
				{
					maxTable.Dispose();
				}
			}

			ArrayList arrayList = new ArrayList();
			AddParams_(arrayList, "COMPANYID", Companyid);
			AddParams_(arrayList, "PERIODID", Cperiodid);
			AddParams_(arrayList, "ACTID", nACTID);
			// The helper gives the stored maximum (or -1 on a failed lookup), so the next free FATID is one above it.
			int fatId = getPosId(this, "TBLdepostok", "FATID");
			// A non-positive id is thrown into the catch below, so the caller sees 0 and no header
			// is written.
			if (fatId <= 0) throw new InvalidOperationException("TBLdepostok FATID");
			AddParams_(arrayList, "FATID", fatId);
			string lastEvrakFisNo_ = GetLastEvrakFisNo_(338, maxFatId);
			AddParams_(arrayList, "FATIRSMALIYETID", lastEvrakFisNo_);
			AddParams_(arrayList, "chDATE", GetDate());
			AddParams_(arrayList, "DEVICENAME", GetCurrentTime());
			AddParams_(arrayList, "SEVKDURUM", SEVKDURUM);
			AddParams_(arrayList, "DEPOID", DepotID);
			InsertTable_("TBLdepostok", arrayList);
			// Line numbers run on across all packages: two packages with 3 and 2 rows give SIRANO
			// 1 to 5.
			int siraNo = 1;

			foreach (DataRow paketRow in dspaketList.Rows)
			{
				arrayList.Clear();
				AddParams_(arrayList, "COMPANYID", Companyid);
				AddParams_(arrayList, "PERIODID", Cperiodid);
				AddParams_(arrayList, "FATID", fatId);
				AddParams_(arrayList, "PKODU", paketRow["PKODU"]);
				AddParams_(arrayList, "DEPOTID", 0);
				AddParams_(arrayList, "DEVICENAME", GetCurrentTime());
				InsertTable_("TBLdepostokpaket", arrayList);

				// Repeats the first loop's lookup, now filtered by CompPeriodWhere, to get every
				// line of this package.
				DataTable stokTable = GetDataTable_("SELECT * from tblsiparispaket with(ObjectTimeout=300)  WHERE " + CompPeriodWhere() + " AND KB = 0 AND FKODU = " + PaketKoduLiteral(paketRow["PKODU"]));
				if (stokTable.Rows.Count > 0)
				{
					for (int i = 0; i < stokTable.Rows.Count; i++)
					{
						DataRow stokRow = stokTable.Rows[i];
						if (isLogoBakiye == "1")
						{
							double bakiye = 0.0;
							// A failed Logo lookup stops the whole shipment, including headers and
							// lines already inserted in this call.
							if (!GetLogoBakiye(stokRow["LOGOSTOKKODU"].ToString(), DepotNo, ref bakiye))
							{
								RollBackTransaction("");
								MsgUyar("Stok Bulunamad");
								return 0;
							}
							// Quantity already prepared for shipment is subtracted: a balance of
							// 10 with 12 prepared leaves -2 and aborts, while 10 with 10 leaves 0
							// and passes.
							bakiye -= GetSevkiyatHazirMiktar(stokRow["STOKKODU"].ToString(), DepotID.ToString());
							if (bakiye < 0.0)
							{
								RollBackTransaction("");
								MsgUyar(stokRow["LOGOSTOKKODU"].ToString() + " için " + DepotNo + " deposunda yeterli stok yok");
								return 0;
							}
						}
						arrayList.Clear();
						AddParams_(arrayList, "COMPANYID", Companyid);
						AddParams_(arrayList, "PERIODID", Cperiodid);
						AddParams_(arrayList, "FATID", fatId);
						AddParams_(arrayList, "SIRANO", siraNo);
						AddParams_(arrayList, "STOKKODU", stokRow["STOKKODU"]);
						AddParams_(arrayList, "MIKTARI", stokRow["MIKTARI"]);
						AddParams_(arrayList, "DEVICENAME", GetCurrentTime());
						AddParams_(arrayList, "KDV", stokRow["STOKKDV"]);
						AddParams_(arrayList, "TOPTUTAR", stokRow["STOKTUTAR"]);
						AddParams_(arrayList, "STOKPAKETADET", stokRow["PAKETADET"]);
						InsertTable_("TBLdepotanlik", arrayList);
						siraNo++;
					}
				}
				// Runs after the package's lines are inserted, so those rows are removed only once
				// copied.
				RunCommand_("DELETE FROM tblsiparispaket with(ObjectTimeout=300) WHERE " + CompPeriodWhere() + " AND KB = 0 AND FKODU = " + PaketKoduLiteral(paketRow["PKODU"]), null);
			}
			return fatId;
		}
		catch (Exception ex)
		{
			RollBackTransaction("");
			WriteLog("FrmMain>>PaketSevkiyatOlustur>>" + ex.Message, ex);
			return 0;
		}
	}

	/// <summary>
	/// Doubles single quotes and wraps the result: O'K becomes 'O''K'. A null argument throws on
	/// ToString.
	/// </summary>
	private static string PaketKoduLiteral(object paketKodu)
	{
		return "'" + paketKodu.ToString().Replace("'", "''") + "'";
	}

	/// <summary>
	/// Returns true only when the first row's DegerS is exactly "1"; no row or any other value
	/// gives false, and the table is disposed on every path.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetServerParamValue_(string VParamName)
	{
		DataTable dataTable = GetDataTable_("select DegerS from tblserverparam WHERE " + CompPeriodWhere() + " AND PARAMETREADI = '" + VParamName?.Replace("'", "''") + "'");
		try
		{
			if (KayitVarmi(dataTable))
			{
				return dataTable.Rows[0]["DegerS"].ToString() == "1";
			}
		}
		finally
		{
			if (dataTable != null)
			{
				dataTable.Dispose();
			}
		}
		return false;
	}

	/// <summary>
	/// Same rule as GetServerParamValue_, but the query runs through CeGetDataTable instead of
	/// GetDataTable_.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetServerParamValue(string VParamName)
	{
		DataTable dataTable = CeGetDataTable("select DegerS from tblserverparam WHERE " + CompPeriodWhere() + " AND PARAMETREADI = '" + VParamName?.Replace("'", "''") + "'");
		try
		{
			if (KayitVarmi(dataTable))
			{
				return dataTable.Rows[0]["DegerS"].ToString() == "1";
			}
		}
		finally
		{
			if (dataTable != null)
			{
				dataTable.Dispose();
			}
		}
		return false;
	}
}
