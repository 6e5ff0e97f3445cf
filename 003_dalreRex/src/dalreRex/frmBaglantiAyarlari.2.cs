/*
 * Fills the connection and options form from stored configuration when it loads. The load handler
 * first has SrvLib load its server and local settings, then copies them into the text boxes,
 * checkboxes, numeric inputs and combo boxes, either from SrvLib properties or through ReadSetting
 * calls that all use one section key from GetString(13834). After the values are in place, it runs
 * the control preparation helpers, applies the form-wide settings, applies a run-mode override and
 * sets up the four lookup controls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using trexapi;
using trexdll;

namespace dalreRex
{
	public partial class frmBaglantiAyarlari : Form
	{
		/// <summary>
		/// NoInlining keeps the runtime from inlining this handler, so it always runs as its own
		/// stack frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmBaglantiAyarlari_Load(object sender, EventArgs e)
		{
			// These two loads must run before any SrvLib property below is read, because the
			// controls are filled from the state they leave on SrvLib.
			LoadServerSettings(SrvLib);
			LoadLocalSettings(SrvLib);
			SetText(txtServerName, SrvLib.ServerName);
			SetText(txtDatabaseName, SrvLib.DatabaseName);
			SetText(txtSqlPassword, SrvLib.Sqlpass);
			SetText(txtSqlUser, SrvLib.Sqluser);
			SetText(txtDeviceId, SrvLib.Deviceid);
			SetText(txtAlertServerName, SrvLib.AlertServerName);
			SetText(txtMikBarBas, SrvLib.MikBarBas);
			SetText(txtHelpFilePath, SrvLib.HelpFilePath);
			FillSettingControl(SrvLib, txtSetting12);
			SetText(txtSetting01, ReadSetting(SrvLib, GetString(13834), GetString(112480), ""));

			// The numeric inputs are set only when the stored value passes a bound check. If the
			// stored value is 65, this check fails and numOption1 keeps its designer value. The
			// setting is then read a second time, with a different default, to produce the value
			// that is shown.
			if (ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(112504), "")) >= 70)
			{
				SetValue(numOption1, ToDecimal(ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(112504), GetString(112532)))));
			}
			// This uses the same pattern as above with a lower bound of 52: a stored value of 52
			// is loaded, and 51 is ignored.
			if (ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(112542), "")) >= 52)
			{
				SetValue(numOption2, ToDecimal(ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(112542), GetString(112574)))));
			}
			// numOption3 accepts only stored values from 8 to 32 inclusive. A stored value of 40
			// fails the upper check and leaves the control unchanged.
			if (ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(112582), "")) >= 8
				&& ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(112582), "")) <= 32)
			{
				SetValue(numOption3, ToDecimal(ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(112582), "").ToString())));
			}

			// Each flag setting is compared with the single marker string GetString(13964). A
			// match ticks the checkbox, and a mismatch or missing value does nothing. Boxes are
			// never cleared here, so they otherwise keep their designer state.
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112624), ""), GetString(13964)))
			{
				SetChecked(chkOption01, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112652), ""), GetString(13964)))
			{
				SetChecked(chkOption02, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(14478), ""), GetString(13964)))
			{
				SetChecked(chkOption03, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112674), ""), GetString(13964)))
			{
				SetChecked(chkOption04, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(15060), ""), GetString(13964)))
			{
				SetChecked(chkOption05, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112700), ""), GetString(13964)))
			{
				SetChecked(chkOption06, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(15082), ""), GetString(13964)))
			{
				SetChecked(chkOption07, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112736), ""), GetString(13964)))
			{
				SetChecked(chkOption08, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112754), ""), GetString(13964)))
			{
				SetChecked(chkOption09, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(14954), ""), GetString(13964)))
			{
				SetChecked(chkOption10, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112790), ""), GetString(13964)))
			{
				SetChecked(chkOption11, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112828), ""), GetString(13964)))
			{
				SetChecked(chkOption12, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(13954), ""), GetString(13964)))
			{
				SetChecked(chkOption13, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112864), ""), GetString(13964)))
			{
				SetChecked(chkOption14, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112900), ""), GetString(13964)))
			{
				SetChecked(chkOption15, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112926), ""), GetString(13964)))
			{
				SetChecked(chkOption16, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112954), ""), GetString(13964)))
			{
				SetChecked(chkOption17, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(112998), ""), GetString(13964)))
			{
				SetChecked(chkOption18, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(14656), ""), GetString(13964)))
			{
				SetChecked(chkOption19, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(14756), ""), GetString(13964)))
			{
				SetChecked(chkOption20, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(14986), ""), GetString(13964)))
			{
				SetChecked(chkOption21, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(15534), ""), GetString(13964)))
			{
				SetChecked(chkOption22, true);
			}

			// These checkboxes take their state directly from SrvLib properties, which were filled
			// by the two loads at the top. AcilistaCalissinmi is a method call, so it runs with
			// the argument false.
			SetChecked(chkKurekrani, SrvLib.Kurekrani);
			SetChecked(chkAcilistaCalissin, SrvLib.AcilistaCalissinmi(false));
			SetChecked(chkStokYazicilariniKullan, SrvLib.StokYazicilariniKullan);
			SetChecked(chkFaturaToplamKdv, SrvLib.faturatoptankdv);
			SetChecked(chkMiktardanFiyatBul, SrvLib.miktardanfiyatbul);
			SetChecked(chkVeriResimAlma, SrvLib.VeriResimAlma);
			SetChecked(chkKasaBelgeSorma, SrvLib.KasaBelgeSorma);
			SetChecked(chkUseWinPrint, SrvLib.UseWinPrint);
			SetChecked(chkEIslemler, SrvLib.EIslemler);

			SetText(txtSetting02, ReadSetting(SrvLib, GetString(13834), GetString(67984), ""));
			SetText(txtSetting03, ReadSetting(SrvLib, GetString(13834), GetString(14504), ""));
			SetText(txtSetting04, ReadSetting(SrvLib, GetString(13834), GetString(14530), ""));

			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(15018), ""), GetString(13964)))
			{
				SetChecked(chkOption23, true);
			}
			SetText(txtSetting05, ReadSetting(SrvLib, GetString(13834), GetString(113040), ""));

			// The company list has to be filled before SetSelectedValue can match SrvLib.Companyid
			// against its items.
			FillComboBox(SrvLib, cmbCompany, GetString(113060), GetString(113188), GetString(4618));
			// The branch query is built by appending the current company id to a base string, so
			// only the branches for the loaded company are listed.
			FillComboBox(SrvLib, cmbBranch, ConcatStrings(GetString(113210), SrvLib.Companyid.ToString()), GetString(90490), GetString(37984));
			SetSelectedValue(cmbCompany, SrvLib.Companyid.ToString());
			SetSelectedValue(cmbBranch, SrvLib.SubeId.ToString());
			// The stored integer is used directly as the item position in the combo box. This
			// selection can be replaced further down by the run-mode check.
			SetSelectedIndex(cmbOption1, ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(113362), "")));

			SetText(txtSetting06, ReadSetting(SrvLib, GetString(13834), GetString(113394), ""));
			SetText(txtSetting07, ReadSetting(SrvLib, GetString(13834), GetString(113440), ""));
			SetText(txtSetting08, ReadSetting(SrvLib, GetString(13834), GetString(113504), ""));
			SetText(txtSetting09, ReadSetting(SrvLib, GetString(13834), GetString(113560), ""));
			SetText(txtSetting10, ReadSetting(SrvLib, GetString(13834), GetString(113626), ""));
			SetText(txtSetting11, ReadSetting(SrvLib, GetString(13834), GetString(113676), ""));
			SetText(txtSetting12, ReadSetting(SrvLib, GetString(13834), GetString(113716), ""));
			SetText(txtSetting13, ReadSetting(SrvLib, GetString(13834), GetString(113764), ""));
			SetText(txtReklamImagePath, SrvLib.ReklamImagePath);

			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(113820), ""), GetString(13964)))
			{
				SetChecked(chkOption24, true);
			}
			SetSelectedIndex(cmbOption2, ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(14568), "")));
			SetSelectedIndex(cmbOption3, ToInt(SrvLib, ReadSetting(SrvLib, GetString(13834), GetString(14596), "")));

			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(113880), ""), GetString(13964)))
			{
				SetChecked(chkOption25, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(113926), ""), GetString(13964)))
			{
				SetChecked(chkOption26, true);
			}
			if (StringEquals(ReadSetting(SrvLib, GetString(13834), GetString(113966), ""), GetString(13964)))
			{
				SetChecked(chkOption27, true);
			}

			// These preparation steps run after every value has been loaded, so they work on the
			// controls in their filled state.
			PrepareOptionControls();
			PrepareDeviceControls();
			// ApplyFormSettings receives the whole form, and it runs after the individual controls
			// are filled.
			ApplyFormSettings(SrvLib, this);
			RefreshControl(txtDeviceId);

			// When the run mode matches GetString(640), cmbOption1 is forced to index 3 and
			// locked. Because this runs after the stored index was applied, it overrides that
			// value.
			if (StringEquals(GetRunMode(), GetString(640)))
			{
				SetSelectedIndex(cmbOption1, 3);
				SetEnabled(cmbOption1, false);
			}

			// The four lookup controls are prepared last, with the same SrvLib instance the rest
			// of the form was loaded from.
			PrepareControl(SrvLib, lookupControl1);
			PrepareControl(SrvLib, lookupControl2);
			PrepareControl(SrvLib, lookupControl3);
			PrepareControl(SrvLib, lookupControl4);
		}
	}
}
