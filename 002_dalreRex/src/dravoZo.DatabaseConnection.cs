/*
 * Manages the shared SQL Server connection held in dbGlobal and the database context object, plus
 * helpers around it: a row check, a reachability ping, an image resize, a user-limit check and a
 * check for recent device log entries. Connectdb builds the connection string from the server,
 * database and credential fields. It stops early when the local address check or the server ping
 * fails, then opens the connection and sets the Online and ServerConnect flags. After that it
 * loads the period and currency through SetServerPeriodID while Cperiodid is still 0. CeConnectdb
 * instead points database.Context at this instance and either trusts OnlineCalis or asks
 * IsGateOpen, while Connectdb and Ping log failures through WriteLog and return false rather than
 * throwing.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using INI;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using FastReport;
using FastReport.Utils;
using System.Drawing;
using Newtonsoft.Json;
using System.IO.Ports;
using static System.Net.Mime.MediaTypeNames;

public partial class dravoZo
{
    #region Global Üyeler
    /// <summary>
    /// Returns true only when the table exists and has at least one row; a null table gives false,
    /// so callers can read Rows[0] right after a true result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool KayitVarmi(DataTable VData)
    {
        bool Result = new bool();

        if (VData == null)
        {
            Result = false;
        }
        else
        {
            Result = Convert.ToInt32(VData.Rows.Count) > 0;
        }

        return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCeLib()
    {
        // CeConnectdb calls this first so the shared database object has this instance as its
        // context before the gate check runs.
        database.Context = this;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CeConnectdb()
    {
        bool Result = new bool();
        SetCeLib();
        // When OnlineCalis is set, success is reported without consulting IsGateOpen at all.
        if (OnlineCalis == true)
        {
            Result = true;
        }
        else
        {
            Result = IsGateOpen(database);
        }
        return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string CeConnectString()
    {
        // Reads through database.Connection, so a connection must already be assigned to database.
        return database.Connection.ConnectionString;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CeClosedb()
    {
        // Any state other than Closed is closed, so calling this again on a closed connection does
        // nothing.
        if (database.Connection.State != ConnectionState.Closed)
        {
            database.Connection.Close();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Ping(string IpAdres)
    {
        bool Result = new bool();

        // Any PingKullan value other than the string "0" skips the network check and treats the
        // host as reachable; only "0" sends a real ping.
        if (PingKullan != "0")
        {
            Result = true;
        }
        else
        {
            try
            {
                Ping ping = new Ping();

                // Waits up to 3000 ms; a timeout comes back as a non-Success status rather than an
                // exception, so it yields false.
                PingReply pingReply = ping.Send(IpAdres, 3000);
                IPStatus ipStatus = pingReply.Status;
                // The status is compared by name, so only IPStatus.Success counts as reachable.
                Result = "Success" == ipStatus.ToString();
            }
            catch (Exception e)
            {
                // Exceptions from Send, such as a null or unresolvable address, are logged and
                // turned into false.
                WriteLog("Ping hatası : " + e.Message, e);
                Result = false;
            }
        }
        return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public System.Drawing.Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
    {
        System.Drawing.Rectangle destRect = default(System.Drawing.Rectangle);
        System.Drawing.Bitmap destImage = default(System.Drawing.Bitmap);
        System.Drawing.Bitmap Result = default(System.Drawing.Bitmap);
        // A null image gives null; otherwise the source is stretched to exactly width by height,
        // so a 400x200 image resized to 100x100 is squeezed by 4 horizontally and 2 vertically,
        // and the caller owns the new bitmap.
        if (!(image == null))
        {
            destRect = new System.Drawing.Rectangle(0, 0, width, height);
            destImage = new System.Drawing.Bitmap(width, height);
            // Copies the source resolution so the result keeps the same DPI metadata.
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(destImage))
            {
                // SourceCopy writes pixels directly instead of blending them with the blank
                // bitmap, so source transparency is kept.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // TileFlipXY mirrors the image beyond its edges while sampling, which keeps
                    // the bicubic filter from pulling a faint border into the edge pixels.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, System.Drawing.GraphicsUnit.Pixel, wrapMode);
                }
            }
            Result = destImage;
        }
        else
        {
            Result = null;
        }
        return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool DisConnectdb()
    {
        bool Result = new bool();
        // Always returns true; dbGlobal is closed only when it exists and is Open, and a null or
        // non-open connection is left as is.
        if (!(dbGlobal == null))
        {
            if (!(dbGlobal.State == System.Data.ConnectionState.Open))
            {
                Result = true;
            }
            else
            {
                dbGlobal.Close();
                Result = true;
            }
        }
        else
        {
            Result = true;
        }

        return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool MaxUserKontrol()
    {
        int userCount = int.MinValue;
        int maxUser = int.MinValue;
        bool limitReached = new bool();
        bool Result = new bool();
        userCount = 0;
        // userCount goes through Convert, while maxUser uses an unboxing cast, so the second
        // scalar must be exactly an int.
        userCount = Convert.ToInt32(GetScalarValue(""));
        maxUser = (int)GetScalarValue("");
        // limitReached is true while there is room left: with maxUser 5, a userCount of 4 gives 4
        // >= 4, so the method returns false; a userCount of 5 gives 4 >= 5 false, so it returns
        // true.
        limitReached = maxUser - 1 >= userCount;
        if (limitReached)
        {
            Result = false;
        }
        else
        {
            Result = true;
        }
        return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnSqlInfoMessage(object sender, SqlInfoMessageEventArgs e)
    {
        foreach (SqlError sqlError in e.Errors)
        {
            // Severity above 10 marks an error and is logged with the full message; 10 and below
            // are informational messages.
            if (sqlError.Class > 10)
            {
                WriteLog("Sql sunucu hatası : "
                                    + e.Message, null);
                continue;
            }
            // Each entry logs e.Message, the combined text of the event, not the individual
            // sqlError, and only the part before its first space.
            WriteLog("Bağlantı sql uyarısı : " + e.Message.Substring(0, e.Message.IndexOf(' ')), null);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Connectdb()
    {
        bool Result = new bool();
        try
        {
            database.Context = this;
            // Pooling with 3 to 100 connections and MultipleActiveResultSets let several readers
            // share the one connection.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.InitialCatalog = DatabaseName;
            sb.DataSource = ServerName;
            sb.UserID = Sqluser;
            sb.Password = Sqlpass;
            sb.ApplicationName = AppName;
            sb.WorkstationID = CihazAciklama;
            sb.ConnectTimeout = 15;
            sb.MaxPoolSize = 100;
            sb.MultipleActiveResultSets = true;
            sb.PacketSize = 4096;
            sb.Pooling = true;
            sb.MinPoolSize = 3;
            SqlConnectionString = sb.ToString();
            // The connection string is replaced only on a closed connection, since SqlConnection
            // does not allow changing it while open; an open connection keeps its old settings.
            if (dbGlobal == null)
            {
                dbGlobal = new SqlConnection(SqlConnectionString);
            }
            else if (dbGlobal.State == ConnectionState.Closed)
            {
                dbGlobal.ConnectionString = SqlConnectionString;
            }
            // With ping checking active, a local address containing one of three fixed addresses,
            // or no address at all, ends the attempt with false before any network work.
            if (PingKullan == "0")
            {
                if ((GetIPAddress().Contains("192.168.1.23") ||
                     GetIPAddress().Contains("192.168.1.8") ||
                      GetIPAddress().Contains("192.168.0.150")) ||
                    GetIPAddress() == "")
                {
                    return false;
                }
            }
            if (ServerName == null)
            {
                return false;
            }
            // An unreachable server clears both online flags and returns false; when PingKullan is
            // not "0" this check always passes.
            string serverIP = GetServerIP(ServerName);
            if (!Ping(serverIP))
            {
                WriteLog("", null);
                Online = false;
                ServerConnect = false;
                dbGlobal.Close();
                return false;
            }
            // A fresh open sets both flags and runs the startup command; an already open
            // connection only sets the flags.
            if (!(dbGlobal.State == ConnectionState.Open))
            {
                dbGlobal.Open();
                if (dbGlobal.State == ConnectionState.Open)
                {
                    Online = true;
                    ServerConnect = true;
                    RunCommand_("", null);
                }
                else
                {
                    Online = false;
                    ServerConnect = false;
                }
            }
            else if (dbGlobal.State == ConnectionState.Open)
            {
                Online = true;
                ServerConnect = true;
            }
            // Once Cperiodid is set, later connects skip this lookup.
            if (Cperiodid == 0)
            {
                SetServerPeriodID();
            }
            Result = true;
        }
        catch (SqlException e)
        {
            WriteLog(e.Message, e);
            Online = false;
            ServerConnect = false;
            Result = false;
        }
        catch (Exception e)
        {
            WriteLog(e.Message, e);
            Online = false;
            ServerConnect = false;
            Result = false;
        }
        finally
        {
            // Runs after every attempt, including the early returns, so IsInitialized always ends
            // false.
            IsInitialized = false;
        }
        return Result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetServerPeriodID()
    {
        // Both lookups reuse the shared dsTemp field, so the second overwrites the first; each
        // value is assigned only when its query returned a row, otherwise the previous value
        // stays.
        dsTemp = GetDataTable_("" + Companyid.ToString());
        if (KayitVarmi(dsTemp) == true)
        {
            Cperiodid = FieldToInt(dsTemp.Rows[0][""]);
        }
        dsTemp = GetDataTable_("" + Companyid.ToString());
        if (KayitVarmi(dsTemp) == true)
        {
            SystemDoviz = dsTemp.Rows[0][""].ToString();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetYazarKasaCountry()
    {
        // YazarKaseBelgeSor is only ever set to true here; other values or no row leave it
        // unchanged.
        dsTemp = CeGetDataTable("" + Companyid.ToString());
        if (KayitVarmi(dsTemp) == true)
        {
            string country = dsTemp.Rows[0][""].ToString();
            if (country == "y" || country == "True" || country == "")
            {
                YazarKaseBelgeSor = true;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool AddEmployeeLogAcikmi()
    {
        System.Data.DataTable logTable = new System.Data.DataTable();
        bool Result = new bool();
        try
        {
            ArrayList parameters = new ArrayList();
            // The one device parameter is used twice: to join the employee's device and to filter
            // the log rows.
            CeAddParams(parameters, "@NLptitlhQx", Deviceid);
            logTable = CeGetDataTableForParams("select max(convert(datetime,I.Stamp-(convert(numeric(18,8),case when (JO.TimeZoneCode='' or JO.TimeZoneCode is null) then '-1.5' else JO.TimeZoneCode end)/24))) from dbo.V_AllLogTable as I inner join EmployeeDevice as ED on ED.DeviceID=@NLptitlhQx and I.EmployeeCode=ED.EmployeeCode CROSS join dbo.JOBPosition as JO where I.DeviceId=@NLptitlhQx and Func=1" + CompanyWhere() + " anc [5xKftBo5XTz1]>convert(nvarchar(7),dateadd(day,-3,Odcj2Yo5RNu))+'-01'", parameters);
            // max() always returns one row, NULL when nothing matches, so the value itself is
            // checked.
            Result = KayitVarmi(logTable) && logTable.Rows[0][0] != DBNull.Value;
        }
        catch
        {
            // Any error counts as no log entry, and nothing is logged.
            Result = false;
        }

        return Result;
    }
    #endregion

    /// <summary>
    /// Refreshes Online only; ServerConnect is left unchanged.
    /// </summary>
    public void CheckOnline() => Online = ServerBaglantisiVar();

    public void Initialize() => SetCeLib();

    /// <summary>
    /// CeConnectdb's result is discarded, so callers cannot tell whether the gate check passed.
    /// </summary>
    public void Baslat() => CeConnectdb();
}
