using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RoundedShapes;

/// <summary>
/// Gives a control rounded corners, a drop shadow painted on its parent and a border line.
/// </summary>
internal static class ControlPainter
{
    public static void SetRoundedShadowWithBorder(this Control control, int shadowDepth, int radius, Color? shadowColor = null, Color? borderColor = null, float borderWidth = 1f)
    {
        if (control == null)
            return;
        if (radius > 0 && control.Width > 0 && control.Height > 0)
        {
            using (GraphicsPath path = RoundedPathBuilder.CreateRoundedRectangle(0, 0, control.Width, control.Height, radius))
                control.Region = new Region(path);
        }
        if (borderColor.HasValue && borderWidth > 0)
        {
            control.Paint += (sender, e) =>
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen pen = new Pen(borderColor.Value, borderWidth))
                using (GraphicsPath path = RoundedPathBuilder.CreateRoundedRectangle(0, 0, control.Width - 1, control.Height - 1, radius))
                    e.Graphics.DrawPath(pen, path);
            };
        }
        if (shadowDepth > 0 && shadowColor.HasValue && control.Parent != null)
        {
            control.Parent.Paint += (sender, e) =>
            {
                if (!control.Visible)
                    return;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (SolidBrush brush = new SolidBrush(shadowColor.Value))
                using (GraphicsPath path = RoundedPathBuilder.CreateRoundedRectangle(control.Left + shadowDepth, control.Top + shadowDepth, control.Width, control.Height, radius))
                    e.Graphics.FillPath(brush, path);
            };
        }
    }
}
