/*
 * Runs the login form's startup checks and handles how the password box gets filled. On load it
 * prepares a working folder, checks branch, company and license settings, reads the branch row
 * from the database and fills the form's labels before it shows any license expiry warning. Keypad
 * buttons build the password from their Tag values, and a timer can fill it from a USB check and
 * start the same login path the login button uses. Several load failures open the connection
 * settings but let the load go on; only a small config file or a declined license dialog stops it
 * early.
 */
using Newtonsoft.Json.Linq;
using POS.Controls;
using System;
using System.Data;
using System.Windows.Forms;

using FastReport;
using System.Drawing.Imaging;
using LordaTia;
using static VLicenseManager;
namespace dalreRex
{
    public partial class pnlPass : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleFormLoad(object a, System.EventArgs b)
        {
            SetupLogger("");
            // The folder under the startup path is created when missing, so later steps that use
            // it find it in place.
            bool isExist = DirectoryExists(ConcatTwoStrings(GetStartupPath(), LookupString(192030)));
            if (!isExist)
            {
                CreateDirectory(ConcatTwoStrings(GetStartupPath(), LookupString(192030)));
            }
            // A zero branch or company id shows a warning and opens the connection settings, but
            // the load still goes on with the remaining steps.
            if (SrvLib.SubeId == 0 || SrvLib.Companyid == 0)
            {
                ShowWarning(SrvLib, GetBranchDefinitionsMessage(SrvLib.msg));
                ShowConnectionSettings(null, null);
            }
            SetControlBackColor(this, ColorFromHtml(LookupString(22144)));
            SetControlBackColor(loginPanel, ColorFromHtml(LookupString(192044)));
            SetControlVisible(btnServisModu, StringEquals(GetStartupPath(), LookupString(2306)));
            using (frmLisans frm = new frmLisans())
            {
                frm.SrvLib = SrvLib;
                // When the license check fails, the license dialog decides the outcome: OK shows
                // an activation message, and any other result exits the application.
                if (!CheckLicense(frm))
                {
                    if (ShowFormDialog(frm) == DialogResult.OK)
                    {
                        ShowWarning(SrvLib, GetSystemPosActivationMessage(SrvLib.msg));
                    }
                    else
                    {
                        ExitApplication();
                    }
                }
                // The activation button is visible only when the dialog's serial number equals the
                // looked-up value.
                SetControlVisible(btnaktivasyon, StringEquals(frm.SellaRa.SeriNo, LookupString(149104)));
            }
            // A missing config file opens the settings without returning; the size check below
            // then does not apply, because the file does not exist.
            if (!FileExists(ConcatTwoStrings(SrvLib.ProgramPath, LookupString(6842))))
            {
                ShowConnectionSettings(null, null);
            }
            System.IO.FileInfo mySysFileInfo = new System.IO.FileInfo((string)ConcatTwoStrings(SrvLib.ProgramPath, LookupString(6842)));
            // An existing file of 32768 bytes or less opens the settings and ends the load, so the
            // branch query and label setup are skipped.
            if (GetFileSystemExists(mySysFileInfo) && GetFileLength(mySysFileInfo) <= 32768L)
            {
                ShowConnectionSettings(null, null);
                return;
            }
            // The query text joins the company id and the branch id between looked-up fragments.
            DataTable dt = (DataTable)GetDataTable(SrvLib, ConcatFourStrings(LookupString(191848), SrvLib.Companyid.ToString(), LookupString(191986), SrvLib.SubeId.ToString()));
            // With no rows, SubeNo and SubeAdi keep the values they had, and the branch label
            // shows the old name.
            bool hasBranchRow = GetCollectionCount(GetDataTableRows(dt)) > 0;
            if (hasBranchRow)
            {
                SrvLib.SubeNo = GetRowValue(GetRowAt(GetDataTableRows(dt), 0), LookupString(94338)).ToString();
                SrvLib.SubeAdi = GetRowValue(GetRowAt(GetDataTableRows(dt), 0), LookupString(94354)).ToString();
            }
            SetControlText(lblsube, SrvLib.SubeAdi);
            SetControlText(DeviceNoLabel, SrvLib.Deviceid);
            SetControlText(lblMac, GetMacAddress(SrvLib));
            ScaleControl(SrvLib, this);
            ClearMemory(SrvLib);
            FocusControl(edtSifre);
            LoadLangFile(SrvLib, SrvLib.langid, this);
            // The expiry check runs only when the stored serial number differs from the looked-up
            // value; otherwise the load ends here.
            if (!StringNotEquals(SrvLib.SellaraSerialNo, LookupString(149104)))
            {
                return;
            }
            var license = (LicenseResult)CheckLicenseKey(SrvLib.SellaraSerialNo);
            LicenseStatus status = GetLicenseStatus(license);
            // Only two statuses give a message: a license within tolerance shows its expiry date
            // and the days left, and an expired one also sets ExpiredLicence. Any other status
            // shows nothing.
            if (status == LicenseStatus.InTolerance)
            {
                ShowMessageKind(SrvLib, ConcatThreeStrings(FormatString(LookupString(192062), (object)license.ExpiryDate), FormatString(LookupString(192174), (object)GetRemainingToleranceDays(license)), LookupString(192218)), true);
            }
            else if (status == LicenseStatus.Expired)
            {
                ShowMessageKind(SrvLib, ConcatTwoStrings(FormatString(LookupString(192316), (object)license.ExpiryDate), LookupString(192412)), true);
                SrvLib.ExpiredLicence = true;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void edtSifre_Enter(object a, System.EventArgs b)
        {
            {
                FocusControl(edtSifre);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void edtSifre_GotFocus(object a, System.EventArgs b)
        {
            {
                FocusControl(edtSifre);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleKeypadPress(object a, System.EventArgs b)
        {
            {
                // Each keypad button carries its character in Tag. A tag that matches the clear
                // value empties the box, and any other tag is appended; for example, text "12"
                // with tag "3" becomes "123".
                bool isClearKey = StringEquals(GetControlTag(((POS.Controls.OptimizedIconButton)a)).ToString(), LookupString(192684));
                if (isClearKey)
                {
                    SetControlText(edtSifre, "");
                }
                else
                {
                    SetControlText(edtSifre, ConcatTwoStrings(GetControlText(edtSifre), GetControlTag(((POS.Controls.OptimizedIconButton)a)).ToString()));
                }
                SetControlText(edtSifre, GetControlText(edtSifre));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleNoOp(object a, System.EventArgs b)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer1_Tick(object a, System.EventArgs b)
        {
            // Ticks can arrive before SrvLib is assigned, so a null SrvLib skips the tick.
            bool isSrvLibMissing = SrvLib == null;
            if (isSrvLibMissing)
            {
                return;
            }
            // A USB login is only attempted once a branch is set; with SubeId zero or below the
            // tick does nothing.
            bool hasBranch = SrvLib.SubeId > 0;
            if (hasBranch)
            {
                string usbCode = "";
                // check_usblock writes its result into usbCode; an empty result means no code was
                // found on this tick.
                SrvLib.check_usblock(ref usbCode);
                bool isCodeEmpty = IsTextEmpty(usbCode);
                if (isCodeEmpty)
                {
                    return;
                }
                SrvLib.ShowMesaj(this, (string)GetMessageText(SrvLib.msg), GetBlackColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                {
                    // The code is put into the password box, and login then runs with btnGiris as
                    // sender, following the same path as a typed password.
                    SetControlText(edtSifre, usbCode);
                    HandleLogin(btnGiris, b);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer
            // call.
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
