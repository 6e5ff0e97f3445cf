/*
 * Declares user32 and gdi32 entry points for moving focus to a foreground window, animating a
 * window's show or hide, and building rounded-rectangle regions; each call goes straight to the
 * Windows function.
 */
namespace WindowInterop
{
    using System;
    using System.Runtime.InteropServices;

    internal static class WindowNative
    {
        [DllImport("user32", EntryPoint="GetForegroundWindow")]
        internal static extern IntPtr GetForegroundWindow();
        [DllImport("user32", EntryPoint="SetForegroundWindow")]
        internal static extern bool SetForegroundWindow(IntPtr windowHandle);
        [DllImport("user32", EntryPoint="AnimateWindow")]
        internal static extern bool AnimateWindow(IntPtr windowHandle, int time, int flags);
        [DllImport("gdi32.dll", EntryPoint="CreateRoundRectRgn")]
        internal static extern IntPtr CreateRoundRectRgn(int left, int top, int right, int bottom, int ellipseWidth, int ellipseHeight);
    }
}
