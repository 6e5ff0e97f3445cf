using System.Drawing;
using System.Drawing.Drawing2D;

namespace PrireRio
{
    /// <summary>
    /// Two-colour fill of a rectangle, from startColor at the left (or top) edge to endColor at the
    /// right (or bottom) edge.
    /// </summary>
    public sealed class GradientFill
    {
        public static void Fill(Graphics gr, Rectangle rc, Color startColor, Color endColor, FillDirection fillDir)
        {
            // An empty rectangle has nothing to fill.
            if (rc.Width <= 0 || rc.Height <= 0)
                return;
            LinearGradientMode mode = fillDir == FillDirection.FillVertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
            using (LinearGradientBrush brush = new LinearGradientBrush(rc, startColor, endColor, mode))
            {
                gr.FillRectangle(brush, rc);
            }
        }

        public enum FillDirection
        {
            LeftToRight,
            FillVertical
        }
    }
}
