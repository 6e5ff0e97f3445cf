using System.Drawing;
using System.Runtime.CompilerServices;

namespace IhCQZBsI3lv8fF5BtW
{
    internal static class DrawingHelper
    {
        /// <summary>
        /// Traces the outline clockwise from the top-left, after the corner. Each straight edge
        /// ends where the next corner's bounding box begins. Each arc's box is 2*radius square, so
        /// its curve is radius deep. For x=0, width=100, radius=10: the top edge runs 10..80 and
        /// the top-right arc box spans 80..100.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Drawing2D.GraphicsPath CreateRoundedRectPath(float x, float y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The top edge stops at width - 2*radius, not width - radius, so it meets the left
            // side of the corner arc's box.
            AddLineToPath(path, x + radius, y, (x + width) - radius * 2, y);
            AddArcToPath(path, (x + width) - radius * 2, y, radius * 2, radius * 2, 270, 90);
            AddLineToPath(path, x + width, y + radius, x + width, (y + height) - radius * 2);
            AddArcToPath(path, (x + width) - radius * 2, (y + height) - radius * 2, radius * 2, radius * 2, 0, 90);
            AddLineToPath(path, (x + width) - radius * 2, y + height, x + radius, y + height);
            AddArcToPath(path, x, (y + height) - radius * 2, radius * 2, radius * 2, 90, 90);
            AddLineToPath(path, x, (y + height) - radius * 2, x, y + radius);
            // The last arc ends at the top-left start point. CloseFigure then joins the figure
            // without adding a visible gap segment.
            AddArcToPath(path, x, y, radius * 2, radius * 2, 180, 90);
            CloseFigurePath(path);
            return path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Drawing2D.GraphicsPath CreateRoundedRectPathInset(float x, float y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            AddLineToPath(path, x + radius, y, (x + width) - radius * 2f, y);
            AddArcToPath(path, (x + width) - radius * 2f, y, radius * 2f, radius * 2f, 270, 90);
            AddLineToPath(path, x + width, y + radius, x + width, (y + height) - radius * 2f + 1);
            AddArcToPath(path, (x + width) - radius * 2f, (y + height) - radius * 2f, radius * 2f, 2f, 0, 90);
            AddLineToPath(path, x + width, y + height, x + radius, y + height);
            AddArcToPath(path, x, (y + height) - radius * 2f + 1, radius * 2f, 1, 90, 90);
            AddLineToPath(path, x, y + height, x, y + radius);
            AddArcToPath(path, x, y, radius * 2f, radius * 2f, 180, 90);
            CloseFigurePath(path);
            return path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Drawing2D.GraphicsPath CreateRoundedRectPathAlternate(float x, float y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            AddLineToPath(path, x + radius, y, (x + width) - radius * 2f, y);
            AddArcToPath(path, (x + width) - radius * 2f, y, radius * 2f, radius * 2f, 270, 90);
            AddLineToPath(path, x + width, y + 0, x + width, y + height);
            AddArcToPath(path, (x + width) - radius * 2f, (y + height) - 1, radius * 2f, 1, 0, 90);
            AddLineToPath(path, (x + width) - radius * 2f, y + height, x + radius, y + height);
            AddArcToPath(path, x, (y + height) - radius * 2f, radius * 2f, radius * 2f, 90, 90);
            AddLineToPath(path, x, (y + height) - radius * 2f, x, y + radius);
            AddArcToPath(path, x, y, radius * 2f, radius * 2f, 180, 90);
            CloseFigurePath(path);
            return path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Color BlendColors(System.Drawing.Color first, System.Drawing.Color second)
        {
            double ratio = 0;
            double inverse = 1 - ratio;
            // Casting to int truncates rather than rounds. With weights summing to 1, every
            // channel stays within 0..255.
            int red = (int)(first.R * inverse + second.R * ratio);
            int green = (int)(first.G * inverse + second.G * ratio);
            int blue = (int)(first.B * inverse + second.B * ratio);
            return ColorFromRgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLineToPath(object path, float x1, float y1, float x2, float y2)
        {
            ((System.Drawing.Drawing2D.GraphicsPath)path).AddLine(x1, y1, x2, y2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddArcToPath(object path, float x, float y, float width, float height, float startAngle, float sweepAngle)
        {
            ((System.Drawing.Drawing2D.GraphicsPath)path).AddArc(x, y, width, height, startAngle, sweepAngle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseFigurePath(object path)
        {
            ((System.Drawing.Drawing2D.GraphicsPath)path).CloseFigure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int red, int green, int blue)
        {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }
    }
}
