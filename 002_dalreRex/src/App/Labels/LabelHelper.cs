/*
 * Attaches a small owner-drawn label (a "badge") as a child of a Windows Forms control and keeps
 * it pinned to the host's bottom-right corner. AttachBadge creates the badge, records the host in
 * a shared list that blocks a second attach, adds the badge to the host's Controls and positions
 * it. Detach, text update, text read and click wiring find the badge again by scanning the host's
 * direct children for the first BadgeLabel, not by using that list. Most members are thin wrappers
 * that cast object arguments to the expected WinForms or GDI+ type, so passing any other type
 * throws InvalidCastException. The nested BadgeLabel paints its own rounded fill and centred text
 * and sends clicks to an optional callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace App.Labels
{
    internal static partial class LabelHelper
    {
        /// <summary>
        /// Hosts that currently have a badge from AttachBadge; DetachBadge removes the entry, so
        /// the host can be badged again. Created in the static constructor, after InitializeLibrary
        /// has run.
        /// </summary>
        private static List<System.Windows.Forms.Control> attachedControls;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool AttachBadge(object control, object text, System.Drawing.Color backColor, System.Drawing.Color textColor)
        {
            BadgeLabel badge;

            // A host already in the list gets no second badge and the call returns false without
            // touching its children.
            if (attachedControls.Contains((System.Windows.Forms.Control)control))
            {
                return false;
            }

            badge = new BadgeLabel();
            SetAutoSize(badge, true);
            SetText(badge, text);
            badge.BackgroundColor = backColor;
            badge.TextColor = textColor;
            // The Label back colour is transparent so the area outside the rounded fill shows the
            // host; the visible fill comes from BackgroundColor in OnPaint.
            SetBackColor(badge, TransparentColor());
            SetBorderStyle(badge, System.Windows.Forms.BorderStyle.None);

            // The host is recorded before the badge is added as its child, and positioning comes
            // last so the badge's current size is used.
            attachedControls.Add((System.Windows.Forms.Control)control);
            AddChild(GetControls(control), badge);
            PositionBadge(badge, control);
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool DetachBadge(object control)
        {
            // The badge is located by scanning the host's children, so a host whose badge was
            // removed some other way is reported as having none.
            BadgeLabel badge = (BadgeLabel)AsBadge(control);

            if (badge == null)
            {
                // Returns false without touching attachedControls when no badge child is found.
                return false;
            }

            RemoveChild(GetControls(control), badge);
            attachedControls.Remove((System.Windows.Forms.Control)control);
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateBadgeText(object control, object text)
        {
            BadgeLabel badge = (BadgeLabel)AsBadge(control);

            if (badge == null)
            {
                return;
            }
            SetText(badge, text);
            // Re-aligned after the text change because the badge is AutoSize and its width can
            // follow the text, which would otherwise leave it off the right edge.
            PositionBadge(badge, control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetBadgeText(object control)
        {
            BadgeLabel badge = (BadgeLabel)AsBadge(control);

            if (badge == null)
            {
                // An empty string, not null, means the host has no badge.
                return "";
            }
            return (string)GetText(badge);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AlignBadge(object badge, object control)
        {
            // Right edge flush with the host, bottom edge one pixel above the host's bottom.
            // Example: host 100x40, badge 30x16 gives Location (70, 23). A badge larger than the
            // host gets negative coordinates.
            SetLocation(badge, new System.Drawing.Point(GetWidth(control) -
                GetWidth(badge), GetHeight(control)
                - GetHeight(badge) - 1));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetClickAction(object control, Action<System.Windows.Forms.Control> action)
        {
            // Replaces any earlier handler; passing null clears it. With no badge present the call
            // does nothing and stores nothing for later.
            BadgeLabel badge = FindBadge(control);

            if (badge != null) badge.ClickHandler = action;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static BadgeLabel FindBadge(object control)
        {
            // Only direct children are searched and the first BadgeLabel wins. The Controls
            // collection is read again on each step, so the count reflects any change since the
            // last iteration.
            for (int index = 0; index < GetChildCount(GetControls(control)); index++)
            {
                if (GetChildAt(GetControls(control), index) is BadgeLabel)
                {
                    return GetChildAt(GetControls(control), index) as BadgeLabel;
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static LabelHelper()
        {
            // Runs once, before any member of LabelHelper is first used and before the list is
            // created.
            InitializeLibrary();
            attachedControls = new List<Control>();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool autoSize)
            => ((Control)control).AutoSize = autoSize;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetText(object control, object text)
            => ((Control)control).Text = (string)text;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color TransparentColor()
        {
            // Used by AttachBadge so that only the rounded path painted by BadgeLabel is visible.
            return System.Drawing.Color.Transparent;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, System.Drawing.Color color)
            => ((Control)control).BackColor = color;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object label, System.Windows.Forms.BorderStyle style)
            => ((Label)label).BorderStyle = style;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
            => ((Control)control).Controls;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddChild(object controls, object child)
            => ((Control.ControlCollection)controls).Add((Control)child);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PositionBadge(object badge, object control)
        {
            // The single positioning hook used after attach and after every text update.
            AlignBadge(badge, control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AsBadge(object control)
        {
            // Returns null when the host has no BadgeLabel child; callers cast the result back to
            // BadgeLabel.
            return FindBadge(control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveChild(object controls, object child)
            => ((Control.ControlCollection)controls).Remove((Control)child);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
            => ((Control)control).Text;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetWidth(object control)
            => ((Control)control).Width;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetHeight(object control)
            => ((Control)control).Height;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, System.Drawing.Point location)
            => ((Control)control).Location = location;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildAt(object controls, int index)
            => ((Control.ControlCollection)controls)[index];

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetChildCount(object controls)
            => ((System.Windows.Forms.Layout.ArrangedElementCollection)controls).Count;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeLibrary()
        {
            // The same bootstrap call is made from BadgeLabel.InitializeStartup in every badge
            // constructor.
            Startup2.Bootstrapper.uj3vWEezK0GwS();
        }

        private partial class BadgeLabel : Label
        {
            /// <summary>
            /// Fill colour of the rounded shape; this is separate from BackColor, which AttachBadge
            /// sets to transparent.
            /// </summary>
            public System.Drawing.Color BackgroundColor;

            public System.Drawing.Color TextColor;
            /// <summary>
            /// Eight-point bold font created once per badge in the constructor and used only for
            /// the painted caption.
            /// </summary>
            private object badgeFont;
            /// <summary>
            /// Called from OnClick with the badge itself as the argument, not the host control.
            /// </summary>
            public Action<System.Windows.Forms.Control> ClickHandler;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public BadgeLabel()
            {
                // Runs before the font is built from the resource string.
                InitializeStartup();
                // The font family name comes from the string resource with id 22162.
                badgeFont = new System.Drawing.Font((string)GetResourceString(22162), 8f,
                         System.Drawing.FontStyle.Bold);
                InitializeInstance(this);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static void InitializeInstance(object o) { }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
            {
                // Draws the whole badge itself: a rounded fill in BackgroundColor, then the
                // caption centred in TextColor.
                System.Drawing.StringFormat format; GraphicsPath path;

                format = new System.Drawing.StringFormat();
                SetHorizontalAlignment(format, System.Drawing.StringAlignment.Center);
                SetVerticalAlignment(format, System.Drawing.StringAlignment.Center);

                // High-quality smoothing is set before the path is filled, so the rounded edges
                // are anti-aliased.
                SetSmoothingMode(GetGraphics(e), System.Drawing.Drawing2D.SmoothingMode.HighQuality);
                SetCompositingQuality(GetGraphics(e),
                    System.Drawing.Drawing2D.CompositingQuality.HighQuality);

                // The path spans the full control size with corner radius 5, so its shape follows
                // the AutoSize width and height.
                path = (GraphicsPath)CreateRoundedPath(0.0f,
                    0.0f, GetControlWidth(this),
                    GetControlHeight(this), 5f);

                // The fill uses the background colour given on attach.
                FillBadgePath(GetGraphics(e),
                    new System.Drawing.SolidBrush(BackgroundColor), path);

                // The caption is Text drawn with badgeFont, centred both ways inside the client
                // rectangle by the StringFormat built above.
                DrawBadgeText(GetGraphics(e),
                    GetCaption(this), badgeFont, new System.Drawing.SolidBrush(TextColor), ToRectangleF(GetClientRectangle(this)),
                    format);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override void OnClick(System.EventArgs e)
            {
                // With no handler set, a click does nothing here.
                if ((object)ClickHandler == null)
                {
                    return;
                }

                ClickHandler.Invoke(this);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InitializeStartup()
            {
                Startup2.Bootstrapper.uj3vWEezK0GwS();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetResourceString(int id)
            {
                return
                     Resources2.StringResources.GetString(id);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetHorizontalAlignment(object format, System.Drawing.StringAlignment alignment)
                => ((System.Drawing.StringFormat)format).Alignment = alignment;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetVerticalAlignment(object format, System.Drawing.StringAlignment alignment)
                => ((System.Drawing.StringFormat)format).LineAlignment = alignment;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetGraphics(object e)
                => ((System.Windows.Forms.PaintEventArgs)e).Graphics;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetSmoothingMode(object graphics, System.Drawing.Drawing2D.SmoothingMode mode)
                => ((System.Drawing.Graphics)graphics).SmoothingMode = mode;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void SetCompositingQuality(object graphics, System.Drawing.Drawing2D.CompositingQuality quality)
                => ((System.Drawing.Graphics)graphics).CompositingQuality = quality;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static int GetControlWidth(object control)
                => ((global::System.Windows.Forms.Control)control).Width;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static int GetControlHeight(object control)
                => ((global::System.Windows.Forms.Control)control).Height;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object CreateRoundedPath(float x, float y, float width, float height, float radius)
                => RoundedShapes.RoundedPathBuilder.CreateRoundedRectangle(x, y, width, height, radius);


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void FillBadgePath(object graphics, object brush, object path)
                => ((global::System.Drawing.Graphics)graphics).FillPath((global::System.Drawing.Brush)brush, (global::System.Drawing.Drawing2D.GraphicsPath)path);

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetCaption(object control)
                => ((Control)control).Text;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Drawing.Rectangle GetClientRectangle(object control)
                => ((global::System.Windows.Forms.Control)control).ClientRectangle;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.Drawing.RectangleF ToRectangleF(System.Drawing.Rectangle rectangle)
                => ((global::System.Drawing.RectangleF)rectangle);

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void DrawBadgeText(object graphics, object text, object font, object brush, System.Drawing.RectangleF bounds, object format)
                => ((global::System.Drawing.Graphics)graphics).DrawString((global::System.String)text,
                (global::System.Drawing.Font)font, (global::System.Drawing.Brush)brush, bounds, (global::System.Drawing.StringFormat)format);
        }
    }
}
