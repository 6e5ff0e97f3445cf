using System;
using System.Runtime.InteropServices;

namespace TaskbarHide
{
    /// <summary>
    /// Shows or hides the Windows taskbar, and with it the Start button, for kiosk mode.
    /// </summary>
    public static class Taskbar
    {
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 1;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowText);

        [DllImport("user32.dll")]
        private static extern int ShowWindow(IntPtr hwnd, int command);

        public static void Show()
        {
            ShowWindow(FindWindow("Shell_TrayWnd", null), SW_SHOW);
        }

        public static void Hide()
        {
            ShowWindow(FindWindow("Shell_TrayWnd", null), SW_HIDE);
        }
    }
}
