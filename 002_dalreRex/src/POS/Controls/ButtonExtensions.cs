/*
 * Lets a button's click action be attached inline, returning the same button so setup calls can
 * chain.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace POS.Controls;

public static class ButtonExtensions
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static OptimizedIconButton WithClick(this OptimizedIconButton btn, Action onClick)
    {
        // Each call adds another handler and discards sender and event arguments.
        btn.Click += (s, e) => onClick();
        return btn;
    }
}
