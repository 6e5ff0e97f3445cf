/*
 * A read-only WinForms grid that lets the user hide columns and bring them back. Hiding removes
 * the column object from Columns and stores it in hiddenColumns under its header text; showing
 * appends that same object to the end of Columns and deletes the dictionary entry. Requests come
 * from four places: the two toolbar buttons, a right-click context menu rebuilt on every click, a
 * modal two-list dialog, and the public HideColumns and ShowAllColumns methods. The toolbar panel
 * is built in the constructor but only added to the form once the grid gets a parent, and its
 * combo box lists just the hidden columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace POS.Controls
{
    public class EnhancedDataGridView : DataGridView
    {
        /// <summary>
        /// Assigned as the grid's ContextMenuStrip and emptied and refilled on each right click, so
        /// it never keeps items from an earlier click.
        /// </summary>
        private ContextMenuStrip contextMenu;
        /// <summary>
        /// Holds columns taken out of the grid, keyed by HeaderText. A column whose header is
        /// already in here is not hidden.
        /// </summary>
        private Dictionary<string, DataGridViewColumn> hiddenColumns;
        /// <summary>
        /// Built with the other controls but added to the grid's parent only in OnParentChanged.
        /// </summary>
        private Panel columnControlPanel;
        /// <summary>
        /// Despite its caption, a click on this button restores only the one hidden column chosen
        /// in columnSelector.
        /// </summary>
        private Button showAllButton;
        private Button hideColumnButton;
        /// <summary>
        /// Filled by UpdateColumnSelector with the header texts of hidden columns only, so it
        /// serves as the pick list for restoring a column.
        /// </summary>
        private ComboBox columnSelector;

        /// <summary>
        /// The dictionary is created before SetupControl because the ColumnAdded handler wired
        /// there reads it as soon as any column is added.
        /// </summary>
        public EnhancedDataGridView()
        {
            hiddenColumns = new Dictionary<string, DataGridViewColumn>();
            SetupControl();
        }

        /// <summary>
        /// Builds the toolbar controls, wires the event handlers and sets the grid's look and
        /// behaviour. Nothing is placed on screen yet, since the panel needs a parent container.
        /// </summary>
        private void SetupControl()
        {
            // Ana panel oluştur
            columnControlPanel = new Panel
            {
                Dock = DockStyle.Top,
                Height = 40,
                BackColor = System.Drawing.Color.FromArgb(240, 240, 240),
                Padding = new Padding(5)
            };

            // ComboBox oluştur
            columnSelector = new ComboBox
            {
                Location = new System.Drawing.Point(10, 8),
                Width = 200,
                DropDownStyle = ComboBoxStyle.DropDownList,
                Anchor = AnchorStyles.Top | AnchorStyles.Left
            };

            // Göster butonu
            showAllButton = new Button
            {
                Text = "Tüm Sütunları Göster",
                Location = new System.Drawing.Point(220, 8),
                Width = 80,
                FlatStyle = FlatStyle.Flat,
                BackColor = System.Drawing.Color.FromArgb(0, 122, 204),
                ForeColor = System.Drawing.Color.White
            };
            showAllButton.FlatAppearance.BorderSize = 0;

            // Gizle/Göster butonu
            hideColumnButton = new Button
            {
                Text = "Gizle/Göster",
                Location = new System.Drawing.Point(310, 8),
                Width = 80,
                FlatStyle = FlatStyle.Flat,
                BackColor = System.Drawing.Color.FromArgb(200, 0, 0),
                ForeColor = System.Drawing.Color.White
            };
            hideColumnButton.FlatAppearance.BorderSize = 0;

            // Event handler'ları bağla
            showAllButton.Click += ShowColumnManager;
            hideColumnButton.Click += HideSelectedColumn;
            // Every column added, whether bound, custom or restored, rebuilds the combo box. A
            // restore adds the column before removing its dictionary entry, so callers refresh
            // again afterwards.
            this.ColumnAdded += new DataGridViewColumnEventHandler(EnhancedDataGridView_ColumnAdded);
            this.MouseClick += EnhancedDataGridView_MouseClick;

            // Kontrolleri panele ekle
            columnControlPanel.Controls.Add(columnSelector);
            columnControlPanel.Controls.Add(showAllButton);
            columnControlPanel.Controls.Add(hideColumnButton);

            // Context menü oluştur
            contextMenu = new ContextMenuStrip();
            // The menu starts empty; EnhancedDataGridView_MouseClick fills it according to where
            // the user right-clicked.
            this.ContextMenuStrip = contextMenu;

            // Varsayılan görünüm ayarları
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = BorderStyle.None;
            this.GridColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.RowHeadersVisible = false;
            this.EnableHeadersVisualStyles = false;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(45, 66, 91);
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular);
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColumnHeadersDefaultCellStyle.Padding = new Padding(10);
            this.ColumnHeadersHeight = 40;
            this.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
            this.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(189, 220, 235);
            this.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(45, 66, 91);
            this.DefaultCellStyle.Padding = new Padding(5);
            this.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.RowTemplate.Height = 35;
            this.AllowUserToResizeRows = false;
            // Cells cannot be edited, one whole row is selected at a time, and rows cannot be
            // added or deleted by the user; fill mode spreads the visible columns over the full
            // width.
            this.ReadOnly = true;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MultiSelect = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Each time the grid gets a non-null parent, the panel is added to that parent, where it
        /// docks at the top. The grid is then moved down and shortened by the panel height: a grid
        /// at (0,0) with height 400 ends up at (0,40) with height 360.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
            {
                this.Parent.Controls.Add(columnControlPanel);
                this.Location = new System.Drawing.Point(this.Location.X, this.Location.Y + columnControlPanel.Height);
                this.Height = this.Height - columnControlPanel.Height;
            }
        }

        private void EnhancedDataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateColumnSelector();
        }

        /// <summary>
        /// Rebuilds the combo from scratch from hiddenColumns, so an entry disappears as soon as
        /// its column leaves the dictionary.
        /// </summary>
        private void UpdateColumnSelector()
        {
            columnSelector.Items.Clear();
            foreach (var column in hiddenColumns.Values)
            {
                columnSelector.Items.Add(column.HeaderText);
            }
        }

        /// <summary>
        /// Restores the column chosen in the combo. It does nothing when no item is chosen or the
        /// header is no longer hidden. The explicit refresh after Remove is needed because the
        /// ColumnAdded refresh ran while the entry still existed.
        /// </summary>
        private void ShowColumnManager(object sender, EventArgs e)
        {
            if (columnSelector.SelectedIndex == -1 || columnSelector.SelectedItem == null) return;

            string selectedHeader = columnSelector.SelectedItem.ToString();
            if (hiddenColumns.ContainsKey(selectedHeader))
            {
                DataGridViewColumn column = hiddenColumns[selectedHeader];
                this.Columns.Add(column);
                hiddenColumns.Remove(selectedHeader);
                UpdateColumnSelector();
            }
        }

        /// <summary>
        /// Hides the column of the first entry in SelectedCells. It returns early when nothing is
        /// selected or that cell has no valid column index.
        /// </summary>
        private void HideSelectedColumn(object sender, EventArgs e)
        {
            if (this.SelectedCells.Count == 0) return;

            int columnIndex = this.SelectedCells[0].ColumnIndex;
            if (columnIndex < 0) return;

            DataGridViewColumn column = this.Columns[columnIndex];
            // Headers are dictionary keys, so a second column whose header is already hidden stays
            // visible rather than making Add throw.
            if (hiddenColumns.ContainsKey(column.HeaderText)) return;
            hiddenColumns.Add(column.HeaderText, column);
            this.Columns.Remove(column);
            UpdateColumnSelector();
        }

        /// <summary>
        /// On a right click, rebuilds the menu based on HitTest. Over a column it offers hiding
        /// that column and the manager dialog. Elsewhere it offers the dialog plus, when anything
        /// is hidden, a "Göster" submenu with one item per hidden column.
        /// </summary>
        private void EnhancedDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hit = this.HitTest(e.X, e.Y);
                contextMenu.Items.Clear();

                // ColumnIndex is -1 for blank space and row headers, and 0 or more for cells and
                // column headers, which get the hide option.
                if (hit.ColumnIndex >= 0)
                {
                    var hideColumnMenuItem = new ToolStripMenuItem("Gizle");
                    hideColumnMenuItem.Tag = this.Columns[hit.ColumnIndex];
                    // The column is read back from the clicked item's Tag, so the handler acts on
                    // the column that was under the mouse when the menu was built.
                    hideColumnMenuItem.Click += (s, args) => HideColumn((DataGridViewColumn)((ToolStripItem)s).Tag);
                    contextMenu.Items.Add(hideColumnMenuItem);
                    var columnManagerMenuItem = contextMenu.Items.Add("Sütun Yöneticisi...");
                    columnManagerMenuItem.Click += (s, args) => ShowColumnManagerForm();
                    return;
                }

                var columnManagerItem = contextMenu.Items.Add("Sütun Yöneticisi...");
                columnManagerItem.Click += (s, args) => ShowColumnManagerForm();

                if (hiddenColumns.Count > 0)
                {
                    contextMenu.Items.Add(new ToolStripSeparator());
                    var showColumnMenu = new ToolStripMenuItem("Göster");
                    foreach (var hiddenColumn in hiddenColumns.Values)
                    {
                        var item = showColumnMenu.DropDownItems.Add(hiddenColumn.HeaderText);
                        item.Tag = hiddenColumn;
                        item.Click += (s, args) => ShowColumn((DataGridViewColumn)((ToolStripItem)s).Tag);
                    }
                    contextMenu.Items.Add(showColumnMenu);
                }
            }
        }

        /// <summary>
        /// Opens a modal dialog listing the visible columns on the left and the hidden ones on the
        /// right. The two arrow buttons move the selected header across by hiding or restoring its
        /// column, then redraw both lists. The using block disposes the form after ShowDialog
        /// returns.
        /// </summary>
        private void ShowColumnManagerForm()
        {
            using (var frm = new Form())
            {
                frm.Text = "Sütun Yöneticisi";
                frm.Size = new System.Drawing.Size(400, 500);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;

                var visibleColumns = new ListBox
                {
                    Location = new System.Drawing.Point(10, 30),
                    Size = new System.Drawing.Size(170, 350)
                };

                var hiddenColumnsList = new ListBox
                {
                    Location = new System.Drawing.Point(210, 30),
                    Size = new System.Drawing.Size(170, 350)
                };

                var btnHide = new Button
                {
                    Text = "Gizle >>",
                    Location = new System.Drawing.Point(185, 100),
                    Size = new System.Drawing.Size(20, 80)
                };

                var btnShow = new Button
                {
                    Text = "<< Göster",
                    Location = new System.Drawing.Point(185, 200),
                    Size = new System.Drawing.Size(20, 80)
                };

                btnHide.Click += (s, e) =>
                {
                    if (visibleColumns.SelectedItem != null)
                    {
                        var header = visibleColumns.SelectedItem.ToString();
                        // Finds the first grid column with the selected header text; with
                        // duplicate headers, the leftmost one is the one hidden.
                        var column = this.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.HeaderText == header);
                        if (column != null && !hiddenColumns.ContainsKey(column.HeaderText))
                        {
                            hiddenColumns.Add(column.HeaderText, column);
                            this.Columns.Remove(column);
                            RefreshLists();
                        }
                    }
                };

                btnShow.Click += (s, e) =>
                {
                    if (hiddenColumnsList.SelectedItem != null)
                    {
                        var header = hiddenColumnsList.SelectedItem.ToString();
                        if (hiddenColumns.ContainsKey(header))
                        {
                            var column = hiddenColumns[header];
                            this.Columns.Add(column);
                            hiddenColumns.Remove(header);
                            RefreshLists();
                        }
                    }
                };

                var lblVisible = new Label
                {
                    Text = "Görünür Sütunlar:",
                    Location = new System.Drawing.Point(10, 10),
                    AutoSize = true
                };

                var lblHidden = new Label
                {
                    Text = "Gizli Sütunlar:",
                    Location = new System.Drawing.Point(210, 10),
                    AutoSize = true
                };

                var btnClose = new Button
                {
                    Text = "Tamam",
                    Location = new System.Drawing.Point(150, 400),
                    Size = new System.Drawing.Size(100, 30)
                };

                // A local function, so the button lambdas above can call it. It redraws both lists
                // from the grid's current Columns and from hiddenColumns.
                void RefreshLists()
                {
                    visibleColumns.Items.Clear();
                    hiddenColumnsList.Items.Clear();

                    foreach (DataGridViewColumn column in this.Columns)
                    {
                        visibleColumns.Items.Add(column.HeaderText);
                    }

                    foreach (var column in hiddenColumns.Values)
                    {
                        hiddenColumnsList.Items.Add(column.HeaderText);
                    }
                }

                btnClose.Click += (s, e) => frm.Close();

                frm.Controls.Add(lblVisible);
                frm.Controls.Add(visibleColumns);
                frm.Controls.Add(lblHidden);
                frm.Controls.Add(hiddenColumnsList);
                frm.Controls.Add(btnHide);
                frm.Controls.Add(btnShow);
                frm.Controls.Add(btnClose);

                // The lists must be filled once before showing; otherwise they stay empty until a
                // button is pressed.
                RefreshLists();

                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Forgets all hidden columns before binding, so they are dropped, not restored. Columns
        /// generated from the new table each raise ColumnAdded, and the final refresh leaves the
        /// combo empty.
        /// </summary>
        public void LoadData(DataTable dataTable)
        {
            hiddenColumns.Clear();
            this.DataSource = dataTable;
            UpdateColumnSelector();
        }

        /// <summary>
        /// Appends a text column at the end; DataPropertyName links it to the data source field of
        /// that name, and ColumnAdded refreshes the combo.
        /// </summary>
        public void AddCustomColumn(string headerText, string dataPropertyName)
        {
            var column = new DataGridViewTextBoxColumn();
            column.HeaderText = headerText;
            column.DataPropertyName = dataPropertyName;
            this.Columns.Add(column);
        }

        /// <summary>
        /// Restores every hidden column, each appended at the right end in dictionary order. The
        /// combo is rebuilt once at the end, after all entries are gone.
        /// </summary>
        public void ShowAllColumns()
        {
            // Loops over a copy, because removing entries from the dictionary while looping over
            // its Values would throw InvalidOperationException.
            foreach (var column in hiddenColumns.Values.ToList())
            {
                this.Columns.Add(column);
                hiddenColumns.Remove(column.HeaderText);
            }
            UpdateColumnSelector();
        }

        /// <summary>
        /// For each name, hides only the first column whose header matches, then stops searching
        /// for that name. Names with no match, or already hidden, are skipped. For example,
        /// HideColumns("Price", "Missing") hides the Price column and ignores "Missing".
        /// </summary>
        public void HideColumns(params string[] columnNames)
        {
            foreach (string columnName in columnNames)
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    if (this.Columns[i].HeaderText == columnName)
                    {
                        DataGridViewColumn column = this.Columns[i];
                        if (hiddenColumns.ContainsKey(column.HeaderText)) break;
                        hiddenColumns.Add(column.HeaderText, column);
                        this.Columns.Remove(column);
                        break;
                    }
                }
            }
            UpdateColumnSelector();
        }

        /// <summary>
        /// Used by the "Göster" submenu. The column goes back at the end of Columns, and the entry
        /// is removed before the final combo refresh.
        /// </summary>
        private void ShowColumn(DataGridViewColumn column)
        {
            this.Columns.Add(column);
            hiddenColumns.Remove(column.HeaderText);
            UpdateColumnSelector();
        }

        /// <summary>
        /// Used by the "Gizle" menu item. It skips a column whose header text is already a key in
        /// hiddenColumns, so two columns can never share one key.
        /// </summary>
        private void HideColumn(DataGridViewColumn column)
        {
            if (hiddenColumns.ContainsKey(column.HeaderText)) return;
            hiddenColumns.Add(column.HeaderText, column);
            this.Columns.Remove(column);
            UpdateColumnSelector();
        }
    }
}
