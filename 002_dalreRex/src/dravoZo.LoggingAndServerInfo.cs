/*
 * Provides the class's logging helpers and its server-integration and lookup routines.
 * WriteLog(string) appends timestamped lines to dbLog.cs under ProgramPath, while WriteLog(string,
 * Exception) sends text to LogError or LogInfo, and many one-line aliases forward to one of the
 * two. The integration methods close the local database, reset the wrapper state, optionally show
 * a progress form, run the movement schedule with the flags in EntegrasyonParamInfo, and return
 * false on any exception. The lookup helpers build SQL text, bracket-quoting table and column
 * names with QuoteIdentifier, and run it through CeGetDataTable or LookupByName.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using dalreRex;
using System.Threading.Tasks;

public partial class dravoZo
{
    /// <summary>
    /// Treats a file as locked when an exclusive read-write open throws IOException. A missing file
    /// counts as unlocked, and a successful open is closed in finally before false is returned.
    /// Other exception types are not caught and reach the caller.
    /// </summary>
    protected virtual bool IsFileLocked(System.IO.FileInfo file)
    {
        System.IO.FileStream stream = null;
        bool v;
        try
        {
            if (!System.IO.File.Exists(file.ToString()))
            {
                v = false;
                return v;
            }

            // FileShare.None makes the open fail while any other handle holds the file, and that
            // failure is what yields true.
            stream = file.Open(System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
        }
        catch (System.IO.IOException)
        {
            v = true;
            return v;
        }
        finally
        {
            if (stream != null)
            {
                stream.Close();
            }
        }

        v = false;
        return v;
    }

    /// <summary>
    /// With an exception, the message and any inner exception's message go to LogError together
    /// with the exception. Without one, only msj and a newline go to LogInfo.
    /// </summary>
    public void WriteLog(string msj, Exception ex)
    {
        var stack = String.Empty;
        if (ex != null)
        {
            stack = ex.Message;
            if (ex.InnerException != null)
            {
                stack += System.Environment.NewLine + ex.InnerException.Message;
            }
            if (ex is System.Data.SqlClient.SqlException)
            {
                stack += ex.Message;
            }
            LogError(msj + System.Environment.NewLine + stack, ex);
            return;
        }
        LogInfo(msj + System.Environment.NewLine);
    }

    /// <summary>
    /// SendLabelPrintHistory uses this with the shared database to skip its work when the plugin
    /// table is absent.
    /// </summary>
    public bool CeTabloVarmi(string TableName)
    {
        return InvokeStringCheck(database, TableName);
    }

    /// <summary>
    /// The database is closed and the wrapper state reset before any progress UI appears. A
    /// disposed splash form is recreated before it is shown. Failures show a warning only when
    /// RunThread is false, so threaded runs raise no dialog, and they always return false.
    /// </summary>
    public bool EntegrasyonGetServerInfo(EntegrasyonParamInfo ParamInfo) {
        try
        {
            CeClosedb();
            ResetWrapperState(database);
            bool Sonuc;
           
            if (ParamInfo.ShowProgress)
            {
                if (FRMProgress.IsDisposed)
                    FRMProgress = new PrireRio.dravafenSplash();
                FRMProgress.Parent = ParamInfo.Parent;
                FRMProgress.BringToFront();
                ScaleControl(FRMProgress);
                FRMProgress.Show();
                // The bar's range is the sync table count minus seven. With 20 tables, it runs
                // from 0 to 13.
                SetProgresBar(0, database.SyncTables.Count - 7);
            }

            CeClosedb();
            Sonuc = RunMovementSchedule(database, ParamInfo.VStokBakiye, ParamInfo.VCariBakiye, ParamInfo.VStokHareket, ParamInfo.VCariHareket, ParamInfo.MovementTimes, ParamInfo.VDepoBakiye, ParamInfo.VGenelTanimlar, ParamInfo.VKabulOlmamisTransfer, ParamInfo.VEIslemler);
            SetHiderBar(ParamInfo.IslemSon);
            // Hide runs even when ShowProgress is false, so FRMProgress must exist before this
            // method is called.
            FRMProgress.Hide();

            return Sonuc;
        }
        catch (Exception ex) {
            if (!ParamInfo.RunThread)
                MsgUyar("Entegrasyon Hatası" + System.Environment.NewLine + ex.Message);
            FRMProgress.Hide();
            return false;
        }
    }

    /// <summary>
    /// Uses the shared uiTaskProgress form instead of FRMProgress and calls RunTimedMovement with
    /// the ShowProgress flag. The form is shown and hidden only when ShowProgress is set, both on
    /// success and on failure.
    /// </summary>
    public bool EntegrasyonGetServerInfoNew(EntegrasyonParamInfo ParamInfo)
    {
        dalreRex.frmTaskProgress frmSender = UIElements.Instance.uiTaskProgress;
        
        try
        {
            CeClosedb();
            ResetWrapperState(database);
            bool Sonuc;

            if (ParamInfo.ShowProgress)
            {
                frmSender.Show();
                CreateDataDialogList(frmSender, ParamInfo.VGenelTanimlar, ParamInfo.VCariHareket, ParamInfo.VStokHareket, ParamInfo.VDepoBakiye, VeriResimAlma, ParamInfo.VEIslemler);
            }
            Sonuc = RunTimedMovement(database, ParamInfo.VStokBakiye, ParamInfo.VCariBakiye, ParamInfo.VStokHareket, ParamInfo.VCariHareket, ParamInfo.MovementTimes, ParamInfo.VDepoBakiye, ParamInfo.VGenelTanimlar, ParamInfo.VKabulOlmamisTransfer, ParamInfo.ShowProgress);

            if (ParamInfo.ShowProgress)
            {
                SetDataDialogTitle(frmSender, "Entegrasyon Başladı");
                // This blocks the calling thread for half a second, so the title stays visible
                // before the form hides.
                Task.Delay(500).Wait();
                frmSender.Hide();
            }
            return Sonuc;
        }
        catch (Exception ex)
        {
            if (!ParamInfo.RunThread)
                MsgUyar("Entegrasyon Hatası" + System.Environment.NewLine + ex.Message);
            if (ParamInfo.ShowProgress)
            {
                frmSender.Hide();
            }
            
            return false;
        }
    }

    /// <summary>
    /// Copies every row of VTableName into the same-named table through InsertTable_, one
    /// transaction per row, each with a fresh Record_Id from getPosId. It then stamps
    /// Location_Users inside a separate Ce transaction. Any exception rolls back both transaction
    /// kinds and shows a warning.
    /// </summary>
    public void SendLabelPrintHistory(string VTableName)
    {
        try
        {
            ArrayList arrList = new ArrayList();
            // The check is always on tblPluginLabelPrinter, whatever VTableName is.
            if (!CeTabloVarmi("tblPluginLabelPrinter"))
                return;
            TempDataTable = (DataTable)LookupByName(database, $@"Select * from {QuoteIdentifier(VTableName)}");
            for (int i = 0; i < TempDataTable.Rows.Count; i++)
            {
                BeginTransaction("");
                arrList.Clear();
                for (int z = 0; z < TempDataTable.Columns.Count; z++)
                {
                    // Values whose text is empty, including DBNull, are left out of the insert.
                    // The Pic column is dropped only for tblPluginLabelPrinter.
                    if (TempDataTable.Rows[i][TempDataTable.Columns[z].ColumnName].ToString() != "")
                        if (VTableName != "tblPluginLabelPrinter" || TempDataTable.Columns[z].ColumnName != "Pic")
                            AddParams_(arrList, TempDataTable.Columns[z].ColumnName, TempDataTable.Rows[i][TempDataTable.Columns[z].ColumnName]);
                }
                AddParams_(arrList, "Record_Id", getPosId(this, VTableName, "Record_Id"));
                InsertTable_(VTableName, arrList);
                CommitTransaction();
            }

            CeBeginTransaction();
            // The timestamp uses local time in the yyyy-MM-dd HH:mm:ss format.
            ExecuteQueryWithList(database, $@"Update Location_Users Set LastActionType=29,LastActionTime='{DateTime.Now:yyyy-MM-dd HH:mm:ss}'", null);
            CeCommitTransaction();
        }
        catch (System.Data.SqlClient.SqlException vov)
        {
            RollBackTransaction("");
            CeRollBackTransaction();
            MsgUyar("Sunucuya Bağlanılamadı. Hata:" + System.Environment.NewLine + vov.Message);
        }
        catch (Exception ex)
        {
            RollBackTransaction("");
            CeRollBackTransaction();
            MsgUyar("Entegrasyon Hatası" + System.Environment.NewLine + ex.Message);
        }
    }

    public string GetDepotName(int VDepotId)
    {
        // Rows[0] throws IndexOutOfRangeException when no depot matches, so VDepotId must exist
        // for the current company.
        dsTemp = CeGetDataTable("Select Name from tblDepot Where CompanyId=" + CompanyWhere() + " and Id=" + VDepotId);
        return dsTemp.Rows[0]["Name"].ToString();
    }

    public bool GetKayitVarmi(string TablaName, string Kolon, string Deger)
    {
        bool v;
        // Single quotes in Deger are doubled, so a'b is sent as 'a''b'. A null Deger becomes ''
        // and matches empty values.
        dsTemp = CeGetDataTable("Select " + QuoteIdentifier(Kolon) + " from " + QuoteIdentifier(TablaName) + " where " + CompanyWhere() + " and " + QuoteIdentifier(Kolon) + " = '" + Deger?.Replace("'", "''") + "'");
        v = dsTemp.Rows.Count > 0;
        return v;
    }

    private static string QuoteIdentifier(string name)
    {
        // Closing brackets are doubled, so a]b becomes [a]]b]. A null name throws
        // NullReferenceException.
        return "[" + name.Replace("]", "]]") + "]";
    }

    //STOK.......................................................................................
    public void StokLotlariSilinsin(DataTable dtSecilenLotlar, int VStockId)
    {
        // Removes every row whose StokId equals VStockId. Stepping i back after RemoveAt makes the
        // loop re-read the row that moved into the freed slot.
        for (int i = 0; i < dtSecilenLotlar.Rows.Count; i++)
        {
            bool x = (StrToInt(dtSecilenLotlar.Rows[i]["StokId"].ToString()) == VStockId);
            if (x)
            {
                dtSecilenLotlar.Rows.RemoveAt(i);
                i -= 1;
                tblAcceptChanges(dtSecilenLotlar);
            }
        }
    }

    /// <summary>
    /// DepotID is a WHERE fragment over tblDepot, and an empty one applies no depot filter. A
    /// StockId that StrToInt turns into 0 returns null without running a query.
    /// </summary>
    public DataTable GetStockForStockId(string StockId, string DepotID)
    {
        if (DepotID != "")
        {
            DepotID = $@" and DepotId in (Select Id from tblDepot Where " + DepotID + ")";
        }
        if (StrToInt(StockId) == 0)
        {
            return null;
        }
        // Grouping by LotNo and StokId gives one row per lot, with Miktar and NetTutar summed
        // across depots.
        dsTemp = CeGetDataTable("Select LotNo,Sum(Miktar) as Miktar,Sum(NetTutar) as NetTutar,StokId from tblStokBakiye Where 1=1" + DepotID + " and CompanyId=" + Companyid + " Group By LotNo,StokId Having StokId=" + StrToInt(StockId));
        return dsTemp;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void WriteLog(string msj)
    {
        
        try
        {
            FileInfo t = new FileInfo(ProgramPath + "dbLog.cs");
            // While another handle locks the file, the message is dropped rather than waited for.
            if (IsFileLocked(t) == false)
            {
                // Past 10,000,000 bytes, the log is deleted and the FileInfo is rebuilt, so
                // appending starts a new file.
                if (t.Exists)
                    if (t.Length > 10000000) // 10 mb
                    {
                        t.Delete();
                        t = new FileInfo(ProgramPath + "dbLog.cs");
                    }


                // FileShare.ReadWrite lets other readers and writers keep the file open while this
                // line is appended through the shared WriteIniFile field.
                FileStream fs0 = new FileStream(ProgramPath + "dbLog.cs", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                WriteIniFile = new StreamWriter(fs0);
                WriteIniFile.AutoFlush = true;
                // When dbGlobal is set, its connection state is written before the message on a
                // line of its own.
                if (dbGlobal == null)
                    WriteIniFile.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msj);
                else
                    WriteIniFile.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + "db " + dbGlobal.State.ToString() + "\n" + msj);

            }
        }
        catch (Exception)
        {
            if (WriteIniFile != null) WriteIniFile.Close();
        }
        finally
        {
            // Closing the StreamWriter also closes fs0 beneath it.
            if (WriteIniFile != null) WriteIniFile.Close();
        }
    }

    /// <summary>
    /// Logs the exception with the place it came from, and shows its message when ShowMessage is
    /// set.
    /// </summary>
    public void ExceptionLog(Exception ex, bool ShowMessage, string Where)
    {
        // The logged text reads "Where : message", and the exception itself goes along for
        // LogError.
        WriteLog(Where + " : " + ex.Message, ex);
        if (ShowMessage)
        {
            MsgUyar(ex.Message);
        }
    }

    /// <summary>
    /// Name of the business (branch) the till belongs to, as read at sign-in.
    /// </summary>
    public string IsletmeAdi()
    {
        return SubeAdi;
    }

    /// <summary>
    /// From here on, the members forward to WriteLog or ExceptionLog with their arguments
    /// unchanged, except the static LogYaz and LogYaz(object).
    /// </summary>
    public void writelog(string msj) => WriteLog(msj);

    public void writelog(Exception ex, bool ShowMessage, string Where) => ExceptionLog(ex, ShowMessage, Where);

    public void ErrorLog(string msj, Exception ex) => WriteLog(msj, ex);

    public void ex_logla(string msj, Exception ex) => WriteLog(msj, ex);

    public void hataLogla(string msj) => WriteLog(msj);

    public void ErrorLog(string msj) => WriteLog(msj);

    /// <summary>
    /// The static form has no program path to write to, so it goes to the application log.
    /// </summary>
    public static void LogYaz(string msj) => LogInfo(msj);

    /// <summary>
    /// Convert.ToString turns a null msj into an empty string before it is logged.
    /// </summary>
    public void LogYaz(object msj) => WriteLog(Convert.ToString(msj));

    public void ErrorLogADO(string msj) => WriteLog(msj);

    public void OtomatikAnaliz(string msj, Exception ex) => WriteLog(msj, ex);

    public void LogEkle(string msj, Exception ex) => WriteLog(msj, ex);

    public void frmUnHandledExceptionEvent(string msj, Exception ex) => WriteLog(msj, ex);

    public void MessageLanguage(string msj, Exception ex) => WriteLog(msj, ex);

    public void Log(string msj, Exception ex) => WriteLog(msj, ex);

    public void CatchFunc(string msj, Exception ex) => WriteLog(msj, ex);

    public void TryToCatch(string msj, Exception ex) => WriteLog(msj, ex);

    public void hata_kaydet(string msj, Exception ex) => WriteLog(msj, ex);

    public void pLogKaydet(string msj, Exception ex) => WriteLog(msj, ex);

    public void LogKaydet(string msj, Exception ex) => WriteLog(msj, ex);

    /// <summary>
    /// No mail settings exist, so the error is logged with the given text and shown when asked.
    /// </summary>
    public void SendMail(Exception ex, bool ShowMessage, string msj) => ExceptionLog(ex, ShowMessage, msj);
}
