/*
 * Declares user32 calls that read and set the foreground window and animate a window as it shows
 * or hides. Also declares the gdi32 call that creates a rounded-rectangle region whose corner
 * ellipse is x3 wide and y3 tall.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Win32Interop
{
    internal static class NativeMethods
    {
        [DllImport("user32")]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32")]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32")]
        internal static extern bool AnimateWindow(IntPtr hwand, int dwTime, int dwFlags);

        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        internal static extern IntPtr CreateRoundRectRgn(int x1, int y1, int x2, int y2, int x3, int y3);
    }
}
