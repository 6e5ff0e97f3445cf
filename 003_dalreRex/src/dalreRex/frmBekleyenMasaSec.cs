/*
 * Shows the current company's open tables as a grid of buttons and returns the one the user picks.
 * SrvLib must be set before MasaSirala runs, and MasaSirala must run before the form is shown so
 * the grid exists. Clicking a table button, or the "Boş" button shown when no tables match, stores
 * SecilenMasa and the text typed in txtAciklama and closes the dialog with OK. btnExit closes it
 * with Cancel. New buttons copy their size, colours and images from the hidden template controls
 * pnlUstButtons, btnAnt and btnMasaTasima.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
    public class frmBekleyenMasaSec : Form
    {
        public frmBekleyenMasaSec()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs every query, control lookup and error message in this form, so it must be assigned
        /// before MasaSirala is called.
        /// </summary>
        public dravoZo SrvLib;
        public DataTable dtListe;
        public DataTable DtVarmi;
        /// <summary>
        /// Holds the clicked button's text (the MASAADI column), or "Btn" when the empty-list
        /// button is used; it stays "" after Cancel.
        /// </summary>
        public string SecilenMasa = "";
        public string YazilanAciklamaMasa = "";

        public void MasaSirala()
        {

            try
            {

                #region MEVCUT PANELLERIN GIZLENMESI
                // Hides every child Panel of pnlMasa, including the invisible template. Tables
                // that are no longer returned then stay hidden on a repeat call, while the loop
                // below shows only the current ones again.
                for (int i = 0; i < pnlMasa.Controls.Count; i++)
                {
                    if (pnlMasa.Controls[i].GetType().Name == "Panel")
                    {
                        pnlMasa.Controls[i].Visible = false;
                    }
                }
                #endregion


                dtListe = SrvLib.CeGetDataTable("SELECT * FROM POS_TABLES WHERE COMPANYID ='" + SrvLib.Companyid.ToString().Replace("'", "''") + "' AND ISACTIVE = 1 AND ISCLOSED=0 AND ISACTIVETABLE = 1 AND ISOPENX = 1 ORDER BY TABLENAME ASC");

                // With no open tables, this button lets the user still confirm with OK.
                if (dtListe.Rows.Count == 0)
                {
                    lblCapacityValue.Visible = true;
                }

                int y = 0;
                int x = 0;

                #region MASA BUTONLARININ OLUSTURULMASI
                for (int a = 0; a < dtListe.Rows.Count; a++)
                {
                    // Same filters as the list query but without ISACTIVETABLE. A non-empty result
                    // switches the new button to btnMasaTasima's image. It is read only when a
                    // panel is created, so a reused panel keeps the image it got when first built.
                    DtVarmi = SrvLib.CeGetDataTable("SELECT MASAADI,MASAID,CUSTOMERNAME,FATURANO,FISNO FROM POS_TABLES WHERE COMPANYID = '" + SrvLib.Companyid.ToString().Replace("'", "''") + "' AND ISACTIVE = 1 AND ISCLOSED=0 AND ISOPENX = 1  AND MASAID='" + dtListe.Rows[a]["MASAID"].ToString().Replace("'", "''") + "'");

                    // Five slots per row: for a = 7, y becomes 1 and x is 2, giving Left = 2*87+3
                    // = 177 and Top = 1*95+5 = 100 with the designer sizes.
                    if (a > 0 && a % 5 == 0)
                    {
                        y++;
                    }
                    x = a % 5;

                    // Panels are named "pnl"+MASAID, so a repeat call finds the panel built
                    // earlier and shows it again in its current slot instead of adding a duplicate.
                    Control ctrlBase = SrvLib.FindControlByName(pnlMasa, "pnl" + dtListe.Rows[a]["MASAID"].ToString()) as Control;
                    if (ctrlBase != null)
                    {
                        ctrlBase.Left = x * pnlUstButtons.Width + 3;
                        ctrlBase.Top = y * ctrlBase.Height + 5;
                        ctrlBase.Visible = true;
                    }
                    else
                    {
                        #region PANEL OLUSTURMASI
                        Panel pnl = new Panel();
                        LollipopButton newButt = new LollipopButton();
                        pnl.Parent = pnlMasa;
                        pnlMasa.Controls.Add(pnl);
                        pnl.Height = pnlUstButtons.Height;
                        // Ten pixels narrower than the horizontal step, which leaves a gap between
                        // neighbouring panels.
                        pnl.Width = pnlUstButtons.Width - 10;
                        pnl.Name = "pnl" + dtListe.Rows[a]["MASAID"].ToString();
                        pnl.Left = x * pnlUstButtons.Width + 3;
                        pnl.Top = y * pnl.Height + 5;
                        pnl.BackColor = pnlUstButtons.BackColor;
                        #endregion

                        newButt.Parent = pnl;
                        newButt.Dock = DockStyle.Top;
                        newButt.Text = dtListe.Rows[a]["MASAADI"].ToString();
                        newButt.BackColor = btnAnt.BackColor;
                        newButt.Height = btnAnt.Height;
                        newButt.Font = btnAnt.Font;
                        newButt.ForeColor = btnAnt.ForeColor;
                        newButt.Image = btnAnt.Image;

                        if (DtVarmi.Rows.Count > 0)
                        {
                            newButt.Image = btnMasaTasima.Image;
                        }

                        newButt.Click += new EventHandler(MasaButonu_Click);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                SrvLib.MsgUyar("MasaSirala fonksiyonunda hata oluştu! " + ex.Message);
            }
        }

        private void MasaButonu_Click(object sender, EventArgs e)
        {
            LollipopButton newButt = (LollipopButton)sender;
            // The button text is the table name, not MASAID. Replace removes any "pnl" found
            // inside that name.
            SecilenMasa = newButt.Text.Replace("pnl", "").ToString();
            YazilanAciklamaMasa = txtAciklama.Text.ToString();
            // Setting DialogResult closes the form when it was opened with ShowDialog, and the
            // caller reads the two public strings afterward.
            DialogResult = DialogResult.OK;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frmBekleyenMasaSec_Load(object sender, EventArgs e)
        {
        }

        private void lblCapacityValue_Click(object sender, EventArgs e)
        {
            SecilenMasa = "Btn";
            YazilanAciklamaMasa = txtAciklama.Text.ToString();
            DialogResult = DialogResult.OK;
        }

        private void btnile_Click(object sender, EventArgs e)
        {
            SrvLib.SetTusTakimi(this, txtAciklama, true, 0, 0);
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

        #region Windows Form Designer generated code

        /// <summary>
        /// pnlUstButtons, btnAnt and btnMasaTasima start hidden and act only as templates whose
        /// size, font, colours and images MasaSirala copies.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBekleyenMasaSec));
            this.pnlUstButtons = new System.Windows.Forms.Panel();
            this.btnAnt = new LollipopButton();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.btnExit = new LollipopButton();
            this.pnlBigBut = new System.Windows.Forms.Panel();
            this.lblPackageValue = new LollipopLabel();
            this.lblCustomer = new LollipopLabel();
            this.btnile = new LollipopButton();
            this.lblCapacityValue = new LollipopButton();
            this.btnMasaTasima = new System.Windows.Forms.PictureBox();
            this.pnlMasa = new System.Windows.Forms.Panel();
            this.pnlUstButtons.SuspendLayout();
            this.pnlBigBut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMasaTasima)).BeginInit();
            this.pnlMasa.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUstButtons
            // 
            this.pnlUstButtons.Controls.Add(this.btnAnt);
            this.pnlUstButtons.Location = new System.Drawing.Point(16, 6);
            this.pnlUstButtons.Name = "pnlUstButtons";
            this.pnlUstButtons.Size = new System.Drawing.Size(87, 95);
            this.pnlUstButtons.TabIndex = 0;
            this.pnlUstButtons.Visible = false;
            // 
            // btnAnt
            // 
            this.btnAnt.BackColor = System.Drawing.Color.Transparent;
            this.btnAnt.BGColor = "255,255,255,0";
            this.btnAnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnAnt.FontColor = "9cc7e7";
            this.btnAnt.Image = ((System.Drawing.Image)(resources.GetObject("btnAnt.Image")));
            this.btnAnt.IsThumbnail = false;
            this.btnAnt.Location = new System.Drawing.Point(0, 0);
            this.btnAnt.Name = "btnAnt";
            this.btnAnt.Size = new System.Drawing.Size(87, 95);
            this.btnAnt.TabIndex = 1;
            this.btnAnt.TBX = 0F;
            this.btnAnt.TBY = 0F;
            this.btnAnt.Text = "MASA SEC";
            this.btnAnt.THBText = "";
            this.btnAnt.ThumbnailColor = "255,255,255,0";
            this.btnAnt.ThumbnailSize = 0;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.txtAciklama.Location = new System.Drawing.Point(77, 9);
            this.txtAciklama.Name = "lblBalance";
            this.txtAciklama.Size = new System.Drawing.Size(315, 30);
            this.txtAciklama.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleDescription = "2,2";
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BGColor = "255,111,0";
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnExit.FontColor = "9cc7e7";
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.IsThumbnail = true;
            this.btnExit.Location = new System.Drawing.Point(954, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(64, 70);
            this.btnExit.TabIndex = 2;
            this.btnExit.TBX = 0F;
            this.btnExit.TBY = 20F;
            this.btnExit.THBText = "";
            this.btnExit.ThumbnailColor = "255,255,255,0";
            this.btnExit.ThumbnailSize = 65;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlBigBut
            // 
            this.pnlBigBut.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBigBut.Controls.Add(this.lblPackageValue);
            this.pnlBigBut.Controls.Add(this.lblCustomer);
            this.pnlBigBut.Controls.Add(this.btnile);
            this.pnlBigBut.Controls.Add(this.lblCapacityValue);
            this.pnlBigBut.Controls.Add(this.btnMasaTasima);
            this.pnlBigBut.Controls.Add(this.txtAciklama);
            this.pnlBigBut.Controls.Add(this.btnExit);
            this.pnlBigBut.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBigBut.Location = new System.Drawing.Point(3, 3);
            this.pnlBigBut.Name = "pnlBigBut";
            this.pnlBigBut.Size = new System.Drawing.Size(1018, 70);
            this.pnlBigBut.TabIndex = 1;
            // 
            // lblPackageValue
            // 
            this.lblPackageValue.AutoSize = true;
            this.lblPackageValue.BackColor = System.Drawing.Color.Transparent;
            this.lblPackageValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblPackageValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblPackageValue.Image = null;
            this.lblPackageValue.Location = new System.Drawing.Point(3, 48);
            this.lblPackageValue.Name = "lblPackageValue";
            this.lblPackageValue.Size = new System.Drawing.Size(218, 19);
            this.lblPackageValue.TabIndex = 193;
            this.lblPackageValue.Text = "Yayın Adı :";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblCustomer.Image = null;
            this.lblCustomer.Location = new System.Drawing.Point(3, 17);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(68, 19);
            this.lblCustomer.TabIndex = 192;
            this.lblCustomer.Text = "Müşteri :";
            // 
            // btnile
            // 
            this.btnile.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnile.BGColor = "224,225,227";
            this.btnile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnile.FontColor = "9cc7e7";
            this.btnile.Image = ((System.Drawing.Image)(resources.GetObject("btnile.Image")));
            this.btnile.IsThumbnail = true;
            this.btnile.Location = new System.Drawing.Point(398, 1);
            this.btnile.Name = "btnile";
            this.btnile.Size = new System.Drawing.Size(68, 55);
            this.btnile.TabIndex = 191;
            this.btnile.TBX = 0F;
            this.btnile.TBY = 12F;
            this.btnile.THBText = "";
            this.btnile.ThumbnailColor = "255,255,255,0";
            this.btnile.ThumbnailSize = 65;
            this.btnile.Click += new System.EventHandler(this.btnile_Click);
            // 
            // lblCapacityValue
            // 
            this.lblCapacityValue.BackColor = System.Drawing.Color.Transparent;
            this.lblCapacityValue.BGColor = "224,225,227";
            this.lblCapacityValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCapacityValue.FontColor = "9cc7e7";
            this.lblCapacityValue.Image = ((System.Drawing.Image)(resources.GetObject("lblCapacityValue.Image")));
            this.lblCapacityValue.IsThumbnail = true;
            this.lblCapacityValue.Location = new System.Drawing.Point(472, 3);
            this.lblCapacityValue.Name = "lblCapacityValue";
            this.lblCapacityValue.Size = new System.Drawing.Size(96, 53);
            this.lblCapacityValue.TabIndex = 7;
            this.lblCapacityValue.TBX = 0F;
            this.lblCapacityValue.TBY = 11F;
            this.lblCapacityValue.Text = "Boş";
            this.lblCapacityValue.THBText = "";
            this.lblCapacityValue.ThumbnailColor = "255,255,255,0";
            this.lblCapacityValue.ThumbnailSize = 30;
            this.lblCapacityValue.Visible = false;
            this.lblCapacityValue.Click += new System.EventHandler(this.lblCapacityValue_Click);
            // 
            // btnMasaTasima
            // 
            this.btnMasaTasima.Image = ((System.Drawing.Image)(resources.GetObject("btnMasaTasima.Image")));
            this.btnMasaTasima.Location = new System.Drawing.Point(619, 9);
            this.btnMasaTasima.Name = "btnMasaTasima";
            this.btnMasaTasima.Size = new System.Drawing.Size(32, 36);
            this.btnMasaTasima.TabIndex = 8;
            this.btnMasaTasima.TabStop = false;
            this.btnMasaTasima.Visible = false;
            // 
            // pnlMasa
            // 
            this.pnlMasa.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlMasa.Controls.Add(this.pnlUstButtons);
            this.pnlMasa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMasa.Location = new System.Drawing.Point(3, 73);
            this.pnlMasa.Name = "pnlMasa";
            this.pnlMasa.Size = new System.Drawing.Size(1018, 692);
            this.pnlMasa.TabIndex = 0;
            // 
            // frmBekleyenMasaSec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMasa);
            this.Controls.Add(this.pnlBigBut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmBekleyenMasaSec";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MASA SEC";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBekleyenMasaSec_Load);
            this.pnlUstButtons.ResumeLayout(false);
            this.pnlBigBut.ResumeLayout(false);
            this.pnlBigBut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMasaTasima)).EndInit();
            this.pnlMasa.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlUstButtons;
        private LollipopButton btnAnt;
        private LollipopButton btnExit;
        private System.Windows.Forms.Panel pnlBigBut;
        private System.Windows.Forms.Panel pnlMasa;
        private System.Windows.Forms.PictureBox btnMasaTasima;
        private LollipopButton lblCapacityValue;
        public System.Windows.Forms.TextBox txtAciklama;
        private LollipopButton btnile;
        private LollipopLabel lblPackageValue;
        private LollipopLabel lblCustomer;
    }
}
