/*
 * Handlers for a form where a user is chosen from buttons, a code is typed or read from a USB key,
 * and connection settings and licensing are checked at startup. Button clicks store numeric ids
 * from their Tag values in KApZxPYhTl and xGeZwQwLOX, which CheckUsbKey and ResetSelection also
 * read or clear. FormLoad runs the branch check, the licence check and the connection-file checks
 * before SrvLib.Connect. The settings dialog sits behind a permission check, and when the
 * connection file is still absent afterwards the application is asked to exit.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VelveVia;
using WinFormsButton;
using WinFormsCheckBox;
using WinFormsComboBox;
using WinFormsInputBox;
using WinFormsLabel;
using WinFormsRadioButton;
using WinFormsSmallCard;
using WinFormsTextBox;
using WinFormsTimePicker;
using WinFormsToggleSwitch;

#pragma warning disable 1591

namespace dalreRex
{
	public partial class frmKullanici : System.Windows.Forms.Form
	{
		/// <summary>
		/// Does nothing unless SrvLib.HasPermission allows permission 100016.
		/// </summary>
		private void OpenConnectionSettings(object sender, EventArgs e)
		{
			bool allowed = SrvLib.HasPermission(100016, true);
			if (!allowed)
			{
				return;
			}
			frmBaglantiAyarlari settingsForm = new frmBaglantiAyarlari();
			try
			{
				Application.DoEvents();
				SrvLib.ApplyTheme(settingsForm);
				settingsForm.SrvLib = SrvLib;
				settingsForm.ShowDialog();
			}
			finally
			{
				if (settingsForm != null)
				{
					settingsForm.Dispose();
				}
			}
			// Application.Exit only asks the application to close, so a caller such as FormLoad
			// still runs its remaining lines.
			if (!File.Exists(SrvLib.ProgramPath + "[connection-file]"))
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Enter passes control to FMvrqkQVsF with null event arguments.
		/// </summary>
		private void PasswordKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				FMvrqkQVsF(sender, null);
			}
		}

		/// <summary>
		/// zXFZSiqBu8 is cleared first so text typed earlier does not stay with the newly chosen
		/// button, whose Tag becomes KApZxPYhTl and whose Text becomes the caption.
		/// </summary>
		private void UserButtonClick(object sender, EventArgs e)
		{
			zXFZSiqBu8.Text = "";
			(sender as LollipopButton).Focus();
			KApZxPYhTl = SrvLib.ToInt((sender as LollipopButton).Tag.ToString());
			LM8ZNHZU05.Text = (sender as LollipopButton).Text.ToString();
			ofCrmqXckv(zXFZSiqBu8.Handle, 5377, 0, (string)LM8ZNHZU05.Text);
		}

		private void CompanyButtonClick(object sender, EventArgs e)
		{
			// The id is stored before the check, so a zero or negative Tag still overwrites
			// xGeZwQwLOX but skips clearing rptZu5FBec and calling dNArdqUNT2.
			xGeZwQwLOX = SrvLib.ToInt((sender as LollipopButton).Tag.ToString());
			if (xGeZwQwLOX <= 0)
			{
				return;
			}
			rptZu5FBec.Controls.Clear();
			dNArdqUNT2();
		}

		/// <summary>
		/// No rows, an empty or DBNull picture cell (ToString gives ""), zero bytes or bytes that
		/// do not decode all fall back to XRPZMW6kOA.Image, and the table is disposed on every
		/// path.
		/// </summary>
		private Bitmap GetUserPicture(int userId)
		{
			DataTable table = (DataTable)SrvLib.GetDataTable("[user-picture-query]" + SrvLib.Companyid.ToString() + "[user-picture-query-user]" + userId.ToString());
			try
			{
				if (table.Rows.Count == 0)
				{
					return (Bitmap)XRPZMW6kOA.Image;
				}
				try
				{
					byte[] data = new byte[0];
					if (table.Rows.Count > 0)
					{
						if (table.Rows[0]["[picture-column]"].ToString() != "")
						{
							data = (byte[])table.Rows[0]["[picture-column]"];
						}
					}
					if (data.Length != 0)
					{
						try
						{
							// The stream stays open because a Bitmap built from a stream needs it
							// for as long as the bitmap lives.
							MemoryStream stream = new MemoryStream(data);
							Bitmap picture = new Bitmap((Stream)stream);
							return picture;
						}
						catch
						{
						}
					}
				}
				catch
				{
				}
			}
			finally
			{
				if (table != null)
				{
					table.Dispose();
				}
			}
			return (Bitmap)XRPZMW6kOA.Image;
		}

		private void FormLoad(object sender, EventArgs e)
		{
			if (SrvLib.SubeId == 0 || SrvLib.Companyid == 0)
			{
				SrvLib.WriteLog("[branch-not-set]");
				OpenConnectionSettings(null, null);
			}
			IH1Z4lD51t.BackColor = ColorTranslator.FromHtml("[background-colour]");
			BackColor = ColorTranslator.FromHtml("[background-colour]");
			WjuZWQ5ZLv.Visible = Environment.MachineName == "[service-machine]";
			gIdZYkNycw.Text = "[date-caption]" + DateTime.Now.ToShortDateString();
			TM85sZL5Gi.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			zXFZSiqBu8.Focus();

			LordaTia.frmLisans licenseForm = new LordaTia.frmLisans();
			try
			{
				licenseForm.SrvLib = SrvLib;
				// A failed check shows the licence dialog, and the serial labels below are still
				// set even after Application.Exit is called.
				bool notLicensed = !licenseForm.CheckLicense();
				if (notLicensed)
				{
					if (licenseForm.ShowDialog() == DialogResult.OK)
					{
						SrvLib.WriteLog("[license-accepted]");
					}
					else
					{
						Application.Exit();
					}
				}
				hylZojHVVH.Text = licenseForm.ProBil.SeriNo + "[serial-separator]" + Application.ProductVersion + "[serial-suffix]";
				yUyZdBWq0g.Visible = licenseForm.ProBil.SeriNo == "[demo-serial]";
			}
			finally
			{
				if (licenseForm != null)
				{
					licenseForm.Dispose();
				}
			}

			if (!File.Exists(SrvLib.ProgramPath + "[connection-file]"))
			{
				OpenConnectionSettings(null, null);
			}
			FileInfo connectionFile = new FileInfo(SrvLib.ProgramPath + "[connection-file]");
			// An existing file of 20480 bytes or less reopens the settings and skips Connect; a
			// 20481-byte file goes on to Connect.
			if (connectionFile.Exists && connectionFile.Length <= 20480L)
			{
				OpenConnectionSettings(null, null);
				return;
			}
			SrvLib.Connect();
		}

		private void BackgroundClick(object sender, EventArgs e)
		{
		}

		private void FocusPassword(object sender, EventArgs e)
		{
			zXFZSiqBu8.Focus();
		}

		private void FocusPasswordAgain(object sender, EventArgs e)
		{
			zXFZSiqBu8.Focus();
		}

		private void KeypadButtonClick(object sender, EventArgs e)
		{
			// Backspace turns "12" into "1" and "1" into "", and an empty text stays "".
			if (((LollipopButton)sender).Tag.ToString() == "[backspace-key]")
			{
				if (zXFZSiqBu8.Text.Length > 1)
				{
					zXFZSiqBu8.Text = zXFZSiqBu8.Text.Substring(0, zXFZSiqBu8.Text.Length - 1);
				}
				else
				{
					zXFZSiqBu8.Text = "";
				}
				return;
			}
			// Any other key appends its Tag, so pressing "1" then "5" gives "15".
			zXFZSiqBu8.Text = zXFZSiqBu8.Text + ((LollipopButton)sender).Tag.ToString();
		}

		private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void CheckUsbKey(object sender, EventArgs e)
		{
			if (SrvLib.SubeId > 0)
			{
				string password = "";
				// check_usblock may fill the password through ref, and an empty result returns at
				// once without updating the caption.
				SrvLib.check_usblock(ref password);
				if (string.IsNullOrEmpty(password))
				{
					return;
				}
				SrvLib.ShowMessage(this, "[usb-key-message]", SystemIcons.Information, true);
				zXFZSiqBu8.Text = password;
				FMvrqkQVsF(q3OZCYPk1q, e);
			}
			// When both ids are zero, the company prompt overwrites the user prompt.
			if (KApZxPYhTl == 0)
			{
				LM8ZNHZU05.Text = "[select-user]";
			}
			if (xGeZwQwLOX != 0)
			{
				return;
			}
			LM8ZNHZU05.Text = "[select-company]";
		}

		private void ResetSelection(object sender, EventArgs e)
		{
			KApZxPYhTl = 0;
			xGeZwQwLOX = 0;
			LM8ZNHZU05.Text = "";
			LM8ZNHZU05.Image = null;
			rptZu5FBec.Controls.Clear();
			// Both ids and the caption are cleared before TBWr7VKj5o runs.
			TBWr7VKj5o();
		}

		protected override void Dispose(bool disposing)
		{
			// TOPZjpddUc is released only on explicit disposal, before the base form disposes.
			if (disposing && TOPZjpddUc != null)
			{
				TOPZjpddUc.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
