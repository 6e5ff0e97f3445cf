/*
 * Window-layout helpers for a WinForms screen. They position and show a shared on-screen number
 * pad (MainBSN) and its keyboard beside a TextBox, rescale nested controls and their fonts for a
 * new size, drive the shared splash/progress form (FRMProgress), and swap which Panel fills a host
 * panel. The number-pad code calls GetPositionInForm and ScaleControl and relies on the shared
 * fields MainBSN and InTusTakimi.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public partial class dravoZo
{
    public Point GetPositionInForm(Control ctrl)
    {
        // Each Location is relative to its parent, so the loop adds every ancestor's Location
        // until it reaches a Form. The control must sit inside a Form: with no Form ancestor,
        // parent becomes null and reading its Location throws.
        Point clocation = ctrl.Location;
        Control parent = ctrl.Parent;
        while (!(parent is Form))
        {
            Point clocationa = parent.Location;
            clocation.Offset(clocationa.X, clocationa.Y);
            parent = parent.Parent;
        }
        return clocation;
    }

    public void GridSonSatiraGit(DataGrid dg, int sonSatir, Color zeminrenk, Color yazirenk)
    {
        // Moves the current row and then selects it, using the system highlight colours for the
        // selection.
        dg.CurrentRowIndex = sonSatir;
        dg.SelectionBackColor = SystemColors.Highlight;
        dg.SelectionForeColor = SystemColors.HighlightText;
        dg.Select(sonSatir);
    }

    public void SetTusTakimi(Form VSahip, object sender)
    {
        SetTusTakimi(VSahip, sender, false, 0, 0);
    }

    public void SetActiveKontrol(object ac)
    {
        MainBSN.ActiveKontrol = (Control)ac;
    }

    public void SetTusTakimi(Form VSahip, object sender, bool ShowKlavye, int X, int Y)
    {
        // InTusTakimi blocks re-entry while a call is running, and the finally block always clears
        // it, even when the body throws.
        if (InTusTakimi)
            return;
        InTusTakimi = true;
        try
        {
            // The existing pad is disposed and a new trxButtonSetNumber with a new trxKlavye is
            // built on every call, so MainBSN must be non-null on entry. The pad is then parented
            // to the owning form.
            MainBSN.Dispose();
            MainBSN = null;
            if (ReferenceEquals(MainBSN, null)) MainBSN = new PrireRio.trxButtonSetNumber();
            if (MainBSN.IsDisposed) MainBSN = new PrireRio.trxButtonSetNumber();
            if (ReferenceEquals(MainBSN.klavye, null)) MainBSN.klavye = new PrireRio.trxKlavye();
            if (MainBSN.klavye.IsDisposed)
                MainBSN.klavye = new PrireRio.trxKlavye();
            if (!ReferenceEquals(MainBSN.Parent, VSahip))
                MainBSN.Parent = VSahip;

            MainBSN.Visible = false;
            ScaleControl(MainBSN, ProjeEkranWidth, ProjeEkranHeight);
            ScaleControl(MainBSN.klavye, ProjeEkranWidth, ProjeEkranHeight);
            // X and Y both zero means "place next to the sender". The pad's top goes 10 pixels
            // below the sender's top and its left goes at the sender's right edge. Each is then
            // pulled back so the pad stays on screen: with a 600-pixel screen, a 200-pixel-high
            // pad and a computed top of 500, the top becomes 400.
            if (X == 0 && Y == 0)
            {
                MainBSN.Top = GetPositionInForm((Control)sender).Y + 10;
                MainBSN.Left = GetPositionInForm((Control)sender).X + 10;
                if (MainBSN.Top + MainBSN.Height > ScreenHeight())
                    MainBSN.Top = ScreenHeight() - MainBSN.Height;
                // This cast needs sender to be a TextBox; the same holds for the SelectAll call at
                // the end.
                MainBSN.Left = GetPositionInForm((Control)sender).X + ((TextBox)sender).Width;
                if (MainBSN.Left + MainBSN.Width > ScreenWidth())
                    MainBSN.Left = ScreenWidth() - MainBSN.Width;
            }
            else
            {
                MainBSN.Left = X;
                MainBSN.Top = Y;
            }
            SetActiveKontrol(sender);

            try
            {
                // The keyboard is also forced on when the active control's Tag text equals a fixed
                // string. Any exception raised by this check switches the keyboard off.
                if (!ReferenceEquals(MainBSN.ActiveKontrol, null) && !ReferenceEquals(MainBSN.ActiveKontrol.Tag, null))
                    if (MainBSN.ActiveKontrol.Tag.ToString() == PN4U73SWitHabwGtnH(6438))
                        ShowKlavye = true;
            }
            catch
            {
                ShowKlavye = false;
            }
            if (!ReferenceEquals(MainBSN.klavye, null))
            {
                if (!MainBSN.klavye.Visible)
                    MainBSN.Show();
                else
                {
                    MainBSN.Show();
                }
            }
            else
                MainBSN.Show();

            MainBSN.Visible = true;
            // The keyboard is made a child of the pad and placed at the pad's top-left corner, so
            // it covers the pad.
            if (ShowKlavye)
            {
                MainBSN.klavye.bsn = MainBSN;
                MainBSN.klavye.ActiveKontrol = (Control)sender;
                MainBSN.klavye.Visible = true;
                MainBSN.klavye.Parent = MainBSN;
                MainBSN.klavye.BringToFront();

                MainBSN.klavye.Show();

                MainBSN.klavye.Left = 0;
                MainBSN.klavye.Top = 0;
            }
            else
                MainBSN.klavye.Visible = false;

            ((TextBox)sender).SelectAll();
        }
        finally
        {
            InTusTakimi = false;
        }
    }

    public void ScaleAll(Control cnt, Size newSize)
    {
        int wdth, hght;
        // The new size becomes pixel differences, which the private overload receives as
        // widthRatio and heightRatio.
        wdth = newSize.Width - cnt.Width;
        hght = newSize.Height - cnt.Height;
        ScaleAll(cnt, wdth, hght, true);
    }

    /// <summary>
    /// Each child edge is mapped proportionally into a parent grown by the delta. With a parent
    /// width of 200, a delta of 100 and a child spanning 50 to 150, the left edge becomes 300 -
    /// 300*0.75 = 75 and the right edge becomes 300 - 300*0.25 = 225, so the width grows from 100
    /// to 150. The method recurses before the child is resized, so grandchildren are measured
    /// against the child's old size. Only the top-level call resizes e itself; nested controls are
    /// resized by their parent's loop.
    /// </summary>
    private void ScaleAll(Control e, float widthRatio, float heightRatio, bool first)
    {
        foreach (Control item in e.Controls)
        {
            int lastLocW = item.Left;
            int lastRight = item.Right;
            int lastLocH = item.Top;
            int lastBottom = item.Bottom;
            int orgWdth = item.Width;
            int orgHght = item.Height;
            int newWidth = 1;
            int newHeight = 1;

            int parentLeft = 0;
            int parentRight = e.Width;
            int parentTop = 0;
            int parentBottom = e.Height;
            int orgWidthParent = e.Width, orgHeightParent = e.Height;

            // Children are positioned relative to their parent's client area, so the origin is
            // zero at every level.
            if (!first)
            {
                parentLeft = 0;
                parentTop = 0;
                parentRight = orgWidthParent;
                parentBottom = orgHeightParent;
            }

            // Güzel bir formül uygulayarak her bir elemanın yeni boyutlarını bulacağız.
            // ilk önce en üstteki parançtan alalım ve her bir elemanın kendi pozisyonuna göre Location ve Size parametrelerini de düzenlememiz gerekli
            double widthRateThisControl = (double)(parentRight - lastLocW) / (parentRight - parentLeft);
            double heightRateThisControl = (double)(parentBottom - lastLocH) / (parentBottom - parentTop);

            item.Left = (int)(parentRight + widthRatio - (parentRight - parentLeft + widthRatio) * widthRateThisControl);
            item.Top = (int)(parentBottom + heightRatio - (parentBottom - parentTop + heightRatio) * heightRateThisControl);

            widthRateThisControl = (double)(parentRight - lastRight) / (parentRight - parentLeft);
            heightRateThisControl = (double)(parentBottom - lastBottom) / (parentBottom - parentTop);

            newWidth = (int)(parentRight + widthRatio - (parentRight - parentLeft + widthRatio) * widthRateThisControl - item.Left);
            newHeight = (int)(parentBottom + heightRatio - (parentBottom - parentTop + heightRatio) * heightRateThisControl - item.Top);

            ScaleAll(item, newWidth - orgWdth, newHeight - orgHght, false);

            // item.Width and item.Height still hold the old size here, so the font is scaled by
            // the smaller of the two growth ratios and truncated to a whole point size.
            item.Font
                = new Font(item.Font.Name,
                    (float)(int)
                    (Math.Min(
                        newWidth / (double)item.Width,
                        newHeight / (double)item.Height)
                        * item.Font.Size),
                    item.Font.Style);

            item.Width = newWidth;
            item.Height = newHeight;
        }

        if (!first)
            return;

        e.Width = e.Width + (int)widthRatio;
        e.Height = e.Height + (int)heightRatio;
    }

    private IntPtr ShowWindowNative(IntPtr hWnd, int visible)
    {
        return IntPtr.Zero;
    }

    public IntPtr ShowWindow_(IntPtr hWnd, int visible)
    {
        return ShowWindowNative(hWnd, visible);
    }

    public int GetPowerStatus()
    {
        return 0;
    }

    public void SetProgresBar(int MinValue, int MaxValue)
    {
        // The splash form is rebuilt if it has been disposed, so callers can reuse FRMProgress
        // after it has been closed.
        if (FRMProgress.IsDisposed)
            FRMProgress = new PrireRio.trxSplash();
        ScaleControl(FRMProgress);
        FRMProgress.Activate();

        FRMProgress.pBar.Minimum = MinValue;
        // With a range of 0 to 10, Maximum becomes 11.
        FRMProgress.pBar.Maximum = MaxValue + 1;
        FRMProgress.pBar.Value = MinValue;

        FRMProgress.BackColor = SystemColors.Highlight;
        FRMProgress.lblKayitBilgisi.Text = "";
        FRMProgress.lblKayitBilgisi.Visible = true;
        FRMProgress.Show();
        FRMProgress.Refresh();
    }

    public void SetHiderBar(bool IslemSon)
    {
        if (IslemSon)
            ProgresBarStep(PN4U73SWitHabwGtnH(6444));

        if (FRMProgress.IsDisposed)
            FRMProgress = new PrireRio.trxSplash();
        ScaleControl(FRMProgress);
        FRMProgress.Text = PN4U73SWitHabwGtnH(5548);

        FRMProgress.lblKayitBilgisi.Visible = false;
        FRMProgress.Refresh();
    }

    public void PanelGoster(Panel pnl, Panel pnlMain)
    {
        pnl.Width = Screen.PrimaryScreen.Bounds.Width;
        pnl.Height = Screen.PrimaryScreen.Bounds.Height;
        pnlMain.Width = Screen.PrimaryScreen.Bounds.Width;
        pnlMain.Height = Screen.PrimaryScreen.Bounds.Height;
        try
        {
            foreach (Control frm in pnlMain.Controls)
            {
                // Only controls whose exact type is Panel are hidden, so subclasses of Panel stay
                // visible.
                bool Yetf = frm.GetType() == typeof(Panel);
                if (!Yetf)
                    continue;
                bool Yetf2 = ((Panel)frm).Parent == pnlMain;
                if (!Yetf2)
                    continue;

                ((Panel)frm).Visible = false;
            }
            // The panel is moved into pnlMain, fills it and is shown after every direct Panel
            // child has been hidden, so it becomes the only visible panel there.
            pnl.Parent = pnlMain;
            pnl.Dock = DockStyle.Fill;

            pnl.Visible = true;
            // A parent or grandparent whose base type name matches a fixed string is widened to
            // the panel's width.
            if (pnl.Parent.Parent != null)
                if (pnl.Parent.Parent.GetType().BaseType.ToString() == PN4U73SWitHabwGtnH(6504))
                    pnl.Parent.Parent.Width = pnl.Width;
            if (pnl.Parent.GetType().BaseType.ToString() == PN4U73SWitHabwGtnH(6504))
                pnl.Parent.Width = pnl.Width;
        }
        catch (Exception Ex)
        {
            // Any failure is written to the log and shown to the user; it is not rethrown.
            WriteLog(PN4U73SWitHabwGtnH(6516) + Ex.Message);
            MsgUyar(Ex.Message);
        }
    }
}
