/*
 * Lets a user load label rows into a grid and send the marked ones to the SrvLib print routine.
 * Search and refresh build a query string from looked-up text fragments, the price combo value and
 * SrvLib's depot and company ids. They fetch a DataTable into labelData, mark one row per group
 * and bind the table to resultGrid. Print and export copy only the marked rows of labelData into
 * printData and pass them to FastYazdir with different looked-up strings. SrvLib must be set
 * before the form loads, and print and export do nothing until a search or refresh has filled
 * labelData.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmEtiket : Form
    {
        /// <summary>
        /// Shared service object used for language loading, grid settings, queries and printing;
        /// the load, search, refresh, print and export handlers use it, so the caller must assign
        /// it before the form loads.
        /// </summary>
        public dravoZo SrvLib;
        /// <summary>
        /// When true, closing this form ends the whole application rather than just this form.
        /// </summary>
        public bool OnlyPrint = false;
        /// <summary>
        /// Last table fetched by search or refresh; it is the grid's data source and the source for
        /// print and export, and stays null until one of those runs.
        /// </summary>
        private DataTable labelData;
        /// <summary>
        /// Rebuilt on each print or export as a copy of labelData's columns holding only the marked
        /// rows.
        /// </summary>
        private DataTable printData;
        private DataTable reportTable = new DataTable();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DateTimePicker dateFrom;
        private POS.Controls.OptimizedIconButton printButton;
        private POS.Controls.OptimizedIconButton exportButton;
        private POS.Controls.OptimizedIconButton closeButton;
        public System.Windows.Forms.ComboBox cbFiyat;
        private System.Windows.Forms.CheckBox includeCheckBox;
        private POS.Controls.OptimizedIconButton searchButton;
        private POS.Controls.OptimizedIconButton clearButton;
        private System.Windows.Forms.TextBox searchBox;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.Label hintLabel;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.DataGridView resultGrid;
        private System.Windows.Forms.Panel gridPanel;
        private POS.Controls.OptimizedIconButton refreshButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.DateTimePicker dateTo;
        private POS.Controls.OptimizedIconButton loadButton;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.DataGridView detailGrid;
        private POS.Controls.OptimizedIconButton previewButton;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;
        private System.Windows.Forms.DataGridViewButtonColumn actionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
        private System.Windows.Forms.Label copyLabel;
        private System.Windows.Forms.ComboBox labelSizeCombo;

        public frmEtiket()
        {
            InitializeComponent();
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
            // Selecting the first size entry makes search and refresh use the first query fragment
            // by default.
            labelSizeCombo.SelectedIndex = 0;
            SrvLib.LoadLangFile(SrvLib.langid, this);
            Top = 0;
            Left = 0;
            SrvLib.AttachGridMenu(resultGrid);
            SrvLib.ReadGridSetting(resultGrid);
        }

        private void HandleCloseClick(object sender, EventArgs e)
        {
            // Application.Exit closes all forms, and Close still runs afterwards on this form.
            if (OnlyPrint)
                Application.Exit();
            Close();
        }

        private void HandleSearchClick(object sender, EventArgs e)
        {
            // Index 0 picks one fragment; any other index, including -1 when nothing is selected,
            // picks the other.
            string sizePart = labelSizeCombo.SelectedIndex == 0 ? (string)LookupItem(94856) : (string)LookupItem(39948);
            // A null SelectedValue yields null here, which string.Concat treats as empty text.
            labelData = SrvLib.GetDataTable(string.Concat(new string[]
            {
                (string)LookupItem(175006), sizePart,
                (string)LookupItem(175180), cbFiyat.SelectedValue?.ToString(),
                (string)LookupItem(175824), SrvLib.Vdepotid.ToString(),
                (string)LookupItem(176248), SrvLib.Companyid.ToString()
            }));

            string markColumn = (string)LookupItem(176804);
            // Only rows passing HasNoValue are grouped, keyed by GetLongField; rows filtered out
            // keep whatever mark value the query returned.
            var groups = labelData.AsEnumerable().Where(RowFilters.Instance.HasNoValue).GroupBy(RowFilters.Instance.GetLongField);
            foreach (var group in groups)
            {
                // Exactly one row per group ends up marked: the first row passing
                // HasThirteenCharCode, or the group's first row if none does. For a group of three
                // rows where only the second passes, the second gets 1 and the other two get 0.
                DataRow selected = group.FirstOrDefault(RowFilters.Instance.HasThirteenCharCode);
                if (selected != null)
                {
                    selected.SetField(markColumn, 1);
                }
                else
                {
                    selected = group.First();
                    selected.SetField(markColumn, 1);
                }

                foreach (DataRow row in group)
                {
                    if (row != selected)
                        row.SetField(markColumn, 0);
                }
            }

            // With auto-generation off, the grid shows only its designer-defined columns rather
            // than every table column.
            resultGrid.AutoGenerateColumns = false;
            resultGrid.DataSource = labelData;
        }

        private void HandlePrintClick(object sender, EventArgs e)
        {
            if (labelData == null)
                return;

            bool includeChecked = false;
            DataTable emptyTable = new DataTable();
            // Copy keeps the columns; clearing its rows leaves an empty table with the same
            // layout, so each ItemArray added below lines up column by column.
            printData = labelData.Copy();
            // CheckState.ToString gives the enum member name, which is compared with a looked-up
            // string; the result and its negation go to FastYazdir as two separate flags.
            if (includeCheckBox.CheckState.ToString() == (string)LookupItem(15444))
                includeChecked = true;

            printData.Rows.Clear();
            for (int i = 0; i < labelData.Rows.Count; i++)
            {
                // A row is copied only when its mark column converts to true, such as the one row
                // per group set to 1 by search or refresh.
                if (Convert.ToBoolean(labelData.Rows[i][(string)LookupItem(176804)]))
                    printData.Rows.Add(labelData.Rows[i].ItemArray);
            }

            // Both extra tables are empty; this call differs from export only in the looked-up
            // string passed fourth.
            SrvLib.FastYazdir(printData, emptyTable, emptyTable, (string)LookupItem(176824), includeChecked, !includeChecked, "", true, true, false, 1, null);
        }

        private void HandleRefreshClick(object sender, EventArgs e)
        {
            string sizePart = labelSizeCombo.SelectedIndex == 0 ? (string)LookupItem(94856) : (string)LookupItem(39948);
            // The format gets year, month, day, hour and minute only, so the seconds of the picker
            // values are left out.
            string fromText = string.Format((string)LookupItem(176854), dateFrom.Value.Year, dateFrom.Value.Month, dateFrom.Value.Day, dateFrom.Value.Hour, dateFrom.Value.Minute);
            string toText = string.Format((string)LookupItem(176854), dateTo.Value.Year, dateTo.Value.Month, dateTo.Value.Day, dateTo.Value.Hour, dateTo.Value.Minute);
            labelData = SrvLib.GetDataTable(string.Concat(new string[]
            {
                (string)LookupItem(176920), sizePart,
                (string)LookupItem(177076), cbFiyat.SelectedValue?.ToString(),
                (string)LookupItem(175824), SrvLib.Vdepotid.ToString(),
                (string)LookupItem(176248), SrvLib.Companyid.ToString(),
                (string)LookupItem(177732), sizePart,
                (string)LookupItem(177752), fromText,
                (string)LookupItem(177776), toText,
                (string)LookupItem(2794)
            }));

            string markColumn = (string)LookupItem(176804);
            // Unlike search, every row is grouped, keyed by GetIdField, and the kept row per group
            // is the first passing HasLengthThirteen, else the group's first row.
            var groups = labelData.AsEnumerable().GroupBy(RowFilters.Instance.GetIdField);
            // Any exception while marking is swallowed: groups handled before it keep their marks,
            // later groups keep the values as returned, and the grid is still bound.
            try
            {
                foreach (var group in groups)
                {
                    DataRow selected = group.FirstOrDefault(RowFilters.Instance.HasLengthThirteen);
                    if (selected != null)
                    {
                        selected.SetField(markColumn, 1);
                    }
                    else
                    {
                        selected = group.First();
                        selected.SetField(markColumn, 1);
                    }

                    foreach (DataRow row in group)
                    {
                        if (row != selected)
                            row.SetField(markColumn, 0);
                    }
                }
            }
            catch
            {
            }

            resultGrid.AutoGenerateColumns = false;
            resultGrid.DataSource = labelData;
        }

        private void HandleExportClick(object sender, EventArgs e)
        {
            bool includeChecked = false;
            DataTable emptyTable = new DataTable();
            if (labelData == null)
                return;

            printData = labelData.Copy();
            // printData has already been replaced by the copy before this check, so an empty
            // result still overwrites the previous print data.
            if (labelData.Rows.Count == 0)
                return;

            if (includeCheckBox.CheckState.ToString() == (string)LookupItem(15444))
                includeChecked = true;

            printData.Rows.Clear();
            for (int i = 0; i < labelData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(labelData.Rows[i][(string)LookupItem(176804)]))
                    printData.Rows.Add(labelData.Rows[i].ItemArray);
            }

            // Same marked-row selection as print, but sent with a different looked-up string.
            SrvLib.FastYazdir(printData, emptyTable, emptyTable, (string)LookupItem(177794), includeChecked, !includeChecked, "", true, true, false, 1, null);
        }

        private void HandlePlaceholderClick(object sender, EventArgs e)
        {
        }
    }
}
