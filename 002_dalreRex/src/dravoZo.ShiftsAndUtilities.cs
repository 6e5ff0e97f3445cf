/*
 * Keeps a shift period table in the local database in step with a saved date in BybService.ini,
 * and adds helpers for serial ports, error text, memory collection and company filtering.
 * EnsureShiftRecord, AddEmployeeLog and SonVardiyayiYoksaac share one pattern: look for an open
 * period, check the saved INI value, take the highest id plus one, insert inside a transaction,
 * then write the INI value. They use the partial class's shared fields and database helpers, and
 * each catch block rolls back the shared transaction. CompanyWhere supplies the company filter
 * that several queries append.
 */
using INI;
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;




public partial class dravoZo
{
    /// <summary>
    /// Opens a new period only when none is open and the INI date is not today. It returns early in
    /// both of those cases, so calling it repeatedly on one day adds at most one row through this
    /// method.
    /// </summary>
    public void EnsureShiftRecord()
    {
        ArrayList prmNames = null;
        DataTable dtNotClosedPeriod;
        bool dtHasNotClosedday;

        //BUGÜNE AÇIK PERİOD VAR MI?
        prmNames = new ArrayList();
        CeAddParams(prmNames, "deviceno", Deviceid);

        // CompanyWhere begins with " and", so it must follow the existing where clause. The
        // deviceno parameter is passed, but this query text does not name it.
        dtNotClosedPeriod = CeGetDataTableForParams("Select * From bybperiod where blocked=0 " + CompanyWhere() + " order by workdate desc", prmNames);
        dtHasNotClosedday = KayitVarmi(dtNotClosedPeriod);

        if (dtHasNotClosedday)
        {
            return;
        }

        try
        {
            IniFile ini = new IniFile(ProgramPath + "\\BybService.ini");

            //INI DOSYASINDA SON KAYIT TARİHİ
            DateTime dtPos = ConvertToDateTime(ReadIniValue(ini, "Period", "LastSave"));

            // DatesEqual decides what counts as the same day. If it matches, a period was already
            // opened today and then closed, so none is reopened.
            bool dtTheSameday = DatesEqual(dtPos, GetDateTime());
            if (dtTheSameday)
            {
                return;
            }

            DataTable dsluxLastPeriod = CeGetDataTable("select max(CAST(id AS INTEGER)) as id from bybperiod");

            int NewPeriodID = 1;
            if (KayitVarmi(dsluxLastPeriod))
            {
                // The id is computed as text cast to integer. For example, a highest id of 41
                // gives a new id of 42, and an empty result leaves it at 1.
                NewPeriodID = FieldToInt(dsluxLastPeriod.Rows[0]["id"].ToString()) + 1; //son periodidbul, bir artır
            }

            //YENİ PERİOD/BÖLÜM EKLEME İŞLEMLERİ
            dtPos = GetDateTime();
            // The list still holds the deviceno parameter from the first query, so it is cleared
            // before the insert parameters are built in order.
            prmNames.Clear();
            CeAddParams(prmNames, "companyid", Companyid);
            CeAddParams(prmNames, "id", NewPeriodID);
            CeAddParams(prmNames, "deviceno", Deviceid);
            CeAddParams(prmNames, "employeeid", EmployeeId);
            CeAddParams(prmNames, "workdate", dtPos);

            CeBeginTransaction();
            CeInsertTable("bybperiod", prmNames);
            CeCommitTransaction();

            // The INI date is written only after the commit, so a failed insert does not mark the
            // day as done.
            WriteIniValue(ini, "Period", "LastSave", dtPos.ToString());
            MsgUyar(GetShiftOpenedMessage(msg));
        }
        catch (Exception ex)
        {
            // Rollback runs for any exception, including one raised before CeBeginTransaction was
            // called.
            CeRollBackTransaction();
            MsgUyar(GetShiftOpenErrorMessage(msg) + ex.Message);
        }
    }

    /// <summary>
    /// Closes the open shift when VardiyaKapat is true and refuses when it is false. If no shift is
    /// open, it opens one whatever the flag is. isAddEmployeeLog is true only after a close or open
    /// that succeeded.
    /// </summary>
    public void AddEmployeeLog(bool VardiyaKapat, out bool isAddEmployeeLog)
    {
        ArrayList prmNames = null;
        DateTime posDate;
        bool ValueForCurPeriod;
        DataTable dtCurPeriod;
        DataTable maxid;
        int ID;

        try
        {
            IniFile ini = new IniFile(ProgramPath + "\\BybService.ini");
            prmNames = new ArrayList();
            CeAddParams(prmNames, "deviceno", Deviceid);
            posDate = GetDateTime();
            dtCurPeriod = CeGetDataTableForParams("Select * From bybperiod where blocked=0 " + CompanyWhere() + " order by workdate desc", prmNames);
            ValueForCurPeriod = KayitVarmi(dtCurPeriod);
            if (ValueForCurPeriod)
            {
                if (!VardiyaKapat)
                {
                    MsgUyar("Açık vardiya zaten mevcut.");
                    isAddEmployeeLog = false;
                    return;
                }

                prmNames.Clear();
                CeAddParams(prmNames, "postdate", posDate);
                CeAddParams(prmNames, "deviceno", Deviceid);
                CeAddParams(prmNames, "employeeid", EmployeeId);
                CeAddParams(prmNames, "companyid", Companyid);

                CeBeginTransaction();
                // Only employee log rows whose enddate still holds the fixed placeholder value get
                // the current time, which ends the open entries for this employee.
                CeRunCommand("update bybemployeelogs set enddate = @postdate where employeeid=@employeeid and enddate ='1899-12-30 00:00:00.000'" + CompanyWhere(), prmNames);
                // Every unblocked period of the company is blocked, not only the newest one. This
                // is what lets EnsureShiftRecord and this method open a fresh period later.
                CeRunCommand("update bybperiod set blocked=1 where blocked=0 and companyid=@companyid", prmNames);
                // The INI date is cleared before the commit. If the commit throws, the INI file
                // stays cleared even though the database is rolled back.
                WriteIniValue(ini, "Period", "LastSave", "");
                CeCommitTransaction();
                MsgUyar("Vardiya kapatıldı.");
                isAddEmployeeLog = true;
                return;
            }

            maxid = CeGetDataTable("select max(CAST(id AS INTEGER)) as id from bybperiod");
            ID = 1;
            if (KayitVarmi(maxid))
            {
                // The next id follows the same rule as in EnsureShiftRecord, for example 41
                // becomes 42.
                ID = FieldToInt(maxid.Rows[0]["id"].ToString()) + 1;
            }

            prmNames.Clear();
            CeAddParams(prmNames, "companyid", Companyid);
            CeAddParams(prmNames, "id", ID);
            CeAddParams(prmNames, "deviceno", Deviceid);
            CeAddParams(prmNames, "employeeid", EmployeeId);
            CeAddParams(prmNames, "workdate", posDate);

            CeBeginTransaction();
            CeInsertTable("bybperiod", prmNames);
            CeCommitTransaction();
            WriteIniValue(ini, "Period", "LastSave", posDate.ToString());
            isAddEmployeeLog = true;
            MsgUyar(GetShiftOpenedMessage(msg));
        }
        catch (Exception ex)
        {
            CeRollBackTransaction();
            isAddEmployeeLog = false;
            MsgUyar("Hata oluştu: " + ex.Message);
            WriteLog("Hata oluştu: " + ex.Message, ex);
        }
    }



    /// <summary>
    /// Does its work only when Cperiodid is still 0 and InvokeStringCheck finds FormPersonel in
    /// database. It returns true on that path even if no open period row exists, in which case
    /// Cperiodid stays 0.
    /// </summary>
    public bool SetCePeriodID()
    {
        if (Cperiodid == 0)
        {
            bool HasFormPersonel = InvokeStringCheck(database, "FormPersonel");
            if (HasFormPersonel)
            {
                // dsTemp is a shared field that is overwritten by each query. The query has no
                // order clause, so the first unblocked row returned supplies the id.
                dsTemp = CeGetDataTable("Select id From bybPeriod where blocked=0 " + CompanyWhere());
                if (KayitVarmi(dsTemp))
                {
                    Cperiodid = FieldToInt(dsTemp.Rows[0]["id"]);
                }

                // Companyid is written directly into the SQL text rather than passed as a
                // parameter.
                dsTemp = CeGetDataTable("SELECT * FROM bybControl where companyid=" + Companyid.ToString());
                if (KayitVarmi(dsTemp))
                {
                    ///Sistem Dovizi
                    SystemDoviz = dsTemp.Rows[0]["doviz"].ToString();
                }
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Errors are logged and not rethrown, including an unknown port name. Callers must check
    /// sp.IsOpen to know whether the port opened.
    /// </summary>
    public void PortAc(SerialPort sp)
    {
        try
        {
            String[] availablePorts = SerialPort.GetPortNames();
            if (availablePorts != null)
            {
                ArrayList nodenames = new ArrayList(availablePorts);

                // An open port is closed and then reopened, so calling this again resets the
                // connection instead of throwing because the port is already open.
                if (nodenames.Contains(sp.PortName))
                {
                    if (sp.IsOpen)
                    {
                        sp.Close();
                    }
                    sp.Open();
                    // Stops the finalizer from running on the port's underlying stream.
                    GC.SuppressFinalize(sp.BaseStream);
                }
                else
                {
                    throw new Exception("Port bulunamadı: " + sp.PortName);
                }
            }
            else
            {
                throw new Exception("No Port");
            }
        }
        catch (Exception ex)
        {
            WriteLog("Port Açılamıyor:<br>" + ex.Message, ex);
        }
    }

    /// <summary>
    /// Because the start value is 0, an empty table or one with only negative values returns 0. For
    /// example, values 3, 7, 5 give 7. A missing column or bad value ends the loop silently and
    /// returns the maximum found so far.
    /// </summary>
    public int MaxFieldForDataTable(DataTable dt, string FN)
    {
        int getir = 0;
        try
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (getir < FieldToInt(dt.Rows[i][FN]))
                {
                    getir = FieldToInt(dt.Rows[i][FN]);
                }
            }
        }
        catch
        {
        }
        return getir;
    }

    public void AktarilmisVerileriSil(int KacGun)
    {
    }

    public void HafizaTemizle()
    {
        try
        {
            // Forces a full collection and waits for finalizers, then stops this object's own
            // finalizer from running.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
        catch (Exception)
        {
            // Any failure is replaced by this generic exception, so callers see only this message.
            throw new Exception("Hafıza temizlenemedi.");
        }
    }

    public string GetErrors(SQLiteException e)
    {
        string Errorstr = "";
        Exception ex;

        StringBuilder sb = new StringBuilder();

        ex = e.InnerException;
        if (ex != null)
        {
            sb.Append("InnerException: " + ex.ToString());
        }
        // The parts are joined with no separators. The error code is formatted in hexadecimal, so
        // code 19 appears as "13".
        sb.Append("ErrorCode: " + e.ErrorCode.ToString("X"));
        sb.Append("SQLiteException: " + e.Message);
        sb.Append("Source: " + e.Source);
        Errorstr = sb.ToString();

        return Errorstr;
    }

    /// <summary>
    /// Returns the first IPv4 address of the local host, or an empty string if it has none.
    /// </summary>
    public string GetIPAddress()
    {
        IPAddress[] addresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
        string adres = "";
        int i;
        for (i = 0; i < addresses.Length; i++)
        {
            if (addresses[i].AddressFamily == AddressFamily.InterNetwork)
            {
                if (!addresses[i].ToString().Contains("::"))
                {
                    IPAddress IP1 = addresses[i];
                    adres = IP1.ToString();
                    break;
                }
            }
        }
        return adres;
    }
    public string CompanyWhere()
    {
        // Companyid is placed in the SQL text as a literal. The leading " and" means the caller's
        // query must already contain a where clause.
        return " and companyid=" + Companyid;
    }

    /// <summary>
    /// Follows the same open-if-missing steps as EnsureShiftRecord, but all SQL, keys and messages
    /// come from GetString entries. It returns when the first query finds rows or when the INI
    /// value equals a fixed converted value.
    /// </summary>
    public void SonVardiyayiYoksaac()
    {
        DataTable dsTemp;
        System.Collections.ArrayList list;
        bool SonGunCheck;
        DateTime DateTimeValue;
        DataTable lastEmployeeLog;
        int EmployeeLogListCountValue;
        bool WorkingDateBool;

        list = new System.Collections.ArrayList();
        CeAddParams(list, GetString(13982), Deviceid);
        dsTemp = CeGetDataTableForParams(GetString(18430) + CompanyWhere() + GetString(18514), list);
        SonGunCheck = !KayıtVarmi(dsTemp);
        if (!SonGunCheck)
        {
            return;
        }
        try
        {
            INI.IniFile iniFile = new INI.IniFile(ProgramPath + GetString(18666));
            // Convert.ToDateTime throws on text it cannot parse. That exception goes to the catch
            // block, which rolls back and shows the full exception text.
            DateTimeValue = Convert.ToDateTime(iniFile.IniReadValue(GetString(18694), GetString(18712)));
            if (DateTimeValue == Convert.ToDateTime(GetString(18736)))
            {
                return;
            }
            lastEmployeeLog = CeGetDataTable(GetString(18760));
            EmployeeLogListCountValue = 1;
            WorkingDateBool = KayıtVarmi(lastEmployeeLog);
            if (WorkingDateBool)
            {
                // The next id is one more than the value read from the first row, and it defaults
                // to 1 when no row is found.
                EmployeeLogListCountValue = FieldToInt(lastEmployeeLog.Rows[0][GetString(18860)].ToString()) + 1;
            }
            list.Clear();
            CeAddParams(list, GetString(4618), Companyid);
            CeAddParams(list, GetString(18860), EmployeeLogListCountValue);
            CeAddParams(list, GetString(13982), Deviceid);
            CeAddParams(list, GetString(4530), EmployeeId);
            CeAddParams(list, GetString(18874), DateTimeValue);
            CeBeginTransaction();
            CeInsertTable(GetString(18896), list);
            CeCommitTransaction();
            // Writes back the same value read from the INI file earlier, not the current time.
            iniFile.IniWriteValue(GetString(18694), GetString(18712), DateTimeValue.ToString());
            MsgUyar(GetString(18932));
        }
        catch (Exception ex)
        {
            CeRollBackTransaction();
            MsgUyar(GetString(18998) + ex.ToString());
        }
    }

    /// <summary>
    /// Builds the same text as the SQLite overload, but without an error code.
    /// </summary>
    public string GetErrors(System.Data.SqlServerCe.SqlCeException e)
    {
        StringBuilder sb = new StringBuilder();
        if (e.InnerException != null)
        {
            sb.Append("InnerException: " + e.InnerException.ToString());
        }
        sb.Append("SqlCeException: " + e.Message);
        sb.Append("Source: " + e.Source);
        return sb.ToString();
    }

    public void OpenSerialPort(SerialPort sp) => PortAc(sp);
}
