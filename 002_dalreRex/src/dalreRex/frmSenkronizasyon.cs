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
				// Only this button sets DegisenAl; the other sync button runs with it false.
				if (sender as OptimizedIconButton == aPoaXDRhgU)
				{
					SrvLib.DegisenAl = true;
				}
				SetControlEnabled(this, false);
				ConnectDatabase(SrvLib);
				if (!SrvLib.Online)
				{
					ShowWarningMessage(SrvLib, GetServerConnectionErrorMessage(SrvLib.msg));
					return;
				}
				dravoZo.HareketZamanlari hz;
				if (IsToggleChecked(FwLa03Pv6Q))
				{
					if (TableExists(SrvLib, LookupByCode(38834)))
					{
						DataTable dt = (DataTable)GetDataTable(SrvLib, ConcatThreeStrings(LookupByCode(185514), SrvLib.Companyid.ToString(), LookupByCode(185612)));
						try
						{
							// If a record is found, the rebuild is abandoned before any file is
							// sent, moved or deleted.
							bool flag2 = RecordExists(SrvLib, dt);
							if (flag2)
							{
								ShowWarningMessage(SrvLib, GetBranchRecordExistsMessage(SrvLib.msg));
								return;
							}
						}
						finally
						{
							if (dt != null)
							{
								DisposeObject(dt);
							}
						}
					}
					ProcessPendingEvents();
					if (FileExists(ConcatStrings(SrvLib.ProgramPath, LookupByCode(6842))))
					{
						// Pending records are pushed to the server before the store is closed and
						// its file archived.
						SrvLib.EntegrasyonSendRecordToServer(sync_all: true, force_delete: true, entegrasyon_kapa: false, is_ilktransfer: false);
					}
					CloseDatabase(SrvLib);
					try
					{
						bool flag3 = FileExists(ConcatStrings(SrvLib.ProgramPath, LookupByCode(6842)));
						if (flag3)
						{
							CloseDatabase(SrvLib);
							// The archive name is the current day, month, year, hour, minute and
							// second with no padding, so day 1, month 12 and day 11, month 2 both
							// give the prefix 112.
							text = (string)ConcatStringArray(new string[]
							{
								GetCurrentTime().Day.ToString(),
								GetCurrentTime().Month.ToString(),
								GetCurrentTime().Year.ToString(),
								GetCurrentTime().Hour.ToString(),
								GetCurrentTime().Minute.ToString(),
								GetCurrentTime().Second.ToString(),
								(string)LookupByCode(270342)
							});
							flag = !DirectoryExists(ConcatStrings(SrvLib.ProgramPath, LookupByCode(270354)));
							if (flag)
							{
								EnsureDirectory(ConcatStrings(SrvLib.ProgramPath, LookupByCode(270354)));
							}
							MoveFile(ConcatStrings(SrvLib.ProgramPath, LookupByCode(270378)), ConcatThreeStrings(SrvLib.ProgramPath, LookupByCode(270420), text));
							DeleteFile(ConcatStrings(SrvLib.ProgramPath, LookupByCode(6842)));
						}
					}
					catch
					{
						// Any failure while archiving stops the whole sync here, before anything
						// is downloaded.
						ShowWarningMessage(SrvLib, GetDatabaseCreateFailedMessage(SrvLib.msg));
						return;
					}
				}
				TryConnectDatabase(SrvLib);
				// Devir is the default, so an index outside 0–5 also downloads with Devir.
				hz = dravoZo.HareketZamanlari.Devir;
				if (GetSelectedIndex(ywsarbVkkt) == 0)
				{
					hz = dravoZo.HareketZamanlari.Devir;
				}
				else if (GetSelectedIndex(ywsarbVkkt) == 1)
				{
					hz = dravoZo.HareketZamanlari.BirHafta;
				}
				else if (GetSelectedIndex(ywsarbVkkt) == 2)
				{
					hz = dravoZo.HareketZamanlari.OneMonth;
				}
				else if (GetSelectedIndex(ywsarbVkkt) == 3)
				{
					hz = dravoZo.HareketZamanlari.Ikiay;
				}
				else if (GetSelectedIndex(ywsarbVkkt) == 4)
				{
					hz = dravoZo.HareketZamanlari.ThreeMonths;
				}
				else if (GetSelectedIndex(ywsarbVkkt) == 5)
				{
					hz = dravoZo.HareketZamanlari.Tumu;
				}
				SrvLib.EntParamInfo.prnt = this;
				SrvLib.EntParamInfo.IslemSon = true;
				SrvLib.EntParamInfo.VStokBakiye = IsToggleChecked(FLXacPvhKs);
				SrvLib.EntParamInfo.VCariBakiye = IsToggleChecked(rNXaFOxCLo);
				SrvLib.EntParamInfo.VStokHareket = IsCheckBoxChecked(YDJaYRaiRm);
				SrvLib.EntParamInfo.VCariHareket = IsCheckBoxChecked(O5naTafw0h);
				SrvLib.EntParamInfo.hz = hz;
				SrvLib.EntParamInfo.ShowProgress = true;
				SrvLib.EntParamInfo.VDepoBakiye = IsToggleChecked(kk7aDNTTPB);
				SrvLib.EntParamInfo.VGenelTanimlar = IsToggleChecked(cbgeneltanimlar);
				SrvLib.EntParamInfo.VKabulOlmamisTransfer = false;
				SrvLib.EntParamInfo.RunThread = false;
				SrvLib.EntParamInfo.VEIslemler = IsToggleChecked(sSYamQjS2T);
				GetIntegrationServerInfo(SrvLib, SrvLib.EntParamInfo);
				if (!TableExists(SrvLib, LookupByCode(28904)))
				{
					RunCommand(SrvLib, LookupByCode(213808), null);
				}
				SrvLib.Online = false;
				CloseDbConnection(SrvLib.dbGlobal);
				ClearMemoryCache(SrvLib);
			}
			finally
			{
				// Runs on every exit, including the early returns for offline, existing record and
				// archive failure, so the form never stays disabled and DegisenAl never carries
				// over to the next click.
				SetControlEnabled(this, true);
				SrvLib.DegisenAl = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && obLahgph95 != null)
			{
				DisposeObject(obLahgph95);
			}
			DisposeForm(this, disposing);
		}
	}
}
