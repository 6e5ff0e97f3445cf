/*
 * Declares P/Invoke entry points for reading and setting the foreground window, animating a
 * window, and creating a rounded-rectangle region, each returning the raw Win32 result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace NativeWindows
{
    static class WindowNative
    {
        [DllImport("user32", EntryPoint = "GetForegroundWindow")]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32", EntryPoint = "SetForegroundWindow")]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// time is in milliseconds, and flags is an int bit mask of AnimateWindow options passed
        /// straight through.
        /// </summary>
        [DllImport("user32", EntryPoint = "AnimateWindow")]
        internal static extern bool AnimateWindow(IntPtr hWnd, int time, int flags);

        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        internal static extern IntPtr CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse);
    }
}
