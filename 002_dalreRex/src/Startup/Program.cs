/*
 * Starts the desktop application by setting up exception handling, a global keyboard hook and a
 * customized culture, then disabling or restoring Ctrl+Alt+Delete and the Start menu according to
 * a result from dravoZo. It ends other processes with this assembly's name and shows a splash
 * form. It then fills one shared dravoZo instance with screen size and paths and hands it to the
 * hook, the password dialog and the main form. The main form runs only if the password dialog
 * returns OK. A startup exception is appended to a file, shown in a message box, written through a
 * second dravoZo, and may start an assistant.
 */
using VelveVia;
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using dalreRex;

namespace Startup
{
    static class Launcher
    {
        /// <summary>
        /// Public and typed as object; Main casts it back to KeyboardHook to give it the shared
        /// dravoZo.
        /// </summary>
        public static object KeyboardHookHandle;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            try
            {
                // CatchException sends UI-thread exceptions to ThreadException instead of ending
                // the process; it must be set before any window exists, so it comes first.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
                // Relative paths then resolve against the executable's folder rather than the
                // folder the process was started from.
                Directory.SetCurrentDirectory(Application.StartupPath);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Startup2.Bootstrapper.uj3vWEezK0GwS();
                /* Global Klavye
                 * */
                KeyboardHook keyboardHook = new KeyboardHook(KeyboardHook.Parameters.None);
                KeyboardHookHandle = keyboardHook;
                // Disposes the hook when Main leaves this block, whether Application.Run returned,
                // the dialog was cancelled or an exception moved control to the catch.
                using (keyboardHook)
                {
                    CultureInfo culture = CultureInfo.CreateSpecificCulture(GetStringResource(209020));

                    //Saat formatı
                    culture.DateTimeFormat.ShortTimePattern = GetStringResource(245958);
                    culture.DateTimeFormat.TimeSeparator = GetStringResource(118460);

                    // Number grouping and the date separator use the same resource id, so they are
                    // always the same string.
                    culture.NumberFormat.NumberGroupSeparator = GetStringResource(440);
                    culture.DateTimeFormat.DateSeparator = GetStringResource(440);
                    culture.NumberFormat.NumberDecimalSeparator = GetStringResource(434);
                    culture.DateTimeFormat.ShortDatePattern = GetStringResource(32018);

                    // Both are set before any form is created, so every form made on this thread
                    // below formats with these patterns and separators.
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = culture;

                    dravoZo masterLib = new dravoZo();
                    ((KeyboardHook)KeyboardHookHandle).SrvLib = masterLib;
                    // True disables Ctrl+Alt+Delete and the Start menu; false re-enables both.
                    bool PwrRst = masterLib.AcilistaCalissinmi(false);
                    if (PwrRst)
                    {
                        masterLib.KillCtrlAltDelete();
                        masterLib.KillStartMenu();
                    }
                    else
                    {
                        masterLib.EnableCTRLALTDEL();
                        masterLib.ShowStartMenu();
                    }

                    Process[] ProgramIni;
                    // Every process matching this assembly's name except the current one is
                    // killed; a Kill that throws lands in the catch below and stops startup.
                    ProgramIni = Process.GetProcessesByName(typeof(Launcher).Assembly.GetName().Name);
                    foreach (Process p in ProgramIni)
                    {
                        bool istisna = p.Id == Process.GetCurrentProcess().Id;
                        if (!istisna)
                        {
                            p.Kill();
                        };
                    };

                    frmAcilis frm4 = new frmAcilis();
                    frm4.Show();
                    // The message loop is not running yet, so DoEvents lets the splash form paint
                    // before the setup below.
                    System.Windows.Forms.Application.DoEvents();
                    masterLib.ProjeEkranWidth = 1024;
                    masterLib.ProjeEkranHeight = 768;
                    masterLib.SetCeLib();
                    // CodeBase is a URI string, not a plain path, so the directory it yields is
                    // adjusted by appending one resource string and removing every occurrence of
                    // another; the catch block repeats these three steps.
                    masterLib.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                    masterLib.ProgramPath = masterLib.ProgramPath + GetStringResource(3764);
                    masterLib.ProgramPath = masterLib.ProgramPath.Replace(GetStringResource(193624), "");
                    // Built from the finished ProgramPath, so it must follow the Replace.
                    masterLib.ReportPath = masterLib.ProgramPath + GetStringResource(193640);
                    masterLib.GetSystemIni();
                    frmMainSys frm = new frmMainSys();
                    frm.SrvLib = masterLib;
                    pnlPass pnl2 = new pnlPass();
                    pnl2.SrvLib = masterLib;
                    pnl2.Hide();
                    // Keeps the splash visible for half a second more before it is disposed.
                    Thread.Sleep(500);
                    frm4.Dispose();
                    // The main form is built before the dialog but runs only on OK; any other
                    // result disposes it unused.
                    if (pnl2.ShowDialog() == DialogResult.OK)
                    {
                        // Stops the dialog's timer once the dialog has closed, before the main
                        // form runs.
                        pnl2.timer1.Enabled = false;
                        frm.SrvLib = masterLib;
                        Application.Run(frm);
                        // Application.Run has returned, so the main form is closed; clearing
                        // ThreadDevam is the only signal sent to th1, which is neither joined nor
                        // awaited.
                        if (frm.th1 != null)
                        {
                            frm.ThreadDevam = false;
                        };
                    }
                    else
                    {
                        frm.Dispose();
                    }
                }
            }
            catch (Exception ee)
            {
                // The line holds a resource prefix, the message and then the time directly after
                // it; if this write throws, the exception leaves Main unhandled.
                File.AppendAllText(GetStringResource(278352),
                    GetStringResource(278370) + ee.Message + DateTime.Now.ToString() + Environment.NewLine);
                // masterLib is scoped to the try block, so a new instance gets its paths derived
                // the same way before WriteLog is called.
                dravoZo masterLibErr = new dravoZo();
                masterLibErr.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                masterLibErr.ProgramPath = masterLibErr.ProgramPath + GetStringResource(3764);
                masterLibErr.ProgramPath = masterLibErr.ProgramPath.Replace(GetStringResource(193624), "");
                masterLibErr.ReportPath = masterLibErr.ProgramPath + GetStringResource(193640);
                MessageBox.Show(ee.Message);
                masterLibErr.WriteLog(GetStringResource(278420) + ee.Message, ee);
                // The assistant is started only when the directory named by this resource exists.
                if (Directory.Exists(GetStringResource(186126)))
                    VelveVia.Starter.StartAppAssistant(GetStringResource(186126));
            }
        }
        /// <summary>
        /// Writes message and stack trace, each with its own resource prefix, to the console and to
        /// the same file as the startup catch; the file text gets no newline, and a non-Exception
        /// argument throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void LogException(object exception)
        {
            WriteConsoleLine(ConcatStrings(GetStringResource(122580), GetExceptionMessage(exception)));
            WriteConsoleLine(ConcatStrings(GetStringResource(278446), GetExceptionStackTrace(exception)));
            AppendTextToFile(GetStringResource(278352), ConcatStrings(GetStringResource(122580), GetExceptionMessage(exception)));
            AppendTextToFile(GetStringResource(278352), ConcatStrings(GetStringResource(278446), GetExceptionStackTrace(exception)));
        }
        /// <summary>
        /// Runs for UI-thread exceptions under CatchException mode and only logs, so the
        /// application keeps running afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void OnThreadException(object sender, ThreadExceptionEventArgs t) { HandleThreadException(GetThreadException(t)); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => false;
        /// <summary>
        /// Every text Launcher uses comes through this lookup by numeric id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetStringResource(int id) { return Resources2.StringResources.McssC4qyjRi(id); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetExceptionMessage(object exception) => ((System.Exception)exception).Message;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ConcatStrings(object first, object second) { return string.Concat((string)first, (string)second); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteConsoleLine(object text) { System.Console.WriteLine((System.String)text); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetExceptionStackTrace(object exception) => ((System.Exception)exception).StackTrace;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AppendTextToFile(object path, object text) { System.IO.File.AppendAllText((string)path, (string)text); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetThreadException(object args) => ((System.Threading.ThreadExceptionEventArgs)args).Exception;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HandleThreadException(object exception) { LogException(exception); }
    }
}
