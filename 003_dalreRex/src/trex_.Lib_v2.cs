/*
 * Works out a unit price for a stock item and the current customer (Companyid), narrowed to one
 * CARDEPO when ActId is not 0. A price from BelgeFiyat wins unless a BELGETUR 17 document exists
 * for this customer and stock under the SatisIrs_Dev_302 root. Otherwise the customer's STKCARI
 * FIYAT is used, but only when MusteriFiyat is positive. That price is then multiplied by the
 * exchange rate for ActId's currency. Any exception is logged and gives 0.
 */
using System;
using System.Windows.Forms;
using ralsaNix;
using FastReport;
using FastReport.Code;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using ErikEJ.SqlCe;
using System.Data.SqlServerCe;
using System.Web ;
using YazarKasaDll ;
using AxInterop.cidv5callerid;
using System.Net.Sockets ;
using VelveVia;
using MindFusion ;
using MindFusion.Keyboard;
using MindFusion.Keyboard.WinForms;

using ssCustomerPop = ralsaNix.ssCustomerPop;
using System.Runtime.CompilerServices;

public partial class dravoZo
    {
    #region GetFiyat_
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetFiyat_(int ActId, int StockId, int Root, int ReceiptType, ref string Isk1, ref string Isk2, ref string Isk3, ref string Isk4, ref string Isk5, ref string Isk6)
        {
        var TempFiyat = 0.0;
        try
            {
            bool MusteriSatisFiyatiVar;
            double Fiyat = 0;
            var ActMoneyType = "";

			// ActId 0 means no CARDEPO filter. Any other value limits the lookup to rows whose
			// CARDEPO equals ActId.
			if(ActId == 0)
				{
				dsTemp = GetDataTable_("SELECT MusteriFiyat,MusteriIndirim " +
										"FROM STKCARI WHERE CARID = " + Companyid  + " AND STKFIYATTIPINO =0 AND STOKID = " + StockId  ) ;

				// The flag is true only when the first row has MusteriFiyat above 0. With no row
				// it stays false.
				if(KayıtVarmi(dsTemp) == true)
					MusteriSatisFiyatiVar = Convert.ToDouble(dsTemp.Rows[0]["MusteriFiyat"].ToString()) > 0 ;
				else
					MusteriSatisFiyatiVar = false ;
				}
			else
				{
				dsTemp = GetDataTable_("SELECT MusteriFiyat,MusteriIndirim FROM STKCARI WHERE CARID = " + Companyid  + " AND STKFIYATTIPINO =0 AND STOKID = " + StockId + " AND CARDEPO = " + ActId +" ") ;

				if(KayıtVarmi(dsTemp) == true)
					MusteriSatisFiyatiVar = Convert.ToDouble(dsTemp.Rows[0]["MusteriFiyat"].ToString()) > 0 ;
				else
					MusteriSatisFiyatiVar = false ;
				}

            #region

            //Fatura önceliðini dönüþüm faturasýna taþýdým .
            bool FaturaOnceligi_Donusum = false;
            // Only this root runs the document lookup. For other roots BelgeFiyat is always
            // consulted.
            if (Root == (int)uCi4Ls1GX.SatisIrs_Dev_302)
                {
                dsTemp = GetDataTable(@"SELECT TOP 1 B.BELGETARIH
					FROM 	BELGE B
					INNER JOIN CARI C ON B.CARID=C.CARID
					WHERE	B.BELGETUR = 17 AND B.CARID = " + Companyid + @"
					AND B.STOKID = " + StockId + " ORDER BY B.BELGEID DESC");
                if (KayıtVarmi(dsTemp))
                    {
                    // Finding any BELGETUR 17 record skips BelgeFiyat, so the price comes from
                    // STKCARI below.
                    FaturaOnceligi_Donusum = true;
                    }
                }
            #endregion

            //filtre iþlemleri müþteri stk carisinden olacak
            if (ActId == 0)
				{
					dsTemp = GetDataTable_("SELECT STKCARI.FIYAT, STKCARI.INDIRIM1, STKCARI.INDIRIM2, STKCARI.INDIRIM3, STKCARI.INDIRIM4, STKCARI.INDIRIM5, STKCARI.INDIRIM6 " +
													"FROM STKCARI WHERE CARID = " + Companyid + " AND STKFIYATTIPINO =0 AND CARTUR = 3 AND STOKID = " + StockId + "");
				}

			else
				{
					dsTemp = GetDataTable_("SELECT STKCARI.FIYAT, STKCARI.INDIRIM1, STKCARI.INDIRIM2, STKCARI.INDIRIM3, STKCARI.INDIRIM4, STKCARI.INDIRIM5, STKCARI.INDIRIM6 " +
													"FROM STKCARI WHERE CARID = " + Companyid + " AND STKFIYATTIPINO =0 AND CARDEPO = " + ActId + " AND CARTUR = 3 AND STOKID = " + StockId + "");
				}



			if(!FaturaOnceligi_Donusum)
				{
				// Isk1 to Isk6 are passed by ref, so BelgeFiyat can set the discounts the caller
				// receives.
				Fiyat = BelgeFiyat(StockId, Root, ActId, ReceiptType, ref Isk1, ref Isk2, ref Isk3, ref Isk4, ref Isk5, ref Isk6);
				if(Fiyat != 0)
					{
					// A nonzero BelgeFiyat price is returned as is, without the currency
					// conversion further down.
					TempFiyat = Fiyat;
					return TempFiyat;
					}
				}


			if (ActId == 0)
				{
					dsTemp = GetDataTable_("SELECT FIYAT FROM STKCARI WHERE CARID = " + Companyid + " AND STKFIYATTIPINO =0 AND STOKID = " + StockId + " AND CARTUR = 3");
				}
			else
				{
					dsTemp = GetDataTable_("SELECT FIYAT FROM STKCARI WHERE CARID = " + Companyid + " AND STKFIYATTIPINO =0 AND CARDEPO = " + ActId + " AND STOKID = " + StockId + " AND CARTUR = 3");
				}




			// Fiyat stays 0 unless a row exists and the flag is set. For example, FIYAT 12.5 with
			// MusteriFiyat 0 still gives 0.
			if (KayıtVarmi(dsTemp))
				{
				if (MusteriSatisFiyatiVar)
					{
					Fiyat = Convert.ToDouble(dsTemp.Rows[0]["FIYAT"].ToString());
					}

				}

			#region Dövizli stoklarýn müþteri stok fiyatlarýnýn dövize çevrilmesi
			ActMoneyType = DovizTipi(GetDateTime(), ActId.ToString());
			// For example, 10 at a rate of 3 becomes 30, and 0 stays 0.
			Fiyat = DovizKur(GetDateTime(),ActMoneyType) * Fiyat;
			#endregion

			TempFiyat = Fiyat;
			return TempFiyat;
            }
        catch (Exception exc)
            {
            // A failed query or a non-numeric price ends here with a result of 0.
            WriteLog("GetFiyat_Function" + " - " + exc.Message);
            return 0;
            }

        }
    #endregion
}
