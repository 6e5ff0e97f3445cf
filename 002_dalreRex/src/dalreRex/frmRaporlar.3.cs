/*
 * Event handlers for a report dialog: they set button and panel visibility from the selected tabs
 * and a permission check, run two server exchanges through SrvLib, send tables to
 * SrvLib.FastYazdir for printing, and write one fixed XML block. Both server handlers follow one
 * pattern: call ConnectDatabase, show a message and return if SrvLib.Online is false, do the work,
 * then set Online to false and close dbGlobal. RaporDataBos is shared by the print handlers. The
 * two receipt-summary handlers refresh it from the grid before printing, and the others use it as
 * it stands.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace dalreRex
{
    public partial class frmRaporlar : Form
    {
        private void OnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Export and Preview show only on MainTabs tab 0. View shows on MainTabs tab 1 and then
        /// only while ReportTabs is on 0, unless its Tag equals the value resolved from 233768,
        /// which leaves its visibility as it was. View is disabled while cbServer is checked,
        /// whether or not it is visible.
        /// </summary>
        private void UpdateButtonStates(object sender, EventArgs e)
        {
            if (ViewButton.Tag != ResolveByIndex(233768))
                ViewButton.Visible = MainTabs.SelectedIndex == 1;

            ViewButton.Enabled = !cbServer.Checked;
            ExportButton.Visible = MainTabs.SelectedIndex == 0;
            PreviewButton.Visible = MainTabs.SelectedIndex == 0;

            if (ViewButton.Tag != ResolveByIndex(233768) && ViewButton.Visible)
                ViewButton.Visible = ReportTabs.SelectedIndex == 0;

            RefreshControl(this);
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Resets the four cards to the same resolved text, then reapplies the options-panel and
        /// View rules for the current report tab.
        /// </summary>
        private void RefreshCardStates(object sender, EventArgs e)
        {
            SetCardText(BankCard, ResolveByIndex(4542));
            SetCardText(CreditCard, ResolveByIndex(4542));
            SetCardText(eUHRAL9u1T, ResolveByIndex(4542));
            SetCardText(CustomerCard, ResolveByIndex(4542));

            if (ReportTabs.SelectedIndex == 2)
                OptionsPanel.Visible = false;
            else
                OptionsPanel.Visible = true;

            // Tab 2 always hides the panel. On any other tab it stays visible only if
            // HasPermission returns true for 100021.
            if (OptionsPanel.Visible)
                OptionsPanel.Visible = HasPermission(SrvLib, 100021, false);

            if (ViewButton.Tag != ResolveByIndex(233768))
                ViewButton.Visible = ReportTabs.SelectedIndex == 0;
        }

        /// <summary>
        /// A file at ProgramPath plus the resolved name must exist before anything is sent. Without
        /// it, the handler reports through ShowMessage and returns.
        /// </summary>
        private void CloseSession(object sender, EventArgs e)
        {
            ConnectDatabase(SrvLib);
            if (!SrvLib.Online)
            {
                ShowMessage(SrvLib, GetServerNotConnectedMessage(SrvLib.msg));
                return;
            }

            if (!File.Exists(SrvLib.ProgramPath + ResolveByIndex(6842)))
            {
                ShowMessage(SrvLib, GetDataNotReceivedMessage(SrvLib.msg));
                return;
            }

            // The progress form is parented to this dialog and shown while
            // EntegrasyonSendRecordToServer runs. It is hidden before the session is marked
            // offline and dbGlobal is closed.
            SetParent(SrvLib.FRMProgress, this);
            ShowSplash(SrvLib.FRMProgress);
            SrvLib.EntegrasyonSendRecordToServer(true, true, true, false);
            HideControl(SrvLib.FRMProgress);
            SrvLib.Online = false;
            CloseConnection(SrvLib.dbGlobal);
        }

        private void SetupReportParameters(object sender, EventArgs e)
        {
            ConnectDatabase(SrvLib);
            if (!SrvLib.Online)
            {
                ShowMessage(SrvLib, GetServerNotConnectedMessage(SrvLib.msg));
                return;
            }

            ConnectCeDatabase(SrvLib);
            // The user's depot id is saved so that, if the user confirms the prompt, it can be set
            // to 0 for this run and restored once GetIntegrationServerInfo returns.
            int savedDepotId = SrvLib.UserDepotId;
            if (AskConfirmation(SrvLib, GetUserWarehouseMovementsMessage(SrvLib.msg)))
                SrvLib.UserDepotId = 0;

            // EntParamInfo is shared state on SrvLib. Each flag it uses here is set before
            // GetIntegrationServerInfo reads it, so none of these values carry over from an
            // earlier call.
            SrvLib.EntParamInfo.prnt = this;
            SrvLib.EntParamInfo.IslemSon = true;
            SrvLib.EntParamInfo.VStokBakiye = true;
            SrvLib.EntParamInfo.VCariBakiye = true;
            SrvLib.EntParamInfo.VStokHareket = true;
            SrvLib.EntParamInfo.VCariHareket = true;
            SrvLib.EntParamInfo.hz = dravoZo.HareketZamanlari.Tumu;
            SrvLib.EntParamInfo.ShowProgress = true;
            SrvLib.EntParamInfo.VDepoBakiye = false;
            SrvLib.EntParamInfo.VGenelTanimlar = true;
            SrvLib.EntParamInfo.VKabulOlmamisTransfer = false;
            SrvLib.EntParamInfo.RunThread = false;
            GetIntegrationServerInfo(SrvLib, SrvLib.EntParamInfo);

            SrvLib.UserDepotId = savedDepotId;
            SrvLib.Online = false;
            CloseConnection(SrvLib.dbGlobal);
        }

        /// <summary>
        /// Takes the grid's current table as RaporDataBos before printing. The DataSource is cast
        /// with "as DataView".
        /// </summary>
        private void PrintReceiptSummary(object sender, EventArgs e)
        {
            if (ResultGrid.DataSource != null)
                RaporDataBos = (ResultGrid.DataSource as DataView).Table;

            SrvLib.FastYazdir(RaporData, dtTempDoviz, RaporDataBos, (string)ResolveByIndex(261384), true, false, SrvLib.FisPortu, false, false, false, 1, RaporDataKdvToplam);
        }

        /// <summary>
        /// Same as PrintReceiptSummary except that the fifth FastYazdir argument is false.
        /// </summary>
        private void PrintReceiptSummaryAlt(object sender, EventArgs e)
        {
            if (ResultGrid.DataSource != null)
                RaporDataBos = (ResultGrid.DataSource as DataView).Table;

            SrvLib.FastYazdir(RaporData, dtTempDoviz, RaporDataBos, (string)ResolveByIndex(261384), false, false, SrvLib.FisPortu, false, false, false, 1, RaporDataKdvToplam);
        }

        /// <summary>
        /// Chooses table and resolved report name by ReportTabs: tab 0 prints dtFis, tabs 1 and 2
        /// print dtFisDetay under different names, and any other index prints nothing. RaporDataBos
        /// is passed as both the second and third table.
        /// </summary>
        private void PrintSelectedReports(object sender, EventArgs e)
        {
            if (ReportTabs.SelectedIndex == 0)
                SrvLib.FastYazdir(dtFis, RaporDataBos, RaporDataBos, (string)ResolveByIndex(261420), false, false, SrvLib.FisPortu, true, true, false, 1, null);

            if (ReportTabs.SelectedIndex == 1)
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, (string)ResolveByIndex(261464), false, false, SrvLib.FisPortu, true, true, false, 1, null);

            if (ReportTabs.SelectedIndex == 2)
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, (string)ResolveByIndex(261510), false, false, SrvLib.FisPortu, true, true, false, 1, null);
        }

        /// <summary>
        /// Mirrors PrintSelectedReports with the fifth FastYazdir argument true.
        /// </summary>
        private void PrintSelectedReportsAlt(object sender, EventArgs e)
        {
            if (ReportTabs.SelectedIndex == 0)
                SrvLib.FastYazdir(dtFis, RaporDataBos, RaporDataBos, (string)ResolveByIndex(261420), true, false, SrvLib.FisPortu, true, true, false, 1, null);

            if (ReportTabs.SelectedIndex == 1)
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, (string)ResolveByIndex(261464), true, false, SrvLib.FisPortu, true, true, false, 1, null);

            if (ReportTabs.SelectedIndex == 2)
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, (string)ResolveByIndex(261510), true, false, SrvLib.FisPortu, true, true, false, 1, null);
        }

        /// <summary>
        /// Shows chkResmi only when SrvLib.EFis is false. It never hides it.
        /// </summary>
        private void UpdateOfficialCheck(object sender, EventArgs e)
        {
            if (!SrvLib.EFis)
                chkResmi.Visible = true;
        }

        private void UpdateOfficialCheckAlt(object sender, EventArgs e)
        {
            if (!SrvLib.EFis)
                chkResmi.Visible = true;
        }

        /// <summary>
        /// Tab 1 is refused while yksatistablosunaverigonder is set, and tab 1 is forced when
        /// permission 100021 is missing. If both hold, the second rule runs last, so tab 1 ends up
        /// selected.
        /// </summary>
        private void OnMainTabSelected(object sender, TabControlEventArgs e)
        {
            if (SrvLib.yksatistablosunaverigonder && MainTabs.SelectedIndex == 1)
                MainTabs.SelectedIndex = 0;

            if (!HasPermission(SrvLib, 100021, false))
                MainTabs.SelectedIndex = 1;
        }

        /// <summary>
        /// Writes one wrapper element holding seven child elements, value1 to value7 in order, each
        /// as text under its own resolved name. The writer must already be at a point where an
        /// element may start.
        /// </summary>
        private void WriteXmlFields(string value1, string value2, string value3, string value4, string value5, string value6, string value7, XmlTextWriter writer)
        {
            writer.WriteStartElement((string)ResolveByIndex(261554));

            writer.WriteStartElement((string)ResolveByIndex(261588));
            writer.WriteString(value1);
            writer.WriteEndElement();

            writer.WriteStartElement((string)ResolveByIndex(261600));
            writer.WriteString(value2);
            writer.WriteEndElement();

            writer.WriteStartElement((string)ResolveByIndex(261632));
            writer.WriteString(value3);
            writer.WriteEndElement();

            writer.WriteStartElement((string)ResolveByIndex(4508));
            writer.WriteString(value4);
            writer.WriteEndElement();

            writer.WriteStartElement((string)ResolveByIndex(261646));
            writer.WriteString(value5);
            writer.WriteEndElement();

            writer.WriteStartElement((string)ResolveByIndex(261668));
            writer.WriteString(value6);
            writer.WriteEndElement();

            writer.WriteStartElement((string)ResolveByIndex(261690));
            writer.WriteString(value7);
            writer.WriteEndElement();

            // Closes the wrapper element opened first.
            writer.WriteEndElement();
        }
    }
}
