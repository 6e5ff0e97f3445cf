/*
 * Reads data for an integration: it refreshes data from a server with an optional progress form,
 * copies label print history rows into another store, and looks up depot names and stock rows by
 * id or barcode. The lookups build SQL text by concatenation, run it through CeGetDataTable or
 * GetDataTable_, and leave the last result in the shared dsTemp field. SqlMetin escapes
 * user-supplied text values before they are placed between quotes in that SQL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool EntegrasyonGetServerInfo(dravoZo.EntegrasyonParamInfo ParamInfo)
    {
        try
        {
            CeClosedb();
            WbMgglqLCAq3xPmVomL(TaZX04pow);
            // The progress form is reused across calls and replaced only when the check on the
            // current instance says so; ParamInfo.prnt becomes its parent before it is scaled and
            // shown.
            if (ParamInfo.ShowProgress)
            {
                if (INeMf1JLY6DcuSXaNId(FRMProgress))
                {
                    FRMProgress = new PrireRio.trxSplash();
                }
                ddIA9jZZph3TiF6f8E7(FRMProgress, ParamInfo.prnt);
                TJvTUGJjiBpk5xoP30c(FRMProgress);
                ScaleControl(FRMProgress);
                FQTV2bZKqlCvoeXwfAi(FRMProgress);
                // The bar's maximum is a count taken from TaZX04pow minus 7, so progress starts at
                // 0 of that value.
                SetProgresBar(0, sxwwt2BTk4fl13SxTt(TaZX04pow.CrvsXYeBEU) - 7);
            }
            CeClosedb();
            // The boolean from this call is the method's result; the progress form is closed on
            // both the success and the failure path.
            bool Sonuc = LUf9mPqYTgeK3ttirYs(TaZX04pow, ParamInfo.VStokBakiye, ParamInfo.VCariBakiye, ParamInfo.VStokHareket, ParamInfo.VCariHareket, ParamInfo.hz, ParamInfo.VDepoBakiye, ParamInfo.VGenelTanimlar, ParamInfo.VKabulOlmamisTransfer);
            SetHiderBar(ParamInfo.IslemSon);
            A7mfpjJmcYr5gHjhrcG(FRMProgress);
            return Sonuc;
        }
        catch (Exception ex)
        {
            // When the work runs on a background thread (RunThread), no message box is shown and
            // the failure is reported only through the false return.
            if (!ParamInfo.RunThread)
                MsgUyar(L1(trxLib.Resources.XMLUploadHata) + cEmdlmvKxjUsc8xGFdb(ex));
            A7mfpjJmcYr5gHjhrcG(FRMProgress);
            return false;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SendLabelPrintHistory(string VTableName)
    {
        try
        {
            ArrayList List = new ArrayList();

            // Nothing is copied unless the label print detail table exists.
            if (!CeTabloVarmi(U1(trxLib.Resources.LabelPrintDetail)))
                return;
            sGJYG3Lt2 = (DataTable)OSdUNoqGEPl3NFFXBTZ(TaZX04pow, L1(trxLib.Resources.CefakeEntegrasyonLabelPrintHistory) + VTableName);
            // Each source row is inserted and committed in its own transaction, so an error
            // partway through keeps the rows already committed and rolls back only the current
            // one.
            for (int i = 0; i < sGJYG3Lt2.Rows.Count; i++)
            {
                BeginTransaction();
                List.Clear();
                for (int j = 0; j < sGJYG3Lt2.Columns.Count; j++)
                {
                    // DBNull.ToString() returns an empty string, so null and empty columns are
                    // left out of the insert and take the target table's defaults.
                    if (sGJYG3Lt2.Rows[i][sGJYG3Lt2.Columns[j].ToString()].ToString() != "")
                    {
                        // The SyncBlock column is dropped only when copying into the label print
                        // detail table; for any other table every non-empty column is copied.
                        if (VTableName != U1(trxLib.Resources.LabelPrintDetail) || sGJYG3Lt2.Columns[j].ToString() != U1(trxLib.Resources.SyncBlock))
                        {
                             AddParams_(List, sGJYG3Lt2.Columns[j].ToString(), sGJYG3Lt2.Rows[i][sGJYG3Lt2.Columns[j].ToString()]);
                        }
                    }
                }
                // The Id is taken from GetTableMaxValue_ for the target table, so it does not
                // depend on the source row's own id.
                AddParams_(List, L1(trxLib.Resources.Common_Id), GetTableMaxValue_(VTableName, L1(trxLib.Resources.Common_Id)));
                InsertTable_(VTableName, List);
                CommitTransaction();
            }
            // The update runs once, after all rows have been inserted, in a separate transaction
            // on the TaZX04pow side.
            CeBeginTransaction();
            Fb3MjDqkgOfJ27ywJmR(TaZX04pow, L1(trxLib.Resources.CeEntegrasyonUpDateQuery) + VTableName, null);
            CeCommitTransaction();
        }
        catch (System.Data.SqlClient.SqlException ex)
        {
            // Both transaction kinds are rolled back, because the failure may have happened in
            // either the per-row insert or the final update.
            RollBackTransaction();
            CeRollBackTransaction();
            MsgUyar(PN4U73SWitHabwGtnH(20942) + cEmdlmvKxjUsc8xGFdb(ex));
        }
        catch (System.Exception ex)
        {
            RollBackTransaction();
            CeRollBackTransaction();
            MsgUyar(L1(trxLib.Resources.XMLUploadHata) + cEmdlmvKxjUsc8xGFdb(ex));
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetDepotName(int VDepotId)
    {
        dsTemp = CeGetDataTable(PN4U73SWitHabwGtnH(trxLib.Resources.Entegrasyonqlh6fgqpjPNNZ5IZP) + CompanyWhere() + PN4U73SWitHabwGtnH(trxLib.Resources.OpLicensetts7jcIqEA73Jh9D) + VDepotId);
        // Only the first row is read, so an unknown depot id leaves Rows empty and Rows[0] throws.
        return dsTemp.Rows[0][(string)PN4U73SWitHabwGtnH(trxLib.Resources.EntegrasyonqlhCxIyG46hAK0sCcs0)].ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetKayitVarmi(string TablaName, string Kolon, string Deger)
    {
        // Only Deger goes through SqlMetin; Kolon and TablaName are pasted into the SQL text as
        // they are.
        dsTemp = CeGetDataTable(L1(trxLib.Resources.EntegrasyonqlhCVkCZJYYA5MMNPn) + Kolon + L1(trxLib.Resources.CefakeEntegrasyonTransactionsAm5Hk7PNjKr6CkBu) + TablaName + U1(trxLib.Resources.Format_8AfA8u4hHQygytPw70x) +
            CompanyWhere() + PN4U73SWitHabwGtnH(trxLib.Resources.EntegrasyonqlhoirEmiIxuWvxeGgF) + Kolon + L1(trxLib.Resources.SetDescriptionlZvVwhmGyspaMOtBr) + SqlMetin(Deger) + L1(trxLib.Resources.TIRNKaydificp3BteAD));
        return dsTemp.Rows.Count > 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StokLotlariSilinsin(DataTable dtSecilenLotlar, int VStockId)
    {
        for (int satir = 0; satir < dtSecilenLotlar.Rows.Count; satir++)
        {
            // Rows are compared by the stock id column parsed with StrToInt.
            if (StrToInt(dtSecilenLotlar.Rows[satir][L1(trxLib.Resources.OpLicenseClGGSCyp59EHdRW)].ToString()) == VStockId)
            {
                dtSecilenLotlar.Rows.RemoveAt(satir);
                // RemoveAt shifts later rows down one place, so the index steps back to re-check
                // the same position; for stock ids [5,5,7] and VStockId 5, index 0 is removed
                // twice and the row with 7 remains.
                satir--;
                tblAcceptChanges(dtSecilenLotlar);
            }
        }
    }
   
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DataTable GetStockForStockId(string StockId, string DepotID)
    {
        DataTable dt = null;
        if ((DepotID != ""))
        {
            // A non-empty DepotID is normalized through StrToInt and turned into a prefixed SQL
            // fragment; an empty one adds nothing to the query.
            DepotID = U1(trxLib.Resources.LorvilioLogFilePath) + StrToInt(DepotID).ToString();
        }
        // A stock id that StrToInt turns into 0 returns null without running a query.
        if ((StrToInt(StockId) == 0))
            return dt;

        dsTemp = CeGetDataTable(U1(trxLib.Resources.SendEntegrasyonHareketSelectStock) + DepotID + U1(trxLib.Resources.Entegrasyonqlhvr0vpHErI1MwPULd) + Companyid + L1(trxLib.Resources.OpLicenseX7G5JGLPwnCl9exi) + StrToInt(StockId).ToString());
        return dsTemp;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DataTable GetStockData(string VBarkod, string DepotID)
    {
        string _DepotID = "";
        if (DepotID != "")
        {
            _DepotID = StrToInt(DepotID).ToString();
            DepotID = U1(trxLib.Resources.LorvilioLogFilePath) + _DepotID;
        }

        if (VBarkod == "")
            return null;

        dsTemp = CeGetDataTable(PN4U73SWitHabwGtnH(21906) + DepotID + U1(trxLib.Resources.Entegrasyonqlhvr0vpHErI1MwPULd) + Companyid + PN4U73SWitHabwGtnH(22518) + SqlMetin(VBarkod) + PN4U73SWitHabwGtnH(22558));
        if (dsTemp == null)
            return null;

        if (KayıtVarmi(dsTemp))
        {
            // On a barcode hit, the price type and quantity come from the first row and are stored
            // in fields for later use.
            BarkodFiyaTipi = FieldToInt(dsTemp.Rows[0][(string)PN4U73SWitHabwGtnH(trxLib.Resources.XMLCurrencyPriceJ3)]);
            QTYSELECTQTY = FieldToFloat(dsTemp.Rows[0][(string)PN4U73SWitHabwGtnH(3710)]);
            if (FieldToInt(dsTemp.Rows[0][(string)PN4U73SWitHabwGtnH(22566)]) > 0)
            {
                DataTable dtKodlarinTedarikcileri =
                CeGetDataTable(
                       PN4U73SWitHabwGtnH(22582) +
                    Companyid +
                        L1(trxLib.Resources.OpLicenseX7G5JGLPwnCl9exi) +
                    dsTemp.Rows[0][L1(trxLib.Resources.OpLicenseClGGSCyp59EHdRW)].ToString() +
                        PN4U73SWitHabwGtnH(22694)
                    );
                try
                {
                    if (KayıtVarmi(dtKodlarinTedarikcileri))
                    {
                        // QTYSELECT becomes 2 if the first supplier row matches, and 3 if the
                        // second row matches; 3 wins when both do. When neither matches, QTYSELECT
                        // is not reset and keeps its earlier value.
                        if (FieldToInt(dtKodlarinTedarikcileri.Rows[0][(string)PN4U73SWitHabwGtnH(22566)]) == FieldToInt(dsTemp.Rows[0][(string)PN4U73SWitHabwGtnH(22792)]))
                        {
                            QTYSELECT = 2;
                        }
                        if (dtKodlarinTedarikcileri.Rows.Count > 1 && FieldToInt(dtKodlarinTedarikcileri.Rows[1][(string)PN4U73SWitHabwGtnH(22566)]) == FieldToInt(dsTemp.Rows[0][(string)PN4U73SWitHabwGtnH(22792)]))
                        {
                            QTYSELECT = 3;
                        }
                    }
                }
                finally
                {
                    if (dtKodlarinTedarikcileri != null) dtKodlarinTedarikcileri.Dispose();
                }
            }
        }

        // Fallback: when no row is found and the barcode is longer than 6 characters and starts
        // with a prefix listed in MikBarBas, only its first 7 characters are searched, so
        // "2712345001234" is looked up as "2712345".
        if (dsTemp.Rows.Count == 0 && VBarkod.Length > 6 && MikBarBas.IndexOf(VBarkod.Substring(0, 2)) != -1)
        {
            VBarkod = VBarkod.Substring(0, 7);
            dsTemp =
            CeGetDataTable(PN4U73SWitHabwGtnH(22810) +
                DepotID +
               PN4U73SWitHabwGtnH(23342) +
            Companyid +
                     PN4U73SWitHabwGtnH(22518) +
            SqlMetin(VBarkod) + PN4U73SWitHabwGtnH(22558)
            );
        }

        // If there is still no row, a second alternative query is tried with the same (possibly
        // shortened) barcode.
        if (dsTemp != null && dsTemp.Rows.Count == 0)
        {
            dsTemp =
            CeGetDataTable(PN4U73SWitHabwGtnH(23500) +
                DepotID +
                PN4U73SWitHabwGtnH(23998) +
                Companyid +
                     PN4U73SWitHabwGtnH(24044) +
            SqlMetin(VBarkod) + PN4U73SWitHabwGtnH(22558)
            );
        }

        if (dsTemp == null)
            return null;

        // The last fallback queries the server through GetDataTable_ with the bare depot number,
        // and only when lot handling is on and a server connection exists.
        if (dsTemp.Rows.Count == 0 && LotluIslem && ServerBaglantisiVar())
        {
            dsTemp =
            GetDataTable_(PN4U73SWitHabwGtnH(24084) +
                (string)(LotluIslem ? PN4U73SWitHabwGtnH(24804) : PN4U73SWitHabwGtnH(12822)) +
                PN4U73SWitHabwGtnH(24842) +
                _DepotID +
                PN4U73SWitHabwGtnH(24990) +
                Companyid +
                PN4U73SWitHabwGtnH(25480) +
                SqlMetin(VBarkod) + L1(trxLib.Resources.TIRNKaydificp3BteAD)
            );
        }

        return dsTemp;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void gh6MGNxGu(DataRow row, string column, int value1, int value2, int value3, string text)
    {
        // Forwards all arguments unchanged and passes false as the last argument.
        QeJum1Uxs(row, column, value1, value2, value3, text, false);
    }

    private static string SqlMetin(string Deger)
    {
        // Doubles each single quote so the value can sit inside a quoted SQL literal, turning it's
        // into it''s; null is returned as null.
        return Deger == null ? null : Deger.Replace("'", "''");
    }
}
