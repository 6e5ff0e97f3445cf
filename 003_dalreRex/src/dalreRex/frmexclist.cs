/*
 * Shows a borderless dialog that lists, for each currency row read from the nexc table, the sale
 * total, the amount received and the change, each converted at that currency's rate. The caller
 * must set SrvLib, Total and alinan before the form is shown, because the Load handler reads all
 * three. Load reuses the columns of the exc table, fills new rows and binds them to the grid. The
 * button only closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
    public class frmexclist : Form
    {
        /// <summary>
        /// Must be assigned before Load runs, which uses it for both queries and every rate lookup.
        /// </summary>
        public dravoZo SrvLib;
        public double Total;
        /// <summary>
        /// Amount received; Load subtracts Total from it to get the change.
        /// </summary>
        public double alinan;
        private System.ComponentModel.IContainer components = null;
        private dalreRex.Controls.DobuleBufferTableTayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private LollipopButton parentbarsubbtn3;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Label overpaymentinfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn curr;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cash;
        private System.Windows.Forms.DataGridViewTextBoxColumn inforate;
        private System.Windows.Forms.DataGridViewTextBoxColumn overpayment;

        public frmexclist()
        {
            this.InitializeComponent();
        }

        private void parentbarsubbtn3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmexclist_Load(object sender, EventArgs e)
        {
            DataTable excTable = null;
            DataRow row = null;
            DataTable currencyTable = null;
            double change = 0.0;
            excTable = SrvLib.CeGetDataTable("select * from exc");
            // Only the column layout of exc is kept; its stored rows are discarded.
            excTable.Rows.Clear();
            currencyTable = SrvLib.CeGetDataTable("select * from nexc");
            try
            {
                // When this is false, the grid stays unbound and the label keeps its designer
                // text.
                bool flag = SrvLib.KayıtVarmi(currencyTable);
                if (flag)
                {
                    for (int i = 0; i < currencyTable.Rows.Count; i++)
                    {
                        // Example: alinan 120, Total 100 and rate 4 give change 20, cash 25,
                        // inforate 30 and overpayment 5. Change is negative when alinan is below
                        // Total.
                        change = this.alinan - this.Total;
                        row = excTable.NewRow();
                        string currency = currencyTable.Rows[i]["curr"].ToString();
                        row["curr"] = currency;
                        row["price"] = SrvLib.GetCurrExc(currency, true);
                        row[GetText(3678)] = this.Total;
                        row["cash"] = this.Total / SrvLib.GetCurrExc(currency, true);
                        row["inforate"] = this.alinan / SrvLib.GetCurrExc(currency, true);
                        row["overpayment"] = change / SrvLib.GetCurrExc(currency, true);
                        excTable.Rows.Add(row);
                    }
                    this.overpaymentinfo.Text = string.Concat(GetText(236864), this.Total.ToString(GetText(236896)), GetText(2776), SrvLib.SystemDoviz);
                    SrvLib.tblAcceptChanges(excTable);
                    // Only the five designer columns, matched by DataPropertyName, are shown;
                    // other table columns stay hidden.
                    this.dataGridView.AutoGenerateColumns = false;
                    this.dataGridView.DataSource = excTable;
                }
            }
            finally
            {
                // Only currencyTable is disposed; excTable stays alive as the grid's data source.
                if (currencyTable != null)
                {
                    currencyTable.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string GetText(int id)
        {
            // Display text is looked up by numeric id.
            return ralsaNix.HiddenStrings.GetString(id);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmexclist));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.parentbarsubbtn3 = new LollipopButton();
            this.overpaymentinfo = new System.Windows.Forms.Label();
            this.curr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inforate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.overpayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.dataGridView).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.parentbarsubbtn3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.overpaymentinfo, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.308605f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 77.15134f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571f));
            this.tableLayoutPanel1.Size = new Size(693, 321);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.dataGridView);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(5, 31);
            this.panel1.Margin = new Padding(5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(683, 238);
            this.panel1.TabIndex = 0;
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                this.curr,
                this.price,
                this.cash,
                this.inforate,
                this.overpayment
            });
            this.dataGridView.Dock = DockStyle.Fill;
            this.dataGridView.Location = new Point(0, 0);
            this.dataGridView.Margin = new Padding(5);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new Size(683, 238);
            this.dataGridView.TabIndex = 0;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font(GetText(93406), 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label1.Location = new Point(5, 0);
            this.label1.Margin = new Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(683, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "query list";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.parentbarsubbtn3.BackColor = Color.Transparent;
            this.parentbarsubbtn3.BGColor = GetText(107988);
            this.parentbarsubbtn3.Dock = DockStyle.Fill;
            this.parentbarsubbtn3.Font = new Font(GetText(93706), 10f, FontStyle.Bold);
            this.parentbarsubbtn3.FontColor = GetText(93316);
            this.parentbarsubbtn3.ForeColor = Color.Black;
            this.parentbarsubbtn3.Image = (Image)resources.GetObject(GetText(116882));
            this.parentbarsubbtn3.IsThumbnail = true;
            this.parentbarsubbtn3.Location = new Point(351, 279);
            this.parentbarsubbtn3.Margin = new Padding(5);
            this.parentbarsubbtn3.Name = "parentbarsubbtn3";
            this.parentbarsubbtn3.Radius = 1f;
            this.parentbarsubbtn3.Size = new Size(337, 37);
            this.parentbarsubbtn3.TabIndex = 20;
            this.parentbarsubbtn3.TBX = 0f;
            this.parentbarsubbtn3.TBY = 3f;
            this.parentbarsubbtn3.Text = GetText(115038);
            this.parentbarsubbtn3.THBText = "";
            this.parentbarsubbtn3.ThumbnailColor = GetText(93370);
            this.parentbarsubbtn3.ThumbnailSize = 65;
            this.parentbarsubbtn3.Click += new EventHandler(this.parentbarsubbtn3_Click);
            this.overpaymentinfo.Dock = DockStyle.Fill;
            this.overpaymentinfo.Font = new Font(GetText(97554), 14.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.overpaymentinfo.Location = new Point(3, 274);
            this.overpaymentinfo.Name = "overpaymentinfo";
            this.overpaymentinfo.Size = new Size(340, 47);
            this.overpaymentinfo.TabIndex = 21;
            this.overpaymentinfo.Text = "Overpayment Info   price - 0";
            this.overpaymentinfo.TextAlign = ContentAlignment.MiddleRight;
            this.curr.DataPropertyName = "curr";
            this.curr.HeaderText = "Currency";
            this.curr.Name = "curr";
            this.curr.ReadOnly = true;
            this.curr.Width = 75;
            this.price.DataPropertyName = "price";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = GetText(237002);
            dataGridViewCellStyle1.NullValue = null;
            this.price.DefaultCellStyle = dataGridViewCellStyle1;
            this.price.HeaderText = "Price";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 150;
            this.cash.DataPropertyName = "cash";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.cash.DefaultCellStyle = dataGridViewCellStyle2;
            this.cash.HeaderText = "Cash";
            this.cash.Name = "cash";
            this.cash.ReadOnly = true;
            this.cash.Width = 150;
            this.inforate.DataPropertyName = "inforate";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.inforate.DefaultCellStyle = dataGridViewCellStyle3;
            this.inforate.HeaderText = "Exchange Rate";
            this.inforate.Name = "inforate";
            this.inforate.ReadOnly = true;
            this.inforate.Width = 150;
            this.overpayment.DataPropertyName = "overpayment";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.overpayment.DefaultCellStyle = dataGridViewCellStyle4;
            this.overpayment.HeaderText = "Change";
            this.overpayment.Name = "overpayment";
            this.overpayment.ReadOnly = true;
            this.overpayment.Width = 150;
            this.AutoScaleDimensions = new SizeF(9f, 20f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(693, 321);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new Font(GetText(97554), 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(5);
            this.Name = GetText(237082);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = GetText(237082);
            base.Load += new EventHandler(this.frmexclist_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView).EndInit();
            base.ResumeLayout(false);
        }
    }
}
