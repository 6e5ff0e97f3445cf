/*
 * Looks up a typed serial number and shows its stock movement history in a grid. Pressing Enter in
 * txtUrun runs txtUrun_KeyDown, which queries SERINO_TEMP and, when that yields no row, STOKSERI,
 * both filtered by SrvLib.Companyid. The first matching row supplies the product name shown on
 * btnUrunAnalizi and the Mevcut value that chooses which movement view fills dgv. The handler uses
 * SrvLib for the connection, the queries and the messages, so SrvLib must be set before the user
 * presses Enter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;


namespace dalreRex
{
	public class frmUrunSorgula : Form
	{

        /// <summary>
        /// Set from outside the form; the constructor leaves it null, and txtUrun_KeyDown calls it
        /// before its try block.
        /// </summary>
        public dravoZo SrvLib;
		private System.ComponentModel.IContainer components = null;
		private LollipopButton btnKapat;
        private Panel panelBottom;
        private TextBox txtUrun;
        private Panel panelPlaceHolder;
        private LollipopButton btnUrunAnalizi;
        private Label lblUrunBilgi;
        private DataGridView dgv;

        public frmUrunSorgula()
		{
			InitializeComponent();
		}

		void NumUsr_GotFocus(Object sender, EventArgs e)
		{
		}


        private void txtUrun_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key goes on; any other key returns without touching the database.
            bool bPres = false;

            // ENTER tusuna basiliyor ise
            if (e.KeyCode == Keys.Return)
                bPres = true;

            if (bPres == false)
                return;


            if (SrvLib.Connectdb() == false)
            {
                SrvLib.MsgUyar("Baglanti Hatali !");
                return;
            }

            try
            {

                DataTable dtDataTable;
                DataTable dtStok;
                bool bSeriExist;
                bool bDataExist;
                bool bDataExist1;
                int iRow;
                // Doubling single quotes keeps the text inside the SQL string literal: A'B becomes
                // A''B.
                string cUrun = txtUrun.Text.Replace("'", "''");

                dtDataTable = new DataTable();
                dtDataTable = SrvLib.GetDataTable_("SELECT * FROM SERINO_TEMP WHERE SeriNo='" + cUrun + "' AND CompanyID=" + SrvLib.Companyid.ToString());
                // Despite its name, bDataExist is true when SERINO_TEMP has no row, and that
                // triggers the STOKSERI lookup.
                bDataExist = (dtDataTable.Rows.Count == 0);

                if (bDataExist)
                    dtDataTable = SrvLib.GetDataTable_("SELECT * FROM STOKSERI WHERE SeriNo='" + cUrun + "' AND CompanyID=" + SrvLib.Companyid.ToString());

                // Only row 0 is read after this; other matching rows are ignored.
                bDataExist1 = (dtDataTable.Rows.Count > 0);

                if (bDataExist1)
                {
                    btnUrunAnalizi.Text = dtDataTable.Rows[0]["UrunAdi"].ToString();

                    // Seri numara stok icinde var mi?
                    bSeriExist = (SrvLib.FieldToInt(dtDataTable.Rows[0]["Mevcut"]) > 0);
                    lblUrunBilgi.Text = bSeriExist ? "Stokta" : "Stokta Değil";

                    // A Mevcut above zero selects VIEW_HAREKETTAKIP_SERI, and zero or less selects
                    // VIEW_HAREKETTAKIP. Both queries filter on the row's ID and on
                    // SrvLib.SetPivotSqlIn for DepoID, and sort by KayitZamani.
                    if (bSeriExist)
                        dtStok = SrvLib.GetDataTable_("SELECT * FROM VIEW_HAREKETTAKIP_SERI WHERE StokID=" + dtDataTable.Rows[0]["ID"].ToString() + " AND " + SrvLib.SetPivotSqlIn("DepoID", "DEPO") + " ORDER BY KayitZamani");
                    else
                        dtStok = SrvLib.GetDataTable_("SELECT * FROM VIEW_HAREKETTAKIP WHERE StokID=" + dtDataTable.Rows[0]["ID"].ToString() + " AND " + SrvLib.SetPivotSqlIn("DepoID", "DEPO") + " ORDER BY KayitZamani");

                    if (dtStok != null)
                    {
                        dgv.DataSource = dtStok;
                        dgv.Columns[0].Width = 500;
                    }

                    // The loop starts at 1 so the first column keeps its 500 width; every other
                    // column gets 100, right alignment and a two-decimal number format.
                    for (iRow = 1; iRow < dgv.Columns.Count; iRow++)
                    {
                        dgv.Columns[iRow].Width = 100;
                        dgv.Columns[iRow].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        dgv.Columns[iRow].DefaultCellStyle.Format = "N2";
                    }

                    // Clearing the box readies it for the next serial number.
                    txtUrun.Text = "";
                }
                else
                {
                    // When nothing matches, the grid keeps its earlier rows; only the product name
                    // and the stock label are reset.
                    SrvLib.ShowMesaj(this, "'" + txtUrun.Text + "' Seri numarasına ulaşılamadı", Color.Red, true);
                    btnUrunAnalizi.Text = "";
                    lblUrunBilgi.Text = "Stokta Değil";
                    txtUrun.Text = "";
                }


            }
            catch (Exception er)
            {
                SrvLib.MsgUyar("frmUrunSorgula.txtUrun_KeyDown(Ex: " + er.Message, true);
            }
        }


        private void btnKapat_Click(object sender, EventArgs e)  // Tamam
        {

            Close();
        }

        /// <summary>
        /// Puts the form at the top-left corner and the cursor in txtUrun, so typing can start at
        /// once.
        /// </summary>
        private void frmUrunSorgula_Load(object sender, EventArgs e)
        {
            Left = 0;
            Top = 0;
            txtUrun.Focus();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region "VS Generated"


        private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            btnKapat = new LollipopButton();
			panelBottom = new Panel();
            btnUrunAnalizi = new LollipopButton();
            txtUrun = new System.Windows.Forms.TextBox();
            lblUrunBilgi = new Label();
			panelPlaceHolder = new Panel();
            dgv = new System.Windows.Forms.DataGridView();

            this.panelBottom.SuspendLayout();
            this.panelPlaceHolder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv).BeginInit();
            SuspendLayout();

            //
            //  btnKapatX
            //
            btnKapat.BackColor = System.Drawing.SystemColors.ActiveBorder;
            btnKapat.Dock = System.Windows.Forms.DockStyle.Right;
            btnKapat.Font = new System.Drawing.Font("Verdana", 8F);
            btnKapat.ForeColor = System.Drawing.Color.Black;
            btnKapat.Image = null;
            btnKapat.Location = new System.Drawing.Point(980, 0);
            btnKapat.Name = "btnKapatX";
            btnKapat.Size = new System.Drawing.Size(44, 55);
            btnKapat.TabIndex = 68;
            btnKapat.Text = "Tamam";
            btnKapat.Click += new System.EventHandler(btnKapat_Click);
            //
            // panelBottom
            //
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.panelBottom.Controls.Add(this.btnUrunAnalizi);
			this.panelBottom.Controls.Add(this.btnKapat);
			this.panelBottom.Controls.Add(this.txtUrun);
			this.panelBottom.Controls.Add(this.lblUrunBilgi);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBottom.Location = new System.Drawing.Point(0, 0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1024, 55);
            this.panelBottom.TabIndex = 1;
            //
            // btnUrunAnalizi
            //
			btnUrunAnalizi.BackColor = System.Drawing.SystemColors.ActiveBorder;
            btnUrunAnalizi.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnUrunAnalizi.ForeColor = System.Drawing.Color.Maroon;
            btnUrunAnalizi.Image = null;
            btnUrunAnalizi.Location = new System.Drawing.Point(323, 3);
            btnUrunAnalizi.Name = "btnUrunAnalizi";
            btnUrunAnalizi.Size = new System.Drawing.Size(651, 50);
            btnUrunAnalizi.TabIndex = 71;
            btnUrunAnalizi.Text = null;
            // 
            // txtUrun
            // 
            this.txtUrun.Font = new System.Drawing.Font("Verdana", 15F);
            this.txtUrun.Location = new System.Drawing.Point(3, 17);
            this.txtUrun.Name = "txtUrun";
            this.txtUrun.Size = new System.Drawing.Size(187, 32);
            this.txtUrun.TabIndex = 69;
            this.txtUrun.KeyDown += new KeyEventHandler(txtUrun_KeyDown);
            // 
            // lblUrunBilgi
            // 
			this.lblUrunBilgi.AutoSize = true;
            this.lblUrunBilgi.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunBilgi.Location = new System.Drawing.Point(5, 2);
            this.lblUrunBilgi.Name = "lblUrunBilgi";
            this.lblUrunBilgi.Size = new System.Drawing.Size(97, 16);
            this.lblUrunBilgi.TabIndex = 72;
            this.lblUrunBilgi.Text = "Stokta Değil";
            // 
            // panelPlaceHolder
            // 
			this.panelPlaceHolder.Controls.Add(dgv);
            this.panelPlaceHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPlaceHolder.Location = new System.Drawing.Point(0, 55);
            this.panelPlaceHolder.Name = "panelPlaceHolder";
            this.panelPlaceHolder.Size = new System.Drawing.Size(1024, 713);
            this.panelPlaceHolder.TabIndex = 0;
            // 
            // dgv
            //
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(0, 0);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dgv.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgv.RowTemplate.ReadOnly = true;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.ShowCellErrors = false;
            dgv.ShowCellToolTips = false;
            dgv.ShowEditingIcon = false;
            dgv.ShowRowErrors = false;
            dgv.Size = new System.Drawing.Size(1024, 713);
            dgv.TabIndex = 0;
            //
            // frmUrunSorgula
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(1024, 768);
            ControlBox = false;
            Controls.Add(this.panelPlaceHolder);
            Controls.Add(this.panelBottom);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmUrunSorgula";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmUrunSorgula";
            WindowState = FormWindowState.Maximized;
            Load += new System.EventHandler(this.frmUrunSorgula_Load);

            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelPlaceHolder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgv).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
	}
}
