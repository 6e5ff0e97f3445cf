using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using log4net.Util;
using System;
using System.Text;

/// <summary>
/// Static helper around one log4net logger, configured in code to write to a size-rolled file.
/// </summary>
internal static class LorvilioLogger
{
    private static string m_sHeader = "";
    private static bool blnIsFirstSetup = false;

    private static ILog log;




    public static void Setup(string header)
    {

        #region setup file log

        m_sHeader = header;

        // Only the first call builds the appender. A later call only replaces the header, which
        // counts only if no message has been logged yet.
        if (blnIsFirstSetup)
        {
            return;
        }
        blnIsFirstSetup = true;

        Hierarchy hierarchy = (Hierarchy)log4net.LogManager.GetRepository();

        PatternLayout patternLayout = new PatternLayout();
        patternLayout.ConversionPattern = "%date [%thread] %-5level - %message%newline";
        patternLayout.ActivateOptions();

        RollingFileAppender roller = new RollingFileAppender();



        roller.MaxSizeRollBackups = 10;
        roller.LockingModel = new FileAppender.MinimalLock();
        roller.AppendToFile = true;

        // Relative path, so the file lands under the process working directory.
        roller.File = "logs/log.txt";

        roller.MaximumFileSize = "2MB";
        roller.LockingModel = new FileAppender.MinimalLock();

        // With a static name, log.txt stays the current file. Past 2MB it rolls into numbered
        // backups, keeping at most 10.
        roller.RollingStyle = RollingFileAppender.RollingMode.Size;
        roller.StaticLogFileName = true;
        roller.Layout = patternLayout;
        roller.Encoding = Encoding.UTF8;
        roller.ActivateOptions();

        // Root level Info means Debug messages are dropped.
        hierarchy.Root.Level = Level.Info;
        hierarchy.Root.AddAppender(roller);

        hierarchy.Configured = true;

        #endregion

    }



    private static ILog GetLogger()
    {
        // Created once, and the header is read only here as the logger name.
        if (log == null)
        {
            log4net.Config.XmlConfigurator.Configure();
            log = LogManager.GetLogger(m_sHeader);
        }

        return log;
    }

    private static void SetLogHeader()
    {
        // A 14-digit local timestamp, refreshed before every write.
        GlobalContext.Properties["LogHeader"] = DateTime.Now.ToString("yyyyMMddHHmmss");
    }

    public static void Info(object msg)
    {
        SetLogHeader();
        GetLogger().Info(msg);
    }
    public static void Warn(object msg)
    {
        SetLogHeader();
        GetLogger().Warn(msg);
    }
    public static void Error(object msg)
    {
        SetLogHeader();
        GetLogger().Error(msg);
    }

}
