/*
 * Builds GraphicsPath outlines of rectangles with rounded corners in three variants, which differ
 * in which corners stay round, plus a color helper. Each path method traces one closed figure
 * clockwise from the top edge, alternating straight lines and quarter arcs through the small
 * wrappers at the bottom, then closes the figure and hands the new path to the caller.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace RoundedShapes
{
    internal static class RoundedShapeHelper
    {
        /// <summary>
        /// Each corner arc sits in a box 2*raio on a side. GDI+ angles run clockwise from the
        /// x-axis, so 270 to 360 is top-right, 0 to 90 is bottom-right, 90 to 180 is bottom-left
        /// and 180 to 270 is top-left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GraphicsPath CreateRoundedRectPath(float x, float y, float width, float height, float raio)
        {
            GraphicsPath path = new GraphicsPath();
            // Within one figure GDI+ joins each arc to the previous segment's end with a straight
            // line. For x=0, y=0, width=100, height=50 and raio=10, the top line ends at (80,0),
            // and the arc in box (80,0,20,20) starts at (90,0) and ends at (100,10).
            AddLineToPath(path, x + raio, y, x + width - raio * 2f, y);
            AddArcToPath(path, x + width - raio * 2f, y, raio * 2f, raio * 2f, 270f, 90f);
            AddLineToPath(path, x + width, y + raio, x + width, y + height - raio * 2f);
            AddArcToPath(path, x + width - raio * 2f, y + height - raio * 2f, raio * 2f, raio * 2f, 0f, 90f);
            AddLineToPath(path, x + width - raio * 2f, y + height, x + raio, y + height);
            AddArcToPath(path, x, y + height - raio * 2f, raio * 2f, raio * 2f, 90f, 90f);
            AddLineToPath(path, x, y + height - raio * 2f, x, y + raio);
            AddArcToPath(path, x, y, raio * 2f, raio * 2f, 180f, 90f);
            ClosePathFigure(path);
            return path;
        }

        /// <summary>
        /// The bottom arcs are only 2 and 1 units tall, and the bottom and left lines start at the
        /// true bottom corners, so only the top corners look round.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GraphicsPath CreateRoundedRectPathAlternate(float x, float y, float width, float height, float raio)
        {
            GraphicsPath path = new GraphicsPath();
            AddLineToPath(path, x + raio, y, x + width - raio * 2f, y);
            AddArcToPath(path, x + width - raio * 2f, y, raio * 2f, raio * 2f, 270f, 90f);
            AddLineToPath(path, x + width, y + raio, x + width, y + height - raio * 2f + 1f);
            AddArcToPath(path, x + width - raio * 2f, y + height - raio * 2f, raio * 2f, 2f, 0f, 90f);
            AddLineToPath(path, x + width, y + height, x + raio, y + height);
            AddArcToPath(path, x, y + height - raio * 2f + 1f, raio * 2f, 1f, 90f, 90f);
            AddLineToPath(path, x, y + height, x, y + raio);
            AddArcToPath(path, x, y, raio * 2f, raio * 2f, 180f, 90f);
            ClosePathFigure(path);
            return path;
        }

        /// <summary>
        /// The right edge spans the full height and the bottom-right arc is 1 unit tall, so that
        /// corner stays square while the other three are rounded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GraphicsPath CreateRoundedRectPathBorder(float x, float y, float width, float height, float raio)
        {
            GraphicsPath path = new GraphicsPath();
            AddLineToPath(path, x + raio, y, x + width - raio * 2f, y);
            AddArcToPath(path, x + width - raio * 2f, y, raio * 2f, raio * 2f, 270f, 90f);
            AddLineToPath(path, x + width, y, x + width, y + height);
            AddArcToPath(path, x + width - raio * 2f, y + height - 1f, raio * 2f, 1f, 0f, 90f);
            AddLineToPath(path, x + width - raio * 2f, y + height, x + raio, y + height);
            AddArcToPath(path, x, y + height - raio * 2f, raio * 2f, raio * 2f, 90f, 90f);
            AddLineToPath(path, x, y + height - raio * 2f, x, y + raio);
            AddArcToPath(path, x, y, raio * 2f, raio * 2f, 180f, 90f);
            ClosePathFigure(path);
            return path;
        }

        /// <summary>
        /// amount is fixed at 0.0, so lastColor adds nothing. An initialColor of (200,100,50) with
        /// any alpha returns (200,100,50) fully opaque.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color BlendColors(Color initialColor, Color lastColor)
        {
            double amount = 0.0;
            double inverse = 1.0 - amount;
            int r = (int)(initialColor.R * inverse + lastColor.R * amount);
            int g = (int)(initialColor.G * inverse + lastColor.G * amount);
            int b = (int)(initialColor.B * inverse + lastColor.B * amount);
            return ColorFromArgb(r, g, b);
        }

        /// <summary>
        /// Each of these wrappers casts its object argument, so passing anything but a GraphicsPath
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLineToPath(object path, float x1, float y1, float x2, float y2)
        {
            ((GraphicsPath)path).AddLine(x1, y1, x2, y2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddArcToPath(object path, float x, float y, float width, float height, float startAngle, float sweepAngle)
        {
            ((GraphicsPath)path).AddArc(x, y, width, height, startAngle, sweepAngle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClosePathFigure(object path)
        {
            ((GraphicsPath)path).CloseFigure();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromArgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
    }
}
