/*
 * Handles caller-ID device events for the main form, and the call and signal handlers do nothing
 * unless the global SMSISLEMLERI parameter is "EVET". An incoming call shows the number and line,
 * and appends a row to a per-day XML log and through SrvLib.UpdateTable. It also looks up an
 * account whose phone fields start with the number, then shows a panel. Clicking that panel opens
 * frmCaller to pick an account, unless the open receipt already has detail rows. Separately,
 * clicking the customer-name box lets the user re-price the selected sales grid row.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Media;
using OpenNETCF.Net;
using System.Data.SqlServerCe;
using System.Web.Services;
using FastReport;
using System.Management;

namespace dalreRex {
	public partial class frmMainSys : Form {
		void CidNotify(object sender, Axcidv5callerid.ICIDv5Events_OnCallerIDEvent e) {
			DataRow r;
			DataTable dtj;
			string phone;
			DataTable dttmp;
			string logFile;
			if (SrvLib.GetParamValue("GLOBAL", "SMSISLEMLERI", "") != "EVET") { return; }
			QDItiCbYyx.Text = e.phoneNumber;
			phone = e.phoneNumber;
			aW3ttaoNYN.Text = "Caller-ID";
			YxjtniSkHi.Text = "[" + e.line + "] ";
			dttmp = new DataTable();
			// The WHERE 1 = 0 query returns no rows, only the column layout that the day's log is
			// read into.
			dttmp = (DataTable)SrvLib.GetTableStructure("SELECT tarih,telefon,carikod FROM goruskut WHERE 1 = 0");
			// Day and month are padded to two digits and joined with the year, giving one log file
			// per day.
			logFile = SrvLib.ProgramPath + "goruskut\\" + DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString() + "_navi.txt";
			if (!(Directory.Exists(SrvLib.ProgramPath + "goruskut"))) { Directory.CreateDirectory(SrvLib.ProgramPath + "goruskut"); }
			// Existing entries are loaded and accepted so the whole day's list is rewritten with
			// the new call appended.
			if (File.Exists(logFile)) { dttmp.ReadXml(logFile); dttmp.AcceptChanges(); }
			// Single quotes are doubled before the number goes into the LIKE patterns, which match
			// any stored number beginning with it.
			string safePhone = (phone ?? "").Replace("'", "''");
			dtj = (DataTable)SrvLib.GetData("SELECT acicarikod,acunvani FROM scrdcaril WHERE (__companyid = " + SrvLib.Companyid.ToString() + ") AND ((acgsmno LIKE '" + safePhone + "%') OR (acphone1 LIKE '" + safePhone + "%') OR (acphone2 LIKE '" + safePhone + "%'))");
			if (phone != "") {
				r = dttmp.NewRow();
				r["tarih"] = DateTime.Now.ToString();
				r["telefon"] = phone + " - " + YxjtniSkHi.Text;
				// Only the first matching account is used; with no match the row is marked
				// TANIMSIZ.
				if (dtj.Rows.Count > 0) {
					r["carikod"] = dtj.Rows[0]["acicarikod"].ToString();
				} else {
					r["carikod"] = "TANIMSIZ";
				}
				dttmp.Rows.Add(r);
				SrvLib.UpdateTable(dttmp);
				if (!(Directory.Exists(SrvLib.ProgramPath + "goruskut"))) { Directory.CreateDirectory(SrvLib.ProgramPath + "goruskut"); }
				dttmp.WriteXml(logFile);
			}
			if ((dtj.Rows.Count > 0)) {
				aW3ttaoNYN.Text = dtj.Rows[0]["acicarikod"].ToString() + " - " + dtj.Rows[0]["acunvani"].ToString() + " ";
			}
			Lf8tDyo3yy.Visible = true;
		}

		void Cid1SignalAEvent(object sender, Axcidv5callerid.ICIDv5Events_OnSignalAEvent e) {
			if (SrvLib.GetParamValue("GLOBAL", "SMSISLEMLERI", "") != "EVET") { return; }
			// Readings where both levels are "0" are ignored, leaving the two values at their last
			// readings.
			if ((e.level1 != "0" || e.level2 != "0"))
			{
				qi6t3sns5x.Value = SrvLib.StrToInt(e.level1);
				zEDtBtcPsv.Value = SrvLib.StrToInt(e.level2);
			}
		}

		void PanelButton_Click(object sender, EventArgs e)
		{
			// A caller cannot be assigned while the open receipt has detail rows.
			if (dtFisDetay.Rows.Count > 0)
			{
				SrvLib.ShowMessage("Önce açık fişi kapatınız.");
				return;
			}
			{
				frmCaller f = new frmCaller();
				f.SrvLib = this.SrvLib;
				f.Calling(QDItiCbYyx.Text);
				if (f.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				this.edtCariAdi.Text = f.edtactname.Text;
				SetAct("acicarikod");
				Lf8tDyo3yy.Visible = false;
			}
		}

		void PanelButton_Disappear(object sender, EventArgs e)
		{
			Lf8tDyo3yy.Visible = false;
		}

		void EdtCariAdiMouseClick(object sender, MouseEventArgs e)
		{
			if (SrvLib.GetParamValue("STOK", "STOKFIYAT", "") != "EVET")
			{
				return;
			}

			if (dgSatis.CurrentRow == null)
			{
				return;
			}

			frmStokFiyat f = new frmStokFiyat();

			f.lblFiyat.Text = "*" + SrvLib.ObjToDouble(dtFisDetay.Rows[dgSatis.CurrentRow.Index]["hynfiyat"]).ToString();
			f.lblStokAdi.Text = dtFisDetay.Rows[dgSatis.CurrentRow.Index]["hrcstockcode"].ToString();

			if ((f.ShowDialog() == DialogResult.OK))
			{
				dtFisDetay.Rows[dgSatis.CurrentRow.Index]["hynfiyat"] = SrvLib.StrToDecimal(f.edtFiyat.Text.ToString());
				// Net price is the entered price times the row's hdrcvat value, for example 100 ×
				// 1.18 gives 118.
				dtFisDetay.Rows[dgSatis.CurrentRow.Index]["hrcnetprice"] = SrvLib.StrToDecimal(f.edtFiyat.Text.ToString()) * SrvLib.ObjToDecimal(dtFisDetay.Rows[dgSatis.CurrentRow.Index]["hdrcvat"]);
				eVTjSphkl8.Text = "";
				eSSiKErxWA.Text = "";
				// Canceling the dialog also clears the two boxes and reruns SatirSonuIslemleri,
				// the same as accepting it.
				SatirSonuIslemleri();
			}
			else
			{
				eVTjSphkl8.Text = "";
				eSSiKErxWA.Text = "";
				SatirSonuIslemleri();
			}
		}
	}
}
