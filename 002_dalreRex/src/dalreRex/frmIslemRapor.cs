/*
 * Event handlers for a report screen. LoadTodayReport and RefreshReport build a table from a query
 * and merge in rows from an XML file named after a date, today or the picker's date. They then
 * filter the rows and show the copies in reportGrid inside contentPanel. The remaining handlers
 * hide that panel, start outside applications or open modal forms, each handed this form's SrvLib.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using PopCalc.Library;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;
using dalreRex;

namespace dalreRex
{
    public partial class frmIslemRapor : Form
    {

        private void HideContentPanel(object sender, EventArgs e)
        {
            // The panel stays hidden until LoadTodayReport or RefreshReport sets it visible and
            // docked again.
            contentPanel.Visible = false;

        }

        private void LoadTodayReport(object sender, EventArgs e)
        {
            DataTable dtRapor;
            string cPath;

            // The query result supplies the column schema that ReadXml below reads the saved rows
            // into.
            dtRapor = (DataTable)GetDataTableByQuery(SrvLib, GetLookupValue(185948));
            // Day and month are padded to two digits, so 1 Nov 2024 ("01112024") and 11 Jan 2024
            // ("11012024") get separate files.
            cPath = SrvLib.ProgramPath + GetLookupValue(186028) + DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year + GetLookupValue(186054);
            // The folder is created when missing; a missing dated file is not an error.
            if (!Directory.Exists(SrvLib.ProgramPath + GetLookupValue(186066)))
            {
                Directory.CreateDirectory(SrvLib.ProgramPath + GetLookupValue(186066));
            }
            // With no file for the date, the table holds only the rows the query returned.
            if (File.Exists(cPath))
            {
                dtRapor.ReadXml(cPath);
            }
            // Select takes a filter expression and returns only the matching rows, in an array
            // that is not bound to anything.
            DataRow[] rows = dtRapor.Select((string)GetLookupValue(186090));
            // Clone copies columns and constraints but no rows, and ImportRow then copies each
            // match, so the grid binds to a table separate from dtRapor.
            DataTable dtSonuc = dtRapor.Clone();
            foreach (DataRow row in rows)
            {
                dtSonuc.ImportRow(row);
            }
            reportGrid.DataSource = dtSonuc;
            contentPanel.Visible = true;
            contentPanel.Dock = DockStyle.Fill;
        }

        private void RefreshReport(object sender, EventArgs e)
        {
            DataTable dtRapor;
            string cPath;

            dtRapor = (DataTable)GetDataTableByQuery(SrvLib, GetLookupValue(185948));
            // These are the same steps as LoadTodayReport, except the date comes from datePicker,
            // so any day's file can be shown. A change to the path or filter must be made in both
            // methods.
            cPath = SrvLib.ProgramPath + GetLookupValue(186028) + datePicker.Value.Day.ToString("00") + datePicker.Value.Month.ToString("00") + datePicker.Value.Year + GetLookupValue(186054);
            if (!Directory.Exists(SrvLib.ProgramPath + GetLookupValue(186066)))
            {
                Directory.CreateDirectory(SrvLib.ProgramPath + GetLookupValue(186066));
            }
            if (File.Exists(cPath))
            {
                dtRapor.ReadXml(cPath);
            }
            DataRow[] rows = dtRapor.Select((string)GetLookupValue(186090));
            DataTable dtSonuc = dtRapor.Clone();
            foreach (DataRow row in rows)
            {
                dtSonuc.ImportRow(row);
            }
            reportGrid.DataSource = dtSonuc;
            contentPanel.Visible = true;
            contentPanel.Dock = DockStyle.Fill;
        }

        private void ConfigurePrinter(object sender, EventArgs e)
        {
            StartPrinterApp(FRMMainSys.CashRegister.OlivettiDRANOTRO990);
            // The flag is set after the start call returns.
            YazarKasaMaliUygulamaCalisti = true;
        }

        private void ShowHelpMessage(object sender, EventArgs e)
        {
            StartAssistantApp(GetLookupValue(186126));
        }

        private void btnSayim_Click(object sender, EventArgs e)
        {
            frmSayim FRMSayim = new frmSayim();
            try
            {
                // Scaling happens before ShowDialog so the dialog opens at the adjusted size.
                ApplyControlScale(SrvLib, FRMSayim);
                FRMSayim.SrvLib = SrvLib;
                FRMSayim.ShowDialog();
            }
            finally
            {
                // The finally block disposes the dialog even when ShowDialog throws.
                if (FRMSayim != null) ((IDisposable)FRMSayim).Dispose();
            }
        }
        private void OpenStockCardForm(object sender, EventArgs e)
        {
            frmStokKartiAc frm;
            // The dialog receives SrvLib before ShowDialog, which blocks until it closes.
            frm = new frmStokKartiAc();
            frm.SrvLib = SrvLib;
            frm.ShowDialog();
        }
        private void btnTalep_Click(object sender, EventArgs e)
        {
            frmTalepFisi frm;
            frm = new frmTalepFisi();
            frm.SrvLib = SrvLib;
            frm.ShowDialog();
        }


        private void OpenCurrencyUpdate(object sender, EventArgs e)
        {
            frmcurrupdate frm;
            frm = new frmcurrupdate();
            frm.SrvLib = SrvLib;
            frm.ShowDialog();
        }
    }
}
