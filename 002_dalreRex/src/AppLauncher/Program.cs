using System;
using System.Windows.Forms;
using dalreRex;
using System.Threading;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using static ResourceLocator.StringTable;

namespace AppLauncher
{
       /// <summary>
       /// Entry point of the till: sets up culture and the keyboard hook, applies the desktop lock
       /// setting, closes other copies, then runs login and the main window.
       /// </summary>
       static class Program { 
        public static object HookInstance;
        [STAThread]
        static void Main() // Program Main girisi
        {
          
          try { 
            Application.EnableVisualStyles(); 
            Application.SetCompatibleTextRenderingDefault(false);
            SharedStateHost.AppSetup.M899fCxzuB0pA();
            HookInstance = new KeyboardHook(KeyboardHook.Parameters.None);

            // The using block disposes the hook when the main window closes or when an exception
            // leaves the block, so the hook does not outlive the run.
            using (var keyboardHook = (KeyboardHook) HookInstance) { 
                CultureInfo culInfo = CultureInfo.CreateSpecificCulture(DOJISojwfD(232760));
                System.Threading.Thread.CurrentThread.CurrentCulture = culInfo;
                System.Threading.Thread.CurrentThread.CurrentUICulture = culInfo;

                dravoZo clibb= new dravoZo();
                keyboardHook.SrvLib = clibb;

                // The boolean result picks the desktop mode: true disables Ctrl+Alt+Delete and the
                // Start menu, false turns both back on, so a previous run's lock never lingers.
                bool isAppAssistAvailable = clibb.AcilistaCalissinmi(false);
                if (isAppAssistAvailable)
                {
                    clibb.KillCtrlAltDelete();
                    clibb.KillStartMenu();
                }
                else
                {
                    clibb.EnableCTRLALTDEL();
                    clibb.ShowStartMenu();
                }

                // Processes are matched by assembly name, so every other copy of this executable
                // is killed and only the current process survives.
                Process[] localByName = Process.GetProcessesByName(typeof(Program).Assembly.GetName().Name);
            
                for (int i = 0; i < localByName.Length; i++) {
                  Process process = localByName[i];
                  // The current process also matches the name, so it must be skipped or the
                  // launcher would kill itself.
                  if (process.Id != Process.GetCurrentProcess().Id) {                        
                        process.Kill();
                  }
                }              

                dalreRex.frmAcilis fAc;
                fAc = new dalreRex.frmAcilis();
                fAc.Show();

                // Pumps pending messages so the splash screen paints before the blocking setup
                // below.
                Application.DoEvents();

                clibb.ProjeEkranWidth = 1024;
                clibb.ProjeEkranHeight = 768;

                // Screen size is set before SetCeLib, and the paths before GetSystemIni, so each
                // call sees values assigned first.
                clibb.SetCeLib();

                clibb.ProgramPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + DOJISojwfD(2288);
                clibb.ProgramPath = clibb.ProgramPath.Replace(DOJISojwfD(149562), "");
                clibb.ReportPath = clibb.ProgramPath + DOJISojwfD(149578);
                clibb.GetSystemIni();

                frmMainSys th1;
                th1 = new dalreRex.frmMainSys();
                th1.SrvLib = clibb;

                frmKullanici fl;
                fl = new dalreRex.frmKullanici();
                bool loginResult;

                #region login
                fl.SrvLib = clibb;
                fl.Hide();

                // Keeps the splash visible for a short moment before it is disposed and the login
                // dialog takes over.
                Thread.Sleep(500);
                fAc.Dispose();

                loginResult = fl.ShowDialog() == DialogResult.OK;
                #endregion

                if (loginResult) {
                    fl.timer1.Enabled = false;
                    Application.Run(th1);

                    // Tells the main form's worker loop to stop once the message loop has ended.
                    if (th1.th1 != null) {
                        th1.ThreadDevam = false;
                    }
                } else {
                    th1.Dispose();
                }
            }
          } catch (Exception ex) {
            // A fresh library instance rebuilds the paths because the one from the try block may
            // not exist when the failure happened early.
            dravoZo clibbx = new dravoZo();            
            clibbx.ProgramPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + DOJISojwfD(2288);
            clibbx.ProgramPath = clibbx.ProgramPath.Replace(DOJISojwfD(149562), "");
            clibbx.ReportPath = clibbx.ProgramPath + DOJISojwfD(149578);
            MessageBox.Show(ex.Message);
            clibbx.WriteLog(DOJISojwfD(232774) + ex.Message);
          
            if (Directory.Exists(DOJISojwfD(141580)))
            VelveVia.Starter.StartAppAssistant(DOJISojwfD(141580));
          }
        }
    }
}
