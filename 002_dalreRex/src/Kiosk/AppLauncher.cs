/*
 * Sets up a kiosk-style Windows Forms app. It installs a keyboard hook, applies a culture taken
 * from the string table, and lets a dravoZo instance either allow or suppress Ctrl+Alt+Del and the
 * Start menu. It then kills other processes with this assembly's name, shows a splash form, sets
 * paths and screen size on lib, and shows frmKullanici as a dialog. Only an OK result runs
 * frmMainSys as the message loop. Any exception is shown and logged through a fresh dravoZo.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using VelveVia;

namespace Kiosk
{
    static class AppLauncher
    {
        /// <summary>
        /// Typed as object, so Main casts it back to KeyboardHook when attaching lib.
        /// </summary>
        public static object ActiveHook;

        [STAThread]
        private static void Main()
        {
            dravoZo lib = null;

            try
            {
                int i;
                // Makes relative paths resolve beside the executable however the app was started.
                Directory.SetCurrentDirectory(Application.StartupPath);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Startup.StartupHelper.EnsureInitialized();

                KeyboardHook kH = new KeyboardHook(KeyboardHook.Parameters.None);
                AppLauncher.ActiveHook = kH;

                // Disposes the hook when the forms close, or when an exception leaves the block
                // before the catch runs.
                using (kH)
                {
                    System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture(Resources.StringTable.NUcD9p7dIx(245736));
                    System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

                    lib = new dravoZo();
                    ((KeyboardHook)AppLauncher.ActiveHook).SrvLib = lib;

                    // False allows Ctrl+Alt+Del and the Start menu; true suppresses both.
                    bool AcilistaCalissinmi = lib.AcilistaCalissinmi(false);
                    if (AcilistaCalissinmi == false)
                    {
                        lib.EnableCTRLALTDEL();
                        lib.ShowStartMenu();
                    }
                    else
                    {
                        lib.KillCtrlAltDelete();
                        lib.KillStartMenu();
                    }

                    // Comparing process Ids skips the current process, so only this instance
                    // survives.
                    Process[] processes = Process.GetProcessesByName(Assembly.GetExecutingAssembly().GetName().Name);
                    Process foundProc;
                    for (i = 0; i < processes.Length; i++)
                    {
                        foundProc = processes[i];
                        if (foundProc.Id != Process.GetCurrentProcess().Id)
                            foundProc.Kill();
                    }

                    dalreRex.frmAcilis frmAc = new dalreRex.frmAcilis();
                    frmAc.Show();
                    // Lets the splash form paint before the synchronous setup that follows.
                    Application.DoEvents();

                    lib.ProjeEkranWidth = 1024;
                    lib.ProjeEkranHeight = 768;
                    lib.SetCeLib();

                    // ReportPath is derived from the finished ProgramPath, so these three lines
                    // must keep their order.
                    lib.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + Resources.StringTable.NUcD9p7dIx(2086);
                    lib.ProgramPath = lib.ProgramPath.Replace(Resources.StringTable.NUcD9p7dIx(167060), "");
                    lib.ReportPath = lib.ProgramPath + Resources.StringTable.NUcD9p7dIx(167076);

                    lib.GetSystemIni();

                    dalreRex.frmMainSys frmS = new dalreRex.frmMainSys();
                    frmS.SrvLib = lib;

                    dalreRex.frmKullanici frmK = new dalreRex.frmKullanici();
                    frmK.SrvLib = lib;
                    frmK.Hide();
                    // Keeps the splash visible for 500 ms before it is disposed.
                    System.Threading.Thread.Sleep(500);
                    frmAc.Dispose();

                    // Without OK, the main form is disposed unshown.
                    bool isOK = frmK.ShowDialog() == DialogResult.OK;
                    if (isOK == false)
                    {
                        frmS.Dispose();
                    }
                    else
                    {
                        frmK.timer1.Enabled = false;
                        Application.Run(frmS);

                        // Runs only after the main form's message loop returns.
                        if (frmS.th1 != null)
                            frmS.ThreadDevam = false;
                    }
                }
            }
            catch (Exception er)
            {
                // lib may be null or half-built here, so a new instance repeats the path setup
                // before logging.
                dravoZo lib2 = new dravoZo();
                lib2.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + Resources.StringTable.NUcD9p7dIx(2086);
                lib2.ProgramPath = lib2.ProgramPath.Replace(Resources.StringTable.NUcD9p7dIx(167060), "");
                lib2.ReportPath = lib2.ProgramPath + Resources.StringTable.NUcD9p7dIx(167076);
                MessageBox.Show(er.Message);
                lib2.WriteLog(Resources.StringTable.NUcD9p7dIx(245750) + er.Message, er);

                // The assistant starts only if that directory exists.
                if (Directory.Exists(Resources.StringTable.NUcD9p7dIx(160852))) Starter.StartAppAssistant(Resources.StringTable.NUcD9p7dIx(160852));
            }
        }

    }

}
