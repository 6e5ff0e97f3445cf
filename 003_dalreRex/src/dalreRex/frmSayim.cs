/*
 * Records stock counts for one depot, either as a new count receipt or by reopening an unapproved
 * one, and saves them as a header row in Tbl_StockCountF with line rows in Tbl_StockCountTrans.
 * The form has two views: a receipt list (pnlBaslik/pnlFatBaslik) and a work panel (pnlWorking),
 * and SrvLib.PanelGoster switches between them. On load the depot is fixed to the user's depot,
 * which fills the list of open receipts. In the work panel, pressing Enter in the stock box looks
 * up the item, and pressing Enter in the quantity box adds to the item's line in dtFisDetay.
 * Saving rewrites the whole receipt in one transaction and returns to the list. VStockCountId is
 * shared state: 0 means the next save creates a new receipt, and any other value means the save
 * overwrites that receipt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace dalreRex
{
    public class frmSayim : Form
    {
        /// <summary>
        /// Helper object that every handler uses for database access, messages, logging and layout.
        /// Nothing in this class assigns it, so it must be set before the form loads.
        /// </summary>
        public dravoZo SrvLib;
        public DataView myDataView;
        /// <summary>
        /// dtSayimFisi holds the open receipts shown in dgSyFisi, tmpData holds the last stock
        /// lookup result, and dtFisDetay holds the lines being counted, bound to dgFisDetay.
        /// </summary>
        public DataTable dtSayimFisi, tmpData, dtFisBaslik, dtFisDetay;
        /// <summary>
        /// Id of the receipt being edited, where 0 means a new, unsaved receipt. btnYeni_Click
        /// resets it, btnFisAc_Click sets it, and btnTamm_Click assigns a fresh one on first save.
        /// </summary>
        public int VStockCountId = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.DataGrid dgFisDetay;
        private System.Windows.Forms.Panel pnlWorkTop;
        private System.Windows.Forms.Label lblStok;
        private System.Windows.Forms.TextBox txtStokAra;
        private System.Windows.Forms.Panel pnlFatBaslik;
        private LollipopButton btnYeni;
        private LollipopButton btnFisAc;
        private System.Windows.Forms.DataGrid dgSyFisi;
        private LollipopButton btnKapat;
        private System.Windows.Forms.Panel pnlDepo;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.Panel pnlWorkBottom;
        private LollipopButton btnTamm;
        private LollipopButton btnCanDet;
        private System.Windows.Forms.Label lblMiktar;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label lblStokAd;
        private System.Windows.Forms.Label lblKalemtxt;
        private System.Windows.Forms.Label lbltop;
        private System.Windows.Forms.Label lblKutu;
        private System.Windows.Forms.CheckBox chkKutu;
        private System.Windows.Forms.PictureBox picKlavye;
        private System.Windows.Forms.Label lblCarpan;
        private System.Windows.Forms.TextBox txtCarpan;
        private LollipopButton btnStokAra;
        private LollipopButton btnKlavye;
        private System.Windows.Forms.Panel pnlBaslik;

        public frmSayim()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Enter in txtStokAra. It resolves the typed code through GetStockData using the
        /// user's depot and fills in the code, name and multiplier. Then it either moves focus to
        /// the quantity box or, when chkKutu is checked, adds the line at once through UrAdetKey
        /// with the current quantity.
        /// </summary>
        private void UrunAraKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    // A 13-character code whose first two characters are found in SrvLib.MikBarBas
                    // carries a quantity. Characters 7 to 11 are divided by the divisor for that
                    // prefix and go into txtMiktar, and the code is cut to its first seven
                    // characters. For example, if the digits are 01500 and the divisor is 1000,
                    // the quantity becomes 1.5.
                    if (txtStokAra.Text.Length == 13)
                        if (SrvLib.MikBarBas.IndexOf(txtStokAra.Text.Substring(0, 2)) != -1)
                        {
                            txtMiktar.Text = (SrvLib.StrToFloat(txtStokAra.Text.Substring(7, 5)) / SrvLib.GetBarkodBoleni(txtStokAra.Text.Substring(0, 2), SrvLib.MikBarBolen)).ToString();
                            txtStokAra.Text = txtStokAra.Text.Substring(0, 7);
                        }
                    tmpData = (DataTable)SrvLib.GetStockData(txtStokAra.Text, SrvLib.UserDepotId.ToString());
                    lblStokAd.Text = "";
                    // When no stock matches, the entry is cleared and focus returns to the stock
                    // box, so the quantity box is never reached with an unknown code.
                    if (tmpData.Rows.Count == 0)
                    {
                        SrvLib.MsgUyar("Stok Kaydı Bulunmamaktadır.");
                        txtStokAra.Text = "";
                        txtCarpan.Text = "";
                        txtStokAra.Focus();
                        return;
                    }
                    // An item with an empty stock code is identified by its barcode instead. The
                    // same rule is used in UrAdetKey and btnStokAra_Click, so a line's StokKodu
                    // can hold either value.
                    if (tmpData.Rows[0]["StokKodu"].ToString() != "")
                        txtStokAra.Text = tmpData.Rows[0]["StokKodu"].ToString();
                    else
                        txtStokAra.Text = tmpData.Rows[0]["Barkod"].ToString();
                    lblStokAd.Text = tmpData.Rows[0]["UrunAdi"].ToString();
                    txtCarpan.Text = SrvLib.StrToFloat(tmpData.Rows[0]["Çarpan"].ToString()).ToString("#,##0.00");
                    // With chkKutu checked, the line is added right away with whatever txtMiktar
                    // holds, which is "1" after a previous add or the quantity taken from the
                    // barcode.
                    if (chkKutu.Checked)
                        UrAdetKey(sender, e);
                    else
                    {
                        txtMiktar.Focus();
                        txtMiktar.SelectAll();
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Ürün Arama Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Ürün Arama Hata!!!\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Setting SelectedValue raises SelectedValueChanged, which runs CmbSelectedChanged and
        /// loads the open receipts for the user's depot. The combo is then disabled, so counts can
        /// only be taken for that depot.
        /// </summary>
        private void frmPrs_Load(object sender, System.EventArgs e)
        {
            try
            {
                SrvLib.CeComboDoldur(cmbDepo, "Select * From Tbl_Depo Where Companyid=" + SrvLib.Companyid.ToString() + " Order By Isim", "Isim", "DepoId");
                if (cmbDepo.Items.Count > 0)
                    cmbDepo.SelectedValue = SrvLib.UserDepotId.ToString();
                cmbDepo.Enabled = false;
                // "Top 0" returns no rows but gives dtFisDetay the column layout of
                // Tbl_StockCountTrans, so new rows in UrAdetKey have the columns they write.
                dtFisDetay = SrvLib.CeGetDataTable("Select Top 0 * from Tbl_StockCountTrans");
                SrvLib.SetDataGrid(dgFisDetay, dtFisDetay);
                cmbDepo.Focus();
                SrvLib.ScaleControl(pnlFatBaslik);
                SrvLib.ScaleControl(pnlWorking);
                // The control stored here is the one that btnKlavye_Click passes to SetTusTakimi.
                // txt_GotFocus keeps it up to date.
                SrvLib.ActiveControl = txtStokAra;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Form Load Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Form Load Hata!!!\r\n" + ex.Message);
            }
        }
        /// <summary>
        /// Shows the work panel in place of the receipt list and puts the cursor in the stock box.
        /// Both btnYeni_Click and btnFisAc_Click call it.
        /// </summary>
        private void EnterWorkPanel()
        {
            try
            {
                SrvLib.PanelGoster(pnlWorking, pnlBaslik);
                txtStokAra.Focus();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Çalışma Panelini Açma Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Çalışma Panelini Açma Hata!!!\r\n" + ex.Message);
            }
        }

        private void btnYeni_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A zero id makes the next save insert a new header instead of updating the last
                // receipt opened.
                VStockCountId = 0;
                EnterWorkPanel();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Yeni Sayım Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Yeni Sayım Hata!!!\r\n" + ex.Message);
            }
        }


        /// <summary>
        /// Reloads the unapproved receipts (Onay = 0) of the current company and the selected depot
        /// into dgSyFisi. It also runs after each save, so a saved receipt shows up in the list.
        /// </summary>
        private void CmbSelectedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Clears the old rows before the table is replaced, so the grid does not keep
                // showing the previous depot's receipts if the query fails.
                if (dtSayimFisi != null)
                    dtSayimFisi.Rows.Clear();
                if (cmbDepo.Items.Count > 0)
                {
                    dtSayimFisi = SrvLib.CeGetDataTable("Select * From Tbl_StockCountF Where CompanyId=" + SrvLib.Companyid.ToString() +
                                                                                    " And DepoId=" + cmbDepo.SelectedValue + " and Onay = 0");
                    SrvLib.SetDataGrid(dgSyFisi, dtSayimFisi);
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Depo Değiştirme Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Depo Değiştirme Hata!!!\r\n" + ex.Message);
            }
        }


        private void btnTamm_Click(object sender, System.EventArgs e)
        {
            Boolean DegTmm = false;
            try
            {
                SrvLib.CeBeginTransaction();
                System.Collections.ArrayList prmList = new System.Collections.ArrayList();
                // DegTmm records that this save created the id. On failure only such a fresh id is
                // reset to 0, so a retry takes a new id, while a reopened receipt keeps its own.
                if (VStockCountId == 0)
                {
                    DegTmm = true;
                    VStockCountId = SrvLib.CeGetTableMaxValue("Tbl_StockCountF", "VStockCountId");
                }
                SrvLib.CeAddParams(prmList, "CompanyId", SrvLib.Companyid);
                SrvLib.CeAddParams(prmList, "VStockCountId", VStockCountId);
                SrvLib.CeAddParams(prmList, "Created_at", SrvLib.GetDate());
                SrvLib.CeAddParams(prmList, "DepoId", cmbDepo.SelectedValue);
                SrvLib.CeAddParams(prmList, "Onay", 0);
                SrvLib.CeAddParams(prmList, "Aciklama", "SayimFisi_" + SrvLib.SubeNo + "_Sayim");

                if (DegTmm)
                    SrvLib.CeInsertTable("Tbl_StockCountF", prmList);
                else
                    SrvLib.CeUpdateTable("Tbl_StockCountF", prmList, "CompanyId=" + SrvLib.Companyid.ToString() + " and VStockCountId=" + VStockCountId.ToString());
                // Updating a receipt replaces all of its lines. The old ones are deleted first,
                // because the lines are reinserted from dtFisDetay without checking for existing
                // rows.
                if (!DegTmm)
                    SrvLib.CeRunCommand("DELETE FROM Tbl_StockCountTrans WHERE CompanyId=" + SrvLib.Companyid.ToString() + " and VStockCountId=" + VStockCountId.ToString(), null);
                for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                {
                    // prmList is reused, so it is cleared for each line so that header and earlier
                    // line parameters are not sent again.
                    prmList.Clear();
                    SrvLib.CeAddParams(prmList, "CompanyId", SrvLib.Companyid);
                    SrvLib.CeAddParams(prmList, "VStockCountId", VStockCountId);
                    SrvLib.CeAddParams(prmList, "Line", i);
                    SrvLib.CeAddParams(prmList, "StokKodu", dtFisDetay.Rows[i]["StokKodu"].ToString());
                    SrvLib.CeAddParams(prmList, "StokAdi", dtFisDetay.Rows[i]["StokAdi"].ToString());
                    SrvLib.CeAddParams(prmList, "DepoId", cmbDepo.SelectedValue);
                    SrvLib.CeAddParams(prmList, "Miktar", dtFisDetay.Rows[i]["Miktar"].ToString());
                    SrvLib.CeInsertTable("Tbl_StockCountTrans", prmList);
                }
                SrvLib.CeCommitTransaction();
                // Cleared after the commit so that an error in the later steps does not reset the
                // id of a receipt that is already stored.
                DegTmm = false;
                dtFisDetay.Clear();
                SrvLib.EvrakSendServer(this, "Tbl_StockCountF", "Sayım Fişleri");

                CmbSelectedChanged(sender, e);
                // dtFisDetay is empty by now, so btnCanDet_Click skips its confirmation and only
                // switches back to the receipt list.
                btnCanDet_Click(sender, e);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Sayım Kaydetme Sql Hata!!!\r\n" + ex.Message);
                SrvLib.CeRollBackTransaction();
                if (DegTmm) VStockCountId = 0;
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Sayım Kaydetme Hata!!!\r\n" + ex.Message);
                SrvLib.CeRollBackTransaction();
                if (DegTmm) VStockCountId = 0;
            }
        }



        /// <summary>
        /// Runs on Enter in txtMiktar, or directly from UrunAraKeyDown. It looks up the stock again
        /// in the selected depot and merges the entered quantity into dtFisDetay.
        /// </summary>
        private void UrAdetKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    tmpData = (DataTable)SrvLib.GetStockData(txtStokAra.Text, cmbDepo.SelectedValue.ToString());
                    lblStokAd.Text = "";
                    if (tmpData.Rows.Count == 0)
                    {
                        SrvLib.MsgUyar("Stok Kaydı Bulunmamaktadır.");
                        return;
                    }
                    if (tmpData.Rows[0]["StokKodu"].ToString() != "")
                        txtStokAra.Text = tmpData.Rows[0]["StokKodu"].ToString();
                    else
                        txtStokAra.Text = tmpData.Rows[0]["Barkod"].ToString();


                    // The loop does not stop at the first match, so if several rows share a stock
                    // code, the last one is used.
                    int SatirNo = -1;
                    DataRow r;
                    for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                        if (dtFisDetay.Rows[i]["StokKodu"].ToString() == (txtStokAra.Text))
                            SatirNo = i;
                    if (SatirNo > -1)
                        r = (DataRow)dtFisDetay.Rows[SatirNo];
                    else
                        r = (DataRow)dtFisDetay.NewRow();
                    r["StokKodu"] = txtStokAra.Text;
                    r["StokAdi"] = tmpData.Rows[0]["StokAdi"].ToString();
                    r["UrunAdi"] = tmpData.Rows[0]["UrunAdi"].ToString();
                    r["DepoId"] = cmbDepo.SelectedValue;
                    // Quantities add up. An item already counted as 2 that gets another 3 ends at
                    // 5, and a new row starts from its empty Miktar.
                    r["Miktar"] = SrvLib.StrToFloat(r["Miktar"].ToString()) + SrvLib.StrToFloat(txtMiktar.Text);
                    if (SatirNo == -1)
                        dtFisDetay.Rows.Add(r);
                    SrvLib.tblAcceptChanges(dtFisDetay);
                    // After each change the whole line table is written to FisDetay.xml in the
                    // program folder, replacing the previous file.
                    if (System.IO.File.Exists(SrvLib.ProgramPath + "\\FisDetay.xml"))
                        System.IO.File.Delete(SrvLib.ProgramPath + "\\FisDetay.xml");
                    dtFisDetay.WriteXml(SrvLib.ProgramPath + "\\FisDetay.xml");
                    // Resetting the quantity to 1 means the next scan counts one unit unless a
                    // quantity is typed or taken from the barcode.
                    txtStokAra.Text = ""; txtMiktar.Text = "1";
                    SetAltBilgi();
                    txtStokAra.Focus();
                    SrvLib.HafizaTemizle();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("ÜrünMiktar Arama Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("ÜrünMiktar Arama Hata!!!\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Throws away the unsaved lines and returns to the receipt list. It asks for confirmation
        /// only when there are lines to lose.
        /// </summary>
        private void btnCanDet_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dtFisDetay.Rows.Count > 0)
                    if (!SrvLib.MsgSor("İptal Edilsinmi?")) return;
                dtFisDetay.Rows.Clear();
                SrvLib.PanelGoster(pnlFatBaslik, pnlBaslik);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Detay İptal Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Detay İptal Hata!!!\r\n" + ex.Message);
            }
        }


        /// <summary>
        /// Refreshes the footer with the line count and the sum of Miktar. For example, lines of 2
        /// and 1.5 show "Kalem : 2" and "Toplam Miktar: 3.500", with separators that follow the
        /// current culture.
        /// </summary>
        public void SetAltBilgi()
        {
            try
            {
                double Toplam = 0;
                for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                    Toplam = Toplam + SrvLib.StrToFloat(dtFisDetay.Rows[i]["Miktar"].ToString());
                lblKalemtxt.Text = "Kalem : " + dtFisDetay.Rows.Count.ToString();
                lbltop.Text = "Toplam Miktar: " + Toplam.ToString("n3");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Alt Bilgi Aktarma Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Alt Bilgi Aktarma Hata!!!\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Opens the selected unapproved receipt for editing. It sets VStockCountId, replaces
        /// dtFisDetay with the stored lines and rebinds the grid, so the next save updates this
        /// receipt.
        /// </summary>
        private void btnFisAc_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtSayimFisi.Rows.Count == 0)
                {
                    SrvLib.MsgUyar("Kaydedilmiş Sayım Fişiniz Bulunmamaktadır.");
                    return;
                }
                if (dgSyFisi.CurrentRowIndex == -1)
                {
                    SrvLib.MsgUyar("Sayım Seçilmedi!!!.");
                    return;
                }
                // The grid's current row index is read as a row index of dtSayimFisi.
                VStockCountId = SrvLib.StrToInt(dtSayimFisi.Rows[dgSyFisi.CurrentRowIndex]["VStockCountId"].ToString());
                dtFisDetay = SrvLib.CeGetDataTable("Select * from Tbl_StockCountTrans WHERE CompanyId=" + SrvLib.Companyid.ToString() + " And VStockCountId=" + VStockCountId.ToString());
                SrvLib.SetDataGrid(dgFisDetay, dtFisDetay);
                SetAltBilgi();
                EnterWorkPanel();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                SrvLib.WriteLog("Fiş Giriş Sql Hata!!!\r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                SrvLib.WriteLog("Fiş Giriş Hata!!!\r\n" + ex.Message);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes the current line after confirmation. The change is accepted at once, so the
        /// removed row is gone rather than marked as deleted.
        /// </summary>
        private void dgFisDetay_DoubleClick(object sender, EventArgs e)
        {
            if (dtFisDetay.Rows.Count > 0)
                if (dgFisDetay.CurrentRowIndex > -1)
                    if (SrvLib.MsgSor("Satır Silinsinmi?"))
                    {
                        dtFisDetay.Rows.RemoveAt(dgFisDetay.CurrentRowIndex);
                        SrvLib.tblAcceptChanges(dtFisDetay);
                    }
        }

        private void btnKlavye_Click(object sender, EventArgs e)
        {
            SrvLib.SetTusTakimi(this, SrvLib.ActiveControl);
        }

        /// <summary>
        /// Opens the AlanAra picker and looks up the chosen product by name. Single quotes in the
        /// name are doubled, and the company filter from CompanyWhere is appended. It then fills
        /// the stock box and runs UrunAraKeyDown as if Enter had been pressed. Any exception here
        /// is caught and nothing is logged.
        /// </summary>
        private void btnStokAra_Click(object sender, EventArgs e)
        {
            try
            {
                string secim = SrvLib.AlanAra("Tbl_Stok", "Stok Arama", "UrunAdi", "StokKodu", "Stok Kodu", "UrunAdi", "", false);
                using (DataTable tblStok = SrvLib.CeGetDataTable("Select * From Tbl_Stok Where UrunAdi='" + (secim ?? "").Replace("'", "''") + "'" + SrvLib.CompanyWhere()))
                {
                    if (SrvLib.KayıtVarmi(tblStok))
                    {
                        if (tblStok.Rows[0]["StokKodu"].ToString() != "")
                            txtStokAra.Text = tblStok.Rows[0]["StokKodu"].ToString();
                        else
                            txtStokAra.Text = tblStok.Rows[0]["Barkod"].ToString();
                        UrunAraKeyDown(txtStokAra, new KeyEventArgs(Keys.Return));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by txtStokAra and txtMiktar. It records which box has focus, for btnKlavye_Click.
        /// </summary>
        private void txt_GotFocus(object sender, EventArgs e)
        {
            SrvLib.ActiveControl = (TextBox)sender;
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
        /// Builds the two views and wires their events. pnlBaslik is docked left and pnlWorking
        /// right, both as wide as the form. The stock and quantity boxes raise UrunAraKeyDown and
        /// UrAdetKey on KeyDown, the depot combo raises CmbSelectedChanged, and picKlavye shares
        /// the btnKlavye handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSayim));
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.pnlWorkBottom = new System.Windows.Forms.Panel();
            this.lbltop = new System.Windows.Forms.Label();
            this.lblKalemtxt = new System.Windows.Forms.Label();
            this.btnTamm = new LollipopButton();
            this.btnCanDet = new LollipopButton();
            this.dgFisDetay = new System.Windows.Forms.DataGrid();
            this.pnlWorkTop = new System.Windows.Forms.Panel();
            this.btnKlavye = new LollipopButton();
            this.btnStokAra = new LollipopButton();
            this.lblCarpan = new System.Windows.Forms.Label();
            this.txtCarpan = new System.Windows.Forms.TextBox();
            this.picKlavye = new System.Windows.Forms.PictureBox();
            this.lblKutu = new System.Windows.Forms.Label();
            this.chkKutu = new System.Windows.Forms.CheckBox();
            this.lblMiktar = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.lblStokAd = new System.Windows.Forms.Label();
            this.lblStok = new System.Windows.Forms.Label();
            this.txtStokAra = new System.Windows.Forms.TextBox();
            this.pnlFatBaslik = new System.Windows.Forms.Panel();
            this.btnKapat = new LollipopButton();
            this.btnYeni = new LollipopButton();
            this.btnFisAc = new LollipopButton();
            this.dgSyFisi = new System.Windows.Forms.DataGrid();
            this.pnlDepo = new System.Windows.Forms.Panel();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.pnlBaslik = new System.Windows.Forms.Panel();
            this.pnlWorking.SuspendLayout();
            this.pnlWorkBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFisDetay)).BeginInit();
            this.pnlWorkTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKlavye)).BeginInit();
            this.pnlFatBaslik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSyFisi)).BeginInit();
            this.pnlDepo.SuspendLayout();
            this.pnlBaslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWorking
            // 
            this.pnlWorking.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlWorking.Controls.Add(this.pnlWorkBottom);
            this.pnlWorking.Controls.Add(this.dgFisDetay);
            this.pnlWorking.Controls.Add(this.pnlWorkTop);
            this.pnlWorking.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlWorking.Location = new System.Drawing.Point(0, 0);
            this.pnlWorking.Name = "pnlWorking";
            this.pnlWorking.Size = new System.Drawing.Size(1024, 768);
            this.pnlWorking.TabIndex = 1;
            // 
            // pnlWorkBottom
            // 
            this.pnlWorkBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlWorkBottom.Controls.Add(this.lbltop);
            this.pnlWorkBottom.Controls.Add(this.lblKalemtxt);
            this.pnlWorkBottom.Controls.Add(this.btnTamm);
            this.pnlWorkBottom.Controls.Add(this.btnCanDet);
            this.pnlWorkBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWorkBottom.Location = new System.Drawing.Point(0, 698);
            this.pnlWorkBottom.Name = "pnlWorkBottom";
            this.pnlWorkBottom.Size = new System.Drawing.Size(1024, 521);
            this.pnlWorkBottom.TabIndex = 0;
            // 
            // lbltop
            // 
            this.lbltop.ForeColor = System.Drawing.Color.DarkRed;
            this.lbltop.Location = new System.Drawing.Point(137, 3);
            this.lbltop.Name = "lbltop";
            this.lbltop.Size = new System.Drawing.Size(102, 14);
            this.lbltop.TabIndex = 0;
            this.lbltop.Text = "Toplam Miktar:";
            this.lbltop.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblKalemtxt
            // 
            this.lblKalemtxt.ForeColor = System.Drawing.Color.DarkRed;
            this.lblKalemtxt.Location = new System.Drawing.Point(8, 3);
            this.lblKalemtxt.Name = "lblKalemtxt";
            this.lblKalemtxt.Size = new System.Drawing.Size(108, 14);
            this.lblKalemtxt.TabIndex = 1;
            this.lblKalemtxt.Text = "Kalem : 0";
            // 
            // btnTamm
            // 
            this.btnTamm.BackColor = System.Drawing.Color.DarkBlue;
            this.btnTamm.BGColor = "#508ef5";
            this.btnTamm.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnTamm.FontColor = "#ffffff";
            this.btnTamm.Image = ((System.Drawing.Image)(resources.GetObject("btnTamm.Image")));
            this.btnTamm.IsThumbnail = false;
            this.btnTamm.Location = new System.Drawing.Point(5, 20);
            this.btnTamm.Name = "btnTamm";
            this.btnTamm.Size = new System.Drawing.Size(100, 48);
            this.btnTamm.TabIndex = 11;
            this.btnTamm.TBX = 0F;
            this.btnTamm.TBY = 0F;
            this.btnTamm.Text = "Kaydet";
            this.btnTamm.THBText = "";
            this.btnTamm.ThumbnailColor = "#eeeeee";
            this.btnTamm.ThumbnailSize = 0;
            this.btnTamm.Click += new System.EventHandler(this.btnTamm_Click);
            // 
            // btnCanDet
            // 
            this.btnCanDet.BackColor = System.Drawing.Color.DarkBlue;
            this.btnCanDet.BGColor = "#508ef5";
            this.btnCanDet.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnCanDet.FontColor = "#ffffff";
            this.btnCanDet.Image = ((System.Drawing.Image)(resources.GetObject("btnCanDet.Image")));
            this.btnCanDet.IsThumbnail = false;
            this.btnCanDet.Location = new System.Drawing.Point(137, 20);
            this.btnCanDet.Name = "btnCanDet";
            this.btnCanDet.Size = new System.Drawing.Size(100, 48);
            this.btnCanDet.TabIndex = 10;
            this.btnCanDet.TBX = 0F;
            this.btnCanDet.TBY = 0F;
            this.btnCanDet.Text = "İptal";
            this.btnCanDet.THBText = "";
            this.btnCanDet.ThumbnailColor = "#eeeeee";
            this.btnCanDet.ThumbnailSize = 0;
            this.btnCanDet.Click += new System.EventHandler(this.btnCanDet_Click);
            // 
            // dgFisDetay
            // 
            this.dgFisDetay.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dgFisDetay.DataMember = "";
            this.dgFisDetay.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgFisDetay.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dgFisDetay.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgFisDetay.Location = new System.Drawing.Point(0, 70);
            this.dgFisDetay.Name = "dgFisDetay";
            this.dgFisDetay.Size = new System.Drawing.Size(1024, 628);
            this.dgFisDetay.TabIndex = 6;
            this.dgFisDetay.DoubleClick += new System.EventHandler(this.dgFisDetay_DoubleClick);
            // 
            // pnlWorkTop
            // 
            this.pnlWorkTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlWorkTop.Controls.Add(this.btnKlavye);
            this.pnlWorkTop.Controls.Add(this.btnStokAra);
            this.pnlWorkTop.Controls.Add(this.lblCarpan);
            this.pnlWorkTop.Controls.Add(this.txtCarpan);
            this.pnlWorkTop.Controls.Add(this.picKlavye);
            this.pnlWorkTop.Controls.Add(this.lblKutu);
            this.pnlWorkTop.Controls.Add(this.chkKutu);
            this.pnlWorkTop.Controls.Add(this.lblMiktar);
            this.pnlWorkTop.Controls.Add(this.txtMiktar);
            this.pnlWorkTop.Controls.Add(this.lblStokAd);
            this.pnlWorkTop.Controls.Add(this.lblStok);
            this.pnlWorkTop.Controls.Add(this.txtStokAra);
            this.pnlWorkTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWorkTop.Location = new System.Drawing.Point(0, 0);
            this.pnlWorkTop.Name = "pnlWorkTop";
            this.pnlWorkTop.Size = new System.Drawing.Size(1024, 70);
            this.pnlWorkTop.TabIndex = 7;
            // 
            // btnKlavye
            // 
            this.btnKlavye.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnKlavye.BGColor = "#508ef5";
            this.btnKlavye.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnKlavye.FontColor = "#ffffff";
            this.btnKlavye.Image = ((System.Drawing.Image)(resources.GetObject("btnKlavye.Image")));
            this.btnKlavye.IsThumbnail = false;
            this.btnKlavye.Location = new System.Drawing.Point(231, 36);
            this.btnKlavye.Name = "btnKlavye";
            this.btnKlavye.Size = new System.Drawing.Size(46, 25);
            this.btnKlavye.TabIndex = 28;
            this.btnKlavye.TBX = 0F;
            this.btnKlavye.TBY = 0F;
            this.btnKlavye.Text = "Klavye";
            this.btnKlavye.THBText = "";
            this.btnKlavye.ThumbnailColor = "#eeeeee";
            this.btnKlavye.ThumbnailSize = 0;
            this.btnKlavye.Click += new System.EventHandler(this.btnKlavye_Click);
            // 
            // btnStokAra
            // 
            this.btnStokAra.BackColor = System.Drawing.Color.Silver;
            this.btnStokAra.BGColor = "#508ef5";
            this.btnStokAra.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnStokAra.FontColor = "#ffffff";
            this.btnStokAra.Image = null;
            this.btnStokAra.IsThumbnail = false;
            this.btnStokAra.Location = new System.Drawing.Point(183, 38);
            this.btnStokAra.Name = "btnStokAra";
            this.btnStokAra.Size = new System.Drawing.Size(28, 23);
            this.btnStokAra.TabIndex = 19;
            this.btnStokAra.TBX = 0F;
            this.btnStokAra.TBY = 0F;
            this.btnStokAra.Text = "...";
            this.btnStokAra.THBText = "";
            this.btnStokAra.ThumbnailColor = "#eeeeee";
            this.btnStokAra.ThumbnailSize = 0;
            this.btnStokAra.Click += new System.EventHandler(this.btnStokAra_Click);
            // 
            // lblCarpan
            // 
            this.lblCarpan.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblCarpan.Location = new System.Drawing.Point(659, 4);
            this.lblCarpan.Name = "lblCarpan";
            this.lblCarpan.Size = new System.Drawing.Size(38, 25);
            this.lblCarpan.TabIndex = 29;
            this.lblCarpan.Text = "Çarpan";
            this.lblCarpan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtCarpan
            // 
            this.txtCarpan.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.txtCarpan.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtCarpan.Location = new System.Drawing.Point(653, 29);
            this.txtCarpan.Name = "txtCarpan";
            this.txtCarpan.Size = new System.Drawing.Size(71, 30);
            this.txtCarpan.TabIndex = 13;
            this.txtCarpan.Text = "1";
            // 
            // picKlavye
            // 
            this.picKlavye.Image = ((System.Drawing.Image)(resources.GetObject("picKlavye.Image")));
            this.picKlavye.Location = new System.Drawing.Point(240, 38);
            this.picKlavye.Name = "picKlavye";
            this.picKlavye.Size = new System.Drawing.Size(25, 25);
            this.picKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picKlavye.TabIndex = 30;
            this.picKlavye.TabStop = false;
            this.picKlavye.Click += new System.EventHandler(this.btnKlavye_Click);
            // 
            // lblKutu
            // 
            this.lblKutu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblKutu.Location = new System.Drawing.Point(729, 9);
            this.lblKutu.Name = "lblKutu";
            this.lblKutu.Size = new System.Drawing.Size(37, 20);
            this.lblKutu.TabIndex = 31;
            this.lblKutu.Text = "Kutu";
            // 
            // chkKutu
            // 
            this.chkKutu.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkKutu.Location = new System.Drawing.Point(732, 27);
            this.chkKutu.Name = "chkKutu";
            this.chkKutu.Size = new System.Drawing.Size(36, 32);
            this.chkKutu.TabIndex = 8;
            // 
            // lblMiktar
            // 
            this.lblMiktar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblMiktar.Location = new System.Drawing.Point(573, 9);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new System.Drawing.Size(46, 14);
            this.lblMiktar.TabIndex = 32;
            this.lblMiktar.Text = "Adet";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMiktar.Location = new System.Drawing.Point(575, 29);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(71, 30);
            this.txtMiktar.TabIndex = 5;
            this.txtMiktar.Text = "1";
            this.txtMiktar.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UrAdetKey);
            // 
            // lblStokAd
            // 
            this.lblStokAd.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblStokAd.ForeColor = System.Drawing.Color.Red;
            this.lblStokAd.Location = new System.Drawing.Point(298, 23);
            this.lblStokAd.Name = "lblStokAd";
            this.lblStokAd.Size = new System.Drawing.Size(258, 38);
            this.lblStokAd.TabIndex = 33;
            // 
            // lblStok
            // 
            this.lblStok.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStok.Location = new System.Drawing.Point(4, 6);
            this.lblStok.Name = "lblStok";
            this.lblStok.Size = new System.Drawing.Size(52, 14);
            this.lblStok.TabIndex = 34;
            this.lblStok.Text = "Stok";
            // 
            // txtStokAra
            // 
            this.txtStokAra.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtStokAra.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtStokAra.Location = new System.Drawing.Point(5, 29);
            this.txtStokAra.Name = "txtStokAra";
            this.txtStokAra.Size = new System.Drawing.Size(177, 30);
            this.txtStokAra.TabIndex = 0;
            this.txtStokAra.GotFocus += new System.EventHandler(this.txt_GotFocus);
            this.txtStokAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UrunAraKeyDown);
            // 
            // pnlFatBaslik
            // 
            this.pnlFatBaslik.BackColor = System.Drawing.Color.LightGray;
            this.pnlFatBaslik.Controls.Add(this.btnKapat);
            this.pnlFatBaslik.Controls.Add(this.btnYeni);
            this.pnlFatBaslik.Controls.Add(this.btnFisAc);
            this.pnlFatBaslik.Controls.Add(this.dgSyFisi);
            this.pnlFatBaslik.Controls.Add(this.pnlDepo);
            this.pnlFatBaslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFatBaslik.Location = new System.Drawing.Point(0, 0);
            this.pnlFatBaslik.Name = "pnlFatBaslik";
            this.pnlFatBaslik.Size = new System.Drawing.Size(1024, 768);
            this.pnlFatBaslik.TabIndex = 0;
            // 
            // btnKapat
            // 
            this.btnKapat.BackColor = System.Drawing.Color.DarkBlue;
            this.btnKapat.BGColor = "#d32f2f";
            this.btnKapat.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnKapat.FontColor = "#ffffff";
            this.btnKapat.Image = ((System.Drawing.Image)(resources.GetObject("btnKapat.Image")));
            this.btnKapat.IsThumbnail = false;
            this.btnKapat.Location = new System.Drawing.Point(971, 688);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(50, 77);
            this.btnKapat.TabIndex = 11;
            this.btnKapat.TBX = 0F;
            this.btnKapat.TBY = 0F;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.THBText = "";
            this.btnKapat.ThumbnailColor = "#eeeeee";
            this.btnKapat.ThumbnailSize = 0;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnYeni
            // 
            this.btnYeni.BackColor = System.Drawing.Color.DarkBlue;
            this.btnYeni.BGColor = "#508ef5";
            this.btnYeni.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnYeni.FontColor = "#ffffff";
            this.btnYeni.Image = ((System.Drawing.Image)(resources.GetObject("btnYeni.Image")));
            this.btnYeni.IsThumbnail = false;
            this.btnYeni.Location = new System.Drawing.Point(3, 688);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(50, 77);
            this.btnYeni.TabIndex = 9;
            this.btnYeni.TBX = 0F;
            this.btnYeni.TBY = 0F;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.THBText = "";
            this.btnYeni.ThumbnailColor = "#eeeeee";
            this.btnYeni.ThumbnailSize = 0;
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnFisAc
            // 
            this.btnFisAc.BackColor = System.Drawing.Color.DarkBlue;
            this.btnFisAc.BGColor = "#508ef5";
            this.btnFisAc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnFisAc.FontColor = "#ffffff";
            this.btnFisAc.Image = ((System.Drawing.Image)(resources.GetObject("btnFisAc.Image")));
            this.btnFisAc.IsThumbnail = false;
            this.btnFisAc.Location = new System.Drawing.Point(59, 688);
            this.btnFisAc.Name = "btnFisAc";
            this.btnFisAc.Size = new System.Drawing.Size(50, 77);
            this.btnFisAc.TabIndex = 8;
            this.btnFisAc.TBX = 0F;
            this.btnFisAc.TBY = 0F;
            this.btnFisAc.Text = "Aç";
            this.btnFisAc.THBText = "";
            this.btnFisAc.ThumbnailColor = "#eeeeee";
            this.btnFisAc.ThumbnailSize = 0;
            this.btnFisAc.Click += new System.EventHandler(this.btnFisAc_Click);
            // 
            // dgSyFisi
            // 
            this.dgSyFisi.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgSyFisi.DataMember = "";
            this.dgSyFisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSyFisi.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dgSyFisi.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSyFisi.Location = new System.Drawing.Point(0, 46);
            this.dgSyFisi.Name = "dgSyFisi";
            this.dgSyFisi.Size = new System.Drawing.Size(1024, 636);
            this.dgSyFisi.TabIndex = 7;
            // 
            // pnlDepo
            // 
            this.pnlDepo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDepo.Controls.Add(this.cmbDepo);
            this.pnlDepo.Controls.Add(this.lblDepo);
            this.pnlDepo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDepo.Location = new System.Drawing.Point(0, 0);
            this.pnlDepo.Name = "pnlDepo";
            this.pnlDepo.Size = new System.Drawing.Size(1024, 46);
            this.pnlDepo.TabIndex = 12;
            // 
            // cmbDepo
            // 
            this.cmbDepo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbDepo.Location = new System.Drawing.Point(245, 7);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(234, 32);
            this.cmbDepo.TabIndex = 3;
            this.cmbDepo.SelectedValueChanged += new System.EventHandler(this.CmbSelectedChanged);
            // 
            // lblDepo
            // 
            this.lblDepo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDepo.Location = new System.Drawing.Point(7, 10);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(227, 28);
            this.lblDepo.TabIndex = 4;
            this.lblDepo.Text = "Depo";
            // 
            // pnlBaslik
            // 
            this.pnlBaslik.Controls.Add(this.pnlFatBaslik);
            this.pnlBaslik.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBaslik.Location = new System.Drawing.Point(0, 0);
            this.pnlBaslik.Name = "pnlBaslik";
            this.pnlBaslik.Size = new System.Drawing.Size(1024, 768);
            this.pnlBaslik.TabIndex = 0;
            // 
            // frmSayim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBaslik);
            this.Controls.Add(this.pnlWorking);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSayim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "1";
            this.Text = "frmSayim";
            this.Load += new System.EventHandler(this.frmPrs_Load);
            this.pnlWorking.ResumeLayout(false);
            this.pnlWorkBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFisDetay)).EndInit();
            this.pnlWorkTop.ResumeLayout(false);
            this.pnlWorkTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKlavye)).EndInit();
            this.pnlFatBaslik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSyFisi)).EndInit();
            this.pnlDepo.ResumeLayout(false);
            this.pnlBaslik.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
