/*
 * Attaches one custom-painted label to a host control, pinned to the host's bottom-right corner,
 * and lets callers change its text, read it back, set a click callback or remove it. A static list
 * of hosts blocks a second label on the same host, while the other calls find the label by
 * scanning the host's child controls. On a host with no label these calls do nothing, return false
 * or return an empty string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace LabelStyling
{
    static partial class LabelStyler
    {
        partial class StyledLabel : Label
        {
            public Color OutlineColor;
            public Color TextColor;
            object textFont;
            public Action<Control> ClickHandler;

            public StyledLabel()
            {
                textFont = new Font("Segoe UI 2015L", 8, FontStyle.Bold);
                InitializeControlStyle(this);
            }

            protected override void OnPaint(PaintEventArgs a)
            {
                StringFormat c = new StringFormat();
                c.Alignment = StringAlignment.Center;
                c.LineAlignment = StringAlignment.Center;
                a.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                a.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                // The path is rebuilt from the current size on each paint, so it follows resizes.
                // It is filled with OutlineColor as the background before the text is drawn
                // centred on top.
                var e = hWDKXTRqWqas4PllEy.bAUY9FFCa4083TuGZ5.prBLsh8PGM(0, 0, Width, Height, 5); 

                a.Graphics.FillPath(new SolidBrush(OutlineColor), e);
                a.Graphics.DrawString(Text, (Font)textFont, new SolidBrush(TextColor), ClientRectangle, c);
            }
            /// <summary>
            /// The base OnClick is not called, so only ClickHandler sees clicks, and it receives
            /// the label itself.
            /// </summary>
            protected override void OnClick(EventArgs a)
            {
                if (ClickHandler != null)
                    ClickHandler(this);
            }
        }

        static List<Control> registeredControls;
        static LabelStyler() { registeredControls = new List<Control>(); }

        public static bool ApplyLabelStyle(object a, object c, Color e, Color g)
        {
            // Whether a host counts as styled is decided by this list, not by looking for a label.
            // A host already listed returns false with nothing changed.
            var j = registeredControls.Contains((Control)a);
            bool o;
            if (!j)
            {
                var i = new StyledLabel();
                i.AutoSize = true;
                i.Text = (string)c;
                i.OutlineColor = e;
                i.TextColor = g;
                i.BackColor = Color.Transparent;
                i.BorderStyle = BorderStyle.None;
                registeredControls.Add((Control)a);
                ((Control)a).Controls.Add(i);
                // Runs after the label has joined the host, using the label's auto-sized width.
                // For a 200x50 host and a 60x15 label, the location is (140, 34).
                PositionControl(i, a);
                o = true;
            }
            else
                o = false;
            return o;
        }
        public static bool UnregisterControl(object a)
        {
            var c = GetStyledLabel(a);
            bool e = c != null;
            bool g;
            if (e)
            {
                ((Control)a).Controls.Remove((Control)c);
                // Dropping the host from the list lets ApplyLabelStyle attach a new label later.
                registeredControls.Remove((Control)a);
                g = true;
            }
            else
                g = false;
            return g;
        }
        public static void UpdateLabelText(object a, object c)
        {
            var e = GetStyledLabel(a);
            bool g = e != null;
            if (!g)
                return;
            e.Text = (string)c;
            // AutoSize can change the width when the text changes, so the label is placed again to
            // keep its right edge aligned.
            PositionControl(e, a);
        }
        public static string ReadLabelText(object a)
        {
            var c = GetStyledLabel(a);
            bool e = c != null;
            string g;
            if (e)
                g = (string)c.Text;
            else
                g = "";
            return g; 
        }
        static void PositionControl(object a, object c)
        {
            ((Control)a).Location = new Point(((Control)c).Width - ((Control)a).Width, ((Control)c).Height - ((Control)a).Height - 1);
        }
        public static void SetClickHandler(object a, Action<Control> c)
        {
            StyledLabel e = GetStyledLabel(a);
            if (e != null) e.ClickHandler = c;
        }
        /// <summary>
        /// Only direct children are checked, and the first StyledLabel found wins.
        /// </summary>
        static StyledLabel GetStyledLabel(object a)
        {
            int c = 0;
            while (c < ((Control)a).Controls.Count)
            {
                if (((Control)a).Controls[c] is StyledLabel)
                    return ((Control)a).Controls[c] as StyledLabel;
                c++;
            }
            return null;
        }
    }
}
