/*
 * Shows a borderless selection dialog; the caller reads the choice from SecilenRef and SecilenAd
 * after DialogResult is set. SetListe loads a DataTable, either passed in or queried through
 * SrvLib, and binds it to the grid, where a double-click copies the current row's first two
 * columns into the results. bekleyeneSirala instead queries rows and lays them out as clickable
 * tiles, six per row, styled from the hidden template panel, and a tile's picture click recovers
 * the reference from the panel name. Both paths share dtListe, and SrvLib must be assigned before
 * Load, SetListe or bekleyeneSirala run, since each of them uses it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalreRex {
    public class frmSpecSecim : Form {
        /// <summary>
        /// Supplies data queries, grid binding, scaling, number parsing and messages; the
        /// constructor does not set it, so the caller assigns it after construction.
        /// </summary>
        public dravoZo SrvLib;
        /// <summary>
        /// Rows shown by the grid or the tiles; the grid double-click reads columns 0 and 1 by the
        /// current row index, so this must stay the table bound to the grid.
        /// </summary>
        public DataTable dtListe;
        /// <summary>
        /// Result read by the caller after the dialog closes; the constructor sets -1 and an empty
        /// name, so an OK without a chosen row leaves those values.
        /// </summary>
        public int SecilenRef;
        public string SecilenAd;
        private System.ComponentModel.IContainer components = null;
        private Panel panelUst;
        public DataGrid dgSecimList;
        private LollipopButton butIptal;
        private Panel panelListe;
        private Panel panelSpecTmp;
        private Label lblStokTutari;
        private PictureBox pictureTmp;
        private Label lblBirimMiktari;
        private Label lblStokMiktari;
        private Label lblStokAdi;
        private Label lblStokKodu;
        private Label lblStokKodTmp;
        private LollipopLabel lblBaslik;
public frmSpecSecim() {SecilenRef = -1;SecilenAd = "";InitializeComponent();
             }
/// <summary>
/// Builds or reuses one tile per queried row inside panelListe, copying sizes and colors from the
/// hidden template panelSpecTmp and its labels; any exception ends the loop with a message and
/// leaves the tiles built so far.
/// </summary>
public void bekleyeneSirala()
{ try
            { this.Text = "";

                for (int k = 0; k < this.panelListe.Controls.Count; k++)
                {
                    if (this.panelListe.Controls[k].GetType().Name == "")
                        this.panelListe.Controls[k].Visible = false;
                }

                dtListe = SrvLib.CeGetDataTable("" + SrvLib.Companyid.ToString() + " AND GRPCODE=5 AND PERREF=" + SrvLib.Cperiodid.ToString() + " ORDER BY TRXDATE DESC");

                int satir = 0;
                int sutun = 0;

                for (int i = 0; i < dtListe.Rows.Count; i++)
                {
                    this.Text = "";

                    // Row and column come from the index, six tiles per row: i = 7 gives satir 1
                    // and sutun 1, so at the designer size of 137 by 143 the tile goes to Left 140
                    // and Top 148, the extra 5 pixels per row being the gap.
                    if (i > 0 && i % 6 == 0)
                    {
                        satir++;
                    }
                    sutun = i % 6;

                    // A tile already built on an earlier call is found by its name, shown again,
                    // and moved to its current slot. Its labels keep their old text, and no second click
                    // handler is attached.
                    Control mevcutPanel = (Control)SrvLib.FindControlByName(this.panelListe, "SPECODE_PANEL" + dtListe.Rows[i][""].ToString());
                    if (mevcutPanel != null)
                    {
                        mevcutPanel.Left = sutun * this.panelSpecTmp.Width + 3;
                        mevcutPanel.Top = satir * this.panelSpecTmp.Height + 5 * satir;
                        mevcutPanel.Visible = true;
                        continue;
                    }

                    Panel panel = new Panel();
                    Label lblMiktar = new Label();
                    Label lblBirim = new Label();
                    Label lblTutar = new Label();
                    Label lblKod = new Label();
                    Label lblKodu = new Label();
                    Label lblAd = new Label();
                    PictureBox picture = new PictureBox();

                    panel.Parent = this.panelListe;
                    this.panelListe.Controls.Add(panel);
                    panel.Height = this.panelSpecTmp.Height;
                    // Ten pixels narrower than the column pitch, which leaves a gap between
                    // neighbouring tiles.
                    panel.Width = this.panelSpecTmp.Width - 10;
                    // The name carries the row's reference after a fixed prefix; pictureSpec_Click
                    // strips the prefix to get SecilenRef back, and the reuse lookup above finds
                    // the tile by it.
                    panel.Name = "SPECODE_PANEL" + dtListe.Rows[i][""].ToString();
                    panel.Left = sutun * this.panelSpecTmp.Width + 3;
                    panel.Top = satir * panel.Height + 5 * satir;
                    panel.BackColor = this.pictureTmp.BackColor;
                    panel.BorderStyle = BorderStyle.Fixed3D;

                    // Every label docks to the bottom; WinForms docks the last added control
                    // first, so lblTutar ends at the very bottom and lblKod sits highest in the
                    // stack.
                    lblKod.Parent = panel;
                    lblKod.Dock = DockStyle.Bottom;
                    lblKod.Text = dtListe.Rows[i]["SPECODE"].ToString();
                    lblKod.BackColor = this.lblStokKodTmp.BackColor;
                    lblKod.Height = this.lblStokKodTmp.Height;
                    lblKod.Font = this.lblStokKodTmp.Font;
                    lblKod.ForeColor = this.lblStokKodTmp.ForeColor;
                    lblKod.TextAlign = this.lblStokKodTmp.TextAlign;

                    lblBirim.Parent = panel;
                    lblBirim.Dock = DockStyle.Bottom;
                    lblBirim.Text = "(" + dtListe.Rows[i]["SPEREF"].ToString();
                    lblBirim.BackColor = this.lblBirimMiktari.BackColor;
                    lblBirim.Height = this.lblBirimMiktari.Height;
                    lblBirim.Font = this.lblBirimMiktari.Font;
                    lblBirim.ForeColor = this.lblBirimMiktari.ForeColor;

                    lblMiktar.Parent = panel;
                    lblMiktar.Dock = DockStyle.Bottom;
                    lblMiktar.Text = dtListe.Rows[i]["SPENAME"].ToString();
                    lblMiktar.BackColor = this.lblStokMiktari.BackColor;
                    lblMiktar.Height = this.lblStokMiktari.Height;
                    lblMiktar.Font = this.lblStokMiktari.Font;
                    lblMiktar.ForeColor = this.lblStokMiktari.ForeColor;

                    lblAd.Parent = panel;
                    lblAd.Dock = DockStyle.Bottom;
                    // Unlike the other labels, this one shows the template's own text rather than
                    // a value from the row.
                    lblAd.Text = this.lblStokAdi.Text;
                    lblAd.BackColor = this.lblStokAdi.BackColor;
                    lblAd.Height = this.lblStokAdi.Height;
                    lblAd.Font = this.lblStokAdi.Font;
                    lblAd.ForeColor = this.lblStokAdi.ForeColor;

                    lblKodu.Parent = panel;
                    lblKodu.Dock = DockStyle.Bottom;
                    lblKodu.Text = dtListe.Rows[i][""].ToString();
                    lblKodu.Text = string.Format("", SrvLib.StrToFloat(lblKodu.Text));
                    lblKodu.BackColor = this.lblStokKodu.BackColor;
                    lblKodu.Height = this.lblStokKodu.Height;
                    lblKodu.Font = this.lblStokKodu.Font;
                    lblKodu.ForeColor = this.lblStokKodu.ForeColor;

                    lblTutar.Parent = panel;
                    lblTutar.Dock = DockStyle.Bottom;
                    lblTutar.Text = dtListe.Rows[i][""].ToString();
                    lblTutar.BackColor = this.lblStokTutari.BackColor;
                    lblTutar.Height = this.lblStokTutari.Height;
                    lblTutar.Font = this.lblStokTutari.Font;
                    lblTutar.ForeColor = this.lblStokTutari.ForeColor;

                    picture.Parent = panel;
                    picture.SizeMode = this.pictureTmp.SizeMode;
                    picture.Dock = DockStyle.Fill;
                    // Moving the picture to the front makes it dock last, so Fill gets only the
                    // space above the label stack instead of the whole panel.
                    picture.BringToFront();
                    picture.Height = this.pictureTmp.Height;
                    picture.Width = this.pictureTmp.Width;
                    picture.Left = this.pictureTmp.Left;
                    picture.Top = this.pictureTmp.Top;
                    picture.Image = this.pictureTmp.Image;
                    // Only the picture takes clicks; a click on one of the tile's labels does not
                    // select it.
                    picture.Click += new EventHandler(pictureSpec_Click);
                }
        }   catch (Exception ee) { this.SrvLib.MsgUyar("bekleyeneSirala hatası : " + ee.Message); }}
/// <summary>
/// Chooses the grid's table: a non-null dt wins over VInfo, the VInfo branches otherwise query
/// through SrvLib, and when none applies the table from an earlier call stays in dtListe.
/// </summary>
public void SetListe(string VInfo, DataTable dt)
        {
            if (dt != null)
            {
                dtListe = dt;
            }
            else if (VInfo == "SP5")
            {
                // Column 0 is the reference and column 1 is REFKOD, which dgSecimList_DoubleClick
                // reads into SecilenRef and SecilenAd; rows are limited to the current company,
                // period and group 5 and ordered newest first.
                dtListe = SrvLib.CeGetDataTable("SELECT REFKEY AS SPEREF, REFCODE AS REFKOD, REFNAME AS SPENAME, ACODE AS SPECODE FROM SPECODE WITH(NOLOCK) WHERE DEFEVRAKTIP IN (199,299,399) AND DEVIR=0  AND ISNULL(BLOKE,0)=0 AND COMPREF=" + SrvLib.Companyid.ToString() + " AND GRPCODE=5 AND PERREF=" + SrvLib.Cperiodid.ToString() + " ORDER BY TRXDATE DESC");

                dtListe.Columns[0].Caption = "";
                dtListe.Columns[1].Caption = "";
                dtListe.Columns[2].Caption = "";
            }
            else if (VInfo == "")
            {
                dtListe = SrvLib.CeGetDataTable("SELECT 0 AS SPEREF, " + SrvLib.Companyid.ToString());
                
                dtListe.Columns[0].Caption = "Öde";
                dtListe.Columns[1].Caption = "Kod";
                dtListe.Columns[2].Caption = "Açıklama";
            }

            // An empty table sets Cancel and skips binding, so the caller sees a cancelled dialog
            // rather than an empty list.
            if (dtListe.Rows.Count == 0)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            this.SrvLib.SetDataGrid(dgSecimList, dtListe);
        }
private void pictureSpec_Click(object sender, EventArgs eventArgs)
        {
            PictureBox pb = (PictureBox)sender;
            Panel p = (Panel)pb.Parent;

            // The reference is whatever follows the prefix in the clicked tile's panel name,
            // converted by SrvLib.StrToInt; SecilenAd is left unchanged on this path.
            this.SecilenRef = this.SrvLib.StrToInt(p.Name.Replace("SPECODE_PANEL", "").ToString());

            this.DialogResult = DialogResult.OK;

            return;

        }
private void dgSecimList_DoubleClick(object sender, EventArgs eventArgs)
        {

            // CurrentRowIndex is -1 when no row is current; the dialog still closes with OK, and
            // the results keep their earlier values.
            if (dgSecimList.CurrentRowIndex > -1)
            {
                // Columns are taken by position, so for the SP5 query SecilenAd gets REFKOD and
                // SecilenRef gets SPEREF.
                SecilenAd = dtListe.Rows[dgSecimList.CurrentRowIndex][dtListe.Columns[1].ColumnName].ToString();
                SecilenRef = this.SrvLib.StrToInt(dtListe.Rows[dgSecimList.CurrentRowIndex][dtListe.Columns[0].ColumnName].ToString());

            }

            this.DialogResult = DialogResult.OK;

        }
private void frmSpecSecim_Load(object sender, EventArgs eventArgs)
        {
            // Hands the whole form to SrvLib.ScaleControl once, when Load fires.
            SrvLib.ScaleControl(this);
        }
private void butYukari_Click(object sender, EventArgs eventArgs)
        {
            // Asks SrvLib to select the row above the current one; at the first row the index
            // passed is -1, and handling it is left to GridRowSelect.
            SrvLib.GridRowSelect(dgSecimList, dgSecimList.CurrentRowIndex - 1);
        }
private void butAsagi_Click(object sender, EventArgs eventArgs)
        {
            SrvLib.GridRowSelect(dgSecimList, dgSecimList.CurrentRowIndex + 1);
        }
/// <summary>
/// The form has no border or control box, so this button is the visible way to close it without
/// making a choice.
/// </summary>
private void butIptal_Click(object sender, EventArgs eventArgs)
        {
            this.DialogResult = DialogResult.Cancel;
        }
protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets Form free its own
            // resources.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
/// <summary>
/// Lays out a top bar with the title and cancel button over a scrolling list panel; the grid and
/// panelSpecTmp start hidden, and the template serves only as the size and style source for the
/// tiles.
/// </summary>
private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(frmSpecSecim));
            this.panelUst = new Panel();
            this.lblBaslik = new LollipopLabel();
            this.butIptal = new LollipopButton();
            this.dgSecimList = new DataGrid();
            this.panelListe = new Panel();
            this.panelSpecTmp = new Panel();
            this.lblStokKodTmp = new Label();
            this.lblBirimMiktari = new Label();
            this.lblStokMiktari = new Label();
            this.lblStokAdi = new Label();
            this.lblStokKodu = new Label();
            this.lblStokTutari = new Label();
            this.pictureTmp = new PictureBox();
            this.panelUst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSecimList)).BeginInit();
            this.panelListe.SuspendLayout();
            this.panelSpecTmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTmp)).BeginInit();
            this.SuspendLayout();

            this.panelUst.BackColor = Color.WhiteSmoke;
            this.panelUst.Controls.Add(this.lblBaslik);
            this.panelUst.Controls.Add(this.butIptal);
            this.panelUst.Dock = DockStyle.Top;
            this.panelUst.Location = new Point(0, 0);
            this.panelUst.Name = "panel1";
            this.panelUst.Size = new Size(800, 65);
            this.panelUst.TabIndex = 1;

            this.lblBaslik.AutoSize = true;
            this.lblBaslik.BackColor = Color.Transparent;
            this.lblBaslik.Font = new Font("Segoe UI Semibold", 10F);
            this.lblBaslik.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblBaslik.Image = null;
            this.lblBaslik.Location = new Point(5, 34);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new Size(149, 19);
            this.lblBaslik.TabIndex = 22;
            this.lblBaslik.Text = "Liste Seçiniz;";

            this.butIptal.BackColor = Color.Transparent;
            this.butIptal.BGColor = "0, 192, 192";
            this.butIptal.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.butIptal.FontColor = "Beyaz";
            this.butIptal.ForeColor = System.Drawing.Color.Black;
            this.butIptal.Image = (System.Drawing.Image)resources.GetObject("butSecimTakiBtn.Image");
            this.butIptal.IsThumbnail = true;
            this.butIptal.Location = new Point(729, 3);
            this.butIptal.Name = "butSecimTakiBtn";
            this.butIptal.Size = new Size(68, 62);
            this.butIptal.TabIndex = 21;
            this.butIptal.TBX = 0F;
            this.butIptal.TBY = 16F;
            this.butIptal.THBText = "";
            this.butIptal.ThumbnailColor = "0, 0, 0, 220";
            this.butIptal.ThumbnailSize = 65;
            this.butIptal.Click += new EventHandler(butIptal_Click);

            this.dgSecimList.BackColor = System.Drawing.Color.AliceBlue;
            this.dgSecimList.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgSecimList.DataMember = "";
            this.dgSecimList.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.dgSecimList.HeaderBackColor = System.Drawing.Color.FromArgb(0, 128, 255);
            this.dgSecimList.HeaderForeColor = System.Drawing.Color.White;
            this.dgSecimList.Location = new Point(623, 375);
            this.dgSecimList.Name = "dataGrid1";
            this.dgSecimList.Size = new Size(146, 25);
            this.dgSecimList.TabIndex = 57;
            this.dgSecimList.TabStop = false;
            this.dgSecimList.Visible = false;

            this.panelListe.AutoScroll = true;
            this.panelListe.BackColor = Color.WhiteSmoke;
            this.panelListe.Controls.Add(this.panelSpecTmp);
            this.panelListe.Controls.Add(this.dgSecimList);
            this.panelListe.Dock = DockStyle.Fill;
            this.panelListe.Location = new Point(0, 65);
            this.panelListe.Name = "panel2";
            this.panelListe.Size = new Size(800, 415);
            this.panelListe.TabIndex = 0;

            this.panelSpecTmp.BackColor = System.Drawing.Color.Black;
            this.panelSpecTmp.BorderStyle = BorderStyle.Fixed3D;
            this.panelSpecTmp.Controls.Add(this.lblStokKodTmp);
            this.panelSpecTmp.Controls.Add(this.lblBirimMiktari);
            this.panelSpecTmp.Controls.Add(this.lblStokMiktari);
            this.panelSpecTmp.Controls.Add(this.lblStokAdi);
            this.panelSpecTmp.Controls.Add(this.lblStokKodu);
            this.panelSpecTmp.Controls.Add(this.lblStokTutari);
            this.panelSpecTmp.Controls.Add(this.pictureTmp);
            this.panelSpecTmp.Location = new Point(4, 3);
            this.panelSpecTmp.Name = "panelSpecTmp";
            this.panelSpecTmp.Size = new Size(137, 143);
            this.panelSpecTmp.TabIndex = 0;
            this.panelSpecTmp.Visible = false;

            this.lblStokKodTmp.BackColor = System.Drawing.Color.DarkRed;
            this.lblStokKodTmp.Dock = DockStyle.Bottom;
            this.lblStokKodTmp.Font = new Font("Segoe UI Semibold", 8F);
            this.lblStokKodTmp.ForeColor = System.Drawing.Color.White;
            this.lblStokKodTmp.Location = new Point(0, 27);
            this.lblStokKodTmp.Name = "stokKodTmp";
            this.lblStokKodTmp.Size = new Size(133, 37);
            this.lblStokKodTmp.TabIndex = 0;
            this.lblStokKodTmp.Text = "1059553";
            this.lblStokKodTmp.TextAlign = ContentAlignment.TopCenter;

            this.lblBirimMiktari.BackColor = System.Drawing.Color.Gray;
            this.lblBirimMiktari.Dock = DockStyle.Bottom;
            this.lblBirimMiktari.Font = new Font("Segoe UI Semibold", 8F);
            this.lblBirimMiktari.ForeColor = System.Drawing.Color.White;
            this.lblBirimMiktari.Location = new Point(0, 64);
            this.lblBirimMiktari.Name = "biliminstokMiktarı";
            this.lblBirimMiktari.Size = new Size(133, 15);
            this.lblBirimMiktari.TabIndex = 1;
            this.lblBirimMiktari.Text = "X 108";
            this.lblBirimMiktari.TextAlign = ContentAlignment.TopCenter;

            this.lblStokMiktari.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblStokMiktari.Dock = DockStyle.Bottom;
            this.lblStokMiktari.Font = new Font("Segoe UI Semibold", 11F);
            this.lblStokMiktari.ForeColor = System.Drawing.Color.DarkRed;
            this.lblStokMiktari.Location = new Point(0, 79);
            this.lblStokMiktari.Name = "stokMiktarı";
            this.lblStokMiktari.Size = new Size(133, 15);
            this.lblStokMiktari.TabIndex = 2;
            this.lblStokMiktari.Text = "X 108";
            this.lblStokMiktari.TextAlign = ContentAlignment.TopCenter;

            this.lblStokAdi.BackColor = System.Drawing.Color.Gray;
            this.lblStokAdi.Dock = DockStyle.Bottom;
            this.lblStokAdi.Font = new Font("Segoe UI Semibold", 8F);
            this.lblStokAdi.ForeColor = System.Drawing.Color.White;
            this.lblStokAdi.Location = new Point(0, 94);
            this.lblStokAdi.Name = "stokAdı";
            this.lblStokAdi.Size = new Size(133, 15);
            this.lblStokAdi.TabIndex = 3;
            this.lblStokAdi.Text = "Pilot Parker Kartuþ Mürekkep";
            this.lblStokAdi.TextAlign = ContentAlignment.TopCenter;

            this.lblStokKodu.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblStokKodu.Dock = DockStyle.Bottom;
            this.lblStokKodu.Font = new Font("Segoe UI Semibold", 11F);
            this.lblStokKodu.ForeColor = System.Drawing.Color.DarkRed;
            this.lblStokKodu.Location = new Point(0, 109);
            this.lblStokKodu.Name = "stokKodu";
            this.lblStokKodu.Size = new Size(133, 15);
            this.lblStokKodu.TabIndex = 4;
            this.lblStokKodu.Text = "S312 ( 754 )";
            this.lblStokKodu.TextAlign = ContentAlignment.TopCenter;

            this.lblStokTutari.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblStokTutari.Dock = DockStyle.Bottom;
            this.lblStokTutari.Font = new Font("Segoe UI Semibold", 8F);
            this.lblStokTutari.ForeColor = System.Drawing.Color.White;
            this.lblStokTutari.Location = new Point(0, 124);
            this.lblStokTutari.Name = "stokTutarı";
            this.lblStokTutari.Size = new Size(133, 15);
            this.lblStokTutari.TabIndex = 5;
            this.lblStokTutari.Text = "1059553";
            this.lblStokTutari.TextAlign = ContentAlignment.TopCenter;

            this.pictureTmp.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pictureTmp.Dock = DockStyle.Top;
            this.pictureTmp.Image = (System.Drawing.Image)resources.GetObject("pictureCOMP.Image");
            this.pictureTmp.Location = new Point(0, 0);
            this.pictureTmp.Name = "pictureCOMP";
            this.pictureTmp.Size = new Size(133, 27);
            this.pictureTmp.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureTmp.TabIndex = 6;
            this.pictureTmp.TabStop = false;

            this.AutoScaleDimensions = new SizeF(96.0F, 96.0F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panelListe);
            this.Controls.Add(this.panelUst);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(frmSpecSecim_Load);
            this.panelUst.ResumeLayout(false);
            this.panelUst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSecimList)).EndInit();
            this.panelListe.ResumeLayout(false);
            this.panelSpecTmp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTmp)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
