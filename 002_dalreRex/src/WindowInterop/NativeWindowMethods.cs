/*
 * Declares user32 and gdi32 entry points for reading and setting the foreground window, animating
 * a window, and building rounded-rectangle regions.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WindowInterop

{
    internal static class NativeWindowMethods
    {
        [DllImport("user32", EntryPoint = "GetForegroundWindow")]
        internal extern static IntPtr GetForegroundWindow();
        [DllImport("user32", EntryPoint = "SetForegroundWindow")]
        internal extern static bool SetForegroundWindow(IntPtr p0);
        [DllImport("user32", EntryPoint = "AnimateWindow")]
        internal extern static bool AnimateWindow(IntPtr p0, int p1, int p2);
        /// <summary>
        /// Returns a GDI region handle for the box from (p0,p1) to (p2,p3), with corner ellipse p4
        /// by p5. The caller frees it with DeleteObject unless SetWindowRgn takes ownership.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        internal static extern IntPtr CreateRoundRectRgn(int p0, int p1, int p2, int p3, int p4, int p5);
    }
}
