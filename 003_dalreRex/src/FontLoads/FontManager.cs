using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace FontLoads
{
	internal static class GraphicsHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GraphicsPath CreateRoundedRectangle(float x, float y, float width, float height, float radius)
		{
			// Traces the outline clockwise from the top edge; each corner arc uses a square of
			// side radius * 2, and GraphicsPath joins each segment's end to the next segment's
			// start. For example, x=0, y=0, width=100, height=50, radius=5 gives a top line from 5
			// to 90 and a first arc boxed at (90, 0, 10, 10).
			GraphicsPath graphicsPath = new GraphicsPath();
			GraphicsHelper.AddLine(graphicsPath, x + radius, y, x + width - radius * 2f, y);
			GraphicsHelper.AddArc(graphicsPath, x + width - radius * 2f, y, radius * 2f, radius * 2f, 270f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x + width, y + radius, x + width, y + height - radius * 2f);
			GraphicsHelper.AddArc(graphicsPath, x + width - radius * 2f, y + height - radius * 2f, radius * 2f, radius * 2f, 0f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x + width - radius * 2f, y + height, x + radius, y + height);
			GraphicsHelper.AddArc(graphicsPath, x, y + height - radius * 2f, radius * 2f, radius * 2f, 90f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x, y + height - radius * 2f, x, y + radius);
			GraphicsHelper.AddArc(graphicsPath, x, y, radius * 2f, radius * 2f, 180f, 90f);
			GraphicsHelper.CloseFigure(graphicsPath);
			return graphicsPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GraphicsPath CreateTopRoundedRectangle(float x, float y, float width, float height, float radius)
		{
			// Uses the same clockwise order as CreateRoundedRectangle, but gives the bottom corner
			// arcs bounding boxes only 2 and 1 units high. Those arcs are nearly flat, so the
			// bottom corners come out close to square while the top corners stay rounded.
			GraphicsPath graphicsPath = new GraphicsPath();
			GraphicsHelper.AddLine(graphicsPath, x + radius, y, x + width - radius * 2f, y);
			GraphicsHelper.AddArc(graphicsPath, x + width - radius * 2f, y, radius * 2f, radius * 2f, 270f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x + width, y + radius, x + width, y + height - radius * 2f + 1f);
			GraphicsHelper.AddArc(graphicsPath, x + width - radius * 2f, y + height - radius * 2f, radius * 2f, 2f, 0f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x + width, y + height, x + radius, y + height);
			GraphicsHelper.AddArc(graphicsPath, x, y + height - radius * 2f + 1f, radius * 2f, 1f, 90f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x, y + height, x, y + radius);
			GraphicsHelper.AddArc(graphicsPath, x, y, radius * 2f, radius * 2f, 180f, 90f);
			GraphicsHelper.CloseFigure(graphicsPath);
			return graphicsPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GraphicsPath CreateRoundedRectangleSquareBottomRight(float x, float y, float width, float height, float radius)
		{
			// The right edge runs the full height from y to y + height. The bottom-right arc's box
			// is one unit high, which leaves that corner nearly square while the other three keep
			// full arcs.
			GraphicsPath graphicsPath = new GraphicsPath();
			GraphicsHelper.AddLine(graphicsPath, x + radius, y, x + width - radius * 2f, y);
			GraphicsHelper.AddArc(graphicsPath, x + width - radius * 2f, y, radius * 2f, radius * 2f, 270f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x + width, y + 0f, x + width, y + height);
			GraphicsHelper.AddArc(graphicsPath, x + width - radius * 2f, y + height - 1f, radius * 2f, 1f, 0f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x + width - radius * 2f, y + height, x + radius, y + height);
			GraphicsHelper.AddArc(graphicsPath, x, y + height - radius * 2f, radius * 2f, radius * 2f, 90f, 90f);
			GraphicsHelper.AddLine(graphicsPath, x, y + height - radius * 2f, x, y + radius);
			GraphicsHelper.AddArc(graphicsPath, x, y, radius * 2f, radius * 2f, 180f, 90f);
			GraphicsHelper.CloseFigure(graphicsPath);
			return graphicsPath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Color BlendColors(Color first, Color second)
		{
			// With amount at 0.0, inverse is 1.0 and each channel is taken from first alone. For
			// example, first (200, 100, 50) and second (0, 0, 0) give (200, 100, 50). The alpha of
			// both inputs is not carried into the result.
			double amount = 0.0;
			double inverse = 1.0 - amount;
			int r = (int)(first.R * inverse + second.R * amount);
			int g = (int)(first.G * inverse + second.G * amount);
			int b = (int)(first.B * inverse + second.B * amount);
			return GraphicsHelper.FromRgb(r, g, b);
		}

		/// <summary>
		/// Casts the untyped path back to GraphicsPath, so passing any other object throws
		/// InvalidCastException; AddArc and CloseFigure follow the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLine(object path, float x1, float y1, float x2, float y2)
		{
			((GraphicsPath)path).AddLine(x1, y1, x2, y2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddArc(object path, float x, float y, float width, float height, float startAngle, float sweepAngle)
		{
			((GraphicsPath)path).AddArc(x, y, width, height, startAngle, sweepAngle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseFigure(object path)
		{
			((GraphicsPath)path).CloseFigure();
		}

		/// <summary>
		/// The three-argument Color.FromArgb gives a fully opaque colour and throws
		/// ArgumentException if any component falls outside 0 to 255.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color FromRgb(int r, int g, int b)
		{
			return Color.FromArgb(r, g, b);
		}
	}
}
namespace FontLoads
{
public partial class FontManager
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public FontManager()
	{
		// The collection is created before InitializeFonts runs, so LoadFontFamily always has a
		// collection to add families to.
		this.fontCollection = new PrivateFontCollection();
		FontManager.InitializeFonts(this);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void InitializeFonts(object manager)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private FontFamily LoadFontFamily(byte[] fontData)
	{
		// The font bytes are copied into a CoTaskMem block so that GDI and the
		// PrivateFontCollection can both read the same unmanaged copy.
		int length = fontData.Length;
		IntPtr fontPointer = FontManager.AllocateMemory(length);
		FontManager.CopyToMemory(fontData, 0, fontPointer, length);
		uint installedCount = 0u;
		// Registers the font with GDI for the process. The count of installed fonts is written
		// into installedCount, and the returned handle is not kept.
		FontManager.AddFontMemResourceEx(fontPointer, (uint)fontData.Length, IntPtr.Zero, ref installedCount);
		FontManager.AddMemoryFont(this.fontCollection, fontPointer, length);
		// Takes the last family in the collection, on the assumption that the font just added
		// shows up at the end of Families.
		return ((IEnumerable<FontFamily>)FontManager.GetFamilies(this.fontCollection)).Last<FontFamily>();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static IntPtr AllocateMemory(int size)
	{
		return Marshal.AllocCoTaskMem(size);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void CopyToMemory(object source, int startIndex, IntPtr destination, int length)
	{
		Marshal.Copy((byte[])source, startIndex, destination, length);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void AddMemoryFont(object collection, IntPtr memory, int length)
	{
		((PrivateFontCollection)collection).AddMemoryFont(memory, length);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static object GetFamilies(object collection)
	{
		return ((FontCollection)collection).Families;
	}

	public Font Tahoma_Medium15;

	public Font Tahoma_Medium10;

	public Font Tahoma_Regular10;

	public Font Tahoma_Medium9;

	public Font Tahoma_Regular9;

	/// <summary>
	/// Holds every family added by LoadFontFamily; those families can only be used while this
	/// collection is alive.
	/// </summary>
	private PrivateFontCollection fontCollection;

	/// <summary>
	/// Returns a handle to the added font resource and writes the number of fonts installed from
	/// the block into pcFonts.
	/// </summary>
	[DllImport("gdi32.dll", EntryPoint = "AddFontMemResourceEx")]
	private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);
}
}
