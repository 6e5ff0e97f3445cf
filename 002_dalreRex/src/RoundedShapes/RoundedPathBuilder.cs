/*
 * Builds closed GDI+ GraphicsPath outlines of rectangles with rounded corners, in three variants
 * that differ in how the bottom and right corners are shaped, plus a color helper. Each builder
 * traces the outline clockwise from the top edge, adding a line and then a quarter arc per side,
 * through small wrappers that cast an object back to GraphicsPath, and finally closes the figure.
 * GraphicsPath is disposable, so callers should dispose the returned path.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
namespace RoundedShapes
{
    static class RoundedPathBuilder
    {
        /// <summary>
        /// Example with x=0, y=0, width=100, height=50, radius=10: the top line runs (10,0)–(80,0),
        /// the first arc's box is (80,0,20,20), and the right line runs (100,10)–(100,30).
        /// </summary>
        public static GraphicsPath CreateRoundedRectangle(float x, float y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            // Within one open figure, GraphicsPath joins each new segment to the previous end
            // point with a straight line, so the gaps between a line end and the next arc start
            // are bridged.
            AddLineSegment(path, x + radius, y, x + width - (radius * 2), y);
            // Angles are in degrees, clockwise from the positive x-axis; starting at 270 begins at
            // the top centre of the arc's box.
            AddArcSegment(path, x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            AddLineSegment(path, x + width, y + radius, x + width, y + height - (radius * 2));
            AddArcSegment(path, x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            AddLineSegment(path, x + width - (radius * 2), y + height, x + radius, y + height);
            AddArcSegment(path, x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            AddLineSegment(path, x, y + height - (radius * 2), x, y + radius);
            AddArcSegment(path, x, y, radius * 2, radius * 2, 180, 90);
            CloseFigureOnPath(path);
            return path;
        }
        public static GraphicsPath CreateRoundedRectangleTrimmed(float x, float y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            AddLineSegment(path, x + radius, y, x + width - (radius * 2), y);
            AddArcSegment(path, x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            // The right edge stops 1 unit lower than in the plain shape; with height=50 and
            // radius=10 it ends at y=31.
            AddLineSegment(path, x + width, y + radius, x + width, y + height - (radius * 2) + 1);
            // This arc's box is only 2 units tall, so the bottom-right corner comes out almost
            // flat instead of a full quarter circle.
            AddArcSegment(path, x + width - (radius * 2), y + height - (radius * 2), radius * 2, 2, 0, 90);
            AddLineSegment(path, x + width, y + height, x + radius, y + height);
            // The bottom-left box is 1 unit tall at y+height-2·radius+1, flattening this corner as
            // well.
            AddArcSegment(path, x, y + height - (radius * 2) + 1, radius * 2, 1, 90, 90);
            AddLineSegment(path, x, y + height, x, y + radius);
            AddArcSegment(path, x, y, radius * 2, radius * 2, 180, 90);
            CloseFigureOnPath(path);
            return path;
        }
        public static GraphicsPath CreateRoundedRectangleInset(float x, float y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            AddLineSegment(path, x + radius, y, x + width - (radius * 2), y);
            AddArcSegment(path, x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            // The right edge spans the full height, and the next arc's box is 1 unit tall, so the
            // bottom-right corner is nearly square.
            AddLineSegment(path, x + width, y + 0, x + width, y + height);
            AddArcSegment(path, x + width - (radius * 2), y + height - 1, radius * 2, 1, 0, 90);
            AddLineSegment(path, x + width - (radius * 2), y + height, x + radius, y + height);
            AddArcSegment(path, x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            AddLineSegment(path, x, y + height - (radius * 2), x, y + radius);
            AddArcSegment(path, x, y, radius * 2, radius * 2, 180, 90);
            CloseFigureOnPath(path);
            return path;
        }
        public static Color BlendColors(Color first, Color second)
        {
            // With weight 0, inverse is 1, so each channel equals the first color's; for example
            // first.R=200 gives red=200 whatever second holds.
            double weight = 0;
            double inverse = 1 - weight;
            int red = (int)(first.R * inverse + second.R * weight);
            int green = (int)(first.G * inverse + second.G * weight);
            int blue = (int)(first.B * inverse + second.B * weight);
            return ColorFromRgb(red, green, blue);
        }

        /// <summary>
        /// A path argument that is not a GraphicsPath throws InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLineSegment(object path, float x1, float y1, float x2, float y2)
            => ((GraphicsPath)path).AddLine(x1, y1, x2, y2);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddArcSegment(object path, float x, float y, float width, float height, float startAngle, float sweepAngle)
            => ((GraphicsPath)path).AddArc(x, y, width, height, startAngle, sweepAngle);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseFigureOnPath(object path)
            => ((GraphicsPath)path).CloseFigure();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
#pragma warning disable CA1416 // Validate platform compatibility
            // FromArgb with three components gives an opaque color and throws ArgumentException
            // for any value outside 0–255.
            return Color.FromArgb(red, green, blue);
#pragma warning restore CA1416 // Validate platform compatibility
        }
    }
}
