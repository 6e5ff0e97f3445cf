using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.IO;

namespace ralsaNix
{
    static class Program
    {
        public static object KeyboardHookInstance;
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
			dravoZo dravoZo;bool acilistaCalissin;Process[] currentProcesses;int i;Process p;bool aynıProcessIdic;dalreRex.frmAcilis package;dalreRex.frmMainSys main;dalreRex.frmKullanici kullanici;
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                KeyboardHook keyboardHook = new KeyboardHook(KeyboardHook.Parameters.None);
				
				// The hook is disposed when this block ends, after the main window has closed or
				// the login was refused.
				Program.KeyboardHookInstance = keyboardHook;using(keyboardHook)
                {
                    // A fixed en-US culture makes number and date formatting the same on every
                    // workstation.
                    CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");
                    Thread.CurrentThread.CurrentCulture = ci;
                    Thread.CurrentThread.CurrentUICulture = ci;
                    dravoZo= new dravoZo();

					KeyboardHook keyBrd = (KeyboardHook)KeyboardHookInstance;
					keyBrd.SrvLib = dravoZo;

                    // When true, Ctrl+Alt+Del and the Start menu are disabled; otherwise both are
                    // restored.
                    acilistaCalissin = dravoZo.AcilistaCalissinmi(false);
                    if (acilistaCalissin)
                    {
                        dravoZo.KillCtrlAltDelete();
                        dravoZo.KillStartMenu();
                    }
                    else
                    {
                        dravoZo.EnableCTRLALTDEL();
                        dravoZo.ShowStartMenu();
                    }

                    currentProcesses = Process.GetProcessesByName(typeof(Program).Assembly.GetName().Name);

                    for (i = 0; i < currentProcesses.Length; i++)
                    {
                        p = currentProcesses[i];
                        // Every other process with this assembly's name is killed; the current one
                        // is skipped by comparing process ids.
                        aynıProcessIdic = !(p.Id == Process.GetCurrentProcess().Id);
                        // The break makes this loop run at most once, so it acts as an if.
                        while(aynıProcessIdic)
                        {
                            p.Kill();
                            break;
                        }
                    }

                    package = new dalreRex.frmAcilis();
                    package.Show();
                    // Lets the splash screen paint before the blocking settings load.
                    Application.DoEvents();

                    dravoZo.ProjeEkranWidth = 1024;dravoZo.ProjeEkranHeight = 768;
                    dravoZo.SetCeLib();

					dravoZo.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\";
					dravoZo.ProgramPath = dravoZo.ProgramPath.Replace(@"file:\", "").Replace("file:", "");                    
					dravoZo.ReportPath = dravoZo.ProgramPath + @"Reports\";

                    dravoZo.GetSystemIni();

                    main = new dalreRex.frmMainSys();
                    main.SrvLib = dravoZo;

                    kullanici = new dalreRex.frmKullanici();
                    kullanici.SrvLib = dravoZo;

                    kullanici.Hide();
                    Thread.Sleep(500);
                    package.Dispose();

                    bool loginOk = kullanici.ShowDialog() == DialogResult.OK;

                    if (!loginOk)
                    {
                        main.Dispose();
                    }
                    else
                    {
                        kullanici.timer1.Enabled = false;

                        Application.Run(main);

                        // Runs after the main window closes and tells its background thread to
                        // stop.
                        bool threadVar = main.th1 != null;
                        if (threadVar)
                        {
                            main.ThreadDevam = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The startup instance may not be assigned when the exception is thrown, so a
                // fresh one gets the program path before the log is written.
                dravoZo dravoZo2 = new dravoZo();
                dravoZo2.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\";
                dravoZo2.ProgramPath = dravoZo2.ProgramPath.Replace(@"file:\", "").Replace("file:", "");
                dravoZo2.ReportPath = dravoZo2.ProgramPath + @"Reports\";

                MessageBox.Show(ex.Message);
                dravoZo2.WriteLog("Main Form Exception : " + ex.Message);

                if (Directory.Exists(@"Application/AppAssistant")) VelveVia.Starter.StartAppAssistant(@"Application/AppAssistant");
            }
        }
    }
}
