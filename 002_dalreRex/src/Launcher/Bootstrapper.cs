/*
 * Starts the Windows Forms application. It sets up exception handling and rendering, installs a
 * keyboard hook, applies a custom culture to the UI thread and creates one dravoZo that the hook,
 * pnlPass and frmMainSys share. It then kills other instances, shows a splash form, sets the
 * screen size and paths, and shows pnlPass modally; only an OK result runs frmMainSys. Exceptions
 * leaving Main are written to a file, shown and logged through a fresh dravoZo. UI thread
 * exceptions reach LogException through OnThreadException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.IO;
namespace Launcher
{
	internal static class Bootstrapper
	{
		[STAThread]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void Main()
		{
			try
			{
				// These settings must be made before any window exists. With CatchException, UI
				// thread exceptions go to OnThreadException and the application keeps running.
				Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
				Application.ThreadException += OnThreadException;
				Directory.SetCurrentDirectory(Application.StartupPath);
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				hhfgDO9J6JZifs6MnaO.AppInitializer.P2PsOKhzclTIp();
				// The hook is published through the static field before it is used. The using
				// block disposes it after the main form closes or when an exception leaves the
				// block.
				KeyboardHook keyboardHook = new KeyboardHook(KeyboardHook.Parameters.None);
				Bootstrapper.KeyboardHookInstance = keyboardHook;
				using (keyboardHook)
				{
					// The culture is built from table strings and then overridden. Entry 312
					// supplies both the group and date separators, and the culture applies to this
					// thread only.
					System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture(KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(203024));
					cultureInfo.NumberFormat.NumberDecimalSeparator = KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(306);
					cultureInfo.NumberFormat.NumberGroupSeparator = KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(312);
					cultureInfo.DateTimeFormat.ShortDatePattern = KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(31790);
					cultureInfo.DateTimeFormat.ShortTimePattern = KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(239852);
					cultureInfo.DateTimeFormat.DateSeparator = KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(312);
					cultureInfo.DateTimeFormat.TimeSeparator = KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(117178);
					Thread.CurrentThread.CurrentCulture = cultureInfo;
					Thread.CurrentThread.CurrentUICulture = cultureInfo;
					dravoZo dravoZo = new dravoZo();
					((KeyboardHook)Bootstrapper.KeyboardHookInstance).SrvLib = dravoZo;
					// The result picks one pair of calls for this run: the Kill pair when true,
					// and the Enable/Show pair otherwise.
					bool flag2 = dravoZo.AcilistaCalissinmi(false);
					if (flag2)
					{
						dravoZo.KillCtrlAltDelete();
						dravoZo.KillStartMenu();
					}
					else
					{
						dravoZo.EnableCTRLALTDEL();
						dravoZo.ShowStartMenu();
					}
					// Every other process whose name matches this assembly's name is killed, which
					// leaves only the current instance running.
					Process[] processesByName = Process.GetProcessesByName(typeof(Bootstrapper).Assembly.GetName().Name);
					for (int i = 0; i < processesByName.Length; i++)
					{
						Process process = processesByName[i];
						if (process.Id != Process.GetCurrentProcess().Id)
						{
							process.Kill();
						}
					}
					dalreRex.frmAcilis frmAcilis = new dalreRex.frmAcilis();
					frmAcilis.Show();
					// No message loop runs yet, so DoEvents lets the splash form paint before the
					// blocking setup below.
					Application.DoEvents();
					// 0x400 by 0x300 is 1024 by 768.
					dravoZo.ProjeEkranWidth = 0x400;
					dravoZo.ProjeEkranHeight = 0x300;
					dravoZo.SetCeLib();
					// ProgramPath comes from the assembly CodeBase plus a table suffix, with a
					// table fragment removed. ReportPath builds on it, so this order matters.
					dravoZo.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(3636);
					dravoZo.ProgramPath = dravoZo.ProgramPath.Replace(KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(188044), "");
					dravoZo.ReportPath = dravoZo.ProgramPath + KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(188060);
					dravoZo.GetSystemIni();
					// Both forms get the same dravoZo, so they can see the screen size and paths
					// set above.
					dalreRex.frmMainSys frmMainSys = new dalreRex.frmMainSys();
					frmMainSys.SrvLib = dravoZo;
					dalreRex.pnlPass pnlPass = new dalreRex.pnlPass();
					pnlPass.SrvLib = dravoZo;
					pnlPass.Hide();
					// Keeps the splash visible for at least half a second before it is disposed.
					Thread.Sleep(500);
					frmAcilis.Dispose();
					// ShowDialog runs its own modal loop, and only an OK result leads on to the
					// main form.
					bool flag3 = pnlPass.ShowDialog() == DialogResult.OK;
					if (flag3)
					{
						pnlPass.timer1.Enabled = false;
						frmMainSys.SrvLib = dravoZo;
						// Blocks until frmMainSys closes. Afterwards ThreadDevam is cleared, but
						// only when th1 was created.
						Application.Run(frmMainSys);
						if (frmMainSys.th1 != null)
						{
							frmMainSys.ThreadDevam = false;
						}
					}
					else
					{
						frmMainSys.Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				// The file append runs first, so a record exists even if the later steps throw.
				// The first dravoZo is out of scope here, so a new one is given the same paths.
				File.AppendAllText(KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(272246), KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(272264) + ex.Message + DateTime.Now.ToString() + Environment.NewLine);
				dravoZo dravoZo2 = new dravoZo();
				dravoZo2.ProgramPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(3636);
				dravoZo2.ProgramPath = dravoZo2.ProgramPath.Replace(KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(188044), "");
				dravoZo2.ReportPath = dravoZo2.ProgramPath + KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(188060);
				MessageBox.Show(ex.Message);
				dravoZo2.WriteLog(KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(272314) + ex.Message, ex);
				if (Directory.Exists(KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(181168)))
				{
					VelveVia.Starter.StartAppAssistant(KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(181168));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LogException(object a)
		{
			// Writes the message and stack trace to the console, then appends them to the same
			// file that Main's catch block writes to.
			WriteConsoleLine(ConcatStrings(LookupString(121298), GetExceptionMessage(a)));
			WriteConsoleLine(ConcatStrings(LookupString(272340), GetStackTrace(a)));
			AppendTextToFile(LookupString(272246), ConcatStrings(LookupString(121298), GetExceptionMessage(a)));
			AppendTextToFile(LookupString(272246), ConcatStrings(LookupString(272340), GetStackTrace(a)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
		{
			HandleException(GetExceptionFromArgs(e));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LookupString(int a)
		{
			return KWkQYS9Qy3jZd7Gj2Q1.StringTable.WuSIQAN75Mq(a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionMessage(object a)
		{
			return ((Exception)a).Message;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object a, object b)
		{
			return (string)a + (string)b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteConsoleLine(object a)
		{
			Console.WriteLine((string)a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStackTrace(object a)
		{
			return ((Exception)a).StackTrace;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AppendTextToFile(object a, object b)
		{
			File.AppendAllText((string)a, (string)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionFromArgs(object a)
		{
			return ((ThreadExceptionEventArgs)a).Exception;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HandleException(object a)
		{
			Bootstrapper.LogException(a);
		}

		/// <summary>
		/// This field is typed as object. Main stores the KeyboardHook here and casts it back
		/// before assigning SrvLib.
		/// </summary>
		public static object KeyboardHookInstance;
	}
}
