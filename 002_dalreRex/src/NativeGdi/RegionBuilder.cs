/*
 * Imports the GDI function that creates a rounded-rectangle region and returns its handle as
 * IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeGdi
{
    static class RegionBuilder
    {
        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        public static extern IntPtr CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse);
    }
}
