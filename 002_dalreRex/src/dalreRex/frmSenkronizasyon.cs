/*
 * Runs the synchronization pull for this form and then tidies up the local database. A button
 * click connects to the server and stops with a warning if it is offline. When the select-all
 * toggle is on, it may send pending records, archive one local file and delete another. It then
 * fills the shared SrvLib.EntParamInfo from the form's toggles, check boxes and combo box and
 * hands it to EntegrasyonGetServerInfo. The static helpers below take object arguments and cast
 * them, so passing the wrong type throws InvalidCastException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data.Common;
using POS.Controls;
using InputLanguage = System.Windows.Forms.InputLanguage;

namespace dalreRex
{
	public partial class frmSenkronizasyon : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SyncButton_Click(object sender, EventArgs e)
		{
			string text = default(string);
			bool flag = default(bool);
			try
			{
				HideControl(SrvLib.FRMProgress);
				// Only btnGetVeriSide sets DegisenAl, and the finally block clears it again, so
				// the flag lasts for this click alone.
				if (sender as OptimizedIconButton == btnGetVeriSide)
				{
					SrvLib.DegisenAl = true;
				}
				// The whole form stays disabled during the run, and the finally block re-enables
				// it on every early return as well.
				SetControlEnabled(this, false);
				// The bool this returns is ignored, and the check below reads SrvLib.Online
				// instead.
				ConnectDatabase(SrvLib);
				if (!SrvLib.Online)
				{
					ShowWarningMessage(SrvLib, GetServerConnectionErrorMessage(SrvLib.msg));
					return;
				}
				dravoZo.HareketZamanlari hz;
				// Only the select-all path checks for records that block the run and resets the
				// local files; the other paths go straight to reconnecting.
				if (IsToggleChecked(toggleSelectAll))
				{
					if (TableExists(SrvLib, GetString(38834)))
					{
						// The query text is built by placing the company id between two fixed
						// strings, so the result depends on SrvLib.Companyid.
						DataTable dt = (DataTable)GetDataTable(SrvLib, ConcatThreeStrings(GetString(185514), SrvLib.Companyid.ToString(), GetString(185612)));
						try
						{
							bool flag2 = RecordExists(SrvLib, dt);
							if (flag2)
							{
								ShowWarningMessage(SrvLib, GetBranchRecordExistsMessage(SrvLib.msg));
								return;
							}
						}
						finally
						{
							// The table is disposed in finally, so the early return above still
							// releases it.
							if (dt != null)
							{
								DisposeObject(dt);
							}
						}
					}
					// Pumps the message loop so the disabled form can repaint before the send,
					// which may take a while.
					ProcessPendingEvents();
					if (FileExists(ConcatStrings(SrvLib.ProgramPath, GetString(6842))))
					{
						// The send happens only while the checked file is still present.
						SrvLib.EntegrasyonSendRecordToServer(true, true, false, false);
					}
					CloseDatabase(SrvLib);
					try
					{
						bool flag3 = FileExists(ConcatStrings(SrvLib.ProgramPath, GetString(6842)));
						if (flag3)
						{
							CloseDatabase(SrvLib);
							// Fields are joined without padding or separators, so hour 9, minute 5
							// and second 7 give "957" in the middle of the name.
							text = (string)ConcatStringArray(new string[]
							{
								GetCurrentTime().Day.ToString(),
								GetCurrentTime().Month.ToString(),
								GetCurrentTime().Year.ToString(),
								GetCurrentTime().Hour.ToString(),
								GetCurrentTime().Minute.ToString(),
								GetCurrentTime().Second.ToString(),
								GetString(270342)
							});
							// A missing target directory is created first so that the move below
							// has somewhere to go.
							flag = !DirectoryExists(ConcatStrings(SrvLib.ProgramPath, GetString(270354)));
							if (flag)
							{
								EnsureDirectory(ConcatStrings(SrvLib.ProgramPath, GetString(270354)));
							}
							// The file is moved under the new timestamped name; File.Move throws
							// if that name already exists, which lands in the catch below.
							MoveFile(ConcatStrings(SrvLib.ProgramPath, GetString(270378)), ConcatThreeStrings(SrvLib.ProgramPath, GetString(270420), text));
							DeleteFile(ConcatStrings(SrvLib.ProgramPath, GetString(6842)));
						}
					}
					catch
					{
						// Any failure during close, move or delete shows one generic message and
						// ends the click.
						ShowWarningMessage(SrvLib, GetDatabaseCreateFailedMessage(SrvLib.msg));
						return;
					}
				}
				TryConnectDatabase(SrvLib);
				// Devir is the default, so a SelectedIndex of -1 or any value above 5 keeps it.
				hz = dravoZo.HareketZamanlari.Devir;
				if (GetSelectedIndex(comboOptions) == 0)
				{
					hz = dravoZo.HareketZamanlari.Devir;
				}
				else if (GetSelectedIndex(comboOptions) == 1)
				{
					hz = dravoZo.HareketZamanlari.BirHafta;
				}
				else if (GetSelectedIndex(comboOptions) == 2)
				{
					hz = dravoZo.HareketZamanlari.BirAy;
				}
				else if (GetSelectedIndex(comboOptions) == 3)
				{
					hz = dravoZo.HareketZamanlari.Ikiay;
				}
				else if (GetSelectedIndex(comboOptions) == 4)
				{
					hz = dravoZo.HareketZamanlari.UcAy;
				}
				else if (GetSelectedIndex(comboOptions) == 5)
				{
					hz = dravoZo.HareketZamanlari.Tumu;
				}
				// All options are written into the shared SrvLib.EntParamInfo object before it is
				// passed on, so values from an earlier run are overwritten here.
				SrvLib.EntParamInfo.Parent = this;
				SrvLib.EntParamInfo.IslemSon = true;
				SrvLib.EntParamInfo.VStokBakiye = IsToggleChecked(toggleOption1);
				SrvLib.EntParamInfo.VCariBakiye = IsToggleChecked(toggleOption2);
				SrvLib.EntParamInfo.VStokHareket = IsCheckBoxChecked(chkOptionLeft);
				SrvLib.EntParamInfo.VCariHareket = IsCheckBoxChecked(chkOptionRight);
				SrvLib.EntParamInfo.MovementTimes = hz;
				SrvLib.EntParamInfo.ShowProgress = true;
				SrvLib.EntParamInfo.VDepoBakiye = IsToggleChecked(toggleOption3);
				SrvLib.EntParamInfo.VGenelTanimlar = IsToggleChecked(cbgeneltanimlar);
				SrvLib.EntParamInfo.VKabulOlmamisTransfer = false;
				SrvLib.EntParamInfo.RunThread = false;
				SrvLib.EntParamInfo.VEIslemler = IsToggleChecked(toggleOption4);
				// The bool result is not checked, and the code goes on to the table check whatever
				// it returns.
				GetIntegrationServerInfo(SrvLib, SrvLib.EntParamInfo);
				if (!TableExists(SrvLib, GetString(28904)))
				{
					// Runs a fixed command with a null parameter list, but only when the table is
					// missing.
					RunCommand(SrvLib, GetString(213808), null);
				}
				// Marks the session offline, closes the global connection and clears the cache, so
				// the next click has to connect again.
				SrvLib.Online = false;
				CloseDbConnection(SrvLib.dbGlobal);
				ClearMemoryCache(SrvLib);
			}
			finally
			{
				SetControlEnabled(this, true);
				SrvLib.DegisenAl = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// The designer container is disposed only on an explicit dispose, not from a
				// finalizer.
				DisposeObject(components);
			}
			DisposeForm(this, disposing);
		}
	

		/// <summary>
		/// Shows the exit text; the form has no control box, so this button is its way out.
		/// </summary>
		private void btnApplySettings_Click(object sender, EventArgs e)
		{
			// Close also triggers Dispose for a modeless form.
			Close();
		}

		/// <summary>
		/// These wrappers take object and cast inside, so the caller's types are checked only at
		/// run time.
		/// </summary>
		internal static void HideControl(object a) => ((Control)a).Hide();
		internal static void SetControlEnabled(object a, bool b) => ((Control)a).Enabled = b;
		internal static bool ConnectDatabase(object a) => ((dravoZo)a).Connectdb();
		internal static bool TryConnectDatabase(object a) => ((dravoZo)a).CeConnectdb();
		internal static void CloseDatabase(object a) => ((dravoZo)a).CeClosedb();
		internal static void ShowWarningMessage(object a, object b) => ((dravoZo)a).MsgUyar((string)b);
		internal static object GetServerConnectionErrorMessage(object a) => ((ClsMessageString)a).msg_sunucubaglantisiyok;
		internal static object GetBranchRecordExistsMessage(object a) => ((ClsMessageString)a).msg_askidasatisvar;
		internal static object GetDatabaseCreateFailedMessage(object a) => ((ClsMessageString)a).msg_veritabaniolusturulamadi;
		internal static bool IsToggleChecked(object a) => ((CustomToggleSwitch)a).Checked;
		internal static bool IsCheckBoxChecked(object a) => ((CheckBox)a).Checked;
		internal static int GetSelectedIndex(object a) => ((ComboBox)a).SelectedIndex;
		internal static bool TableExists(object a, object b) => ((dravoZo)a).CeTabloVarmi((string)b);
		internal static object GetDataTable(object a, object b) => ((dravoZo)a).CeGetDataTable((string)b);
		internal static bool RecordExists(object a, object b) => ((dravoZo)a).KayitVarmi((DataTable)b);
		internal static object RunCommand(object a, object b, object c) => ((dravoZo)a).CeRunCommand((string)b, (System.Collections.ArrayList)c);
		internal static bool GetIntegrationServerInfo(object a, object b) => ((dravoZo)a).EntegrasyonGetServerInfo((dravoZo.EntegrasyonParamInfo)b);
		internal static void CloseDbConnection(object a) => ((DbConnection)a).Close();
		internal static void ClearMemoryCache(object a) => ((dravoZo)a).HafizaTemizle();
		internal static void DisposeObject(object a) => ((IDisposable)a).Dispose();
		/// <summary>
		/// A static method cannot call base.Dispose, so it goes through the DisposeBase instance
		/// method.
		/// </summary>
		internal static void DisposeForm(object a, bool b) => ((frmSenkronizasyon)a).DisposeBase(b);
		private void DisposeBase(bool disposing) { base.Dispose(disposing); }
		internal static void ProcessPendingEvents() => Application.DoEvents();
		internal static bool FileExists(object a) => System.IO.File.Exists((string)a);
		internal static bool DirectoryExists(object a) => System.IO.Directory.Exists((string)a);
		internal static object EnsureDirectory(object a) => System.IO.Directory.CreateDirectory((string)a);
		internal static void MoveFile(object a, object b) => System.IO.File.Move((string)a, (string)b);
		internal static void DeleteFile(object a) => System.IO.File.Delete((string)a);
		/// <summary>
		/// Each call reads the clock again, so the separate calls used for the file name can span a
		/// second boundary.
		/// </summary>
		internal static DateTime GetCurrentTime() => DateTime.Now;
		/// <summary>
		/// string.Concat treats a null argument as an empty string.
		/// </summary>
		internal static object ConcatStrings(object a, object b) => string.Concat((string)a, (string)b);
		internal static object ConcatThreeStrings(object a, object b, object c) => (string)a + (string)b + (string)c;
		internal static object ConcatStringArray(object a) => string.Concat((string[])a);
	}
}
