using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Low-level keyboard hook of the till. While the program runs in kiosk mode (SrvLib says it
/// starts with the system) it swallows the keys that leave the program: the Windows keys,
/// Ctrl+Esc, Alt+Tab and Alt+Esc. Where user32 is not there (Mono) the hook does nothing.
/// </summary>
public class KeyboardHook : IDisposable
{
    [Flags]
    public enum Parameters
    {
        None = 0
    }

    private const int WH_KEYBOARD_LL = 13;
    private const int LLKHF_ALTDOWN = 0x20;

    [StructLayout(LayoutKind.Sequential)]
    private struct KBDLLHOOKSTRUCT
    {
        public int vkCode;
        public int scanCode;
        public int flags;
        public int time;
        public IntPtr dwExtraInfo;
    }

    private delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr SetWindowsHookEx(int idHook, LowLevelKeyboardProc lpfn, IntPtr hMod, uint dwThreadId);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool UnhookWindowsHookEx(IntPtr hhk);

    [DllImport("user32.dll")]
    private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll")]
    private static extern short GetAsyncKeyState(Keys vKey);

    [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr GetModuleHandle(string lpModuleName);

    // Held in a field so the collector does not free the callback while Windows still calls it.
    private readonly LowLevelKeyboardProc proc;
    private IntPtr hookId = IntPtr.Zero;
    private dravoZo srvLib;
    private bool kioskMode;

    public KeyboardHook(Parameters param)
    {
        proc = HookCallback;

        try
        {
            using (Process curProcess = Process.GetCurrentProcess())
            using (ProcessModule curModule = curProcess.MainModule)
            {
                hookId = SetWindowsHookEx(WH_KEYBOARD_LL, proc, GetModuleHandle(curModule.ModuleName), 0);
            }
        }
        catch (DllNotFoundException)
        {
            hookId = IntPtr.Zero;
        }
        catch (EntryPointNotFoundException)
        {
            hookId = IntPtr.Zero;
        }
    }

    public dravoZo SrvLib
    {
        get { return srvLib; }
        set
        {
            srvLib = value;
            kioskMode = value != null && value.AcilistaCalissinmi(false);
        }
    }

    private IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
    {
        if (nCode >= 0 && kioskMode && IsBlocked((KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(KBDLLHOOKSTRUCT))))
        {
            return (IntPtr)1;
        }
        return CallNextHookEx(hookId, nCode, wParam, lParam);
    }

    private bool IsBlocked(KBDLLHOOKSTRUCT key)
    {
        Keys vk = (Keys)key.vkCode;
        bool alt = (key.flags & LLKHF_ALTDOWN) != 0;
        bool ctrl = (GetAsyncKeyState(Keys.ControlKey) & 0x8000) != 0;
        if (vk == Keys.LWin || vk == Keys.RWin)
            return true;
        if (alt && (vk == Keys.Tab || vk == Keys.Escape))
            return true;
        if (ctrl && vk == Keys.Escape)
            return true;
        return false;
    }

    public void Dispose()
    {
        if (hookId != IntPtr.Zero)
        {
            UnhookWindowsHookEx(hookId);
            hookId = IntPtr.Zero;
        }
    }
}
