using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PrireRio;
using bralaFen;
using DataGrid = System.Windows.Forms.DataGrid;

public partial class dravoZo
{
    public WarningDialog WarningForm;

    /// <summary>
    /// Returns the label of the button the user chose. If both labels are equal, the caller cannot
    /// tell which one was picked.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string MsgSecim(string Msj, string secimMsg1, string secimMsg2)
    {
        string result;
        // One dialog is reused across calls, so every call resets the controls that other callers
        // may have changed.
        if (this.WarningForm == null)
        {
            this.WarningForm = new WarningDialog();
        }
        this.WarningForm.TusActive = false;
        this.WarningForm.SrvLib = this;
        this.SetControlVisible(this.WarningForm.lblgucenlicik, false);
        this.SetControlVisible(this.WarningForm.SecurityToggle, false);
        this.SetControlText(this.WarningForm.lblSorUyar, Msj);
        this.SetControlVisible(this.WarningForm.btnEvet, true);
        this.SetControlText(this.WarningForm.btnEvet, secimMsg1);
        this.SetControlText(this.WarningForm.btnHayir, secimMsg2);
        // Any result other than OK, including closing the dialog, counts as the second option.
        bool flag = this.ShowFormDialog(this.WarningForm) == DialogResult.OK;
        string result2;
        if (flag)
        {
            result2 = secimMsg1;
        }
        else
        {
            result2 = secimMsg2;
        }
        // Hidden, not disposed, so the next call reuses the same instance.
        this.HideControl(this.WarningForm);
        result = result2;
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MsgUyar(string Msj)
    {
        // The one-argument overload always shows an Error-type box.
        POS.Controls.POSMessageBox.Show(Msj, (string)this.DecryptString(46886), POS.Controls.POSMessageBox.MessageType.Error, MessageBoxButtons.OK);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MsgUyar(string Msj, bool bInformation)
    {
        // False gives a Warning box, not an Error box.
        if (bInformation)
        {
            POS.Controls.POSMessageBox.Show(Msj, (string)this.DecryptString(46898), POS.Controls.POSMessageBox.MessageType.Info, MessageBoxButtons.OK);
        }
        else
        {
            POS.Controls.POSMessageBox.Show(Msj, (string)this.DecryptString(46928), POS.Controls.POSMessageBox.MessageType.Warning, MessageBoxButtons.OK);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnGridChanged(object sender, EventArgs e)
    {
        this.SelectGridRow((DataGrid)sender, this.GetCurrentRowIndex((DataGrid)sender));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturTarih(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        this.KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Left, (string)this.DecryptString(32018));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturNumeric(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik, string Format)
    {
        this.KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Right, Format);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturText(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        this.KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Left, "");
    }

    /// <summary>
    /// This is the shared builder for text, date and numeric columns. Each column is appended, so
    /// the order of calls sets the column order. Failures are logged and not rethrown, so a bad
    /// column is left out and the screen still opens.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturTextBox(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik, HorizontalAlignment VAlignment, string VFormat)
    {
        try
        {
            // Alternate rows take the grid's own back color.
            Color backColor = this.GetControlBackColor(grid);
            trxDataGridTextBoxColumn gridcol = new trxDataGridTextBoxColumn();
            this.SetColumnOwner(gridcol, grid);
            this.SetColumnMappingName(gridcol, KolonAdi);
            this.SetColumnStyleWidth(gridcol, Genislik);
            // Null cells show as blank.
            this.SetColumnNullText(gridcol, "");
            this.SetColumnHeaderText(gridcol, Baslik);
            this.SetTextBoxFormat(gridcol, VFormat);
            this.SetAlternatingBackColor(gridcol, backColor);
            this.SetColumnAlignment(gridcol, VAlignment);
            this.AddColumnStyle(this.GetGridColumnStyles(ts1), gridcol);
        }
        catch (Exception ex)
        {
            this.WriteLog(string.Concat(this.DecryptString(46706), this.GetExceptionMessage(ex)), ex);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturCheckBox(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        try
        {
            // Check-box columns use white instead of the grid's back color.
            Color bgColor = this.WhiteColor();
            trxDataGridCheckBoxColumn gridcol = new trxDataGridCheckBoxColumn();
            this.SetColumnOwner(gridcol, grid);
            this.SetColumnMappingName(gridcol, KolonAdi);
            this.SetColumnStyleWidth(gridcol, Genislik);
            this.SetColumnNullText(gridcol, this.DecryptString(46692));
            this.SetColumnHeaderText(gridcol, Baslik);
            this.SetAlternatingBackColor(gridcol, bgColor);
            this.SetColumnAlignment(gridcol, HorizontalAlignment.Center);
            // Two-state only: each cell is checked or unchecked.
            this.SetThreeState(gridcol, false);
            this.AddColumnStyle(this.GetGridColumnStyles(ts1), gridcol);
        }
        catch (Exception ex)
        {
            this.WriteLog(string.Concat(this.DecryptString(46706), this.GetExceptionMessage(ex)), ex);
        }
    }
}
