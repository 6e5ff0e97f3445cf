/*
 * Event handlers on the main sales form. They reopen a waiting order from the .trx files in a
 * folder, apply a discounted total through a price dialog capped by the user's permission row,
 * choose which sales grid columns are visible, open a menu that runs other handlers, and write the
 * current receipt's lines to PosHareket. The handlers share the receipt header row drBaslik and
 * the detail table dtFisDetay. Several of them end by calling ToplamlariHesapla, edtBarkod_KeyDown
 * or YeniFiseBasla, which refresh the receipt or start a new one.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Lists each .trx file in folder eDH3C8C1lK with its age since last write. On OK it puts
        /// the selected name into eVTjSphkl8 and fakes an Enter key on the barcode handler, so the
        /// normal barcode path loads that order. The finally disposes the dialog even on the early
        /// return when no files exist.
        /// </summary>
        private void btnAdisyonAc_Click(object sender, EventArgs e)
        {
            frmbekleyenfisler frm = new frmbekleyenfisler();
            FileInfo fi;
            ListViewItem lvi;
            string txt = "";
            bool result;
            try
            {
                // Clear removes the columns as well as the items, so both columns must be added
                // again after it.
                frm.lv1.Clear();
                string[] flist = null;
                frm.lv1.Columns.Add("Siparişler", 400);   //başlık kolonu
                frm.lv1.Columns.Add("Süre", 300);

                if (Directory.Exists(eDH3C8C1lK))
                {
                    flist = (string[])SrvLib.GetFiles(eDH3C8C1lK, "*.trx", SearchOption.TopDirectoryOnly);
                    if (flist.Length == 0)
                        return;

                    for (int i = 0; i < flist.Length; i++)
                    {
                        TimeSpan fark;
                        fi = new FileInfo(flist[i]);
                        // Replace removes every ".trx" in the name, not only the extension at the
                        // end.
                        lvi = new ListViewItem(fi.Name.Replace(".trx", ""));
                        // A file written 26 hours and 5 minutes ago gives Days 1, Hours 2 and
                        // Minutes 5, which shows as "(1 Gün 2 Saat 5 Dk)".
                        fark = DateTime.Now - fi.LastWriteTime;
                        txt = string.Format("({0} Gün {1} Saat {2} Dk)", fark.Days.ToString(), fark.Hours.ToString(), fark.Minutes.ToString());
                        lvi.SubItems.Add(txt);
                        frm.lv1.Items.Add(lvi);
                    }
                }

                result = (frm.ShowDialog() == DialogResult.OK);

                if (result)
                {
                    // Reads SelectedItems[0], so an OK result needs an item to be selected.
                    eVTjSphkl8.Text = frm.lv1.SelectedItems[0].Text;
                    edtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));
                }
            }
            finally { if (frm != null) frm.Dispose(); }
        }

        /// <summary>
        /// Reads the permission row for the receipt's user (fAUPDATEUSER). The discount dialog
        /// opens only when MaxStokFiyatDegistir is above zero. PFctxSyNmj stays disabled while this
        /// runs and is enabled again in the finally, and any exception is logged instead of
        /// rethrown.
        /// </summary>
        private void btnIsk_Click(object sender, EventArgs e)
        {
            bool TFStatus;
            try
            {
                PFctxSyNmj.Enabled = false;
                // The parameter lookup falls back to 0 through isnull when no matching parameters
                // row exists.
                DataTable dt = (DataTable)SrvLib.GetDataTable("select BPBr,MaxStokFiyatDegistir,isnull((select [value] from parameters where [VersProps] = '" + SrvLib.VersionProps + "' and [Key] ='mobilCariSatisFiyatGizle'),0) as mobilStokFiyatGizle from yetki where uid =" + drBaslik["fAUPDATEUSER"].ToString());
                try
                {
                    if (SrvLib.HasRows(dt) && SrvLib.UpDoubleValue(dt.Rows[0]["MaxStokFiyatDegistir"]) > 0d)
                    { //yetki kontrolu yapılmalı
                        frmStokFiyat ofrm = new frmStokFiyat();
                        try
                        {
                            ofrm.SrvLib = SrvLib;
                            ofrm.MaxFiyat = SrvLib.UpDoubleValue(dt.Rows[0]["MaxStokFiyatDegistir"]);
                            ofrm.lbcaption.Text = "İskonto";
                            ofrm.lblStokAdi.Text = "Uygulanacak Stok";
                            // The price box starts with the current total to two decimals, so 12.5
                            // shows as "12.50". lblFiyat shows the permitted limit.
                            ofrm.edtFiyat.Text = string.Format("{0:0.00}", SrvLib.UpDoubleValue(drBaslik["fAToplam"]));
                            ofrm.lblFiyat.Text = string.Format("{0:0.00}", SrvLib.UpDoubleValue(dt.Rows[0]["MaxStokFiyatDegistir"]));
                            TFStatus = (ofrm.ShowDialog() == DialogResult.OK);
                            if (TFStatus)
                            {
                                // The accepted value goes into both fAToplam and isk_uyg.
                                drBaslik["fAToplam"] = SrvLib.UpDoubleValue(ofrm.edtFiyat.Text);
                                drBaslik["isk_uyg"] = SrvLib.UpDoubleValue(ofrm.edtFiyat.Text);
                            }
                            // Totals are recalculated whether the dialog was accepted or
                            // cancelled.
                            ToplamlariHesapla();
                        }
                        finally { if (ofrm != null) ofrm.Dispose(); }
                    }
                }
                finally { if (dt != null) dt.Dispose(); }
            }
            catch (Exception fx)
            {
                SrvLib.lorvilioErrorLog("[İskonto Uygula]" + HataDetay(fx));
            }
            finally
            {
                PFctxSyNmj.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the dialog with one checklist item per grid column: header text, the column Name
        /// as subitem 1, and a checkmark for visibility. On OK it copies the checkmarks back to the
        /// columns.
        /// </summary>
        private void btnMiktar_Click(object sender, EventArgs e)
        {
            bool result;
            frmdgdesign frm = new frmdgdesign();
            try
            {
                for (int i = 0; i < dgSatis.ColumnCount; i++)
                {
                    // Items are added in column order, so item i is read back as column i on the
                    // next two lines.
                    frm.FieldList.Items.Add(dgSatis.Columns[i].HeaderText);
                    frm.FieldList.Items[i].SubItems.Add(dgSatis.Columns[i].Name);
                    frm.FieldList.Items[i].Checked = dgSatis.Columns[i].Visible;
                }

                frm.SrvLib = SrvLib;
                result = (frm.ShowDialog() == DialogResult.OK);

                if (result)
                {
                    for (int col = 0; col < frm.FieldList.Items.Count; col++)
                    {
                        // Columns are looked up by the Name held in subitem 1, not by position.
                        dgSatis.Columns[frm.FieldList.Items[col].SubItems[1].Text].Visible = frm.FieldList.Items[col].Checked;
                    }
                }
            }
            finally { if (frm != null) frm.Dispose(); }
        }

        private void mnuX_Click(object sender, EventArgs e)
        {
            HiejQmiMnF.Visible = false;
        }

        /// <summary>
        /// Refuses to open the menu while the receipt has detail rows. Otherwise it runs the
        /// handler whose name matches the iname string the menu returns.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            bool result;
            result = (dtFisDetay.Rows.Count > 0);
            if (result == true)
            {
                SrvLib.ShowMessage("İşlemde Olan Fişiniz Bulunmaktadır.\nGerçek Satışla İlgilenin.");
                return;
            }
            frmmenu frm = new frmmenu();
            try
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string txt = frm.iname;
                    if (txt == "fMasak") fMasak_Click(sender, e);
                    if (txt == "btnIadeKapat") btnIadeKapat_Click(sender, e);
                    if (txt == "btnGelirGider") btnGelirGider_Click(sender, e);
                    if (txt == "btnRKontrol") btnRKontrol_Click(sender, e);
                    if (txt == "btnAyarlar")
                    {
                        // The settings dialog opens only if permission 100016 passes.
                        if (SrvLib.CheckPermission(100016, true))
                        {
                            frmBaglantiAyarlari frmb = new frmBaglantiAyarlari();
                            try
                            {
                                Application.DoEvents();
                                SrvLib.PrepareForm(frmb);
                                frmb.SrvLib = SrvLib;
                                frmb.ShowDialog();
                            }
                            finally { if (frmb != null) frmb.Dispose(); }
                        }
                    }
                }
            }
            finally { if (frm != null) frm.Dispose(); }
        }

        private void dgSatis_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Saves every line of the current receipt to PosHareket as type 201 with a typed note,
        /// then starts a new receipt. It stops first if there is no server connection, no table
        /// chosen (ActId still the default), no lines, or no note.
        /// </summary>
        private void btnTik_Click(object sender, EventArgs e)
        {
            if (!SrvLib.IsConnected())
            {
                SrvLib.ShowMessage("Sunucu Bağlantısı Bulunamadı!");
                return;
            }

            ArrayList alist = new ArrayList();

            if (ActId == SrvLib.DefaultActId)
            {
                SrvLib.ShowMessage("Önce Masa Seçiniz!");
                return;
            }

            if (!SrvLib.HasRows(dtFisDetay))
            {
                SrvLib.ShowMessage("Fişte Ürün Bulunmamaktadır!");
                return;
            }

            string str = Interaction.InputBox("Açıklama Giriniz", "Açıklama", "", Width / 2, Height / 2);
            // An empty note is refused, and so is the text "0".
            if (str.Length <= 0 || str == "0")
            {
                SrvLib.ShowMessage("Açıklama Girmediniz!");
                return;
            }

            // One hgrup id is taken before the loop, so all rows from this receipt share it, while
            // each row gets its own new hid.
            int grupId = SrvLib.GetNewId("PosHareket", "hgrup");

            for (int i = 0; i < dtFisDetay.Rows.Count; i++)
            {
                SrvLib.AddParam(alist, "hid", SrvLib.GetNewId("PosHareket", "hid"));
                SrvLib.AddParam(alist, "cID", SrvLib.Companyid);
                SrvLib.AddParam(alist, "htype", 201);
                SrvLib.AddParam(alist, "hgrup", grupId);
                SrvLib.AddParam(alist, "aciklama", str);
                SrvLib.AddParam(alist, "tarih", SrvLib.GetServerDate());
                SrvLib.AddParam(alist, "fAUPDATEUSER", drBaslik["fAUPDATEUSER"]);
                SrvLib.AddParam(alist, "stokid", dtFisDetay.Rows[i]["stokid"]);
                SrvLib.AddParam(alist, "qty", dtFisDetay.Rows[i]["qty"]);
                SrvLib.AddParam(alist, "fiyat", dtFisDetay.Rows[i]["fiyat"]);
                SrvLib.AddParam(alist, "birim", dtFisDetay.Rows[i]["birim"]);
                SrvLib.AddParam(alist, "masa", gfY3FeLTxo);
                SrvLib.AddParam(alist, "tutar", dtFisDetay.Rows[i]["tutar"]);
                SrvLib.AddParam(alist, "kdv", dtFisDetay.Rows[i]["kdv"]);
                SrvLib.AddParam(alist, "toplam", dtFisDetay.Rows[i]["toplam"]);
                SrvLib.InsertRecord("PosHareket", alist);
                // The parameter list is cleared after each insert, so the next row's parameters
                // don't pile onto the previous ones.
                alist.Clear();
            }

            YeniFiseBasla();
        }
    }
}
