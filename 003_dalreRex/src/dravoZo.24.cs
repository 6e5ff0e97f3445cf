/*
 * Shows one shared modal prompt form in three modes and builds column styles for DataGrid tables.
 * The prompt methods lazily create a single dialog, set its label, buttons and colors, call
 * ShowDialog, and then put back whatever they changed so the next prompt starts clean. The column
 * helpers all end in KolonOlusturTextBox or its checkbox counterpart, varying only alignment and
 * format, and they log failures instead of throwing. A small event handler clears the grid's
 * current row selection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using OpenNETCF.Net;
using YazarKasaDll;
using System.Management;

public partial class dravoZo
{
    /// <summary>
    /// Returns secimMsg1 only when ShowDialog reports OK; Cancel, closing the window or any other
    /// result yields secimMsg2. Callers compare the returned text with their own labels, so two
    /// equal labels make the outcome impossible to tell apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string MsgSecim(string Msj, string secimMsg1, string secimMsg2)
    {
        string v;
        bool boolYesNo=false;
        string sonuc;

        // The same dialog instance is reused by every prompt method, so settings persist between
        // calls; that is why TekTus, button visibility and the extra controls are set again on
        // each call.
        if (FRMUyari == null) { FRMUyari = new bralaFen.frmUyari(); }

        FRMUyari.TekTus = false;

        FRMUyari.SrvLib = this;

        FRMUyari.lblgucenlicik.Visible = false;
        FRMUyari.cbguvenlicik.Visible = false;

        FRMUyari.lblSorUyar.Text = Msj;
        FRMUyari.btnEvet.Visible = true;
        FRMUyari.btnEvet.Text = secimMsg1;
        FRMUyari.btnHayir.Text = secimMsg2;
        boolYesNo = (FRMUyari.ShowDialog() == DialogResult.OK);

        if (boolYesNo == true)
        {
            v = secimMsg1;
        }
        else
        {
            v = secimMsg2;
        }

        FRMUyari.Refresh();

        sonuc = v;

        return sonuc;
    }

    /// <summary>
    /// One-button red alert: btnEvet is hidden, so btnHayir is the only way out, and it is brought
    /// to the front and focused.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MsgUyar(string Msj)
    {
        if (FRMUyari == null) { FRMUyari = new bralaFen.frmUyari(); }

        if (FRMSplash != null && !FRMSplash.IsDisposed)
            FRMSplash.Refresh();
        ScaleControl(FRMUyari);
        FRMUyari.TekTus = true;

        FRMUyari.SrvLib = this;

        FRMUyari.lblgucenlicik.Visible = false;
        FRMUyari.cbguvenlicik.Visible = false;

        FRMUyari.lblSorUyar.Text = Msj;
        FRMUyari.btnEvet.Visible = false;
        FRMUyari.btnHayir.Text = "Tamam";
        FRMUyari.btnHayir.BringToFront();
        FRMUyari.btnHayir.Focus();

        // The original colors are saved here and restored after ShowDialog returns, otherwise the
        // shared form would stay red for the next MsgSecim call.
        Color eskiFormRenk = FRMUyari.BackColor;
        Color eskiLblRenk = FRMUyari.lblSorUyar.BackColor;
        FRMUyari.BackColor = Color.Red;
        FRMUyari.lblSorUyar.BackColor = Color.Red;

        FRMUyari.ShowDialog();
        FRMUyari.BackColor = eskiFormRenk;
        FRMUyari.lblSorUyar.BackColor = eskiLblRenk;
        // Both splash refreshes check the splash form for null or disposal.
        if (FRMSplash != null && !FRMSplash.IsDisposed)
            FRMSplash.Refresh();
    }

    /// <summary>
    /// Green background when bInformation is true, red otherwise. The label is docked to the top
    /// and stretched to the form height minus the button height, with the single button centered
    /// below it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MsgUyar(string Msj, bool bInformation)
    {
        if (FRMUyari == null) { FRMUyari = new bralaFen.frmUyari(); }

        ScaleControl(FRMUyari);

        FRMUyari.SrvLib = this;

        FRMUyari.lblgucenlicik.Visible = false;
        FRMUyari.cbguvenlicik.Visible = false;

        FRMUyari.lblSorUyar.Text = Msj;
        Color eskiFormRenk = FRMUyari.BackColor;
        Color eskiLblRenk = FRMUyari.lblSorUyar.BackColor;
        // Dock, bounds and the button position are captured before the layout changes. After the
        // dialog closes, Dock is restored before Bounds so that Top docking does not override the
        // restored rectangle.
        DockStyle eskiDock = FRMUyari.lblSorUyar.Dock;
        Rectangle eskiLblSinir = FRMUyari.lblSorUyar.Bounds;
        int eskiHayirSol = FRMUyari.btnHayir.Left;
        FRMUyari.lblSorUyar.Dock = DockStyle.Top;
        FRMUyari.lblSorUyar.Height = FRMUyari.Height - FRMUyari.btnEvet.Height;

        FRMUyari.btnEvet.Visible = false;

        // Integer division centers the button: a 240-wide form with an 80-wide button gives (240 -
        // 80) / 2 = 80.
        FRMUyari.btnHayir.Left = StrToInt(((FRMUyari.Width - FRMUyari.btnHayir.Width) / 2).ToString());
        FRMUyari.btnHayir.Text = "Tamam";

        if (bInformation)
        {
            FRMUyari.BackColor = Color.Green;
        }
        else
        {
            FRMUyari.BackColor = Color.Red;
        }
        // The label takes the form's new color so that the message area matches the rest of the
        // dialog.
        FRMUyari.lblSorUyar.BackColor = FRMUyari.BackColor;

        FRMUyari.ShowDialog();
        FRMUyari.lblSorUyar.Dock = eskiDock;
        FRMUyari.lblSorUyar.Bounds = eskiLblSinir;
        FRMUyari.btnHayir.Left = eskiHayirSol;
        FRMUyari.BackColor = eskiFormRenk;
        FRMUyari.lblSorUyar.BackColor = eskiLblRenk;
        FRMUyari.Refresh();
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturTarih(System.Windows.Forms.DataGrid grid, System.Windows.Forms.DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        // Date columns are left-aligned and use the "g" format, the general date and short time
        // pattern.
        KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Left, "g");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturNumeric(System.Windows.Forms.DataGrid grid, System.Windows.Forms.DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik, string Format)
    {
        KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Right, Format);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturText(System.Windows.Forms.DataGrid grid, System.Windows.Forms.DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        // Text columns pass an empty format string.
        KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Left, "");
    }

    /// <summary>
    /// Adds one text column style to ts1, mapped to KolonAdi. Null cells show as blank, and the
    /// column uses the grid's background color as it is at the time of the call. Any exception is
    /// logged and swallowed, so a failed column is simply missing from ts1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturTextBox(System.Windows.Forms.DataGrid grid, System.Windows.Forms.DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik, System.Windows.Forms.HorizontalAlignment VAlignment, string VFormat)
    {
        PrireRio.trxDataGridTextBoxColumn MyTxtColumn;

        try
        {
            System.Drawing.Color RenkDatagridDefault = grid.BackColor;

            MyTxtColumn = new PrireRio.trxDataGridTextBoxColumn();

            MyTxtColumn.Owner = grid;
            MyTxtColumn.Width = Genislik;
            MyTxtColumn.MappingName = KolonAdi;
            MyTxtColumn.NullText = "";
            MyTxtColumn.Alignment = VAlignment;
            MyTxtColumn.HeaderText = Baslik;
            MyTxtColumn.Format = VFormat;

            MyTxtColumn.BackColor = RenkDatagridDefault;
            ts1.GridColumnStyles.Add(MyTxtColumn);
        }
        catch (Exception ex)
        {
            WriteLog("KolonOlusturTextBox : " + ex.Message);
        }
    }

    /// <summary>
    /// Checkbox columns are centered and editable, always have a white background whatever the grid
    /// color is, and show "S" for null values. Errors are logged and the column is skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturCheckBox(System.Windows.Forms.DataGrid grid, System.Windows.Forms.DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        PrireRio.trxDataGridCheckBoxColumn MyBoolColumn;

        try
        {
            System.Drawing.Color RenkDatagridDefault = Color.White;

            MyBoolColumn = new PrireRio.trxDataGridCheckBoxColumn();

            MyBoolColumn.Owner = grid;
            MyBoolColumn.Width = Genislik;
            MyBoolColumn.ReadOnly = false;
            MyBoolColumn.MappingName = KolonAdi;
            MyBoolColumn.Alignment = HorizontalAlignment.Center;
            MyBoolColumn.NullText = "S";
            MyBoolColumn.HeaderText = Baslik;

            MyBoolColumn.BackColor = RenkDatagridDefault;
            ts1.GridColumnStyles.Add(MyBoolColumn);
        }
        catch (Exception ex)
        {
            WriteLog("KolonOlusturTextBox : " + ex.Message);
        }
    }

    /// <summary>
    /// Has the EventHandler signature, so it can be attached to a grid event; it unselects the row
    /// at CurrentRowIndex.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GridSecimKaldir(object sender, EventArgs e)
    {
        DataGrid grid = sender as DataGrid;
        grid.UnSelect(grid.CurrentRowIndex);
    }
}
