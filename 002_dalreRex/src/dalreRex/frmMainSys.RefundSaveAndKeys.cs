/*
 * Handles the refund save flow, keyboard shortcuts, product image loading, the supervisor password
 * prompt, removing or zeroing a sale line, and the start of a mouse drag. SaveSale copies the
 * refund lines in dtIadeFisDetay into dtFisDetay, recomputes totals and saves through
 * FaturaKaydet. After that it either reopens refund entry or resets the form. OnSaleLineChanged
 * may call PersonelYetkiSifreSor before it changes dtFisDetay. The IsLocked flag toggled by Ctrl+Q
 * in OnFormKeyDown decides whether MouseisDown records a drag.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using POS.Controls;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Saves the pending refund lines as a sale document. An empty dtIadeFisDetay returns at
        /// once, with no message and no DetayKontrol call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveSale(bool print = true)
        {
            if (dtIadeFisDetay.Rows.Count == 0) return;

            try
            {
                // The message is shown before the save work starts.
                SrvLib.ShowMesaj(this, (string)GetRefundCreatedMessage(SrvLib.msg), GetRedColor(), false, POSLoader.LoaderTheme.Default);

                if (dtIadeFisDetay.Rows.Count > 0)
                {
                    drBaslik[GetResourceString(7360)] = 0;
                    // dtFisDetay is cleared before the refund lines are loaded into it, so the
                    // saved document holds only refund lines.
                    dtFisDetay.Rows.Clear();
                    LoadTempTables(SrvLib, dtIadeFisDetay, dtFisDetay);
                    // Totals must be recomputed from the freshly loaded lines before FaturaKaydet
                    // runs; it gets 3, true and the caller's print flag.
                    ToplamlariHesapla();
                    FaturaKaydet(3, true, print);

                    // The flag is reset before OnReturnClick so that refund entry reopens only
                    // once. This early return skips both clearing dtIadeFisDetay and the
                    // DetayKontrol call at the end.
                    if (reopenRefundAfterSave)
                    {
                        dtFisDetay.Rows.Clear();
                        reopenRefundAfterSave = false;
                        ShowStatusMessage(SrvLib, GetResourceString(215702));
                        OnReturnClick(btnIade, new EventArgs());
                        return;
                    }

                    // On the normal path the refund lines are discarded and the opening datasets
                    // are rebuilt for the default act id.
                    dtIadeFisDetay.Rows.Clear();
                    Root = 101;
                    AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so DetayKontrol still runs afterwards.
                SrvLib.ErrorLog(GetResourceString(215822) + ex.Message, ex);
            }

            SrvLib.DetayKontrol(this);
        }

        /// <summary>
        /// Alt+F4 is only marked handled and still falls through to the checks below. Return is
        /// tested separately, so it moves focus forward through tab stops, wrapping at the end,
        /// whatever else matched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                {
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.F1)
                {
                    OnCustomerClick(btnNewSale, null);
                }
                else if (e.KeyCode == Keys.F10)
                {
                    btnNakit_Click(btnNakit, null);
                }
                else if (e.KeyCode == Keys.F11)
                {
                    btnVeresiye_Click(btnVeresiye, null);
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // F12 opens stock search but passes btnCancelSale as the sender.
                    OnStockSearchClick(btnCancelSale, null);
                }
                else if (e.KeyCode == Keys.F2)
                {
                    btnPesin_Click(btnPesin, null);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    btnKKarti_Click(btnKKarti, null);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    edtBarkod.AutoCompleteMode = AutoCompleteMode.None;
                }
                else if (e.Control && e.KeyCode == Keys.E)
                {
                    edtBarkod.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    // Toggling IsLocked enables or disables drag start in MouseisDown.
                    IsLocked = !IsLocked;
                }

                if (e.KeyCode == Keys.Return)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
            catch (Exception ex)
            {
                SrvLib.ErrorLog(GetResourceString(215868) + ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null when the query finds no row. It returns the decoded bitmap when the image
        /// column holds bytes, and otherwise falls back to CardSizePicture.Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Bitmap LoadProductImage(int tableId)
        {
            DataTable imageTable = null;

            Bitmap image = null;

            imageTable = SrvLib.runSQLReturn(GetResourceString(215956) + SrvLib.Companyid.ToString() + GetResourceString(28188) + tableId.ToString());

            try
            {
                if (imageTable.Rows.Count == 0)
                {
                    return null;
                }

                try
                {
                    byte[] imageBytes = new byte[0];

                    if (imageTable.Rows.Count > 0)
                    {
                        // A DBNull value turns into an empty string through ToString, so null
                        // columns are skipped before the byte[] cast.
                        if (imageTable.Rows[0][GetResourceString(95274)].ToString() != "") imageBytes = (byte[])(imageTable.Rows[0][GetResourceString(95274)]);
                    }
                    if (imageBytes.Length > 0)
                    {
                        try
                        {
                            // The stream is left open because GDI+ needs the source stream for the
                            // life of a Bitmap built from it.
                            MemoryStream imageStream = new MemoryStream(imageBytes);

                            image = new Bitmap(imageStream);
                            return image;
                        }
                        catch
                        { }
                    }
                }
                catch
                { }
            }
            finally
            {
                if (imageTable != null)
                {
                    imageTable.Dispose();
                }
            }

            return (Bitmap)CardSizePicture.Image;
        }

        /// <summary>
        /// Admins skip the prompt. Abort shows the invalid-password message and returns false,
        /// Cancel returns false, and any other dialog result counts as success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PersonelYetkiSifreSor()
        {
            if (SrvLib.UserAdminmi) { return true; }

            frmPersonelPass passForm = new frmPersonelPass();
            try
            {
                passForm.SrvLib = SrvLib;
                passForm.GuvenliCik = false;
                passForm.SatisSifreSor = true;
                SetControlText(passForm.pnlinfo, GetSupervisorPasswordRequiredLabel(SrvLib.msg));

                DialogResult dr = passForm.ShowDialog();

                if (dr == DialogResult.Abort) { ShowMessage(SrvLib, GetSupervisorPasswordInvalidMessage(SrvLib.msg), true); return false; }

                if (dr == DialogResult.Cancel) { return false; }

                return true;
            }
            finally
            {
                if (passForm != null) passForm.Dispose();
            }
        }

        /// <summary>
        /// When HasPermission returns true, the supervisor password is required before the line is
        /// touched. The grid's current row index is used directly as the dtFisDetay row index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaleLineChanged(object sender, EventArgs e)
        {
            try
            {
                bool c = HasPermission(SrvLib, 100015, true);

                if (c && !PersonelYetkiSifreSor()) return;

                if (dgSatis.CurrentRow != null && dgSatis.CurrentRow.Index > -1)
                {
                    if (SrvLib.SatirSilinmesin)
                    {
                        // The line is kept but neutralised: the 5328 column's value is added into
                        // the 46050 column, so 2 and 3 become 5 and 0. Four more columns are then
                        // zeroed.
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(46050)] = ToDecimalValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(46050)]) + ToDecimalValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(5328)]);
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(5328)] = 0;
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(13234)] = 0;
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(13256)] = 0;
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(5296)] = 0;
                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7732)] = 0;

                        CommitTableChanges(SrvLib, dtFisDetay);
                    }
                    else
                    {
                        dtFisDetay.Rows.RemoveAt(dgSatis.CurrentRow.Index);
                    }

                    // After either branch the changes are committed, the register is reinitialised
                    // and totals are recomputed.
                    CommitTableChanges(SrvLib, dtFisDetay);
                    InitializeRegister();
                    ToplamlariHesapla();
                }

                if (dgSatis.CurrentRow != null && dgSatis.CurrentRow.Index == -1)
                {
                    MusteriYazVfd();
                }
            }
            catch (Exception ex)
            {
                SrvLib.ErrorLog(GetResourceString(215914) + ex.Message, ex);
            }
        }

        /// <summary>
        /// Starts a drag only while IsLocked is set and the left button is pressed, recording the
        /// press point for later movement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MouseisDown(object sender, MouseEventArgs e)
        {
            if (!IsLocked) return;
            if (e.Button != MouseButtons.Left) return;

            IsPressed = true;
            DragOffsetX = e.X;
            DragOffsetY = e.Y;
        }
    }
}
