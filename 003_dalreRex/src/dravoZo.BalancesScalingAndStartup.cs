/*
 * Reads stock balances from the company database and from a second SQL server, scales Windows
 * Forms controls to the screen size, and switches kiosk-style settings in the registry. The
 * balance lookups build a query from XmlLang.Str fragments, the IDs and Companyid, run it through
 * GetDataTable_ and read only the first row. ScaleControl walks a control tree recursively and
 * marks each scaled control through its Tag so that a later pass skips it. SetStartupProsess and
 * AcilistaCalissinmi share one registry key and value name, and the posting methods hand their
 * arguments straight to database.
 */
using System;

public partial class dravoZo
{
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public double GetStokLotBakiyeNitelik(int stockID, int GradeID, int depotID, int lotsID, ref double Bakiye2, ref double Bakiye3)
	{
		double result = default(double);
		System.Data.DataTable dataTable = GetDataTable_(XmlLang.Str[60712] + stockID + XmlLang.Str[62206] + depotID + XmlLang.Str[62244] + lotsID + XmlLang.Str[62290] + GradeID + XmlLang.Str[62328] + Companyid + XmlLang.Str[62368]);
		// The query filters on stock, depot, lot, grade and Companyid. A result of -1 means no row
		// was found, so callers must tell it apart from a real zero balance.
		bool flag = dataTable.Rows.Count > 0;
		if (flag)
		{
			result = StrToFloat(dataTable.Rows[0][XmlLang.Str[43002]].ToString());
			// Bakiye2 and Bakiye3 are set only when a row exists; otherwise they keep whatever
			// value the caller passed in.
			Bakiye2 = StrToFloat(dataTable.Rows[0][XmlLang.Str[62978]].ToString());
			Bakiye3 = StrToFloat(dataTable.Rows[0][XmlLang.Str[62992]].ToString());
		}
		else
		{
			result = -1.0;
		}
		return result;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public double GetStokLotBakiye(int stockID, int depotID, int lotsID)
	{
		double result = default(double);
		// This is the same lookup without the grade filter and without the extra balances, and it
		// also returns -1 when no row is found.
		System.Data.DataTable dataTable = GetDataTable_(XmlLang.Str[63006] + stockID + XmlLang.Str[62206] + depotID + XmlLang.Str[62244] + lotsID + XmlLang.Str[62328] + Companyid + XmlLang.Str[63552]);
		bool flag2 = dataTable.Rows.Count > 0;
		if (flag2)
		{
			result = StrToFloat(dataTable.Rows[0][XmlLang.Str[43002]].ToString());
		}
		else
		{
			result = -1.0;
		}
		return result;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public double GetStockBakiye(int stockID, int depotID)
	{
		double result = default(double);
		// This lookup filters only by stock, depot and Companyid, so the lot level is not
		// considered; -1 still means no row.
		System.Data.DataTable dataTable = GetDataTable_(XmlLang.Str[64162] + stockID + XmlLang.Str[64736] + Companyid + XmlLang.Str[64776] + depotID + XmlLang.Str[64814]);
		bool flag2 = dataTable.Rows.Count > 0;
		if (flag2)
		{
			result = StrToFloat(dataTable.Rows[0][XmlLang.Str[43002]].ToString());
		}
		else
		{
			result = -1.0;
		}
		return result;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ScaleForm(System.Windows.Forms.Form vFORM)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ScaleControl(System.Windows.Forms.Control VControl)
	{
		this.SetSplashForm(VControl);
		// The same XmlLang entry is compared with the base type's name and then with the type's
		// own name, so a control matches whether its class or its parent class has that name.
		bool flag = VControl.GetType().BaseType.ToString() == XmlLang.Str[6504];
		if (flag)
		{
			this.ScaleForm((System.Windows.Forms.Form) VControl);
		}
		bool flag2 = VControl.GetType().ToString() == XmlLang.Str[6504];
		if (flag2)
		{
			this.ScaleForm((System.Windows.Forms.Form) VControl);
		}
		this.GetAllControls(VControl, XmlLang.Str[64980], VControl.Name);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ScaleControl(System.Windows.Forms.Control VControl, int SWidth, int SHeight)
	{
		this.SetSplashForm(VControl);
		bool flag = VControl.GetType().BaseType.ToString() == XmlLang.Str[6504];
		// A matching control loses its control box and is stretched over the primary screen's full
		// bounds at the origin before any scaling.
		if (flag)
		{
			((System.Windows.Forms.Form) VControl).ControlBox = false;
			VControl.Left = 0;
			VControl.Top = 0;
			VControl.Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
			VControl.Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
		}
		System.Drawing.SizeF newSize = default(System.Drawing.SizeF);
		// The Tag mark stops a control, and the subtree below it, from being scaled twice. Without
		// it, a second call would compound the factor, for example 1.5 becoming 2.25.
		bool flag2 = VControl.Tag != null && VControl.Tag.ToString() == XmlLang.Str[65024];
		if (flag2)
		{
			return;
		}
		// The factors are the target size over the design size ProjeEkranWidth×ProjeEkranHeight.
		// For example, 1920/1024 gives 1.875 and 1080/768 gives 1.40625. Because this is float
		// division, a zero design size yields Infinity instead of throwing.
		float width = (float)SWidth / (float)this.ProjeEkranWidth;
		float height = (float)SHeight / (float)this.ProjeEkranHeight;
		newSize.Width = width;
		newSize.Height = height;
		VControl.Scale(newSize);
		// Refresh is skipped for controls whose base type name matches a second XmlLang entry.
		bool flag3 = VControl.GetType().BaseType.ToString() != XmlLang.Str[65032];
		if (flag3)
		{
			VControl.Refresh();
		}
		// Setting the mark overwrites any earlier Tag value. Each child then receives its own mark
		// through the recursive call below.
		VControl.Tag = XmlLang.Str[65024];
		int i = 0;
		while (i < VControl.Controls.Count)
		{
			this.ScaleControl(VControl.Controls[i], SWidth, SHeight);
			i++;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetStartupProsess()
	{
		try
		{
			// The key is opened under LocalMachine with write access, and the value is ProgramPath
			// plus a fixed suffix. A missing key writes nothing, and any failure, such as lacking
			// rights, is swallowed without a log entry.
			Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(XmlLang.Str[65064], true);
			string value = string.Concat(this.ProgramPath, XmlLang.Str[65076]);
			bool flag = registryKey != null;
			if (flag)
			{
				registryKey.SetValue(XmlLang.Str[65110], value);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Tells whether the program is set to start with Windows, that is whether the entry that
	/// SetStartupProsess writes is there. The till then runs as a kiosk. Haric exempts the caller:
	/// it answers false. A registry that cannot be read also answers false.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public bool AcilistaCalissinmi(bool Haric)
	{
		if (Haric)
		{
			return false;
		}
		try
		{
			using (Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(XmlLang.Str[65064], false))
			{
				// This must read the same subkey and value name that SetStartupProsess writes, or
				// the two methods disagree.
				return registryKey != null && registryKey.GetValue(XmlLang.Str[65110]) != null;
			}
		}
		catch (Exception ex)
		{
			this.WriteLog("AcilistaCalissinmi", ex);
			return false;
		}
	}

	/// <summary>
	/// Kiosk mode: Windows' own policy value turns off the Task Manager that Ctrl+Alt+Del offers.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void KillCtrlAltDelete()
	{
		this.SetTaskManagerPolicy(1);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void EnableCTRLALTDEL()
	{
		this.SetTaskManagerPolicy(0);
	}

	private void SetTaskManagerPolicy(int value)
	{
		try
		{
			// CreateSubKey opens the policy key or creates it, and only for the current user. A
			// DWORD of 1 turns Task Manager off and 0 turns it back on.
			using (Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System"))
			{
				registryKey.SetValue("DisableTaskMgr", value, Microsoft.Win32.RegistryValueKind.DWord);
			}
		}
		catch (Exception ex)
		{
			this.WriteLog("DisableTaskMgr " + value.ToString(), ex);
		}
	}

	/// <summary>
	/// Kiosk mode hides the taskbar and with it the Start button.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void KillStartMenu()
	{
		try
		{
			// Errors from hiding or showing the taskbar are logged, not passed on, so the caller
			// continues either way.
			HideTaskbar();
		}
		catch (Exception ex)
		{
			this.WriteLog("KillStartMenu", ex);
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ShowStartMenu()
	{
		try
		{
			ShowTaskbar();
		}
		catch (Exception ex)
		{
			this.WriteLog("ShowStartMenu", ex);
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public bool GetLogoBakiye(string LogoStockNo, string LogoDepoNo, ref double Bakiye)
	{
		bool result;
		try
		{
			// Null inputs become empty strings, and single quotes are doubled so the values stay
			// inside their SQL string literals. The company and period fields are concatenated
			// without escaping.
			string cmdText = XmlLang.Str[65132] + (LogoStockNo ?? string.Empty).Replace("'", "''") + XmlLang.Str[65270] + (LogoDepoNo ?? string.Empty).Replace("'", "''") + XmlLang.Str[65300] + this.LogoSQLSirket + XmlLang.Str[72] + this.LogoSQLDonem + XmlLang.Str[65452] +
			                 this.LogoSQLSirket + XmlLang.Str[65504];
			string connectionString = string.Format(XmlLang.Str[65680], this.LogoSQLServerName, this.LogoSQLDatabase, this.LogoSQLUser, this.LogoSQLpass);
			// The constructor's connection string is replaced before Open, so the connection
			// actually goes to the server, database and credentials formatted above.
			System.Data.SqlClient.SqlConnection sqlConnection_Logo = new System.Data.SqlClient.SqlConnection(this.SqlConnectionString);
			try
			{
				sqlConnection_Logo.ConnectionString = connectionString;
				sqlConnection_Logo.Open();
				System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
				try
				{
					// CommandTimeout is in seconds, so each query may run up to 500 seconds.
					sqlCommand.CommandTimeout = 500;
					sqlCommand.CommandType = System.Data.CommandType.Text;
					sqlCommand.Connection = sqlConnection_Logo;
					sqlCommand.CommandText = cmdText;
					bool flag = sqlCommand.Connection != null;
					if (flag)
					{
						System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.Default);
						// An empty result returns false before GetValue is reached; only
						// SqlException is caught below, so other exceptions reach the caller.
						if (!sqlDataReader.Read())
						{
							sqlDataReader.Close();
							result = false;
							return result;
						}
						// The first query yields two columns, which become the filters of the
						// second query against the same company and period.
						string s = sqlDataReader.GetValue(0).ToString();
						string s2 = sqlDataReader.GetValue(1).ToString();
						sqlCommand.CommandText = XmlLang.Str[65850] + this.LogoSQLSirket + XmlLang.Str[72] + this.LogoSQLDonem + XmlLang.Str[65900] + s2.Replace("'", "''") + XmlLang.Str[65952] + s.Replace("'", "''");
						// The reader must be closed before the command runs again on the same
						// connection, because only one open reader per connection is allowed by
						// default.
						sqlDataReader.Close();
						sqlDataReader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.Default);
						if (!sqlDataReader.Read())
						{
							sqlDataReader.Close();
							result = false;
							return result;
						}
						// Bakiye is written only when both queries return a row. The method
						// returns true only on this path.
						Bakiye = StrToFloat(sqlDataReader.GetValue(0).ToString());
						sqlDataReader.Close();
					}
					else
					{
						MsgUyar(XmlLang.Str[65984]);
						result = false;
						return result;
					}
				}
				finally
				{
					if (sqlCommand != null) sqlCommand.Dispose();
				}
			}
			finally
			{
				if (sqlConnection_Logo != null) ((System.IDisposable)sqlConnection_Logo).Dispose();
			}
			result = true;
		}
		catch (System.Data.SqlClient.SqlException ex)
		{
			this.WriteLog(XmlLang.Str[66120] + ex.Message);
			result = false;
		}
		return result;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public double GetSevkiyatHazirMiktar(string stockID, string depotID)
	{
		double result = default(double);
		// The IDs arrive as strings and are quote-escaped; the filter also uses Companyid and
		// Cperiodid. Unlike the balance lookups, no row gives 0, not -1.
		System.Data.DataTable dataTable = GetDataTable_(XmlLang.Str[66174] + (stockID ?? string.Empty).Replace("'", "''") + XmlLang.Str[66626] + (depotID ?? string.Empty).Replace("'", "''") + XmlLang.Str[66668] + Companyid + XmlLang.Str[66706] + Cperiodid + XmlLang.Str[66744]);
		try
		{
			bool flag = dataTable.Rows.Count > 0;
			if (flag)
			{
				result = StrToFloat(dataTable.Rows[0][XmlLang.Str[66816]].ToString());
			}
			else
			{
				result = 0.0;
			}
		}
		finally
		{
			// The table is disposed whether reading the row succeeds or throws.
			if (dataTable != null) ((System.IDisposable)dataTable).Dispose();
		}
		return result;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public bool Get16HaneBarkodIcerik(string barkod, ref int ROOT, ref int ROOTID, ref int ITEMNOLOTREF)
	{
		bool result;
		try
		{
			// The barcode is split by fixed positions: 4 characters, then 6, then 6. For example,
			// "0012000345000678" gives "0012", "000345" and "000678". A shorter or null barcode
			// throws and returns false, possibly after ROOT or ROOTID is already set. Characters
			// beyond the sixteenth are ignored.
			ROOT = StrToInt(barkod.Substring(0, 4));
			ROOTID = StrToInt(barkod.Substring(4, 6));
			ITEMNOLOTREF = StrToInt(barkod.Substring(10, 6));
			result = true;
		}
		catch
		{
			result = false;
		}
		return result;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public System.Windows.Forms.Control FindControlByName(System.Windows.Forms.Control frm, string ControlName)
	{
		// Only direct children are searched, not nested ones. The first child whose name matches
		// is returned, or null if none does.
		for (int i = 0; i < frm.Controls.Count; i++)
		{
			bool flag = frm.Controls[i].Name == ControlName;
			if (flag)
			{
				return frm.Controls[i];
			}
		}
		return null;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void CeCariHareketOlustur(System.Data.DataRow dr, int VRoot, double Total)
	{
		// These three methods forward their arguments unchanged to database and add no checks of
		// their own.
		database.PostDocumentRow(dr, VRoot, Total);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void CeStokHareketOlustur(int VRoot, int VRootId, int VRootItemNo, bool Giris)
	{
		database.PostStockMovements(VRoot, VRootId, VRootItemNo, Giris);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void UpdateAct(ActTrans ActTrans_)
	{
		database.PostAccountTransaction(ActTrans_);
	}

	/// <summary>
	/// Shows the wait cursor while a control is being laid out.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetSplashForm(System.Windows.Forms.Control VControl)
	{
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
	}

	/// <summary>
	/// The controls under VControl whose AccessibleName carries the given mark.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public System.Collections.Generic.List<System.Windows.Forms.Control> GetAllControls(System.Windows.Forms.Control VControl, string Mark, string OwnerName)
	{
		System.Collections.Generic.List<System.Windows.Forms.Control> result = new System.Collections.Generic.List<System.Windows.Forms.Control>();
		// The recursion collects matches at every depth, adding each control before its own
		// descendants.
		foreach (System.Windows.Forms.Control control in VControl.Controls)
		{
			if (control.AccessibleName == Mark)
			{
				result.Add(control);
			}
			result.AddRange(GetAllControls(control, Mark, OwnerName));
		}
		return result;
	}
}
