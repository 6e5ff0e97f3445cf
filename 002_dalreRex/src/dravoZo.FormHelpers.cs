/*
 * Supplies form helpers for locating and resizing controls, driving an on-screen keyboard, showing
 * a progress splash, switching panels, and finding and printing grids. The keyboard entry points
 * all lead to one guarded SetTusTakimi overload. That overload picks the target control and mode
 * through SetActiveKontrol, then shows the keyboard modally. Resizing runs from ScaleAll into a
 * recursive walk that rescales every nested control before it resizes the outer container. The
 * keyboard form is created on first use, and the splash form is recreated once it has been
 * disposed.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public System.Drawing.Point GetPositionInForm(Control ctrl)
    {
                // Adds each ancestor's Location up to, but not including, the first Form, so the
                // result is relative to that form's client area. For example, a button at (5,5)
                // inside a panel at (10,20) gives (15,25). If no Form is reached, the sum runs to
                // the top-level control.
                System.Drawing.Point p = ctrl.Location;

                Control c = ctrl.Parent;

                while (c != null && !(c is Form))
                {
                    var pos = c.Location;

                    p.Offset(pos.X, pos.Y);

                    c = c.Parent;
                }
        return p;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void GridSonSatiraGit(System.Windows.Forms.DataGrid dg, int sonSatir,Color zeminrenk, Color yazirenk)
    {
        // Select highlights the row and CurrentRowIndex moves the cursor onto it, and the
        // highlight is set to red with white text.
        dg.Select(sonSatir);
        dg.SelectionBackColor = Color.Red;
        dg.SelectionForeColor = Color.White;
        dg.CurrentRowIndex = sonSatir;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTusTakimi(Form VSahip, Object sender)
    {
        // Passes a false flag and a zero position to the full overload, so this path also goes
        // through its re-entry guard.
        SetTusTakimi(VSahip, sender, false, 0, 0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetActiveKontrol(Object ac)
    {
        // The keyboard form is created here as well, so a target can be set before the keyboard
        // has ever been shown.
        if (virtualKeyboard == null) virtualKeyboard = new POS.Controls.VirtualKeyboardForm();
        // The cast throws InvalidCastException when ac is not a Control.
        MainBSN.ActiveKontrol = (System.Windows.Forms.Control)ac;

        string tip = null;
        object etiket = ((System.Windows.Forms.Control)ac).Tag;
        if (etiket != null)
            tip = etiket.ToString();
        // A Tag whose text is exactly "TextBox" selects mode Q, and a null or any other Tag
        // selects Numeric.
        if (tip == "TextBox")
            virtualKeyboard.SetTargetControl((System.Windows.Forms.Control)ac, POS.Controls.VirtualKeyboard.KeyboardMode.Q);
        else
            virtualKeyboard.SetTargetControl((System.Windows.Forms.Control)ac, POS.Controls.VirtualKeyboard.KeyboardMode.Numeric);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTusTakimi(Form VSahip, Object sender, bool ShowKlavye, int X, int Y)
    {
        // InTusTakimi stops a nested call from opening a second keyboard while the modal one is
        // open. The finally block clears it even if showing throws, so later calls are not locked
        // out.
        if (!InTusTakimi)
        {
            InTusTakimi = true;

            try
            {
                if (virtualKeyboard == null)
                {
                    virtualKeyboard = new POS.Controls.VirtualKeyboardForm();

                    SetActiveKontrol(sender);
                }
                else
                {
                    SetActiveKontrol(sender);
                }
                // ShowDialog blocks until the keyboard form closes.
                virtualKeyboard.ShowDialog();
            }
            finally
            {
                InTusTakimi = false;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleAll(System.Windows.Forms.Control cnt, Size newSize)
    {
        // The deltas are the target size minus the current size, so a positive value grows the
        // control and a negative one shrinks it.
        float mW = newSize.Width - cnt.Width;
        float mH = newSize.Height - cnt.Height;
        ScaleChildLayout(cnt, mW, mH, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ScaleChildLayout(Control parent, float deltaWidth, float deltaHeight, bool topLevel)
    {
        // Each edge keeps its fractional distance from the parent's far edge. With a parent width
        // of 100, a deltaWidth of 50 and a child spanning 20 to 60, left becomes 150 - 150*0.8 =
        // 30 and right becomes 150 - 150*0.4 = 90, so the width goes from 40 to 60, a 1.5x scale.
        foreach (Control child in parent.Controls)
        {
            int left = child.Left;
            int right = child.Right;
            int top = child.Top;
            int bottom = child.Bottom;
            int width = child.Width;
            int height = child.Height;

            int parentLeft, parentRight, parentTop, parentBottom;
            // Both branches measure against the parent's own client origin (0,0) and its current
            // size.
            if (topLevel)
            {
                parentLeft = 0;
                parentRight = parent.Width;
                parentTop = 0;
                parentBottom = parent.Height;
            }
            else
            {
                parentLeft = 0;
                parentTop = 0;
                parentRight = parent.Width;
                parentBottom = parent.Height;
            }

            double ratioX = (double)(parentRight - left) / (double)(parentRight - parentLeft);
            double ratioY = (double)(parentBottom - top) / (double)(parentBottom - parentTop);

            child.Left = (int)(parentRight + deltaWidth - (parentRight - parentLeft + deltaWidth) * ratioX);
            child.Top = (int)(parentBottom + deltaHeight - (parentBottom - parentTop + deltaHeight) * ratioY);

            ratioX = (double)(parentRight - right) / (double)(parentRight - parentLeft);
            ratioY = (double)(parentBottom - bottom) / (double)(parentBottom - parentTop);

            int newWidth = (int)(parentRight + deltaWidth - (parentRight - parentLeft + deltaWidth) * ratioX - child.Left);
            int newHeight = (int)(parentBottom + deltaHeight - (parentBottom - parentTop + deltaHeight) * ratioY - child.Top);

            // The recursion runs while the child still has its old size, so grandchildren are
            // measured against the child's original bounds and shifted by its change in width and
            // height.
            ScaleChildLayout(child, newWidth - width, newHeight - height, false);

            // Width and Height still hold the old values here, so the font scales by the smaller
            // of the two size ratios and is truncated to whole points. For example, ratios of 1.5
            // and 1.2 on a 9-point font give 10.
            child.Font = new Font(child.Font.Name, (float)(int)(Math.Min((double)newWidth / (double)child.Width, (double)newHeight / (double)child.Height) * child.Font.Size), child.Font.Style);
            child.Width = newWidth;
            child.Height = newHeight;
        }

        // Only the outermost container is resized here, because nested containers were sized in
        // their own parent's loop.
        if (topLevel)
        {
            parent.Width = parent.Width + (int)deltaWidth;
            parent.Height = parent.Height + (int)deltaHeight;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private IntPtr ShowWindowCore(IntPtr a, int b)
    {
        // ShowWindow_ passes straight through to this method, so every call returns IntPtr.Zero.
        return default(IntPtr);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntPtr ShowWindow_(IntPtr hWnd, int visible)
    {
        return ShowWindowCore(hWnd, visible);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Int32 GetPowerStatus()
    {
        // Always reports 0.
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetProgresBar(int MinValue, int MaxValue)
    {
        // The splash is rebuilt when it has been closed and disposed, because a disposed form
        // cannot be shown again.
        if (FRMProgress.IsDisposed) FRMProgress = new PrireRio.dravafenSplash();
        ScaleControl(FRMProgress);
        ShowSplash(FRMProgress);
        FRMProgress.pBar.Minimum = MinValue;
        // With MinValue 0 and MaxValue 10, the bar's range is 0 to 11 and it starts at 0.
        FRMProgress.pBar.Maximum = MaxValue + 1;
        FRMProgress.pBar.Value = MinValue;
        FRMProgress.BackColor = Color.Red;
        // Clears and shows the record-info label, which SetHiderBar hides again.
        FRMProgress.lblKayitBilgisi.Text = ""; FRMProgress.lblKayitBilgisi.Visible = true;
        FRMProgress.BringToFront();
        FRMProgress.Refresh();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetHiderBar(bool IslemSon)
    {
        // When the work has finished, the success message is stepped onto the bar before the
        // disposal check runs.
        if (IslemSon)
        {
            ProgresBarStep((string)GetSuccessMessage(msg));
        }

        if (FRMProgress.IsDisposed)
        {
            FRMProgress = new PrireRio.dravafenSplash();
        }

        ScaleControl(FRMProgress);
        // The caption is set to the processing message whether or not the work has finished.
        FRMProgress.Text = (string)GetProcessingMessage(msg);
        FRMProgress.lblKayitBilgisi.Visible = false;
        FRMProgress.Refresh();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PanelGoster(Panel pnl, Panel pnlMain)
    {
        // Both panels are sized to the whole primary screen before the switch.
        pnl.Width = Screen.PrimaryScreen.Bounds.Width;
        pnl.Height = Screen.PrimaryScreen.Bounds.Height;
        pnlMain.Width = Screen.PrimaryScreen.Bounds.Width;
        pnlMain.Height = Screen.PrimaryScreen.Bounds.Height;

        try
        {
            foreach (Control ctrl in pnlMain.Controls)
            {
                // The exact-type test hides only plain Panel children, so classes derived from
                // Panel stay visible.
                if (ctrl.GetType() != typeof(Panel)) continue;
                if (((Panel)ctrl).Parent != pnlMain) continue;
                ((Panel)ctrl).Visible = false;
            }
            pnl.Parent = pnlMain;
            pnl.Dock = DockStyle.Fill;
            pnl.Visible = true;
            // A parent or grandparent whose direct base type is Control is widened to the panel's
            // width.
            if (pnl.Parent.Parent != null)
                if (pnl.Parent.Parent.GetType().BaseType.Name == "Control") pnl.Parent.Parent.Width = pnl.Width;
            if (pnl.Parent.GetType().BaseType.Name == "Control") pnl.Parent.Width = pnl.Width;
        }
        catch (Exception er)
        {
            // Failures are logged and shown to the user rather than passed on to the caller.
            WriteLog("PlgPanelBase-PanelGoster" + er.Message, er);
            MsgUyar(er.Message);
        }
    }

    /// <summary>
    /// These one-line members pass their arguments straight through, and the three keyboard ones
    /// all reach the guarded SetTusTakimi overload.
    /// </summary>
    public void TextboxKeyUp(Form VSahip, Object sender) => SetTusTakimi(VSahip, sender);

    public void btnSatir_Click(Form VSahip, Object sender, bool ShowKlavye, int X, int Y) => SetTusTakimi(VSahip, sender, ShowKlavye, X, Y);

    public void KuponKoduGonder(Form VSahip, Object sender, bool ShowKlavye, int X, int Y) => SetTusTakimi(VSahip, sender, ShowKlavye, X, Y);

    public void LockWindow(IntPtr mhandle) => LockScreen(mhandle);

    public void FormAyarla(Form VForm) => ScaleControl(VForm);

    public void DilAyarla(string langid, Form form) => loadLangFile(langid, form);

    public void DetayKontrol(Form VForm) => VForm.Refresh();

    /// <summary>
    /// Commits the cell being edited, so the row values are complete before they are used.
    /// </summary>
    public void Islem(DataGridView dg) => dg.EndEdit();

    public void SetFocusBarkod(Form VForm)
    {
        // Nothing happens when the form has no control named edtBarkod.
        Control control = FindControlByName(VForm, "edtBarkod");
        if (control != null)
        {
            control.Focus();
        }
    }

    /// <summary>
    /// Prints the table shown in the form's first grid.
    /// </summary>
    public void grdYazdir(Form VForm, object sender)
    {
        // Only a grid bound directly to a DataTable is printed, and other data sources are skipped
        // without notice.
        DataGridView grid = FindGrid(VForm);
        if (grid != null && grid.DataSource is System.Data.DataTable)
        {
            FastYazdir((System.Data.DataTable)grid.DataSource, null, null, VForm.Name, false, true, "", true, true);
        }
    }

    private static DataGridView FindGrid(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            // The search is depth-first in Controls order, so the first DataGridView met is
            // returned and a grid's own children are never searched. It returns null when there is
            // no grid.
            DataGridView grid = control as DataGridView ?? FindGrid(control);
            if (grid != null)
            {
                return grid;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns true when at least one printer is listed.
    /// </summary>
    public bool CanPrint() => GetSystemPrinterList().Count > 0;
}
