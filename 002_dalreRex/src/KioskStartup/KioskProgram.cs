using System;
using System.Diagnostics;
using System.Security.Cryptography;

namespace KioskStartup
{
    static class KioskProgram
    {
        public static object HookHolder;

        /// <summary>
        /// The UI needs STA, and the keyboard hook and forms are created on this thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // Relative paths used later resolve against the executable's folder, not the
                // folder the process was started from.
                System.IO.Directory.SetCurrentDirectory(System.Windows.Forms.Application.StartupPath);

                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

                AppSetup.pxIRbliiiWY6lgD4rhU.w0KUVhnzL19ur();

                // The hook is kept in a static field so it stays reachable while Application.Run
                // is executing. It is disposed when the using block ends.
                using (KeyboardHook kh = new KeyboardHook(KeyboardHook.Parameters.None))
                {
                    HookHolder = kh;

                    // The thread culture is set before any form is created so number, date and UI
                    // formatting follow it.
                    var b = System.Globalization.CultureInfo.CreateSpecificCulture(StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(245776));

                    System.Threading.Thread.CurrentThread.CurrentCulture = b;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = b;

                    dravoZo SrvLib = new dravoZo();

                    ((KeyboardHook)HookHolder).SrvLib = SrvLib;
                    // The startup setting decides the mode. True disables Ctrl+Alt+Del and the
                    // Start menu, and false restores them, so a changed setting takes effect on
                    // the next launch.
                    bool kapat = SrvLib.AcilistaCalissinmi(false);
                    if (kapat)
                    {
                        SrvLib.KillCtrlAltDelete();
                        SrvLib.KillStartMenu();
                    }
                    else
                    {
                        SrvLib.EnableCTRLALTDEL();
                        SrvLib.ShowStartMenu();
                    }

                    // Processes are matched by assembly name and every copy except this one is
                    // killed. This leaves a single instance, with the newest launch winning.
                    Process[] Processes = System.Diagnostics.Process.GetProcessesByName(typeof(KioskProgram).Assembly.GetName().Name);
                    for (int i = 0; i < Processes.Length; i++)
                    {
                        Process Proc = Processes[i];
                        if (Proc.Id != Process.GetCurrentProcess().Id)
                        {
                            Proc.Kill();
                        }
                    }

                    dalreRex.frmAcilis AcilisFomr = new dalreRex.frmAcilis();
                    AcilisFomr.Show();
                    // DoEvents lets the splash paint before the slower setup below blocks the UI
                    // thread.
                    System.Windows.Forms.Application.DoEvents();

                    SrvLib.ProjeEkranWidth = 1024;
                    SrvLib.ProjeEkranHeight = 768;
                    // The screen size is assigned before SetCeLib is called.
                    SrvLib.SetCeLib();

                    // CodeBase is a URI, so a prefix is stripped from the directory with Replace
                    // to get a usable path.
                    SrvLib.ProgramPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(2086);
                    SrvLib.ProgramPath = SrvLib.ProgramPath.Replace(StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(167106), "");

                    SrvLib.ReportPath = SrvLib.ProgramPath + StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(167122);
                    // System settings are read only after ProgramPath and ReportPath are set.
                    SrvLib.GetSystemIni();

                    dalreRex.frmMainSys MainForm = new dalreRex.frmMainSys();
                    MainForm.SrvLib = SrvLib;

                    dalreRex.frmKullanici LoginFrm = new dalreRex.frmKullanici();
                    LoginFrm.SrvLib = SrvLib;

                    LoginFrm.Hide();

                    // The pause keeps the splash visible briefly before it is disposed.
                    System.Threading.Thread.Sleep(500);
                    AcilisFomr.Dispose();

                    if (LoginFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        LoginFrm.timer1.Enabled = false;
                        System.Windows.Forms.Application.Run(MainForm);
                        // The flag is cleared only when the main form started a thread, so that
                        // loop can stop after the window closes.
                        if (MainForm.th1 != null)
                            MainForm.ThreadDevam = false;
                    }
                    else
                        MainForm.Dispose();
                }
            }
            catch (Exception ex)
            {
                // A fresh library object is built because the one in the try block may not exist
                // yet. The paths are recomputed so WriteLog has a location to write to.
                dravoZo SrvLib = new dravoZo();
                SrvLib.ProgramPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(2086);
                SrvLib.ProgramPath = SrvLib.ProgramPath.Replace(StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(167106), "");
                SrvLib.ReportPath = SrvLib.ProgramPath + StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(167122);

                System.Windows.Forms.MessageBox.Show(ex.Message);
                SrvLib.WriteLog(StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(245790) + ex.Message, ex);

                if (System.IO.Directory.Exists(StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(160874)))
                    VelveVia.Starter.StartAppAssistant(StringResources.GLWbOnvSBi7oSJwjry.CwM8rcIHvO(160874));
            }
        }
    }
}
