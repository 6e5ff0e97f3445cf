/*
 * Hands a fixed sequence of table names to SendDosya, with a progress-bar step before most of them
 * and a flag that stops a second run from starting while one is in progress. The first send pass
 * waits until KyTransactionAutoSend has no rows. That pass also sends Hartransactionsdefrct only
 * when the server table is empty, while the other pass sends its list without such checks. Smaller
 * helpers decode stored image bytes, move staged sector rows into another table, read a stored
 * record number, copy a device's last invoice numbers and test whether a table holds rows.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Collections;
using System.Threading;

public partial class dravoZo
{
	/// <summary>
	/// Returns null instead of throwing for every failure: a null argument makes ToString throw, a
	/// value that is not byte[] fails the cast, and an empty array or bytes that Bitmap cannot
	/// parse also end in null.
	/// </summary>
	public Bitmap GetPictureObject(object ImageData)
	{
		Bitmap ImageX = default(Bitmap);
		try
		{
			byte[] imagedatax = new byte[] { };
			// DBNull.Value.ToString() is empty, so a database null keeps the empty array and falls
			// through to null without attempting the cast.
			if (ImageData.ToString() != "")
				imagedatax = (byte[])ImageData;

			if (imagedatax.Length > 0)
			{
				try
				{
					MemoryStream newMemoryStreamResume = new MemoryStream(imagedatax);
					ImageX = new Bitmap(newMemoryStreamResume);
					return ImageX;
				}
				catch
				{
					return null;
				}
			}
			return null;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Moves the IcSektorriEkle rows whose HarId equals DR's OzId into IcSektorriHazirMal, copying
	/// every column and adding SektorId, then deletes them. If an insert throws, the delete is
	/// skipped and the staged rows stay in IcSektorriEkle.
	/// </summary>
	private void SyncRowRecords(DataRow DR, int SektorId)
	{
		int i = 0;
		int j = 0;
		ArrayList keyPrms = new ArrayList();
		CeAddParams(keyPrms, "HarId", DR["OzId"].ToString());
		// CompPeriodWhere's text is followed by AND, so the same period filter and HarId key
		// select both the rows copied here and the rows deleted at the end.
		DataTable Srch = CeGetDataTableForParams("SELECT * FROM IcSektorriEkle" + CompPeriodWhere() + " AND HarId=@HarId", keyPrms);
		try
		{
			ArrayList prms = new ArrayList();
			// prms is cleared for each row, so every row is inserted with its own parameters only.
			for (i = 0; i <= Srch.Rows.Count - 1L; i++)
			{
				prms.Clear();
				for (j = 0; j <= Srch.Columns.Count - 1L; j++)
					AddParams_(prms, Srch.Columns[j].ColumnName, Srch.Rows[i][Srch.Columns[j].ColumnName]);

				AddParams_(prms, "SektorId", SektorId);

				InsertTable_("IcSektorriHazirMal", prms);
			}

			// Reuses keyPrms and the lookup's filter; with no rows found it still runs and has
			// nothing to delete.
			CeRunCommand("DELETE FROM IcSektorriEkle" + CompPeriodWhere() + " AND HarId=@HarId", keyPrms);
		}
		finally
		{
			if (Srch != null)
				Srch.Dispose();
		}
	}

	/// <summary>
	/// EntegrasyonSendRecordToServerSucces becomes true only when every step through the last send
	/// completes; an OnlyAct return or any exception leaves it false. The first exception aborts
	/// all remaining sends.
	/// </summary>
	public void EntegrasyonSendRecordToServer(bool IslemSon, bool tryhata, bool AutoSend = true, bool OnlyAct = false)
	{
		// Reentry guard: a second call while a send is running returns at once and leaves the
		// flag set.
		if (InEntegrasyonSendRecord) return;
		try
		{
			EntegrasyonSendRecordToServerSucces = false;

			InEntegrasyonSendRecord = true;

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());

			// Polls once a second with no time limit until KyTransactionAutoSend is empty; a read
			// error counts as empty and ends the wait.
			while (GetSQLTransactionTableChekMiveza("KyTransactionAutoSend"))
			{
				Thread.Sleep(1000);
				ProgresBarStep("Yerel Bakiye Personel SIP Güncelleniyor");
			}
			SendDosya("HrPersonelHesapAyrimlari", "OzId");

			// OnlyAct stops after the first send: finally still clears the flag, but SetHiderBar
			// is not called and success stays false.
			if (OnlyAct)
				return;

			SetProgresBar(0, 9);

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("HrPersonelSIP", "HarId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("XcAktifRapor", "Dosyaid");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("EIslemOpOdemeTipKarti", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("HarBilgi", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("HarBilgiStokKodlari", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("VadeTaksitleri", "OzId");

			SendDosya("Nufus", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("TumStokKodlari", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("EmrilerMiveza", "OzId");

			// Hartransactionsdefrct is sent only when this check finds no rows; otherwise it is
			// skipped, and only a manual run (AutoSend false) shows a warning. CariDosyaDegistir
			// runs only when the send reports true and KantinUygulamasi is set.
			if (!(GetSQLTransactionTableChek("Hartransactionsdefrct")))
			{
				if (SendDosyaRunProcedure("Hartransactionsdefrct", "OzId"))
				{
					if (KantinUygulamasi)
						CariDosyaDegistir();
				}
			}
			else
			{
				if (!AutoSend)
					MsgUyar("Aktarım Hatalı", true);
			}

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("EIslemDetayTakip", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("EIslemDetayYemekSiparisler", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("EIslemDetayOdeme", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("stksatis", "evrakno");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("EntegrasyonTalepOdemesi", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendLabelPrintHistory("KyLabelPrintHistory");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("SimDiyalogHataKodu", "OzId");

			ProgresBarStep(msg.AutoSend5Baslik + IsletmeAdi());
			SendDosya("HrPersonellAvansKayitlari", "OzId");

			SetHiderBar(IslemSon);
			EntegrasyonSendRecordToServerSucces = true;
		}
		catch (Exception Ex)
		{
			ExceptionLog(Ex, false, "EntegrasyonSendRecordToServer");
			EntegrasyonSendRecordToServerSucces = false;
			if (tryhata)
				MsgUyar(msg.AutoSend6 + " " + Ex.Message);
		}
		finally
		{
			InEntegrasyonSendRecord = false;
		}
	}

	/// <summary>
	/// Returns the first column of the matching darkkavuzluktable row as stored, or 1 when no row
	/// matches this company, kasa and type; finally disposes the table on both paths.
	/// </summary>
	private int GetNextRecordNo(int typeId, int kasaId)
	{
		int result = default(int);
		DataTable table = GetDataTable_("SELECT * FROM darkkavuzluktable where CompanyId=" + Companyid + " AND kasaid=" + kasaId + " AND Darkkavuzluk=" + typeId);
		try
		{
			bool found = table.Rows.Count > 0;
			if (!found)
			{
				return 1;
			}
			result = FieldToInt(table.Rows[0][0]);
		}
		finally
		{
			if (table != null)
				table.Dispose();
		}

		return result;
	}

	/// <summary>
	/// Acts only when EIslemler is set and UseEntegratorOdeAl is not, and only for
	/// Hartransactionsdefrct. It reads this device's EIslemLogTableLastNo row through the Ce
	/// helpers and inserts its faturano, faturano10 and deviceid with the current company through
	/// RunCommand_.
	/// </summary>
	public void SetServerEIslemLastNo(string VTableName)
	{
		if (!(EIslemler && !UseEntegratorOdeAl))
			return;

		try
		{
			ArrayList Prms1 = new ArrayList();
			if (VTableName == "Hartransactionsdefrct")
			{
				Prms1.Clear();
				CeAddParams(Prms1, "Deviceid", Deviceid);
				DataTable Dx = CeGetDataTableForParams("SELECT * FROM EIslemLogTableLastNo WHERE Deviceid=@Deviceid", Prms1);
				try
				{
					// Dx.Rows[0] is read only inside this branch, which is entered when KayitVarmi
					// reports rows.
					bool YeniKayitmi = KayitVarmi(Dx);
					if (YeniKayitmi)
					{
						Prms1.Clear();
						AddParams_(Prms1, "Deviceid", Deviceid);
						AddParams_(Prms1, "companyid", Companyid);
						AddParams_(Prms1, "faturano", Dx.Rows[0]["faturano"].ToString());
						AddParams_(Prms1, "faturano10", Dx.Rows[0]["faturano10"].ToString());
						AddParams_(Prms1, "deviceid", Dx.Rows[0]["deviceid"].ToString());
						RunCommand_("INSERT INTO EIslemLogTableLastNo(faturano,faturano10,companyid,deviceid) VALUES(@faturano,@faturano10,@companyid,@deviceid)", Prms1);
					}
				}
				finally
				{
					if (Dx != null)
						Dx.Dispose();
				}
			}
		}
		catch (Exception Ex)
		{
			// Any failure is rethrown with a message prefix and the original as inner exception,
			// so callers must catch it.
			throw new Exception(msg.SetServerEIslemLastNo + Ex.Message, Ex);
		}
	}

	/// <summary>
	/// Uses the caller's ref variable as the reentry guard in place of the field, so only callers
	/// sharing that variable are kept apart. Unlike the other overload, it sets no success flag and
	/// sends QtsCards without a prior row check.
	/// </summary>
	public void EntegrasyonSendRecordToServer(ref bool InEntegrasyonSendRecord,bool IslemSon,bool tryhata)
	{
	if(InEntegrasyonSendRecord)return;
	try{
	InEntegrasyonSendRecord=true;
	SetProgresBar(0,9);
	ProgresBarStep("Token Config...");
	SendDosya("WmsConfig","PutWmsConfig");
	ProgresBarStep("Çık Tab...");
	SendDosya("WmsCikTab","PutWmsCikTab");
	ProgresBarStep("Lokasyon Tab...");
	SendDosya("wmsLocationTable","PutwmsLocationTable");
	ProgresBarStep("Satış Fiyatları...");
	SendDosya("QtsPricesSatis","");
	ProgresBarStep("Alış Fiyatları...");
	SendDosya("QtsPricesAlis","");
	ProgresBarStep("Planlar...");
	SendDosya("QtsPricesPlan","");
	ProgresBarStep("SubCard...");
	SendDosya("QtsSubCard","");
	SendDosya("QtsSubCardValues","");
	ProgresBarStep("QtsSubAnalysis...");
	SendDosya("QtsSubAnalysis","");
	ProgresBarStep("QtsSubModels...");
	SendDosya("QtsSubModels","");
	if(SendDosyaRunProcedure("QtsCards",""))
	{
	if(KantinUygulamasi)
	CariDosyaDegistir();
	}
	ProgresBarStep("QtsBarkodTanit...");
	SendDosya("QtsBarkodTanit","");
	ProgresBarStep("QtsUserSatRight...");
	SendDosya("QtsUserSatRight","");
	ProgresBarStep("QtsCardsKitchenInfos...");
	SendDosya("QtsCardsKitchenInfos","");
	ProgresBarStep("QtsWeighTable...");
	SendDosya("QtsWeighTable","Put");
	ProgresBarStep("QtsCardsEticketLogo...");
	SendDosya("QtsCardsEticketLogo","");
	ProgresBarStep("QtsContainer...");
	SendLabelPrintHistory("QtsContainer");
	ProgresBarStep("QtsOzelkod...");
	SendDosya("InvoiceCashTable","");
	ProgresBarStep("QtsCardAccounts...");
	SendDosya("QtsCardAccounts","PutQtsCardAccounts");
	SetHiderBar(IslemSon);
	}catch(Exception ex){
	// The exception is logged and, when tryhata is set, shown with the method name; all sends
	// after the failing one are skipped.
	ExceptionLog( ex,false,"EntegrasyonSendRecordToServer");
	 if(tryhata) 
	MsgUyar("[EntegrasyonSendRecordToServer] "+ex.Message);
	}finally{
	InEntegrasyonSendRecord=false;
	}
	}

	/// <summary>
	/// Whether the server's table still holds rows; a table that cannot be read counts as empty.
	/// </summary>
	private bool GetSQLTransactionTableChek(string TableName)
	{
		try
		{
			// TOP 1 reads at most one row, enough for the existence test.
			return KayitVarmi(GetDataTable_("SELECT TOP 1 * FROM " + TableName));
		}
		catch (Exception ex)
		{
			WriteLog("GetSQLTransactionTableChek " + TableName, ex);
			return false;
		}
	}

	/// <summary>
	/// The same check on the local database.
	/// </summary>
	private bool GetSQLTransactionTableChekMiveza(string TableName)
	{
		try
		{
			// LIMIT 1 plays the role TOP 1 has above; a read error here also returns false, which
			// ends the wait loop in the first send pass.
			return KayitVarmi(CeGetDataTable("SELECT * FROM " + TableName + " LIMIT 1"));
		}
		catch (Exception ex)
		{
			WriteLog("GetSQLTransactionTableChekMiveza " + TableName, ex);
			return false;
		}
	}
}
