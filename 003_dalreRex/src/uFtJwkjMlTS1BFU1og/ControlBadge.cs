/*
 * Attaches small, rounded, coloured text badges to Windows Forms controls and manages them
 * afterwards. AddBadge builds a BadgeLabel child, records the host in a shared static list and
 * pins the badge to the host's bottom-right corner. The other public methods find the badge again
 * by scanning the host's child controls for the first BadgeLabel, not by using the list. The list
 * only guards against a second AddBadge, and RemoveBadge clears the entry so the host can be
 * badged again. Most steps go through small non-inlined wrappers that cast object arguments to the
 * WinForms types, and BadgeLabel paints its own shape and text and passes clicks to an optional
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace uFtJwkjMlTS1BFU1og
{
    internal static partial class ControlBadge
    {
        /// <summary>
        /// Hosts that currently carry a badge from AddBadge; it is created in the static
        /// constructor, checked only by AddBadge to refuse duplicates, and trimmed by RemoveBadge.
        /// </summary>
        private static List<Control> badgedControls;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddBadge(object control, object text, Color badgeColor, Color textColor)
        {
            // A host already in the list gets no second badge, and the call returns false without
            // changing anything.
            if (badgedControls.Contains((Control)control))
            {
                return false;
            }
            ControlBadge.BadgeLabel badge = new BadgeLabel();
            // AutoSize lets the label size itself to its text, so its Width and Height are set by
            // the time Place computes the corner position.
            SetAutoSize(badge, true);
            SetText(badge, text);
            badge.BadgeColor = badgeColor;
            badge.TextColor = textColor;
            // A transparent back colour with no border leaves the rounded fill drawn in OnPaint as
            // the visible shape.
            SetBackColor(badge, GetTransparent());
            SetBorderStyle(badge, BorderStyle.None);
            badgedControls.Add((Control)control);
            // The badge becomes a child of the host, so its Location is measured from the host's
            // client area.
            AddControl(GetControls(control), badge);
            Place(badge, control);
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RemoveBadge(object control)
        {
            // Any BadgeLabel child counts here, whether or not the list holds the host; with none,
            // the method returns false and leaves the list untouched.
            ControlBadge.BadgeLabel badge = (ControlBadge.BadgeLabel)FindBadgeOf(control);
            bool found = (badge != null);
            if (!found)
            {
                return false;
            }
            RemoveControl(GetControls(control), badge);
            // Dropping the host from the list lets AddBadge badge it again later.
            badgedControls.Remove((Control)control);
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetBadgeText(object control, object text)
        {
            ControlBadge.BadgeLabel badge = (ControlBadge.BadgeLabel)FindBadgeOf(control);
            bool found = (badge != null);
            if (!found)
            {
                return;
            }
            SetText(badge, text);
            // The badge is placed again after the text change because AutoSize can change its
            // width, and its right edge must stay aligned with the host.
            Place(badge, control);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBadgeText(object control)
        {
            ControlBadge.BadgeLabel badge = (ControlBadge.BadgeLabel)FindBadgeOf(control);
            bool found = (badge != null);
            string text;
            if (!found)
            {
                // A host without a badge yields an empty string, never null.
                text = "";
            }
            else
            {
                text = (string)GetText(badge);
            }
            return text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PlaceBadge(object badge, object control) => SetLocation(badge, new Point(GetWidth(control) - GetWidth(badge), GetHeight(control) - GetHeight(badge) - 1));
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetBadgeClick(object control, Action<Control> action)
        {
            // With no badge, the action is dropped silently. When the badge is clicked, the
            // callback receives the badge label itself, not the host.
            ControlBadge.BadgeLabel badge = FindBadge(control);
            if (badge != null) badge.ClickAction = action;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ControlBadge.BadgeLabel FindBadge(object control)
        {
            // This is a linear scan that returns the first BadgeLabel child, or null when there is
            // none; the child collection is fetched again on each step.
            for (int i = 0; i < GetCount(GetControls(control)); i++)
            {
                bool isBadge = (GetControlAt(GetControls(control), i) is ControlBadge.BadgeLabel);
                if (isBadge)
                {
                    return GetControlAt(GetControls(control), i) as ControlBadge.BadgeLabel;
                }
            }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ControlBadge()
        {
            // The list is created here once, before any public method can use it.
            InitializeRuntime();
            badgedControls = new List<Control>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value) => ((Control)control).AutoSize = value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object control, object text) => ((Control)control).Text = (string)text;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent() => Color.Transparent;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color color) => ((Control)control).BackColor = color;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object label, BorderStyle style) => ((Label)label).BorderStyle = style;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) => ((Control)control).Controls;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control) => ((Control.ControlCollection)controls).Add((Control)control);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Place(object badge, object control) => PlaceBadge(badge, control);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindBadgeOf(object control) => FindBadge(control);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveControl(object controls, object control) => ((Control.ControlCollection)controls).Remove((Control)control);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control) => ((Control)control).Text;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetWidth(object control) => ((Control)control).Width;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetHeight(object control) => ((Control)control).Height;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, Point location) => ((Control)control).Location = location;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlAt(object controls, int index) => ((Control.ControlCollection)controls)[index];
        /// <summary>
        /// ControlCollection derives from ArrangedElementCollection, which exposes Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCount(object controls) => ((System.Windows.Forms.Layout.ArrangedElementCollection)controls).Count;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() => pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
        private partial class BadgeLabel : Label
        {
            /// <summary>
            /// The fill colour used in OnPaint.
            /// </summary>
            public Color BadgeColor;
            /// <summary>
            /// Colour of the brush used for the centred text in OnPaint.
            /// </summary>
            public Color TextColor;
            /// <summary>
            /// This field is held as object and set to an 8-point bold Font in the constructor.
            /// Only OnPaint uses it, so the label's own Font does not style the painted text.
            /// </summary>
            private object badgeFont;
            /// <summary>
            /// Optional callback run on click with the badge as its argument; it is set through
            /// SetBadgeClick.
            /// </summary>
            public Action<Control> ClickAction;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BadgeLabel()
            {
                InitializeRuntime();
                // The font family name comes from the GetString lookup with a fixed id.
                badgeFont = new Font((string)GetString(93706), 8f, FontStyle.Bold);
                hLRJOZbVp7NketvAd4AV(this);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnPaint(PaintEventArgs e)
            {
                // The base Label paint is not called, so the text appears only through the
                // DrawText call below, in badgeFont and TextColor.
                StringFormat format = new StringFormat();
                SetAlignment(format, StringAlignment.Center);
                SetLineAlignment(format, StringAlignment.Center);
                SetSmoothingMode(GetGraphics(e), SmoothingMode.HighQuality);
                SetCompositingQuality(GetGraphics(e), CompositingQuality.HighQuality);
                // The rounded outline covers the whole label, with a corner radius of 5, and is
                // built by CreateRoundedPath.
                GraphicsPath path = (GraphicsPath)CreateRoundedPath(0f, 0f, GetWidth(this), GetHeight(this), 5f);
                FillPath(GetGraphics(e), new SolidBrush(BadgeColor), path);
                // The text is centred both ways inside the client rectangle by the StringFormat
                // set above.
                DrawText(GetGraphics(e), GetText(this), badgeFont, new SolidBrush(TextColor), ToRectangleF(GetClientRectangle(this)), format);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnClick(EventArgs e)
            {
                // Without a callback, a click does nothing.
                bool hasAction = (ClickAction != null);
                if (!hasAction)
                {
                    return;
                }
                ClickAction((Control)this);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void InitializeRuntime()
            {
                pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetString(int id) => lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(id);
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetAlignment(object format, StringAlignment alignment) => ((StringFormat)format).Alignment = alignment;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetLineAlignment(object format, StringAlignment alignment) => ((StringFormat)format).LineAlignment = alignment;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetGraphics(object args) => ((PaintEventArgs)args).Graphics;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetSmoothingMode(object graphics, SmoothingMode mode) => ((Graphics)graphics).SmoothingMode = mode;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetCompositingQuality(object graphics, CompositingQuality quality) => ((Graphics)graphics).CompositingQuality = quality;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int GetWidth(object control) => ((Control)control).Width;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int GetHeight(object control) => ((Control)control).Height;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object CreateRoundedPath(float x, float y, float width, float height, float radius) => sDu0GrSE1aEAJpFZmH.PaCgtQrfuZnlHDNTkS.Iy5Vl5qj7w(x, y, width, height, radius);
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void FillPath(object graphics, object brush, object path) => ((Graphics)graphics).FillPath((Brush)brush, (GraphicsPath)path);
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetText(object control) => ((Control)control).Text;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Rectangle GetClientRectangle(object control) => ((Control)control).ClientRectangle;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static RectangleF ToRectangleF(Rectangle rectangle) => rectangle;
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void DrawText(object graphics, object text, object font, object brush, RectangleF bounds, object format) => ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, bounds, (StringFormat)format);
        }
    }
}
