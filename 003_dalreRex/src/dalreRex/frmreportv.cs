/*
 * A Windows Forms report screen that sends pending records to a server through SrvLib, then shows
 * a report for a period chosen from the local database. lbGetir_Click performs the transfer,
 * closes the connection and shows the hidden panels and grid. It then calls btnListele_Click,
 * which loads active periods into the combo box and selects the last one. That selection triggers
 * cbDonemSubeler_SelectedIndexChanged, which runs two stored procedures and binds the result to
 * the grid. The preview and print buttons pass that result to FastYazdir.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrireRio;

namespace dalreRex
{
    public class frmreportv : Form
    {
        /// <summary>
        /// This field is never assigned in this class, so the caller must set it before any button
        /// is clicked, because every handler dereferences it.
        /// </summary>
        public dravoZo SrvLib;
        /// <summary>
        /// This field holds the last report result. It stays null until a period is loaded, and
        /// while it is null, preview and print return without doing anything.
        /// </summary>
        DataTable dtMuhasebe;
        DataTable dtFis;
        /// <summary>
        /// This flag is false while the combo's DataSource is rebound, which raises
        /// SelectedIndexChanged, so the handler ignores those intermediate events.
        /// </summary>
        bool validDate = false;
        public bool isAddEmployeeLog;

        private System.ComponentModel.IContainer components = null;
        private Panel pnlUst;
        private LollipopButton lbGetir;
        private LollipopButton btnKapat;
        private Panel pnlDonem;
        private ComboBox cbDonemSubeler;
        private Label lblDonem;
        private Panel pnlTarih;
        private LollipopButton btnListele;
        private DateTimePicker dtpTarih;
        private Label lblTarih;
        private DataGridView dgvRapor;
        private LollipopButton btnOnizle;
        private LollipopButton btnYazdir;

        public frmreportv()
        {
            InitializeComponent();
            this.isAddEmployeeLog = false;
        }

        private void frmreportv_Load(object sender, EventArgs e)
        {

        }

        private void lbGetir_Click(object sender, EventArgs e)
        {
           
            if (SrvLib.Connectdb())
            {
                // The transfer goes ahead only when isAddEmployeeLog is true. If
                // AddEmployeeLogAcikmi returns false, the field keeps its earlier value, which the
                // constructor sets to false.
                if (SrvLib.AddEmployeeLogAcikmi())
                    SrvLib.AddEmployeeLog(true, out isAddEmployeeLog);
                if (!isAddEmployeeLog)
                    return;

                SrvLib.FRMProgress.Parent = this;
                SrvLib.FRMProgress.ShowMe();

                bool control = false;
                SrvLib.EntegrasyonSendRecordToServer(ref control, true, true);
                SrvLib.AktarilmisVerileriSil(3);
                SrvLib.FRMProgress.Hide();
                // After the transfer, SrvLib is marked offline and its database closed.
                // btnListele_Click reconnects through Connectdb.
                SrvLib.Online = false;
                SrvLib.dbGlobal.Close();

                // These controls start hidden in InitializeComponent and appear only after a
                // transfer.
                dgvRapor.Visible = true;
                pnlDonem.Visible = true;
                pnlTarih.Visible = true;
                btnListele_Click(btnListele, e);
            }
            else
                SrvLib.MsgUyar("Veritabanı bağlantısı kurulamadı!");
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            if (SrvLib.Connectdb())
            {
                validDate = false;

                ArrayList plist = new ArrayList();
                SrvLib.AddParams_(plist, "@companyid", SrvLib.Companyid);
                SrvLib.AddParams_(plist, "@deviceid", SrvLib.Deviceid);
                SrvLib.AddParams_(plist, "@fisdate", dtpTarih.Value.Date);

                DataTable dt;
                dt = (DataTable)SrvLib.GetDataTableForParams_("select distinct perioduuid as value,periodname as label from clperiod where isactive=1 and objectstatus=0", plist);
                cbDonemSubeler.DataSource = dt;

                cbDonemSubeler.DisplayMember = "label";
                cbDonemSubeler.ValueMember = "value";

                validDate = true;
                if (cbDonemSubeler.Items.Count > 0)
                {
                    // Selects the last period and, with validDate now true, fills the grid; when the
                    // last period is already selected the handler is called directly. An empty list
                    // leaves the grid as it was.
                    if (cbDonemSubeler.SelectedIndex == cbDonemSubeler.Items.Count - 1)
                        cbDonemSubeler_SelectedIndexChanged(cbDonemSubeler, e);
                    else
                        cbDonemSubeler.SelectedIndex = cbDonemSubeler.Items.Count - 1;
                }
            }
            else
                SrvLib.MsgUyar("Veritabanı bağlantısı kurulamadı!");
        }

        private void cbDonemSubeler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validDate)
                return;

            if (cbDonemSubeler.SelectedIndex > -1)
            {
                ArrayList mData = new ArrayList();

                SrvLib.AddParams_(mData, "@companyid", SrvLib.Companyid);
                SrvLib.AddParams_(mData, "@deviceid", SrvLib.Deviceid);
                // The selected value is cast to int, so the perioduuid column must hold integers
                // or the cast throws. This parameter name has no @ prefix.
                SrvLib.AddParams_(mData, "value", (int)cbDonemSubeler.SelectedValue);
                // Rows[0] is read below, so this procedure must return at least one row, whose
                // @startdate and @fisdate columns bound the report.
                DataTable dtDonem = (DataTable)SrvLib.GetDataTableForParams_("sp_fis_period_manager_reportv", mData);
                mData.Clear();

                SrvLib.AddParams_(mData, "@companyid", SrvLib.Companyid);
                // The period id comes from SrvLib rather than from the combo. The selection
                // affects the report only through the date range above.
                SrvLib.AddParams_(mData, "@cperiodid", SrvLib.Cperiodid);
                SrvLib.AddParams_(mData, "@deviceid", SrvLib.Deviceid);
                SrvLib.AddParams_(mData, "@startdate", SrvLib.FieldToDateTime(dtDonem.Rows[0]["@startdate"]));
                SrvLib.AddParams_(mData, "@fisdate", SrvLib.FieldToDateTime(dtDonem.Rows[0]["@fisdate"]));
                string query = "sp_fis_master_manager_reportv";

                // Grid columns follow whatever columns the procedure returns.
                dgvRapor.AutoGenerateColumns = true;
                dtMuhasebe = (DataTable)SrvLib.GetDataTableForParams_(query, mData);
                dgvRapor.DataSource = dtMuhasebe;
            }
        }

        /// <summary>
        /// Despite its name, this method handles btnOnizle's Click.
        /// </summary>
        private void cbReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dtMuhasebe == null)
                return;

            // Every row's label is set to the combo text, so the output carries the selected
            // period name.
            SrvLib.DataTableAlanEkle(dtMuhasebe, "label", "");
            for (int i = 0; i < dtMuhasebe.Rows.Count; i++)
            {
                dtMuhasebe.Rows[i]["label"] = cbDonemSubeler.Text;
            }

            // The preview and print calls differ only in the fifth argument, which is true here
            // and false in the print handler.
            SrvLib.FastYazdir(dtMuhasebe, dtFis, dtFis, "muhasebeve", true, false, SrvLib.FisPortu, false, false, false);
        }

        /// <summary>
        /// This method handles btnYazdir's Click.
        /// </summary>
        private void cbReport_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (dtMuhasebe == null)
                return;

            SrvLib.DataTableAlanEkle(dtMuhasebe, "label", "");
            for (int i = 0; i < dtMuhasebe.Rows.Count; i++)
            {
                dtMuhasebe.Rows[i]["label"] = cbDonemSubeler.Text;
            }
            SrvLib.FastYazdir(dtMuhasebe, dtFis, dtFis, "muhasebeve", false, false, SrvLib.FisPortu, false, false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top-docked controls are added in reverse, so pnlUst sits at y 0, then pnlTarih at
        /// 49, pnlDonem at 99 and the grid at 131.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmreportv));
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.pnlUst = new Panel();
            this.lbGetir = new LollipopButton();
            this.btnKapat = new LollipopButton();
            this.pnlDonem = new Panel();
            this.cbDonemSubeler = new ComboBox();
            this.lblDonem = new Label();
            this.pnlTarih = new Panel();
            this.btnOnizle = new LollipopButton();
            this.btnYazdir = new LollipopButton();
            this.btnListele = new LollipopButton();
            this.dtpTarih = new DateTimePicker();
            this.lblTarih = new Label();
            this.dgvRapor = new DataGridView();
            this.pnlUst.SuspendLayout();
            this.pnlDonem.SuspendLayout();
            this.pnlTarih.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUst
            // 
            this.pnlUst.Controls.Add(this.lbGetir);
            this.pnlUst.Controls.Add(this.btnKapat);
            this.pnlUst.Dock = DockStyle.Top;
            this.pnlUst.Location = new Point(0, 0);
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new Size(848, 49);
            this.pnlUst.TabIndex = 2;
            // 
            // lbGetir
            // 
            this.lbGetir.BackColor = Color.Transparent;
            this.lbGetir.BGColor = "#2196F3";
            this.lbGetir.Dock = DockStyle.Left;
            this.lbGetir.Font = new Font("Segoe UI", 15f);
            this.lbGetir.FontColor = "#ffffff";
            this.lbGetir.ForeColor = Color.Black;
            this.lbGetir.Image = null;
            this.lbGetir.IsThumbnail = false;
            this.lbGetir.Location = new Point(0, 0);
            this.lbGetir.Name = "lbGetir";
            this.lbGetir.Radius = 1f;
            this.lbGetir.Size = new Size(344, 49);
            this.lbGetir.TabIndex = 61;
            this.lbGetir.TabStop = false;
            this.lbGetir.TBX = 0f;
            this.lbGetir.TBY = 0f;
            this.lbGetir.Text = "Verileri Getir";
            this.lbGetir.THBText = "";
            this.lbGetir.ThumbnailColor = "#ffffff";
            this.lbGetir.ThumbnailSize = 0;
            this.lbGetir.Click += new EventHandler(this.lbGetir_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.BackColor = Color.Transparent;
            this.btnKapat.BGColor = "#F44336";
            this.btnKapat.Dock = DockStyle.Right;
            this.btnKapat.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.btnKapat.FontColor = "#ffffff";
            this.btnKapat.ForeColor = Color.Black;
            this.btnKapat.Image = ((Image)(resources.GetObject("btnKapat.Image")));
            this.btnKapat.IsThumbnail = true;
            this.btnKapat.Location = new Point(630, 0);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Radius = 1f;
            this.btnKapat.Size = new Size(218, 49);
            this.btnKapat.TabIndex = 62;
            this.btnKapat.TabStop = false;
            this.btnKapat.TBX = 0f;
            this.btnKapat.TBY = 9f;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.THBText = "";
            this.btnKapat.ThumbnailColor = "#ffffff";
            this.btnKapat.ThumbnailSize = 50;
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            // 
            // pnlDonem
            // 
            this.pnlDonem.Controls.Add(this.cbDonemSubeler);
            this.pnlDonem.Controls.Add(this.lblDonem);
            this.pnlDonem.Dock = DockStyle.Top;
            this.pnlDonem.Location = new Point(0, 99);
            this.pnlDonem.Name = "pnlDonem";
            this.pnlDonem.Size = new Size(848, 32);
            this.pnlDonem.TabIndex = 3;
            this.pnlDonem.Visible = false;
            // 
            // cbDonemSubeler
            // 
            this.cbDonemSubeler.Dock = DockStyle.Left;
            this.cbDonemSubeler.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDonemSubeler.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.cbDonemSubeler.FormattingEnabled = true;
            this.cbDonemSubeler.Location = new Point(133, 0);
            this.cbDonemSubeler.Name = "cbDonemSubeler";
            this.cbDonemSubeler.Size = new Size(422, 30);
            this.cbDonemSubeler.TabIndex = 0;
            this.cbDonemSubeler.SelectedIndexChanged += new EventHandler(this.cbDonemSubeler_SelectedIndexChanged);
            // 
            // lblDonem
            // 
            this.lblDonem.Dock = DockStyle.Left;
            this.lblDonem.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblDonem.Location = new Point(0, 0);
            this.lblDonem.Name = "lblDonem";
            this.lblDonem.Size = new Size(133, 32);
            this.lblDonem.TabIndex = 1;
            this.lblDonem.Text = "Dönem";
            this.lblDonem.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlTarih
            // 
            this.pnlTarih.Controls.Add(this.btnOnizle);
            this.pnlTarih.Controls.Add(this.btnYazdir);
            this.pnlTarih.Controls.Add(this.btnListele);
            this.pnlTarih.Controls.Add(this.dtpTarih);
            this.pnlTarih.Controls.Add(this.lblTarih);
            this.pnlTarih.Dock = DockStyle.Top;
            this.pnlTarih.Location = new Point(0, 49);
            this.pnlTarih.Name = "pnlTarih";
            this.pnlTarih.Size = new Size(848, 50);
            this.pnlTarih.TabIndex = 66;
            this.pnlTarih.Visible = false;
            // 
            // btnOnizle
            // 
            this.btnOnizle.BackColor = Color.Transparent;
            this.btnOnizle.BGColor = "#4CAF50";
            this.btnOnizle.Dock = DockStyle.Left;
            this.btnOnizle.Font = new Font("Segoe UI", 15f);
            this.btnOnizle.FontColor = "#ffffff";
            this.btnOnizle.ForeColor = Color.Black;
            this.btnOnizle.Image = null;
            this.btnOnizle.IsThumbnail = false;
            this.btnOnizle.Location = new Point(669, 0);
            this.btnOnizle.Name = "btnOnizle";
            this.btnOnizle.Radius = 1f;
            this.btnOnizle.Size = new Size(21, 50);
            this.btnOnizle.TabIndex = 71;
            this.btnOnizle.TabStop = false;
            this.btnOnizle.TBX = 0f;
            this.btnOnizle.TBY = 0f;
            this.btnOnizle.Text = "Önizle";
            this.btnOnizle.THBText = "";
            this.btnOnizle.ThumbnailColor = "#ffffff";
            this.btnOnizle.ThumbnailSize = 0;
            this.btnOnizle.Click += new EventHandler(this.cbReport_SelectedIndexChanged);
            // 
            // btnYazdir
            // 
            this.btnYazdir.BackColor = Color.Transparent;
            this.btnYazdir.BGColor = "#FF9800";
            this.btnYazdir.Dock = DockStyle.Left;
            this.btnYazdir.Font = new Font("Segoe UI", 15f);
            this.btnYazdir.FontColor = "#ffffff";
            this.btnYazdir.ForeColor = Color.Black;
            this.btnYazdir.Image = null;
            this.btnYazdir.IsThumbnail = false;
            this.btnYazdir.Location = new Point(559, 0);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Radius = 1f;
            this.btnYazdir.Size = new Size(110, 50);
            this.btnYazdir.TabIndex = 70;
            this.btnYazdir.TabStop = false;
            this.btnYazdir.TBX = 0f;
            this.btnYazdir.TBY = 0f;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.THBText = "";
            this.btnYazdir.ThumbnailColor = "#ffffff";
            this.btnYazdir.ThumbnailSize = 0;
            this.btnYazdir.Click += new EventHandler(this.cbReport_SelectedIndexChanged_1);
            // 
            // btnListele
            // 
            this.btnListele.BackColor = Color.Transparent;
            this.btnListele.BGColor = "#3F51B5";
            this.btnListele.Dock = DockStyle.Left;
            this.btnListele.Font = new Font("Segoe UI", 15f);
            this.btnListele.FontColor = "#ffffff";
            this.btnListele.ForeColor = Color.Black;
            this.btnListele.Image = null;
            this.btnListele.IsThumbnail = false;
            this.btnListele.Location = new Point(344, 0);
            this.btnListele.Name = "btnListele";
            this.btnListele.Radius = 1f;
            this.btnListele.Size = new Size(215, 50);
            this.btnListele.TabIndex = 69;
            this.btnListele.TabStop = false;
            this.btnListele.TBX = 0f;
            this.btnListele.TBY = 0f;
            this.btnListele.Text = "Listele";
            this.btnListele.THBText = "";
            this.btnListele.ThumbnailColor = "#ffffff";
            this.btnListele.ThumbnailSize = 0;
            this.btnListele.Click += new EventHandler(this.btnListele_Click);
            // 
            // dtpTarih
            // 
            this.dtpTarih.CustomFormat = "";
            this.dtpTarih.Dock = DockStyle.Left;
            this.dtpTarih.Font = new Font("Segoe UI", 26.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.dtpTarih.Format = DateTimePickerFormat.Short;
            this.dtpTarih.Location = new Point(133, 0);
            this.dtpTarih.Margin = new Padding(4);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new Size(211, 50);
            this.dtpTarih.TabIndex = 68;
            // 
            // lblTarih
            // 
            this.lblTarih.AutoEllipsis = true;
            this.lblTarih.Dock = DockStyle.Left;
            this.lblTarih.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblTarih.Location = new Point(0, 0);
            this.lblTarih.Margin = new Padding(4, 0, 4, 0);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new Size(133, 50);
            this.lblTarih.TabIndex = 67;
            this.lblTarih.Text = "Tarih";
            this.lblTarih.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvRapor
            // 
            this.dgvRapor.AllowUserToAddRows = false;
            this.dgvRapor.AllowUserToDeleteRows = false;
            this.dgvRapor.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.dgvRapor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvRapor.DefaultCellStyle = cellStyle;
            this.dgvRapor.Dock = DockStyle.Top;
            this.dgvRapor.Location = new Point(0, 131);
            this.dgvRapor.Name = "dgvRapor";
            this.dgvRapor.ReadOnly = true;
            this.dgvRapor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRapor.Size = new Size(848, 171);
            this.dgvRapor.TabIndex = 67;
            this.dgvRapor.Visible = false;
            // 
            // frmreportv
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(848, 427);
            this.ControlBox = false;
            this.Controls.Add(this.dgvRapor);
            this.Controls.Add(this.pnlDonem);
            this.Controls.Add(this.pnlTarih);
            this.Controls.Add(this.pnlUst);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmreportv";
            this.Text = "Rapor";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmreportv_Load);
            this.pnlUst.ResumeLayout(false);
            this.pnlDonem.ResumeLayout(false);
            this.pnlTarih.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
