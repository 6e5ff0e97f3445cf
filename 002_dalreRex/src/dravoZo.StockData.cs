/*
 * Looks up a barcode, optionally within one depot, by trying a series of queries until one returns
 * rows. Only a first-query match sets the price type, price and quantity fields that callers read
 * alongside the returned table. FillRowFields forwards one row value to ProcessDocumentRow.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public DataTable GetStockData(string VBarkod, string DepotID)
	{
		// SQDEPOT keeps the raw depot id, because DepotID is then prefixed with a query fragment
		// and the server fallback needs the unprefixed value.
		string SQDEPOT = "";
		// Reset first so a miss or empty barcode leaves zeros rather than the previous lookup's
		// values.
		BarkodFiyaTipi = 0;
		BarkodFiyat = 0.0;
		QTYSELECTQTY = 0.0;
		if (DepotID != "")
		{
			SQDEPOT = DepotID;
			DepotID = (string)ConcatTwoStrings(GetString(23356), DepotID);
		}
		if (VBarkod == "")
		{
			return null;
		}
		dsTemp = CeGetDataTable(string.Concat(new string[] { GetString(24122), DepotID, GetString(23926), Companyid.ToString(), GetString(24748), VBarkod.Replace("'", "''"), GetString(24788) }));
		if (dsTemp == null)
		{
			return null;
		}
		if (KayitVarmi(dsTemp))
		{
			BarkodFiyaTipi = FieldToInt(dsTemp.Rows[0][GetString(19290)]);
			QTYSELECTQTY = FieldToFloat(dsTemp.Rows[0][GetString(5328)]);
			// The multiplier applies only above 1, e.g. multiplier 3 with quantity 2 gives 6.
			if (FieldToFloat(VMiktarCarpan) > 1.0)
			{
				QTYSELECTQTY = FieldToFloat(VMiktarCarpan) * QTYSELECTQTY;
			}
			BarkodFiyat = FieldToFloat(dsTemp.Rows[0][GetString(7776)]);
			if (FieldToInt(dsTemp.Rows[0][GetString(24796)]) > 0)
			{
				DataTable SI = CeGetDataTable(string.Concat(new string[] { GetString(24812), Companyid.ToString(), GetString(24084), dsTemp.Rows[0][GetString(2730)].ToString(), GetString(24924) }));
				try
				{
					if (KayitVarmi(SI))
					{
						// QTYSELECT becomes 2 on a first-row match and 3 on a second-row match;
						// the later check wins, and no match leaves it unchanged.
						if (FieldToInt(SI.Rows[0][GetString(24796)]) == FieldToInt(dsTemp.Rows[0][GetString(25022)]))
						{
							QTYSELECT = 2;
						}
						if (SI.Rows.Count > 1 && FieldToInt(SI.Rows[1][GetString(24796)]) == FieldToInt(dsTemp.Rows[0][GetString(25022)]))
						{
							QTYSELECT = 3;
						}
					}
				}
				finally
				{
					if (SI != null)
					{
						SI.Dispose();
					}
				}
			}
		}
		// Barcodes longer than six characters whose first two characters occur in MikBarBas are
		// retried as their first seven characters.
		if (dsTemp.Rows.Count == 0 && VBarkod.Length > 6 && MikBarBas.IndexOf(VBarkod.Substring(0, 2)) != -1)
		{
			VBarkod = VBarkod.Substring(0, 7);
			dsTemp = CeGetDataTable(string.Concat(new string[] { GetString(25040), DepotID, GetString(25572), Companyid.ToString(), GetString(24748), VBarkod.Replace("'", "''"), GetString(24788) }));
		}
		if (dsTemp != null && dsTemp.Rows.Count == 0)
		{
			dsTemp = CeGetDataTable(string.Concat(new string[] { GetString(25730), DepotID, GetString(26228), Companyid.ToString(), GetString(26274), VBarkod.Replace("'", "''"), GetString(24788) }));
		}
		if (dsTemp == null)
		{
			return null;
		}
		// Last fallback queries through GetDataTable_ only when LotluIslem is set and
		// ServerBaglantisiVar() succeeds.
		if (dsTemp.Rows.Count == 0 && LotluIslem && ServerBaglantisiVar())
		{
			dsTemp = GetDataTable_(string.Concat(new string[] { GetString(26314), (LotluIslem ? GetString(27032) : GetString(14300)), GetString(27070), SQDEPOT, GetString(27218), Companyid.ToString(), GetString(27708), VBarkod.Replace("'", "''"), GetString(2794) }));
		}
		return dsTemp;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FillRowFields(DataRow WR, string FieldName, int i, int ii, int iColumGap, string Value)
	{
		ProcessDocumentRow(WR, FieldName, i, ii, iColumGap, Value, false);
	}
}
