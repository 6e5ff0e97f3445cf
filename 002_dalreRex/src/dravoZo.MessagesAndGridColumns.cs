/*
 * Shows user messages and builds DataGrid column styles for the partial class dravoZo. Three core
 * routines carry the messages. MsgSecim asks a two-choice question through a reused WarningDialog,
 * and the two MsgUyar overloads send text to POSMessageBox as an error, info or warning box. Most
 * of the short members after them forward to these, to MsgSor, or to logging before display.
 * KolonOlusturTextBox and KolonOlusturCheckBox configure a new column through small static casting
 * helpers and add it to the table style as the last step.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PrireRio;
using bralaFen;
using DataGrid = System.Windows.Forms.DataGrid;

public partial class dravoZo
{
    /// <summary>
    /// The dialog is created on first use and kept in WarningForm, so later calls reuse the same
    /// instance. The answer comes back as one of the two button captions: OK gives secimMsg1, and
    /// any other dialog result gives secimMsg2. For example, MsgSecim(q, "Print", "Skip") returns
    /// "Print" only when the dialog closes with OK.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string MsgSecim(string Msj, string secimMsg1, string secimMsg2)
    {
        string result;
        if (this.WarningForm == null)
        {
            this.WarningForm = new WarningDialog();
        }
        this.WarningForm.TusActive = false;
        this.WarningForm.SrvLib = this;
        // Visibility and texts are set on every call because the form instance is shared and keeps
        // whatever state it was last left in.
        SetControlVisible(this.WarningForm.lblgucenlicik, false);
        SetControlVisible(this.WarningForm.SecurityToggle, false);
        SetControlText(this.WarningForm.lblSorUyar, Msj);
        SetControlVisible(this.WarningForm.btnEvet, true);
        SetControlText(this.WarningForm.btnEvet, secimMsg1);
        SetControlText(this.WarningForm.btnHayir, secimMsg2);
        bool flag = ShowFormDialog(this.WarningForm) == DialogResult.OK;
        string result2;
        if (flag)
        {
            result2 = secimMsg1;
        }
        else
        {
            result2 = secimMsg2;
        }
        // The form is hidden rather than disposed, so the cached instance stays usable for the
        // next call.
        HideControl(this.WarningForm);
        result = result2;
        return result;
    }

    /// <summary>
    /// The single-argument form always shows an Error-type box with an OK button, with its caption
    /// looked up through GetString.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MsgUyar(string Msj)
    {
        POS.Controls.POSMessageBox.Show(Msj, this.GetString(46886), POS.Controls.POSMessageBox.MessageType.Error, MessageBoxButtons.OK);
    }

    /// <summary>
    /// bInformation picks between the Info and Warning types, each with its own caption lookup;
    /// neither path shows the Error type.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MsgUyar(string Msj, bool bInformation)
    {
        if (bInformation)
        {
            POS.Controls.POSMessageBox.Show(Msj, this.GetString(46898), POS.Controls.POSMessageBox.MessageType.Info, MessageBoxButtons.OK);
        }
        else
        {
            POS.Controls.POSMessageBox.Show(Msj, this.GetString(46928), POS.Controls.POSMessageBox.MessageType.Warning, MessageBoxButtons.OK);
        }
    }

    /// <summary>
    /// Keeps the selection on the grid's current row. The sender must be a DataGrid, otherwise the
    /// cast throws InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnGridChanged(object sender, EventArgs e)
    {
        SelectGridRow((DataGrid)sender, GetCurrentRowIndex((DataGrid)sender));
    }

    /// <summary>
    /// Date columns are left-aligned text columns whose format string comes from GetString.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturTarih(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        this.KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Left, this.GetString(32018));
    }

    /// <summary>
    /// Numeric columns are right-aligned and use the caller's format string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturNumeric(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik, string Format)
    {
        this.KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Right, Format);
    }

    /// <summary>
    /// Plain text columns are left-aligned with an empty format.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturText(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        this.KolonOlusturTextBox(grid, ts1, KolonAdi, Genislik, Baslik, HorizontalAlignment.Left, "");
    }

    /// <summary>
    /// Builds a text column bound to KolonAdi, shows null values as empty text, and paints
    /// alternating rows in the grid's own back color. The column is added to ts1 only as the final
    /// step. If any earlier setter throws, the exception is logged, the table style is left without
    /// this column, and nothing reaches the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturTextBox(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik, HorizontalAlignment VAlignment, string VFormat)
    {
        try
        {
            Color backColor = GetControlBackColor(grid);
            trxDataGridTextBoxColumn gridcol = new trxDataGridTextBoxColumn();
            SetColumnOwner(gridcol, grid);
            SetColumnMappingName(gridcol, KolonAdi);
            SetColumnStyleWidth(gridcol, Genislik);
            SetColumnNullText(gridcol, "");
            SetColumnHeaderText(gridcol, Baslik);
            SetTextBoxFormat(gridcol, VFormat);
            SetAlternatingBackColor(gridcol, backColor);
            SetColumnAlignment(gridcol, VAlignment);
            AddColumnStyle(GetGridColumnStyles(ts1), gridcol);
        }
        catch (Exception ex)
        {
            this.WriteLog(string.Concat(this.GetString(46706), GetExceptionMessage(ex)), ex);
        }
    }

    /// <summary>
    /// Follows the same build order as the text column, but alternating rows are white, nulls show
    /// a looked-up string and cells are centered. ThreeState false keeps the checkbox to two
    /// states. On a failure the exception is logged and the column is not added.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void KolonOlusturCheckBox(DataGrid grid, DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        try
        {
            Color bgColor = WhiteColor();
            trxDataGridCheckBoxColumn gridcol = new trxDataGridCheckBoxColumn();
            SetColumnOwner(gridcol, grid);
            SetColumnMappingName(gridcol, KolonAdi);
            SetColumnStyleWidth(gridcol, Genislik);
            SetColumnNullText(gridcol, this.GetString(46692));
            SetColumnHeaderText(gridcol, Baslik);
            SetAlternatingBackColor(gridcol, bgColor);
            SetColumnAlignment(gridcol, HorizontalAlignment.Center);
            SetThreeState(gridcol, false);
            AddColumnStyle(GetGridColumnStyles(ts1), gridcol);
        }
        catch (Exception ex)
        {
            this.WriteLog(string.Concat(this.GetString(46706), GetExceptionMessage(ex)), ex);
        }
    }

    /// <summary>
    /// The static helpers take object and cast inside, so passing the wrong type throws
    /// InvalidCastException at the cast.
    /// </summary>
    internal static void SetColumnOwner(object column, object grid)
    {
        ((PrireRio.trxDataGridCustomColumnBase)column).Owner = (DataGrid)grid;
    }

    internal static void SetColumnMappingName(object column, object name)
    {
        ((System.Windows.Forms.DataGridColumnStyle)column).MappingName = (string)name;
    }

    internal static void SetColumnNullText(object column, object text)
    {
        ((System.Windows.Forms.DataGridColumnStyle)column).NullText = (string)text;
    }

    internal static void SetColumnHeaderText(object column, object text)
    {
        ((System.Windows.Forms.DataGridColumnStyle)column).HeaderText = (string)text;
    }

    internal static void SetAlternatingBackColor(object column, Color color)
    {
        ((PrireRio.trxDataGridCustomColumnBase)column).AlternatingBackColor = color;
    }

    internal static void SetColumnAlignment(object column, HorizontalAlignment alignment)
    {
        ((PrireRio.trxDataGridCustomColumnBase)column).Alignment = alignment;
    }

    internal static void SetThreeState(object column, bool threeState)
    {
        ((PrireRio.trxDataGridCheckBoxColumn)column).ThreeState = threeState;
    }

    /// <summary>
    /// Returns the index from GridColumnStylesCollection.Add; both column builders discard it.
    /// </summary>
    internal static int AddColumnStyle(object styles, object column)
    {
        return ((System.Windows.Forms.GridColumnStylesCollection)styles).Add((DataGridColumnStyle)column);
    }

    internal static void SetTextBoxFormat(object column, object format)
    {
        ((PrireRio.trxDataGridTextBoxColumn)column).Format = (string)format;
    }

    internal static Color GetControlBackColor(object control)
    {
        return ((Control)control).BackColor;
    }

    internal static void HideControl(object control)
    {
        ((Control)control).Hide();
    }

    internal static int GetCurrentRowIndex(object grid)
    {
        return ((DataGrid)grid).CurrentRowIndex;
    }

    /// <summary>
    /// The one-argument wrappers in this group all show an Info box. The ones further down that
    /// call MsgUyar(Msj) show an Error box, and ServerMessageGosterWarning passes false to get a
    /// Warning box.
    /// </summary>
    public void MessageBox(string Msj) => MsgUyar(Msj, true);

    public void ShowMessage(string Msj) => MsgUyar(Msj, true);

    public void MesajGoster(string Msj) => MsgUyar(Msj, true);

    public void WriteMsg(string Msj) => MsgUyar(Msj, true);

    public void MesajBox(string Msj) => MsgUyar(Msj, true);

    public void Mesaj(string Msj) => MsgUyar(Msj, true);

    public void msg_goster(string Msj) => MsgUyar(Msj, true);

    public void MessageView(string Msj) => MsgUyar(Msj, true);

    public bool ShowLorvilioMessage(string Msj) => MsgSor(Msj);

    /// <summary>
    /// The flag is passed straight through: true gives Info and false gives Warning.
    /// </summary>
    public void ShowMessage(string Msj, bool bInformation) => MsgUyar(Msj, bInformation);

    public void MesajGoster(Form prnt, string Msj, Icon icon, bool bInformation) => MsgUyar(Msj, bInformation);

    public void ShowInfoMessage(string Msj) => MsgUyar(Msj, true);

    public void trxBox(string Msj) => MsgUyar(Msj, true);

    public void ShowMesaj(string Msj) => MsgUyar(Msj, true);

    public void WriteErrMsg(string Msj) => MsgUyar(Msj);

    public void NewErrorAdd(string Msj) => MsgUyar(Msj);

    public void onlyMsgErr(string Msj) => MsgUyar(Msj);

    public void ServerMessageGosterWarning(string Msj) => MsgUyar(Msj, false);

    /// <summary>
    /// The message is logged before it is displayed, so the log entry is written before the box is
    /// shown.
    /// </summary>
    public void WriteMsgWithLogRec(string Msj, bool bInformation)
    {
        WriteLog(Msj);
        MsgUyar(Msj, bInformation);
    }

    /// <summary>
    /// The exception goes to the log together with the text, but only Msj is shown, as an error.
    /// </summary>
    public void WriteMsgWithLogRec(string Msj, Exception ex)
    {
        WriteLog(Msj, ex);
        MsgUyar(Msj);
    }

    public bool MessageYesNo(string Msj) => MsgSor(Msj);

    public bool MesajSor(string Msj) => MsgSor(Msj);

    public bool ShowMessageSor(string Msj, bool guvenlicikis, bool YKConnectDisable) => MsgSor(Msj, guvenlicikis, YKConnectDisable);

    public void FormUyari(Control form) => Shake(form);

    /// <summary>
    /// ShutdownApp reaches ExitApplication through Shutdown, so both end in the same call.
    /// </summary>
    public void Shutdown() => ExitApplication();

    public void ShutdownApp() => Shutdown();

    public void HataGoster(string Msj) => MsgUyar(Msj);

    /// <summary>
    /// Converts MsgSor's bool: true gives DialogResult.Yes and false gives No, so no other result
    /// is returned.
    /// </summary>
    public DialogResult SoruSor(string Msj) => MsgSor(Msj) ? DialogResult.Yes : DialogResult.No;

    /// <summary>
    /// When method is null, method?.Name is null and concatenates as empty, so the log line starts
    /// with " : " followed by Msj.
    /// </summary>
    public void ShowErrorMessage(Form prnt, string Msj, System.Reflection.MethodBase method)
    {
        WriteLog(method?.Name + " : " + Msj);
        MsgUyar(Msj);
    }

    /// <summary>
    /// Only resets the cursor of prnt; a null prnt throws NullReferenceException.
    /// </summary>
    public void SetDefaultCursor(Form prnt) => prnt.Cursor = Cursors.Default;

    /// <summary>
    /// Only calls Refresh, which repaints the control.
    /// </summary>
    public void Update9AndBackSpaceKey(Control control) => control.Refresh();

    /// <summary>
    /// Works like WriteMsgWithLogRec with an exception: the exception goes to the log, and only the
    /// text reaches the error box.
    /// </summary>
    public void MessageBox(string Msj, Exception ex)
    {
        WriteLog(Msj, ex);
        MsgUyar(Msj);
    }
}
