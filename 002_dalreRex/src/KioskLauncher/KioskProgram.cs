/*
 * Entry point for a kiosk-style session. It installs a keyboard hook and sets a culture, then,
 * depending on a dravoZo setting, either disables or restores Ctrl+Alt+Delete and the Start menu.
 * It kills other processes running under this assembly's name and shows a splash form. It then
 * configures one shared dravoZo instance with screen size, paths and system ini, and shows a login
 * dialog; only an OK result runs the main form. The hook, login form and main form all share that
 * dravoZo. Any exception is shown, logged through a new dravoZo, and can start an assistant
 * program.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using VelveVia;
using dalreRex;
namespace KioskLauncher
{
    internal static class KioskProgram
    {
        /// <summary>
        /// Kept as object for the life of the process; Main casts it back to give the hook its
        /// SrvLib.
        /// </summary>
        public static object keyboardHook;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main()
        {
            dravoZo lib;
            try
            {
                Directory.SetCurrentDirectory(Application.StartupPath);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                KIPckgCoCQKMcvD2SjI.StartupInitializer.sMTCk9IzN1UX0();
                KeyboardHook hook = new KeyboardHook(KeyboardHook.Parameters.None);
                keyboardHook = hook;
                // The using block disposes the hook when Main leaves it, whether after
                // Application.Run returns or on an exception.
                using (hook)
                {
                    CultureInfo culture = CultureInfo.CreateSpecificCulture(PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(248330));
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = culture;
                    lib = new dravoZo();
                    ((KeyboardHook)keyboardHook).SrvLib = lib;
                    // The else branch actively re-enables both features rather than leaving them
                    // as they were.
                    if (lib.AcilistaCalissinmi(false))
                    {
                        lib.KillCtrlAltDelete();
                        lib.KillStartMenu();
                    }
                    else
                    {
                        lib.EnableCTRLALTDEL();
                        lib.ShowStartMenu();
                    }
                    // Only one instance is kept: every other process with this assembly's name is
                    // killed, and the current process is skipped by comparing ids.
                    foreach (Process process in Process.GetProcessesByName(typeof(KioskProgram).Assembly.GetName().Name))
                    {
                        if (process.Id != Process.GetCurrentProcess().Id)
                        {
                            process.Kill();
                        }
                    }
                    frmAcilis splashForm = new frmAcilis();
                    splashForm.Show();
                    // DoEvents lets the splash form paint before the setup work below runs on this
                    // thread.
                    Application.DoEvents();
                    lib.ProjeEkranWidth = 1024;
                    lib.ProjeEkranHeight = 768;
                    lib.SetCeLib();
                    // CodeBase is a URI string, so after taking its directory every occurrence of
                    // string 168826 is removed.
                    lib.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(2086);
                    lib.ProgramPath = lib.ProgramPath.Replace(PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(168826), string.Empty);
                    lib.ReportPath = lib.ProgramPath + PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(168842);
                    // Runs after both ProgramPath and ReportPath are set.
                    lib.GetSystemIni();
                    frmMainSys mainForm = new frmMainSys();
                    mainForm.SrvLib = lib;
                    frmKullanici loginForm = new frmKullanici();
                    loginForm.SrvLib = lib;
                    loginForm.Hide();
                    // The 500 ms pause keeps the splash on screen before it is disposed and the
                    // login dialog appears.
                    Thread.Sleep(500);
                    splashForm.Dispose();
                    bool loggedIn = loginForm.ShowDialog() == DialogResult.OK;
                    if (loggedIn)
                    {
                        // The login form's timer is stopped before the main message loop starts.
                        loginForm.timer1.Enabled = false;
                        Application.Run(mainForm);
                        // Once the main loop ends, a running worker is only told to stop through
                        // ThreadDevam; nothing waits for it.
                        if (mainForm.th1 != null)
                        {
                            mainForm.ThreadDevam = false;
                        }
                    }
                    else
                    {
                        // On a cancelled login the main form is disposed without ever being shown.
                        mainForm.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                // A fresh dravoZo, because the earlier one may not exist yet. Its paths are
                // rebuilt as in the try block before logging.
                lib = new dravoZo();
                lib.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(2086);
                lib.ProgramPath = lib.ProgramPath.Replace(PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(168826), string.Empty);
                lib.ReportPath = lib.ProgramPath + PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(168842);
                MessageBox.Show(exception.Message);
                lib.WriteLog(PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(248344) + exception.Message, exception);
                // The assistant starts only if the directory with id 161560 exists, and it
                // receives that same path.
                if (Directory.Exists(PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(161560))) Starter.StartAppAssistant(PWITTsGS0jZ0sNfgfE.BomaDtXROiTpiJjsFA.evAkHq6t0N(161560));
            }
        }
    }
}
