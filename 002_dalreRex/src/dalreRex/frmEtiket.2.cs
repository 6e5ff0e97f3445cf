/*
 * Handles the search and result grid of a label form. Pressing Enter in the search box runs a
 * query built from fragments, the price selection, depot, company and search text. Each search
 * appends its rows to reportTable, which gathers the results, and the grid shows a copy of it
 * through labelData. Clicking a cell either flips a row's boolean flag or opens a detail panel in
 * place of the grid. Grid settings are saved when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmEtiket : Form
    {
        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            bool IsEnter = e.KeyCode == Keys.Return;
            if (!IsEnter)
            {
                return;
            }
            // The first label-size entry selects one column fragment, and any other selection
            // selects the alternative.
            string columnPart = (labelSizeCombo.SelectedIndex == 0) ? (string)LookupItem(94856) : (string)LookupItem(39948);
            // Single quotes are doubled so that a quote in the typed text cannot end the string
            // literal in the concatenated query. The same text fills three places in the query.
            string searchText = searchBox.Text.Replace("'", "''");
            labelData = (DataTable)GetDataTable(SrvLib, string.Concat(new string[]
            {
                (string)LookupItem(177826), columnPart,
                (string)LookupItem(178018), cbFiyat.SelectedValue?.ToString(),
                (string)LookupItem(175824), SrvLib.Vdepotid.ToString(),
                (string)LookupItem(176248), SrvLib.Companyid.ToString(),
                (string)LookupItem(178662), searchText,
                (string)LookupItem(178718), searchText,
                (string)LookupItem(178772), searchText,
                (string)LookupItem(178826)
            }));
            searchBox.Text = "";
            resultGrid.AutoGenerateColumns = false;
            // The schema is cloned only when there is no accumulator yet, which is the first
            // search or the first search after clearing. Later searches append, so a search giving
            // 3 rows followed by one giving 2 shows 5.
            if (reportTable == null || reportTable.Columns.Count == 0)
            {
                reportTable = labelData.Clone();
            }
            foreach (DataRow r in labelData.Rows)
            {
                reportTable.Rows.Add(r.ItemArray);
            }
            // The grid binds to a copy, so flag toggles on labelData are not written back to
            // reportTable and are replaced by the next search.
            labelData = reportTable.Copy();
            resultGrid.DataSource = labelData;
        }

        private void OnResultCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have a negative row index.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataRow row = ((DataRowView)resultGrid.Rows[e.RowIndex].DataBoundItem).Row;
            // Any column except index 7 toggles the row's flag. Index 7 loads detail rows for the
            // row's key and swaps the grid panel for the detail panel.
            if (e.ColumnIndex != 7)
            {
                bool isChecked = Convert.ToBoolean(row[(string)LookupItem(176804)]);
                row[(string)LookupItem(176804)] = !isChecked;
                return;
            }
            ui7VXIbss4.DataSource = LoadDataTable(SrvLib, string.Concat(LookupItem(178838), SrvLib.Companyid.ToString(), LookupItem(179210), row[(string)LookupItem(2730)].ToString().Replace("'", "''")));
            statusLabel.Text = row[(string)LookupItem(30642)].ToString();
            bottomPanel.Dock = DockStyle.Right;
            bottomPanel.Visible = true;
            gridPanel.Visible = false;
        }

        private void OpenSyncForm(object sender, EventArgs e)
        {
            using (frmSenkronizasyon f = new frmSenkronizasyon())
            {
                f.SrvLib = SrvLib;
                f.ShowDialog();
            }
        }

        private void OnBackClick(object sender, EventArgs e)
        {
            bottomPanel.Visible = false;
            gridPanel.Visible = true;
        }

        private void OnPrintClick(object sender, EventArgs e)
        {
            searchBox.Focus();
            ApplyKeyboardSet(SrvLib, this, searchBox);
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            WriteGridSetting(SrvLib, resultGrid);
        }

        private void OnClearResults(object sender, EventArgs e)
        {
            // After clearing, the next search starts from a new schema clone.
            reportTable = null;
            labelData = null;
            resultGrid.DataSource = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
