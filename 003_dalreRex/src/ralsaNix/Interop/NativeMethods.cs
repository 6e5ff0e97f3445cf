/*
 * Declares P/Invoke signatures for three user32 window calls and for gdi32 rounded-rectangle
 * region creation.
 */
using System;
using System.Runtime.InteropServices;

namespace ralsaNix.Interop
{
	internal static class NativeMethods
	{
		[DllImport("user32", EntryPoint = "GetForegroundWindow")]
		internal static extern IntPtr GetForegroundWindow();

		[DllImport("user32", EntryPoint = "SetForegroundWindow")]
		internal static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32", EntryPoint = "AnimateWindow")]
		internal static extern bool AnimateWindow(IntPtr hWnd, int time, int flags);

		/// <summary>
		/// Returns an HRGN handle. The right and bottom edges are exclusive, and the ellipse width
		/// and height set the corner rounding.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		internal static extern IntPtr CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse);
	}
}
