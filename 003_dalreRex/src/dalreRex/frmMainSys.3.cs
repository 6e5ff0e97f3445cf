/*
 * Looks up stock cards and their prices for the sales form and shows the results in its controls.
 * GetStockId resolves a stock card id and clears the barcode price type and quantity values held
 * on SrvLib. SetStockInfo fills the name, code, stock amount and price boxes for that id. GetFiyat
 * then picks a unit price and currency for it. YeniStokKartiAc opens the stock card dialog and, on
 * OK, runs the lookup and display again. GetFiyat, SetStockInfo and GetStockId all overwrite the
 * shared fsuiV4v0ZY table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmMainSys : Form
	{
		/// <summary>
		/// Returns the last positive shipment price when either last-price parameter is on and such
		/// a row exists. Otherwise the price type starts at StockPriceTypeId, is replaced by a
		/// positive receipt-type setting, and then by a positive BarkodFiyaTipi. For example,
		/// StockPriceTypeId 1, setting 3 and BarkodFiyaTipi 0 give type 3. Returns 0 on error or
		/// when no positive price is found.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public double GetFiyat(int StockId, ref string VCurrCode)
		{
			DataTable dt = default;
			DataTable dt1 = new DataTable();
			double Fiyat = default;
			int FiyatTipi = default;
			double Sonuc = default;
			bool SonFiyatVarMi = default, VarmiFiyatTipi = default, VarmiSatisFiyat = default;
			try
			{
				SonFiyatVarMi = SrvLib.ParametreAktif ( "SONFIYATGETIR" ) || SrvLib.ParametreAktif ( "SONSATISFIYATGETIR" );
				if ( SonFiyatVarMi ) {
					// Takes the newest shipment row for this stock, company and branch whose price
					// is above zero.
					dt1 = ( DataTable ) SrvLib.GetDataTable ( "SELECT TOP 1 CAST(STOCKPRICE AS DEC(20,4)) AS STOCKPRICE, DOVIZKODU1 FROM SHIPMENTBODY  WITH( NOLOCK )  WHERE STOCKCARDID=" + StockId + " AND COMPANYID=" + SrvLib.Companyid + " AND SUBEID=" + SrvLib.SubeId + " AND STOCKPRICE > 0 ORDER BY CREDATE DESC" );
					if ( dt1.Rows.Count > 0 ) {
						VCurrCode = dt1.Rows[ 0 ]["DOVIZKODU1"].ToString( );
						// A blank currency on the row falls back to SrvLib.SystemDoviz.
						if ( string.IsNullOrEmpty( VCurrCode ) ) VCurrCode = SrvLib.SystemDoviz;
						Sonuc = SrvLib.StrToDouble( dt1.Rows[ 0 ][ "STOCKPRICE" ].ToString( ) );
						return Sonuc;
					}
				}

				Fiyat = 0;
				FiyatTipi = StockPriceTypeId;
				dt = ( DataTable ) SrvLib.GetDataTable ( "SELECT STOCKPRICETYPEID FROM RECEIPTTYPESETTINGS  WITH( NOLOCK )  WHERE SUBEID=" + SrvLib.GetSubeId ( ) + " AND RECEIPTTYPE=" + ReceiptType.ToString ( ) );
				if ( SrvLib.HasRows( dt ) ) {
					VarmiFiyatTipi = SrvLib.StrToInt( dt.Rows[ 0 ]["STOCKPRICETYPEID"].ToString( ) ) > 0;
					if ( VarmiFiyatTipi ) FiyatTipi = SrvLib.StrToInt( dt.Rows[ 0 ]["STOCKPRICETYPEID"].ToString( ) );
				}
				if ( SrvLib.BarkodFiyaTipi > 0 ) FiyatTipi = SrvLib.BarkodFiyaTipi;

				// With a type of 0 or less, the price stays 0 and VCurrCode keeps the caller's
				// value.
				if ( FiyatTipi > 0 ) {
					fsuiV4v0ZY = ( DataTable ) SrvLib.GetDataTable ( "SELECT * FROM STOCKPRICE  WITH( NOLOCK )  WHERE SUBEID=" + SrvLib.GetSubeId ( ) + " AND STOCKCARDID=" + StockId.ToString ( ) + " AND STOCKPRICETYPEID=" + FiyatTipi.ToString ( ) );
					if ( SrvLib.HasRows( fsuiV4v0ZY ) ) {
						// A row with a non-positive FIYAT leaves the price at 0, but its currency
						// is still returned.
						VarmiSatisFiyat = SrvLib.StrToDouble( fsuiV4v0ZY.Rows[ 0 ]["FIYAT"].ToString( ) ) > 0;
						if ( VarmiSatisFiyat ) Fiyat = SrvLib.StrToDouble( fsuiV4v0ZY.Rows[ 0 ]["FIYAT"].ToString( ) );
						VCurrCode = fsuiV4v0ZY.Rows[ 0 ]["DOVIZKODU1"].ToString( );
						if ( VCurrCode == "" ) VCurrCode = SrvLib.SystemDoviz;
					} else {
						VCurrCode = SrvLib.SystemDoviz;
					}
				}

				// This quantity step runs only on the price-type path, because the shipment path
				// has already returned. A pending QTYSELECTQTY fills edtMiktar, and an empty box
				// becomes "1".
				if ( SrvLib.QTYSELECTQTY > 0 ) {
					edtMiktar.Text = SrvLib.QTYSELECTQTY.ToString( );
				}
				if ( edtMiktar.Text == "" ) {
					edtMiktar.Text = "1";
				}
				Sonuc = Fiyat;
			}
			catch (Exception ex)
			{
				// Failures are logged and shown, and the caller gets 0.
				SrvLib.LogYaz ( "Stok seçimde hata ) " + ex.Message ) ;
				SrvLib.HataGoster ( ex.Message ) ;
				Sonuc = 0;
			}
			return Sonuc;
		}

		/// <summary>
		/// Stores VStockId in SonOkutulanStokId before the lookup. It shows the code, falling back
		/// to the short name when the code is blank, then the name and the summed amount in bin
		/// gfY3FeLTxo rounded to two places.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetStockInfo(int VStockId)
		{
			try
			{
				SonOkutulanStokId = VStockId;
				fsuiV4v0ZY = ( DataTable ) SrvLib.GetDataTable ( "SELECT * FROM STOCKCARD  WITH( NOLOCK )  WHERE COMPANYID=" + SrvLib.Companyid + " AND STOCKCARDID=" + VStockId ) ;
				if ( SrvLib.HasRows( fsuiV4v0ZY ) ) {
					// True when either the sale price or the production-site price on the card is
					// above zero.
					ObdeLin30YkaVE = SrvLib.ObjToDouble( fsuiV4v0ZY.Rows[0]["SATISFIYATI1"] ) > 0 || SrvLib.ObjToDouble( fsuiV4v0ZY.Rows[0]["URETIMYERIFIYATI1"] ) > 0;
					eVTjSphkl8.Text = fsuiV4v0ZY.Rows[0]["STOCKCODE"].ToString( );
					if ( eVTjSphkl8.Text == "" )  eVTjSphkl8.Text = fsuiV4v0ZY.Rows[0]["STOCKSHORTNAME"].ToString( );
					eSSiKErxWA.Text = fsuiV4v0ZY.Rows[0]["STOCKNAME"].ToString( );
					DataTable dt = ( DataTable ) SrvLib.GetDataTable ( "SELECT SUM ( AMOUNT ) AMOUNT FROM STOCKSUMMARY  WITH( NOLOCK )  WHERE SUBEID=" + SrvLib.GetSubeId ( ) + " AND STOCKBINID=" + gfY3FeLTxo + " AND STOCKCARDID=" + VStockId ) ;
					if ( dt.Rows.Count > 0 ) {
						HJWtjgZ3wW.Text = SrvLib.Round( SrvLib.ObjToDouble( dt.Rows[0]["AMOUNT"] ), 2 ).ToString( );
						// A positive amount gets SabitStokRenk, and zero or less gets
						// SabitSifirVar.
						if ( SrvLib.ObjToDouble( dt.Rows[0]["AMOUNT"] ) > 0 ) {
							fqptpmN50n.BGColor = SrvLib.SabitStokRenk;
						} else {
							fqptpmN50n.BGColor = SrvLib.SabitSifirVar;
						}
					} else {
						HJWtjgZ3wW.Text = "0";
					}

					// Each currency's minimum STOCKPRICE row is listed together with the card's
					// own sale price. UNION ALL keeps both even when the values match.
					SrvLib.FillComboBox ( Nhei49Klon, "SELECT MIN(FK.FIYAT ) FIYAT,DOVIZLER.DOVIZKODU FROM STOCKPRICE AS FK  WITH( NOLOCK ) LEFT OUTER JOIN DOVIZLER ON FK.DOVIZID=DOVIZLER.DOVIZLERID WHERE FK.COMPANYID=" + SrvLib.Companyid + " AND STOCKCARDID=" + VStockId + " GROUP BY DOVIZLER.DOVIZKODU UNION ALL SELECT SATISFIYATI1 AS FIYAT,DÖVİZLER2.DOVIZKODU FROM STOCKCARD  WITH( NOLOCK ) LEFT OUTER JOIN DOVIZLER AS DÖVİZLER2 ON STOCKCARD.SATISFIYATIDOVIZID=DÖVİZLER2.DOVIZLERID WHERE STOCKCARD.COMPANYID=" + SrvLib.Companyid + " AND STOCKCARDID=" + VStockId + "", "DOVIZKODU", "FIYAT");
					if (Xf2ieCkJef.Checked == false) 
					{
						// Satis chooses between the sale price and the production-site price.
						if ( Satis == true )  jaPiYSmDmn.Text = fsuiV4v0ZY.Rows[0]["SATISFIYATI1"].ToString( ) ; else jaPiYSmDmn.Text = fsuiV4v0ZY.Rows[0]["URETIMYERIFIYATI1"].ToString( ) ;
					}
					// When set, a MEMBERSTOCKPRICE row replaces the price box even if Xf2ieCkJef
					// is checked.
					if ( rf0i3oe3Yf == true ) {
						DataTable dt2 = ( DataTable ) SrvLib.GetDataTable ( "SELECT URETIMYERIFIYATI1 FROM MEMBERSTOCKPRICE  WITH( NOLOCK )  WHERE COMPANYID=" + SrvLib.Companyid + " AND STOCKCARDID=" + fsuiV4v0ZY.Rows[0]["STOCKCARDID"].ToString( ) ) ;
						try {
							if ( SrvLib.HasRows ( dt2 ) ) {
								jaPiYSmDmn.Text = dt2.Rows[ 0 ]["URETIMYERIFIYATI1"].ToString( ) ;
							}
						}
						finally
						{
							if ( dt2 != null ) dt2.Dispose( );
						}
					}
					HOljor9afc.Text = fsuiV4v0ZY.Rows[0]["SATISFIYATI1"].ToString( ) ;
					i6YjWW3xkE.Text = fsuiV4v0ZY.Rows[0]["URETIMYERIFIYATI1"].ToString( ) ;
				} else {
					// On an unknown stock, the StokAc path opens a new card dialog and keeps
					// SonOkutulanStokId. The other path shows a message and resets it to 0. Both
					// paths then clear the fields and set the quantity to 1.
					if ( SrvLib.SesKullan ) {
						Console.Beep ( 1000, 500 ) ;
						Thread.Sleep ( 100 ) ;
					}
					if ( SrvLib.StokAc )
					{
						hqjiwSyNgI = new frmStokKartiAc();
						hqjiwSyNgI.SrvLib = SrvLib;
						hqjiwSyNgI.ShowDialog ( );
					}
					else
					{
						SrvLib.MesajGoster ( this, "Stok Bulunamadı!!!", Color.Red );
						Console.Beep ( 2430, 1000 ) ;
						SrvLib.MesajKapat ( this );
						SonOkutulanStokId = 0;
					}
					eVTjSphkl8.Text = "" ;
					eSSiKErxWA.Text = "" ;
					HJWtjgZ3wW.Text = "" ;
					edtMiktar.Text = "1" ;
				}
			}
			catch (Exception ex)
			{
				// Errors here are only logged, not shown.
				SrvLib.LogYaz ( "SetStockInfo ) " + ex.Message ) ;
			}
		}

		/// <summary>
		/// Clears the three SrvLib selection values so an earlier scan's quantity and price type do
		/// not carry over. STOCKCODE goes through GetStockByCode. Any other field name must match
		/// the identifier pattern, or 0 is returned, and single quotes in the value are doubled.
		/// Returns 0 when nothing is found or on error.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetStockId(string VFieldName, string VValue)
		{
			int StokId = default;
			bool Varmi = default;
			try
			{
				SrvLib.QTYSELECT = 0;
				SrvLib.BarkodFiyaTipi = 0;
				SrvLib.QTYSELECTQTY = 0;
				if ( VFieldName == "STOCKCODE" ) {
					fsuiV4v0ZY = ( DataTable ) SrvLib.GetStockByCode( VValue, "" );
				} else {
					if ( !Regex.IsMatch( VFieldName ?? "", "^[A-Za-z_][A-Za-z0-9_]*$" ) ) return 0;
					fsuiV4v0ZY = ( DataTable ) SrvLib.GetDataTable ( "SELECT * FROM STOCKCARD  WITH( NOLOCK )  WHERE COMPANYID=" + SrvLib.Companyid + " AND " + VFieldName + " = '" + ( VValue ?? "" ).Replace( "'", "''" ) + "'" ) ;
				}
				Varmi = SrvLib.HasRows( fsuiV4v0ZY );
				if ( Varmi ) {
					StokId = SrvLib.StrToInt( fsuiV4v0ZY.Rows[0]["STOCKCARDID"].ToString( ) );
				} else {
					StokId = 0;
				}
			}
			catch (Exception ex)
			{
				SrvLib.HataKaydet ( ex, false, "GetStockId " + ex.Message ) ;
				SrvLib.HataGoster ( ex.Message ) ;
				StokId = 0;
			}
			return StokId;
		}

		/// <summary>
		/// Reuses the existing dialog instance if there is one. Only STOCKCODE and STOCKNAME
		/// prefill edtBarkod. On OK, the id is looked up again, saved in SecilenStockId and shown.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool YeniStokKartiAc(string VFieldName, string VValue)
		{
			bool e = default, Result = default;
			e = hqjiwSyNgI == null; 
			if ( e ) hqjiwSyNgI = new frmStokKartiAc();
			hqjiwSyNgI.SrvLib = SrvLib;
			if ( VFieldName == "STOCKCODE" ) {
				hqjiwSyNgI.edtBarkod.Text = VValue ;
			} else if ( VFieldName == "STOCKNAME" ) {
				hqjiwSyNgI.edtBarkod.Text = VValue ;
			}
			Result = hqjiwSyNgI.ShowDialog( ) == System.Windows.Forms.DialogResult.OK;
			if ( Result ) {
				SecilenStockId = GetStockId ( VFieldName, VValue ) ;
				SetStockInfo ( SecilenStockId );
			}
			return Result;
		}

		/// <summary>
		/// Returns the activity's stock price type when it is above zero. It returns -1 for
		/// DefaultActId, for a missing row, for a non-positive type, or when any exception is
		/// swallowed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetActStockPriceTypeId(int VActID)
		{
			bool Kosul = default;
			try
			{
				if ( VActID != SrvLib.DefaultActId ) {
					var dt3 = (DataTable)SrvLib.GetDataTable ("SELECT STOCKPRICETYPEID FROM ACTIVITY  WITH( NOLOCK ) WHERE COMPANYID=" + SrvLib.Companyid + "  AND ACTIVITYID=" + VActID + "");
					try
					{
						if ( SrvLib.HasRows( dt3 ) ) {
							Kosul = SrvLib.StrToInt( dt3.Rows[0]["STOCKPRICETYPEID"].ToString( ) ) > 0;
							if ( Kosul ) return SrvLib.ObjToInt( dt3.Rows[0]["STOCKPRICETYPEID"] );
						}
					}
					finally
					{
						// Runs on the early return inside the try as well.
						if ( dt3 != null ) dt3.Dispose( );
					}
				}
			}
			catch
			{
			}
			return -1;
		}
	}
}
