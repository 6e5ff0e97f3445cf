using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireRio
{
    /// <summary>
    /// One seven-segment digit of dravafenDigits, with an optional dot at the bottom right.
    /// </summary>
    public class dravafenOneDigit : Control
    {
        Color FOnColor = Color.Red;
        Color FOffColor = Color.Empty;
        bool FShowDot;
        Numbers FValue = Numbers.Blank;

        /// <summary>
        /// Segments a to g (top, top right, bottom right, bottom, bottom left, top left, middle)
        /// that are lit for each number; Blank lights none.
        /// </summary>
        static readonly bool[][] Segments =
        {
            new[] { true, true, true, true, true, true, false },
            new[] { false, true, true, false, false, false, false },
            new[] { true, true, false, true, true, false, true },
            new[] { true, true, true, true, false, false, true },
            new[] { false, true, true, false, false, true, true },
            new[] { true, false, true, true, false, true, true },
            new[] { true, false, true, true, true, true, true },
            new[] { true, true, true, false, false, false, false },
            new[] { true, true, true, true, true, true, true },
            new[] { true, true, true, true, false, true, true },
            new[] { false, false, false, false, false, false, false }
        };

        public dravafenOneDigit()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Width = 30;
        }

        public enum Numbers
        {
            Zero, One, Two, Three, Four, Five, Six, Seven, Eight, Nine, Blank
        }

        public Numbers Value
        {
            get { return FValue; }
            set
            {
                if (FValue == value) return;
                FValue = value;
                Invalidate();
            }
        }
        public bool ShowDot
        {
            get { return FShowDot; }
            set
            {
                if (FShowDot == value) return;
                FShowDot = value;
                Invalidate();
            }
        }
        public Color OnColor
        {
            get { return FOnColor; }
            set
            {
                if (FOnColor == value) return;
                FOnColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Colour of the unlit segments; Color.Empty leaves them undrawn.
        /// </summary>
        public Color OffColor
        {
            get { return FOffColor; }
            set
            {
                if (FOffColor == value) return;
                FOffColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            // The digit takes the client area less a margin, and the right fifth is kept for the dot.
            int t = Math.Max(2, Width / 10);
            int x = t, y = t;
            int w = Width * 4 / 5 - 2 * t;
            int h = Height - 2 * t;
            if (w <= t || h <= 2 * t) return;
            int hm = y + h / 2;
            Rectangle[] r =
            {
                new Rectangle(x + t, y, w - 2 * t, t),
                new Rectangle(x + w - t, y + t, t, hm - y - t),
                new Rectangle(x + w - t, hm + t / 2, t, y + h - hm - t - t / 2),
                new Rectangle(x + t, y + h - t, w - 2 * t, t),
                new Rectangle(x, hm + t / 2, t, y + h - hm - t - t / 2),
                new Rectangle(x, y + t, t, hm - y - t),
                new Rectangle(x + t, hm - t / 2, w - 2 * t, t)
            };
            bool[] lit = Segments[(int)FValue];
            using (SolidBrush on = new SolidBrush(FOnColor))
            using (SolidBrush off = new SolidBrush(FOffColor))
            {
                for (int i = 0; i < r.Length; i++)
                {
                    if (lit[i]) e.Graphics.FillRectangle(on, r[i]);
                    else if (FOffColor != Color.Empty) e.Graphics.FillRectangle(off, r[i]);
                }
                Rectangle dot = new Rectangle(x + w + t / 2, y + h - t, t, t);
                if (FShowDot) e.Graphics.FillRectangle(on, dot);
                else if (FOffColor != Color.Empty) e.Graphics.FillRectangle(off, dot);
            }
            base.OnPaint(e);
        }
    }
}
