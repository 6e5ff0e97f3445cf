/*
 * Provides helpers for a partial class that holds a shared SQL Server connection: image scaling,
 * connecting to and disconnecting from the server, a user-count check, loading company period and
 * currency settings, and opening or closing a shift log record for the current device. Connectdb
 * builds the connection string and may check the local IP. It then pings the server, opens
 * dbGlobal and calls SetServerPeriodID while Cperiodid is still zero. The Online and ServerConnect
 * flags record whether this succeeded. AddEmployeeLog runs the same open-record query as
 * AddEmployeeLogAcikmi, then either closes the found record or inserts a new one.
 */
#region UsingDirectives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Drawing.Imaging;


#endregion //UsingDirectives

public partial class dravoZo
{
    /// <summary>
    /// Stretches the whole source image to exactly width by height without keeping its aspect
    /// ratio, so 400x200 scaled to 100x100 is squashed horizontally. The caller owns the returned
    /// Bitmap and must dispose it.
    /// </summary>
    public Bitmap ResizeImage(Image image, int width, int height)
    {
        Rectangle destRect = new Rectangle(0, 0, width, height);
        Bitmap destImage = new Bitmap(width, height);
        // Copies the source DPI so the scaled bitmap reports the same resolution metadata.
        destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        using (Graphics graphics = Graphics.FromImage(destImage))
        {
            // SourceCopy overwrites destination pixels, alpha included, instead of blending with
            // the blank bitmap.
            graphics.CompositingMode = CompositingMode.SourceCopy;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            using (var wrapMode = new ImageAttributes())
            {
                // Mirroring beyond the edges gives bicubic sampling real neighbour pixels at the
                // borders, which prevents a faint halo around the scaled image.
                wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
            }
        }
        return destImage;
    }

    /// <summary>
    /// Returns true in every path and closes the connection only when it is open, so repeated calls
    /// are harmless.
    /// </summary>
    public bool DisConnectdb()
    {
        if (dbGlobal == null)
            return true;
        if (dbGlobal.State == ConnectionState.Open)
            dbGlobal.Close();
        return true;
    }

    /// <summary>
    /// Returns true when the connection count has reached the maximum. With a maximum of 5, a count
    /// of 4 gives 4 &gt;= 4 and returns false, while a count of 5 returns true.
    /// </summary>
    public bool MaxUserKontrol()
    {
        int MaxUserCount;
        int Connect;
        Connect = Convert.ToInt32(GetScalarValue(DecryptString(17004)));
        MaxUserCount = (int)GetScalarValue(DecryptString(17344));
        return (MaxUserCount - 1 >= Connect) ? false : true;
    }

    public bool Connectdb()
    {
        try
        {
            TaZX04pow.Owner = this;

            // Fills six placeholders in the decrypted format string from the server, database,
            // credential, device and application fields.
            SqlConnectionString = string.Format(DecryptString(17560), ServerName, DatabaseName, Sqluser, Sqlpass, CihazAciklama, AppName);

            // The existing connection object is reused. Its string is replaced only while it is
            // Closed, because SqlConnection rejects changes to ConnectionString while open.
            if (dbGlobal == null)
                dbGlobal = new SqlConnection(SqlConnectionString);
            else if (dbGlobal.State == ConnectionState.Closed)
                dbGlobal.ConnectionString = SqlConnectionString;

            // When this option matches, the local IP must equal one of three decrypted values. An
            // empty IP is also rejected.
            if (PingKullan == DecryptString(13964))
            {
                bool VPNCheck = false;
                VPNCheck = GetIPAddress() == DecryptString(17808)
                        || GetIPAddress() == DecryptString(17822)
                        || GetIPAddress() == DecryptString(17840);

                if (!VPNCheck || GetIPAddress() == "")
                    return false;
            }

            if (ServerName == null)
                return false;
            // If the server cannot be pinged, both status flags are cleared and any connection is
            // closed before returning false.
            if (!Ping(GetServerIP(ServerName)))
            {
                WriteLog(DecryptString(17858));
                Online = false;
                ServerConnect = false;
                if (dbGlobal != null)
                    dbGlobal.Close();
                return false;
            }

            if (dbGlobal.State != ConnectionState.Open)
            {
                dbGlobal.Open();

                // This command runs only when the connection is newly opened, not on calls that
                // find it already open.
                RunCommand_(DecryptString(17904), null);
            }
            // The period is loaded only while Cperiodid is zero, so later reconnects keep the
            // value already set.
            if (Cperiodid == 0)
            {
                SetServerPeriodID();
            }
            Online = true;
            ServerConnect = true;
            return true;
        }
        catch (SqlException SQLEx)
        {
            // Both catch blocks log the exception and clear the status flags, so callers only see
            // false.
            WriteLog("DB Sql Exception Type : " + SQLEx.ToString());
            Online = false;
            ServerConnect = false;
            return false;
        }
        catch (Exception ex)
        {
            WriteLog("DB General Exception Type : " + ex.ToString());
            Online = false;
            ServerConnect = false;
            return false;
        }
    }

    /// <summary>
    /// Both queries append Companyid to the decrypted text and read only the first row. If a query
    /// returns no rows, Cperiodid or SystemDoviz keeps its previous value.
    /// </summary>
    public void SetServerPeriodID()
    {
        dsTemp = GetDataTable_(DecryptString(18038) + Companyid.ToString());
        if (KayıtVarmi(dsTemp))
        {
            Cperiodid = FieldToInt(dsTemp.Rows[0][DecryptString(4618)]);
        }
        dsTemp = GetDataTable_(DecryptString(18136) + Companyid.ToString());
        if (KayıtVarmi(dsTemp))
        {
            SystemDoviz = dsTemp.Rows[0][DecryptString(5590)].ToString();
        }
    }

    /// <summary>
    /// Sets YazarKaseBelgeSor to true when the column matches any of four decrypted values. This
    /// method never resets it to false.
    /// </summary>
    public void SetYazarKasaCountry()
    {
        dsTemp = CeGetDataTable(DecryptString(18234) + Companyid.ToString());
        if (KayıtVarmi(dsTemp))
        {
            if (dsTemp.Rows[0][DecryptString(18348)].ToString() == DecryptString(18366)
                || dsTemp.Rows[0][DecryptString(18348)].ToString() == DecryptString(18382)
                || dsTemp.Rows[0][DecryptString(18348)].ToString() == DecryptString(18398)
                || dsTemp.Rows[0][DecryptString(18348)].ToString() == DecryptString(18414))
            {
                YazarKaseBelgeSor = true;
            }
        }
    }

    /// <summary>
    /// Returns true when the device has at least one matching record. Any exception is swallowed
    /// and yields false.
    /// </summary>
    public bool AddEmployeeLogAcikmi()
    {
        DataTable dsTemp;

        try
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            CeAddParams(list, DecryptString(13982), Deviceid);
            dsTemp = CeGetDataTableForParams(DecryptString(18430) + CompanyWhere() + DecryptString(18514), list);
            if (KayıtVarmi(dsTemp))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Toggles the device's shift log. An existing open record is closed when VardiyaKapat is true;
    /// otherwise a new record is inserted. isAddEmployeeLog reports whether either change was made.
    /// </summary>
    public void AddEmployeeLog(bool VardiyaKapat, out bool isAddEmployeeLog)
    {
        System.Collections.ArrayList list;
        DateTime serverTime;
        DataTable dsTemp;
        bool dsTempBool;
        bool WorkingDateBool;
        DataTable lastEmployeeLog;
        int EmployeeLogListCountValue;
        bool SonGunCheck;
        try
        {
            INI.IniFile iniFile = new INI.IniFile(ProgramPath + DecryptString(18666));
            list = new System.Collections.ArrayList();
            CeAddParams(list, DecryptString(13982), Deviceid);
            serverTime = GetDateTime();
            dsTemp = CeGetDataTableForParams(DecryptString(18430) + CompanyWhere() + DecryptString(18514), list);
            dsTempBool = KayıtVarmi(dsTemp);
            if (dsTempBool)
            {
                // An open record found while VardiyaKapat is false only produces a warning and
                // changes nothing.
                SonGunCheck = !VardiyaKapat;
                if (SonGunCheck)
                {
                    MsgUyar(DecryptString(19070));
                    isAddEmployeeLog = false;
                    return;
                }
                list.Clear();
                CeAddParams(list, DecryptString(19180), serverTime);
                CeAddParams(list, DecryptString(13982), Deviceid);
                CeBeginTransaction();
                CeRunCommand(DecryptString(19198) + CompanyWhere() + DecryptString(19310), list);
                // The ini value is cleared inside the transaction window, but it is a file write
                // and is not undone by a rollback.
                iniFile.IniWriteValue(DecryptString(18694), DecryptString(18712), "");
                CeCommitTransaction();
                MsgUyar(DecryptString(19460));
                isAddEmployeeLog = true;
                return;
            }
            lastEmployeeLog = CeGetDataTable(DecryptString(18760));
            EmployeeLogListCountValue = 1;
            WorkingDateBool = KayıtVarmi(lastEmployeeLog);
            if (WorkingDateBool)
            {
                // The new record number is one past the last one, so a last value of 7 gives 8.
                // With no rows it stays 1.
                EmployeeLogListCountValue = FieldToInt(lastEmployeeLog.Rows[0][DecryptString(18860)].ToString()) + 1;
            }
            list.Clear();
            CeAddParams(list, DecryptString(4618), Companyid);
            CeAddParams(list, DecryptString(18860), EmployeeLogListCountValue);
            CeAddParams(list, DecryptString(13982), Deviceid);
            CeAddParams(list, DecryptString(4530), EmployeeId);
            CeAddParams(list, DecryptString(18874), serverTime);
            CeBeginTransaction();
            CeInsertTable(DecryptString(18896), list);
            CeCommitTransaction();
            // The server time of the new record is saved to the ini file only after the insert
            // commits.
            iniFile.IniWriteValue(DecryptString(18694), DecryptString(18712), serverTime.ToString());
            isAddEmployeeLog = true;
            MsgUyar(DecryptString(18932));
        }
        catch (Exception ex)
        {
            // Rolls back the pending transaction, then reports the exception both to the user and
            // to the log.
            CeRollBackTransaction();
            isAddEmployeeLog = false;
            MsgUyar(DecryptString(19528) + ex.ToString());
            WriteLog(DecryptString(19528) + ex.ToString());
        }
    }
}
