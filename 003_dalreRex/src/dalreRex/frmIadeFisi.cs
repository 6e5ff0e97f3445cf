/*
 * Builds a return slip: rows are added to the caller's dtIadeFisDetay table from a typed or
 * scanned barcode, a stock search or the Ekle button, with the stock lookup and row creation done
 * by FRMMainSys. After each add, delete or edit, CalcToplam recomputes the total and the row count
 * and rebinds both grids to the same table. Clicking a price or quantity cell opens frmStokFiyat
 * to change that value and recalculates the line total. SrvLib, FRMMainSys and dtIadeFisDetay must
 * be set by the caller before the form is shown, because almost every handler dereferences them.
 * Onayla sets IadeMi and closes the form with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmIadeFisi : Form
    {
       
        public dravoZo SrvLib;
        public frmMainSys FRMMainSys;
        /// <summary>
        /// Starts as null; the caller supplies the table and keeps it after the form closes. Its
        /// rows need the barkod_no, STOK_ADI, Miktar, Fiyat and Total columns that the handlers
        /// read.
        /// </summary>
        public DataTable dtIadeFisDetay = null;
        /// <summary>
        /// Set to true only by the Onayla button; Çıkış closes the form without setting it.
        /// </summary>
        public bool IadeMi;

        #region Dispose Edilenler ...

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        public frmIadeFisi()
        {
            InitializeComponent();
        }

        private void btnParekandeSatisIslemi_Click(object sender, EventArgs e)
        {
            // Attaches SrvLib's key set to the barcode box, so its input goes into edtBarkod.
            SrvLib.SetTusTakimi(this, edtBarkod);
        }
        private void btnSatisiTamamla_Click(object sender, EventArgs e)
        {
            // Looks the stock id up by the raw barcode text. Unlike the Enter path, this does not
            // split off a quantity or copy edtmik to the main form first.
            FRMMainSys.SecilenStockId = FRMMainSys.GetStockId("barkod_no", edtBarkod.Text); 

            FRMMainSys.SatirEkle(dtIadeFisDetay, true);
            CalcToplam();
        }
        /// <summary>
        /// Recomputes the footer from the table rather than from the grid. For example, Total
        /// values 12.5 and 7.25 give 19.75, shown with two decimals and group separators in the
        /// current culture, and a count of 2. Any exception, including one from a null table, is
        /// caught, and the labels and bindings then keep their previous values.
        /// </summary>
        public void CalcToplam()
        {
            try
            {
                double Ttutar = 0;
                for (int vR = 0; vR < dtIadeFisDetay.Rows.Count; vR++)
                {
                    Ttutar = Ttutar + SrvLib.FieldToFloat(dtIadeFisDetay.Rows[vR]["Total"] );
                }
                lblOdenecekTutar.Text = Ttutar.ToString("#,##0.00");
                lblToplamTutar.Text = dtIadeFisDetay.Rows.Count.ToString();

                // Both grids are rebound on every recalculation so they show the table's current
                // rows.
                SrvLib.SetDataGrid(dgFisDetay, dtIadeFisDetay);
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = dtIadeFisDetay;
            }
            catch
            {
            }
        }
        public void SetStockInfo(int VStockId)
        {
            // The barcode, the stock code and the price are all read from the row below.
            DataTable dt = SrvLib.CeGetDataTable("SELECT fiyat1, barkod_no, stok_kodu FROM tblStokFiyatListe WHERE fno=1 AND CompanyId=" + SrvLib.Companyid.ToString() + " And stok_id=" + VStockId.ToString());
            using (dt )
            {
                // When no price row matches, the barcode box and the price label are left as they
                // were.
                if (SrvLib.KayıtVarmi(dt))
                {
                    edtBarkod.Text = dt.Rows[0]["barkod_no"].ToString();

                    if (edtBarkod.Text == "")
                    {
                        // Falls back to the stock code when the price row has an empty barcode.
                        edtBarkod.Text = dt.Rows[0]["stok_kodu"].ToString();
                    }
                    lbliskToplam.Text = dt.Rows[0]["fiyat1"].ToString();
                }
            }
        }

        private void btnStokAra_Click(object sender, EventArgs e)
        {
            // AlanAra returns the chosen id as a string; an empty string means nothing was picked,
            // and then nothing is added.
            string StokId = SrvLib.AlanAra("tblStok", "Stok Arama", "id", "STOK_ADI", "Stok Adı", "fiyat1", "", false);
            if (StokId != "")
            {
                FRMMainSys.SecilenStockId = SrvLib.StrToInt(StokId);
                SetStockInfo(FRMMainSys.SecilenStockId);
                FRMMainSys.SatirEkle(dtIadeFisDetay, true);
                SrvLib.SetDataGrid(dgFisDetay, dtIadeFisDetay);
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = dtIadeFisDetay;
                CalcToplam();
            }
        }

        private void edtBarkod_GotFocus(object sender, EventArgs e)
        {
        }
       
        private void edtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts an optional quantity prefix separated by X, in either case:
                    // "3x8690000000000" sets the quantity to 3 and the barcode to the part after
                    // the X. Only the first two parts are used.
                    string[] BarkodParca = edtBarkod.Text.ToUpper().Split(new char[] { 'X' });
                    if (BarkodParca.Length > 1)
                    {
                        this.FRMMainSys.edtMiktar.Text = BarkodParca[0];
                        edtmik.Text = BarkodParca[0];
                        edtBarkod.Text = BarkodParca[1];
                    }
                    else
                    {
                        edtBarkod.Text = BarkodParca[0];
                    }

                    // Thirteen-character barcodes whose first two characters appear in
                    // SrvLib.MikBarBas carry a quantity. Characters 7 to 11 are divided by the
                    // divisor that GetBarkodBoleni returns for that prefix. With digits 00150 and
                    // a divisor of 1000, the quantity is 0.15, and only the first 7 characters are
                    // kept as the barcode for the lookup.
                    if (edtBarkod.Text.Length == 13)
                    {
                        if (SrvLib.MikBarBas.IndexOf(edtBarkod.Text.Substring(0, 2)) != -1) //Miktar Bas
                        {
                            this.FRMMainSys.edtMiktar.Text = (SrvLib.StrToFloat(edtBarkod.Text.Substring(7, 5)) / SrvLib.GetBarkodBoleni(edtBarkod.Text.Substring(0, 2), SrvLib.MikBarBolen)).ToString();
                            edtBarkod.Text = edtBarkod.Text.Substring(0, 7);
                            edtmik.Text = this.FRMMainSys.edtMiktar.Text;
                        }
                    }
                    // edtmik is copied to the main form's quantity box, so the value on this form,
                    // whether typed, taken from a prefix or parsed from the barcode, is the one in
                    // place before the row is added.
                    this.FRMMainSys.edtMiktar.Text = edtmik.Text;
                    this.FRMMainSys.SecilenStockId = this.FRMMainSys.GetStockId("barkod_no", this.edtBarkod.Text);
                    FRMMainSys.SetStockInfo(this.FRMMainSys.SecilenStockId);
                    this.FRMMainSys.SatirEkle(this.dtIadeFisDetay, true);
                    CalcToplam();
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dtIadeFisDetay;
                    // Resets the inputs to an empty barcode and a quantity of 1 for the next scan.
                    edtBarkod.Text = "";
                    this.FRMMainSys.edtMiktar.Text = "1";
                    edtmik.Text = "1";
                }
            }
            catch (Exception ex)
            {
                // Logs the error with the iad_0001 tag and shows it to the user; the inputs are
                // not reset in that case.
                SrvLib.WriteLog("iad_0001 " + ex.Message);
                SrvLib.MsgUyar(ex.Message);
            }
        }

        private void btnIadeSil_Click(object sender, EventArgs e)
        {
            // The row is removed only after SrvLib grants the permission for this code.
            if (SrvLib.GetYetkisiVar(100015, true))
            {
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > -1)
                {
                    // Uses the grid's current row index as the table row index, which matches only
                    // while the grid shows the rows in table order.
                    dtIadeFisDetay.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                    SrvLib.tblAcceptChanges(dtIadeFisDetay);
                    SrvLib.SetDataGrid(dgFisDetay, dtIadeFisDetay);
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dtIadeFisDetay;
                    CalcToplam();
                }
            }
        }

        private void lollipopButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnIadeVar_Click(object sender, EventArgs e)
        {
            IadeMi = true;
            // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void frmIadeFisi_Load(object sender, EventArgs e)
        {
            edtBarkod.Text = "";
            edtBarkod.Focus();
            // Moves the form to the left edge of the screen, replacing the horizontal part of the
            // CenterScreen start position.
            this.Left = 0;
        }

        /// <summary>
        /// Mirrors the selected row's barcode and stock name into the input area.
        /// </summary>
        private void dgFisDetay_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgFisDetay.CurrentRowIndex > -1)
            {
                edtBarkod.Text = dtIadeFisDetay.Rows[dgFisDetay.CurrentRowIndex]["barkod_no"].ToString();
                lbliskToplam.Text = dtIadeFisDetay.Rows[dgFisDetay.CurrentRowIndex]["STOK_ADI"].ToString();
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // The price and quantity branches use CurrentRow rather than e.RowIndex to pick
                // the row; with full-row selection, a click also moves the current row. A new
                // value replaces the old one only on OK and only if the value is above zero. For
                // example, a price of 12.50 on a row with Miktar 2 sets Total to 25.
                if (e.ColumnIndex == dataGridView1.Columns["Fiyat"].Index && e.RowIndex >= 0)
                {
                    frmStokFiyat frmStokFiyat = new frmStokFiyat();
                    frmStokFiyat.lblFiyat.Text = string.Format("{0:N2}", SrvLib.StrToFloat(dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["Fiyat"].ToString()));
                    frmStokFiyat.lblStokAdi.Text = dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["STOK_ADI"].ToString();
                    if (frmStokFiyat.ShowDialog() == DialogResult.OK)
                    {
                        if (SrvLib.StrToFloatWithDesSep(frmStokFiyat.edtFiyat.Text) > 0)
                        {
                            dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["Fiyat"] = SrvLib.StrToFloatWithDesSep(frmStokFiyat.edtFiyat.Text);
                            dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["Total"] = SrvLib.StrToFloatWithDesSep(frmStokFiyat.edtFiyat.Text.ToString()) * (SrvLib.FieldToFloat(dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["Miktar"]));
                            edtBarkod.Text = "";

                            lbliskToplam.Text = "";
                        }
                    }
                    else
                    {
                        edtBarkod.Text = "";

                        lbliskToplam.Text = "";
                    }
                }

                // Uses the same dialog as the price edit, with the caption changed; the new
                // quantity is multiplied by the row's Fiyat to give Total.
                if (e.ColumnIndex == dataGridView1.Columns["Miktar"].Index && e.RowIndex >= 0)
                {
                    frmStokFiyat frmStokFiyat = new frmStokFiyat();
                    frmStokFiyat.lblFiyat.Text = string.Format("{0:N2}", SrvLib.StrToFloat(dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["Miktar"].ToString()));
                    frmStokFiyat.lblStokAdi.Text = dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["STOK_ADI"].ToString();
                    frmStokFiyat.lbcaption.Text = "Iskonto Degistir";
                    if (frmStokFiyat.ShowDialog() == DialogResult.OK)
                    {
                        if (SrvLib.StrToFloatWithDesSep(frmStokFiyat.edtFiyat.Text) > 0)
                        {
                            dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["Miktar"] = SrvLib.StrToFloatWithDesSep(frmStokFiyat.edtFiyat.Text.ToString());
                            dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["Total"] = SrvLib.StrToFloatWithDesSep(frmStokFiyat.edtFiyat.Text.ToString()) * SrvLib.FieldToFloat(dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["Fiyat"]);
                            edtBarkod.Text = "";

                            lbliskToplam.Text = "";
                        }
                    }
                    else
                    {
                        edtBarkod.Text = "";

                        lbliskToplam.Text = "";
                    }
                }
            }
            catch(Exception)
            {

            }
            finally
            {
                // Runs even after Cancel or an exception, so the footer and the grid bindings
                // always reflect the table.
                CalcToplam();
            }
        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Exceptions are ignored here, for example when the current row no longer matches
                // a table row during rebinding.
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > -1)
                {
                    edtBarkod.Text = dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["barkod_no"].ToString();
                    lbliskToplam.Text = dtIadeFisDetay.Rows[dataGridView1.CurrentRow.Index]["STOK_ADI"].ToString();
                }
            }
            catch { }
        }

        private void btnNedenKlavye_MouseUp(object sender, MouseEventArgs e)
        {
            // Works as a toggle: a second press hides the visible SrvLib.MainBSN instead of
            // opening it again.
            if (SrvLib.MainBSN.Visible)
            {
                SrvLib.MainBSN.Hide();
                return;
            }

            // Places the key set just below the reason box with a 4-pixel gap. With Top 92 and
            // Height 26, the y value is 122.
            SrvLib.SetTusTakimi(this, edtİadeNedeni, true, edtİadeNedeni.Left, edtİadeNedeni.Top + 4 + edtİadeNedeni.Height);
        }

        private void frmIadeFisi_Activated(object sender, EventArgs e)
        {
            // Puts focus back on the barcode box each time the form is activated, for example
            // after a dialog closes, so the next scan goes there.
            edtBarkod.Focus();
        }
    }
}
