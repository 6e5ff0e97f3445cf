/*
 * Handles keyboard shortcuts, staff password checks, dragging of card buttons, a modifier label, a
 * background image lookup and sale-line removal for the main sales form. F-keys call existing
 * click handlers. Ctrl+Q flips the Wvo3NGqwvC flag, which MouseisDown, MouseisUp and MouseMoves
 * all test before doing anything. MouseisDown must run first: it sets the drag flag and grab
 * offset that MouseMoves uses, and MouseisUp then stores the final position through SrvLib.
 * dgSatis_SelectionChanged can gate its edit on PersonelYetkiSifreSor, then saves dtFisDetay and
 * refreshes the grid and totals.
 */
using PopCalc.Library;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        #region BAZI OLAYLAR İÇİN HOTKEY TANIMLARI
        [MethodImpl(MethodImplOptions.NoInlining)]
        void frmMainSys_KeyDown(object E, KeyEventArgs EArgs)
        {
            try
            {
                // Alt+F4 ile formun kapanmasını engelle
                if (EArgs.Alt && EArgs.KeyCode == Keys.F4)
                {
                    // Alt+F4 is only marked handled; F4 matches none of the branches below, so
                    // nothing else runs for it.
                    EArgs.Handled = true;
                }

                // KeyValue holds only the key code without modifier bits, so F1, F2, F3, F10, F11
                // and F12 fire their handlers even with Ctrl, Alt or Shift held; each handler is
                // called directly with null event arguments.
                if (EArgs.KeyValue == Convert.ToInt16(Keys.F1))
                {
                    VXgiIrfFFi_Click(VXgiIrfFFi, null);
                }
                else if (EArgs.KeyValue == Convert.ToInt16(Keys.F10))
                {
                    btnNakit_Click(btnNakit, null);
                }
                else if (EArgs.KeyValue == Convert.ToInt16(Keys.F11))
                {
                    btnVeresiye_Click(btnVeresiye, null);
                }
                else if (EArgs.KeyValue == Convert.ToInt16(Keys.F12))
                {
                    G75iandX6M_Click(G75iandX6M, null);
                }
                else if (EArgs.KeyValue == Convert.ToInt16(Keys.F2))
                {
                    btnPesin_Click(btnPesin, null);
                }
                else if (EArgs.KeyValue == Convert.ToInt16(Keys.F3))
                {
                    btnKKarti_Click(btnKKarti, null);
                }
                else if (EArgs.Control && EArgs.KeyCode == Keys.D)
                {
                    // Ctrl+D turns autocomplete off on eVTjSphkl8, and Ctrl+E turns it back on
                    // with SuggestAppend.
                    eVTjSphkl8.AutoCompleteMode = AutoCompleteMode.None;
                }
                else if (EArgs.Control && EArgs.KeyCode == Keys.E)
                {
                    eVTjSphkl8.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                }
                else if (EArgs.Control && EArgs.KeyCode == Keys.Q)
                {
                    // Buton taşıma modunu aç / kapat
                    if (Wvo3NGqwvC)
                        Wvo3NGqwvC = false;
                    else
                        Wvo3NGqwvC = true;
                }

                // This check sits outside the chain above, so Enter moves focus forward in every
                // case, counting only tab stops, including nested controls and wrapping past the
                // last one.
                if (EArgs.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failing handler does not propagate out
                // of the key event.
                SrvLib.LogAdd("frmMainSys_KeyDown hatası : " + ex.Message);
            }
        }
        #endregion

        #region Personel yetki şifresi sorma

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PersonelYetkiSifreSor()
        {
            // Admin users skip the dialog and are authorized at once.
            bool macSatisMi = SrvLib.UserAdminmi;
            if (macSatisMi == true)
                return true;

            frmPersonelPass frm = null;
            try
            {
                frm = new frmPersonelPass();
                frm.SrvLib = this.SrvLib;
                frm.GuvenliCik = false;
                frm.SatisSifreSor = true;
                frm.pnlinfo.Text = "";
                // Abort and Cancel deny the request, and any other dialog result, such as OK,
                // grants it.
                DialogResult sonuc = frm.ShowDialog();
                if (sonuc == System.Windows.Forms.DialogResult.Abort)
                {
                    // On Abort, SrvLib is also queried for the SecretProgram key before the
                    // request is denied.
                    SrvLib.GetKeyValueAsBool("SecretProgram", true);
                    macSatisMi = false;
                }
                else if (sonuc == System.Windows.Forms.DialogResult.Cancel)
                    macSatisMi = false;
                else
                    macSatisMi = true;
            }
            finally
            {
                // The dialog is disposed whether or not ShowDialog throws, but an exception still
                // reaches the caller.
                if (frm != null) frm.Dispose();
            }
            return macSatisMi;
        }
        #endregion

        #region MouseisDown - Butonlarrrrrrrrrrrrr!!!!
        // The event handler for all colored item objects.  
        public void MouseisDown(object sender, MouseEventArgs e)
        {
            // Only when the move mode is on
            if (Wvo3NGqwvC == false)
            {
                return;
            }
            // Only the left button starts a move
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Sets the drag flag and stores the grab point in the card's own coordinates;
            // MouseMoves subtracts it so the cursor stays at the same spot on the card.
            UD33hjK5Jn = true;
            // Find out where we are  
            nqc3zFsKgs = e.X;
            aQMiyc2xxe = e.Y;
        }
        #endregion

        #region MouseisUp - Butonlarrr!!! herşeyyyy!!!
        public void MouseisUp(object sender, MouseEventArgs e)
        {
            if (Wvo3NGqwvC == false)
            {
                return;
            }

            // Stop the move  
            UD33hjK5Jn = false;
            // The card's parent is the control that gets moved and saved, so the parent's Name
            // keys the stored position.
            Control Obj = ((LollipopSmallCard)sender).Parent;
            // A drop left of or above the origin is not saved: the control stays where it was
            // dropped, while the stored position keeps its earlier value.
            if (Obj.Location.X < 0)
            {
                return;
            }
            if (Obj.Location.Y < 0)
            {
                return;
            }
            // Positions go under the Lollipop section as PosX plus the name and PosY plus the
            // name; a parent named pnl1 at (120, 40) writes PosXpnl1=120 and PosYpnl1=40.
            SrvLib.SistemAyarlariAdd("Lollipop", "PosX" + Obj.Name.ToString(), Obj.Location.X.ToString());
            SrvLib.SistemAyarlariAdd("Lollipop", "PosY" + Obj.Name.ToString(), Obj.Location.Y.ToString());
        }
        #endregion

        void lbl1_Click(object sender, EventArgs e)
        {
        }

        void lblBos_Click(object sender, EventArgs e)
        {
        }

        #region Modifiye butonunu gizleme
        private void ModButtonPanel_Leave(object sender, EventArgs e)
        {
            ziWj1edfo8.Visible = false;
            ziWj1edfo8.Text = "";
        }
        #endregion

        #region Modifiye butonunu etiket yazısıyla gösterme
        private void btnModifiye_Click(object sender, EventArgs e)
        {
            ziWj1edfo8.Visible = true;
            // The sender must be a Label; its text is copied onto ziWj1edfo8, which
            // ModButtonPanel_Leave hides and clears again.
            ziWj1edfo8.Text = ((Label)sender).Text;
        }
        #endregion

        #region Mouse olayı sol tuşa basılıp butonlar ekranda taşınıyor
        public void MouseMoves(object sender, MouseEventArgs e)
        {
            if (Wvo3NGqwvC == true)
            {
                // Hareket Ettirme  
                if (UD33hjK5Jn == true)
                {
                    Control Obj = ((LollipopSmallCard)sender).Parent;
                    // The new position is the parent's position plus the cursor's distance from
                    // the grab point: Left 100, grabbed at X 10, cursor now at X 25 gives X 115.
                    Obj.Location = new Point((e.X + Obj.Left) - nqc3zFsKgs,
                        (e.Y + Obj.Top) - aQMiyc2xxe);
                    return;
                }
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Bitmap frmMainSys_BackgroundImage(int arkaplan)
        {
            DataTable dtOzelf6 = null;
            try
            {
                // Looks up the OzelfMenu row for the current company and the given arkaplan
                // number; single quotes in the company id are doubled before it is placed in the
                // SQL text.
                dtOzelf6 = (DataTable)SrvLib.returnDataTable("select * from OzelfMenu where cXcompany='" + SrvLib.Companyid.ToString().Replace("'", "''") + "' and cXArkaplan=" + arkaplan.ToString());
                // No matching row returns null, while the other failure paths fall back to the
                // background image of nkJtyyvSH2.
                if (dtOzelf6.Rows.Count == 0)
                    return null;

                try
                {
                    byte[] arkaplanx = new byte[0];
                    if (dtOzelf6.Rows.Count > 0)
                        if ((dtOzelf6.Rows[0]["cXArkaplan"]).ToString() != "") arkaplanx = (byte[])(dtOzelf6.Rows[0]["cXArkaplan"]);

                    if (arkaplanx.Length > 0)
                    {
                        try
                        {
                            MemoryStream mStreamArkaPlan = new MemoryStream(arkaplanx);
                            // Decoding errors are swallowed, so unreadable bytes fall through to
                            // the fallback image.
                            return new Bitmap(mStreamArkaPlan);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
            finally
            {
                // The table is disposed on every path, including the early null return.
                if (dtOzelf6 != null)
                    dtOzelf6.Dispose();
            }
            return (Bitmap)nkJtyyvSH2.BackgroundImage;
        }

        #region Seçili satırı silme veya sıfırlama
        private void dgSatis_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Permission 100015 decides whether a staff password is required; a refused
                // password leaves the row untouched.
                bool sifreSorulacakMi = SrvLib.YetkiKontrol(100015, true);
                if (sifreSorulacakMi)
                {
                    bool personelYetkiliMi = PersonelYetkiSifreSor();
                    if (personelYetkiliMi == false) return;
                }

                // This handler runs on each selection change, so moving the selection alone edits
                // the newly current row.
                if (dgSatis.CurrentRow != null && dgSatis.CurrentRow.Index > -1)
                {
                    // With QNaipSJbQX set, the row is reset rather than removed: MLOKevets is
                    // added into todelt (todelt 2 and MLOKevets 3 give todelt 5), and the MLOK
                    // fields and cXcokluad are set to zero.
                    if (QNaipSJbQX == true)
                    {
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["todelt"] = SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentRow.Index]["todelt"]) + SrvLib.ToDouble(dtFisDetay.Rows[dgSatis.CurrentRow.Index]["MLOKevets"]);
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["MLOKevets"] = 0;
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["MLOKFKODU"] = 0;
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["MLOKEART"] = 0;
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["MLOKADI"] = 0;
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["cXcokluad"] = 0;
                        SrvLib.FisKaydet(dtFisDetay);
                    }
                    else
                    {
                        // The grid's row index is used as the dtFisDetay row index, so both must
                        // keep the same row order.
                        dtFisDetay.Rows.RemoveAt(dgSatis.CurrentRow.Index);
                    }
                    SrvLib.FisKaydet(dtFisDetay);
                    // After saving, the grid is rebuilt and the totals are recomputed from the
                    // updated table.
                    FisDetayYenile();
                    ToplamlariHesapla();
                }

                // CurrentRow is read again after the refresh, and an index of -1 calls
                // MusteriYazVfd instead.
                if (dgSatis.CurrentRow != null && dgSatis.CurrentRow.Index == -1)
                {
                    MusteriYazVfd();
                }
            }
            catch (Exception ex)
            {
                SrvLib.LogAdd("dgSatis_SelectionChanged hatası : " + ex.Message);
            }
        }
        #endregion
    }
}
