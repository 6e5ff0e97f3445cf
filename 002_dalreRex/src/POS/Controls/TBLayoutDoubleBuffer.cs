/*
 * A table layout panel that draws thin separator lines between its cells. The constructor turns on
 * double buffering and hooks OnCellPaint to CellPaint. For each cell, OnCellPaint derives a line
 * colour from the border colour: darkened when the dark theme is on, lightened otherwise. It then
 * draws a bottom line unless the cell is in the last row, and a right line under the rules below.
 * The three property setters store their value and repaint outside design mode, so the next paint
 * uses the new setting.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace POS.Controls
{
  public class TBLayoutDoubleBuffer : TableLayoutPanel
  {
    private Color borderColor;
    private bool useDarkTheme;
    private bool drawVerticalLines;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public TBLayoutDoubleBuffer()
    {
      this.DoubleBuffered = true;
      this.CellPaint += new TableLayoutCellPaintEventHandler(this.OnCellPaint);
      this.borderColor = SystemColors.ControlDark;
      // Painting is done by the control itself, fully inside WM_PAINT, through an off-screen
      // buffer, and the control repaints whenever it is resized.
      this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
      this.useDarkTheme = false;
      this.drawVerticalLines = true;
    }

    public Color FormBorderColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.borderColor;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.borderColor = value;
        bool flag = this.DesignMode;
        if (!flag)
        {
          this.Invalidate();
        }
      }
    }

    public bool UseDarkTheme
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.useDarkTheme;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.useDarkTheme = value;
        bool flag = this.DesignMode;
        if (!flag)
        {
          this.Invalidate();
        }
      }
    }

    public bool DrawVerticalLines
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.drawVerticalLines;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.drawVerticalLines = value;
        bool flag = this.DesignMode;
        if (!flag)
        {
          this.Invalidate();
        }
      }
    }

    protected override CreateParams CreateParams
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        CreateParams createParams = base.CreateParams;
        // ORs one extra class-style bit into the window-class parameters before the window is
        // created.
        createParams.ClassStyle |= 131072;
        return createParams;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnCellPaint(object sender, TableLayoutCellPaintEventArgs e)
    {
      // Nothing is drawn in the designer, and child margins are left unchanged there.
      if (this.DesignMode)
      {
        return;
      }
      try
      {
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        Rectangle cellBounds = e.CellBounds;
        // Neither shade is the border colour itself. For a channel of 160, dark theme gives 160 ×
        // 0.35 = 56, and light theme gives 160 × 1.7 = 272, which is clamped to 255.
        Color color = this.useDarkTheme ? this.Darken(this.borderColor, 65f) : this.Lighten(this.borderColor, 70f);
        Pen pen = new Pen(color, 1f);
        try
        {
          pen.Alignment = PenAlignment.Center;
          pen.DashStyle = DashStyle.Solid;
          bool isSpanning = this.IsSpanningCell(e.Row, e.Column);
          // The last row and last column get no line, so the grid's outer edge stays undrawn.
          bool drawHorizontal = e.Row < (this.RowCount - 1);
          bool drawVertical = false;
          if (this.drawVerticalLines && e.Column < (this.ColumnCount - 1))
          {
            // A right line is skipped when a control with a row or column span above 1 starts in
            // this cell. Cells covered later in the span are not checked.
            drawVertical = !isSpanning;
          }
          if (drawHorizontal)
          {
            e.Graphics.DrawLine(pen, cellBounds.Left, cellBounds.Bottom, cellBounds.Right, cellBounds.Bottom);
          }
          if (drawVertical)
          {
            e.Graphics.DrawLine(pen, cellBounds.Right, cellBounds.Top, cellBounds.Right, cellBounds.Bottom);
          }
        }
        finally
        {
          if (pen != null)
          {
            pen.Dispose();
          }
        }
        // Each child margin is set to 3 pixels on every side. This runs on each cell paint, but a
        // margin is assigned only when it differs.
        foreach (Control control in this.Controls)
        {
          bool flag = control.Margin != new Padding(3);
          if (flag)
          {
            control.Margin = new Padding(3);
          }
        }
      }
      catch (Exception ex)
      {
        // Painting failures are written to debug output instead of being raised from the paint
        // handler.
        Debug.WriteLine("TBLayoutDoubleBuffer error: " + ex.Message);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsSpanningCell(int row, int column)
    {
      foreach (Control control in this.Controls)
      {
        TableLayoutPanelCellPosition cellPosition = this.GetCellPosition(control);
        bool flag = cellPosition.Row == row;
        if (flag)
        {
          flag = (cellPosition.Column == column);
        }
        if (!flag)
        {
          continue;
        }
        int rowSpan = this.GetRowSpan(control);
        int columnSpan = this.GetColumnSpan(control);
        if (rowSpan > 1 || columnSpan > 1)
        {
          return true;
        }
      }
      return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private Color Darken(Color color, float percent)
    {
      Color result;
      try
      {
        // A percent of 65 gives a factor of 0.35. Percents above 100 make the factor negative, and
        // the clamp below then turns those channels to 0.
        float num = (100f - percent) / 100f;
        int r = (int)(color.R * num);
        int gr = (int)(color.G * num);
        int bl = (int)(color.B * num);
        // Alpha is kept, and each channel is limited to the range 0 to 255.
        result = Color.FromArgb(color.A, Math.Max(0, Math.Min(255, r)), Math.Max(0, Math.Min(255, gr)), Math.Max(0, Math.Min(255, bl)));
      }
      catch
      {
        result = color;
      }
      return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private Color Lighten(Color color, float percent)
    {
      Color result;
      try
      {
        // A percent of 70 gives a factor of 1.7, so a channel of 100 becomes 170. A channel of 0
        // stays 0, which means black never lightens.
        float num = 1f + percent / 100f;
        int r = (int)Math.Min(255f, color.R * num);
        int gr = (int)Math.Min(255f, color.G * num);
        int bl = (int)Math.Min(255f, color.B * num);
        result = Color.FromArgb(color.A, Math.Max(0, Math.Min(255, r)), Math.Max(0, Math.Min(255, gr)), Math.Max(0, Math.Min(255, bl)));
      }
      catch
      {
        result = color;
      }
      return result;
    }
  }
}
