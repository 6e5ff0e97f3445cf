/*
 * Adds a rounded, colored caption label to the bottom-right corner of a host WinForms control, and
 * lets callers later change its text, read it, attach a click callback or remove it. RegisterLabel
 * builds a StyledLabel, records the host in a shared static list, adds the label to the host's
 * child controls and positions it. The other public methods find the label again by scanning the
 * host's children for the first StyledLabel, not by consulting the list. The label paints itself
 * as a filled rounded rectangle with centered text, using the colors stored in its own fields at
 * registration.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace ControlStyling
{
    internal static partial class LabelStyler
    {
        private partial class StyledLabel : Label
        {
            /// <summary>
            /// Runs InitializeStyle first, then creates the label's 8-point bold font from the
            /// family name returned by GetResourceString.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public StyledLabel()
            {
                InitializeStyle();
                this.labelFont = new Font((string)GetResourceString(113106), 8f, FontStyle.Bold);
                WhGtVj4uNjVFNP4ft2yO(this);
            }

            /// <summary>
            /// Paints without calling the base Label painting: a rounded shape filling the whole
            /// control, then the text centered horizontally and vertically in the client area.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnPaint(PaintEventArgs e)
            {
                StringFormat stringFormat = new StringFormat();
                SetHorizontalAlignment(stringFormat, StringAlignment.Center);
                SetVerticalAlignment(stringFormat, StringAlignment.Center);
                SetSmoothingMode(GetGraphics(e), SmoothingMode.HighQuality);
                SetCompositingQuality(GetGraphics(e), CompositingQuality.HighQuality);
                // The path spans the full Width and Height from the origin with a corner radius of
                // 5; a 60x20 label gets a 60x20 rounded shape.
                GraphicsPath graphicsPath = (GraphicsPath)CreateRoundedPath(0f, 0f, GetLabelWidth(this), GetLabelHeight(this), 5f);
                // The fill uses the FillColor field set at registration.
                FillRoundedPath(GetGraphics(e), new SolidBrush(this.FillColor), graphicsPath);
                // The brush uses the ForeColor field declared on this class, which hides
                // Control.ForeColor, so the color passed to RegisterLabel is used rather than the
                // base property.
                DrawLabelText(GetGraphics(e), GetLabelText(this), this.labelFont, new SolidBrush(this.ForeColor), ToRectangleF(GetClientRectangle(this)), stringFormat);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnClick(EventArgs e)
            {
                // Only the stored handler is run, receiving this label; base.OnClick is not called
                // here, and with no handler set a click does nothing.
                if (this.clickHandler != null)
                {
                    this.clickHandler.Invoke(this);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void InitializeStyle()
            {
                HostApplication.zWM1jZ22V8LV3oscvRk.lMqRHKJzyGW5M();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetResourceString(int id)
            {
                return ResourceProvider.upfid4HsP6CXhpRowM.Gn8I73uOt4(id);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetHorizontalAlignment(object format, StringAlignment alignment)
            {
                ((StringFormat)format).Alignment = alignment;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetVerticalAlignment(object format, StringAlignment alignment)
            {
                ((StringFormat)format).LineAlignment = alignment;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetGraphics(object paintArgs)
            {
                return ((PaintEventArgs)paintArgs).Graphics;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetSmoothingMode(object graphics, SmoothingMode mode)
            {
                ((Graphics)graphics).SmoothingMode = mode;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void SetCompositingQuality(object graphics, CompositingQuality quality)
            {
                ((Graphics)graphics).CompositingQuality = quality;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int GetLabelWidth(object control)
            {
                return ((Control)control).Width;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int GetLabelHeight(object control)
            {
                return ((Control)control).Height;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object CreateRoundedPath(float x, float y, float width, float height, float radius)
            {
                return GraphicsFactory.T4NLhPJPlcM0y1Y1li.H4JFILv2ok(x, y, width, height, radius);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void FillRoundedPath(object graphics, object brush, object path)
            {
                ((Graphics)graphics).FillPath((Brush)brush, (GraphicsPath)path);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetLabelText(object control)
            {
                return ((Control)control).Text;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static Rectangle GetClientRectangle(object control)
            {
                return ((Control)control).ClientRectangle;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static RectangleF ToRectangleF(Rectangle rectangle)
            {
                return (RectangleF)rectangle;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void DrawLabelText(object graphics, object text, object font, object brush, RectangleF layout, object format)
            {
                ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, layout, (StringFormat)format);
            }

            /// <summary>
            /// Background color of the rounded shape, set once by RegisterLabel.
            /// </summary>
            public Color FillColor;

            /// <summary>
            /// Callback set by SetClickHandler; null until then.
            /// </summary>
            public Action<Control> clickHandler;

            /// <summary>
            /// Declared with new, so it shadows Control.ForeColor; writes through a StyledLabel
            /// reference store here and leave the base property unchanged.
            /// </summary>
            public new Color ForeColor;

            /// <summary>
            /// Held as object and cast to Font when drawing; created once in the constructor.
            /// </summary>
            private object labelFont;
        }

        /// <summary>
        /// Hosts that have been given a label; used only to refuse a second registration and
        /// emptied entry by entry by UnregisterControl.
        /// </summary>
        private static List<Control> registeredControls;

        /// <summary>
        /// Returns false without changes when the host is already in the list; otherwise returns
        /// true after the label is attached and positioned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RegisterLabel(object control, object text, Color fillColor, Color foreColor)
        {
            if (LabelStyler.registeredControls.Contains((Control)control))
            {
                return false;
            }
            StyledLabel label = new StyledLabel();
            // With AutoSize on, the label's size follows its text, and PositionAtBottomRight
            // relies on that size.
            SetAutoSize(label, true);
            SetText(label, text);
            label.FillColor = fillColor;
            label.ForeColor = foreColor;
            // A transparent background leaves the area outside the rounded corners showing the
            // host behind it.
            SetBackColor(label, GetTransparentColor());
            SetBorderStyle(label, BorderStyle.None);
            LabelStyler.registeredControls.Add((Control)control);
            // The label must be in the host's children before any lookup, because every later
            // method finds it there.
            AddToCollection(GetChildControls(control), label);
            // Positioned after the text is set, so the computed corner uses the label's size for
            // that text.
            AlignControlTo(label, control);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UnregisterControl(object control)
        {
            // Returns false when the host has no StyledLabel child; otherwise removes that child
            // and the host's list entry.
            StyledLabel label = (StyledLabel)ResolveStyledLabel(control);
            if (label == null)
            {
                return false;
            }
            RemoveFromCollection(GetChildControls(control), label);
            LabelStyler.registeredControls.Remove((Control)control);
            return true;
        }

        /// <summary>
        /// Does nothing when the host has no StyledLabel child.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLabelText(object control, object text)
        {
            StyledLabel label = (StyledLabel)ResolveStyledLabel(control);
            if (label == null)
            {
                return;
            }
            SetText(label, text);
            // Re-aligns because a new text can change the auto-sized width and height, which would
            // otherwise leave the label off the corner.
            AlignControlTo(label, control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetControlText(object control)
        {
            StyledLabel label = (StyledLabel)ResolveStyledLabel(control);
            if (label == null)
            {
                // An empty string is returned both for a host with no label and for a label whose
                // text is empty.
                return "";
            }
            return (string)GetText(label);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PositionAtBottomRight(object label, object host)
        {
            // Right edges meet and the bottom is raised by one pixel: host 200x100 with label
            // 60x20 gives location (140, 79).
            SetLocation(label, new Point(GetWidth(host) - GetWidth(label), GetHeight(host) - GetHeight(label) - 1));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClickHandler(object control, Action<Control> handler)
        {
            // A host without a StyledLabel child is ignored silently; passing null clears an
            // existing handler.
            StyledLabel label = LabelStyler.FindStyledLabel(control);
            if (label != null)
            {
                label.clickHandler = handler;
            }
        }

        /// <summary>
        /// Returns the first child of the host that is a StyledLabel, or null when there is none,
        /// including when the host has no children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static StyledLabel FindStyledLabel(object control)
        {
            // The count and the children are read again on each pass, so the scan sees the
            // collection as it is at each step.
            for (int index = 0; index < GetElementCount(GetChildControls(control)); index++)
            {
                if (GetControlAt(GetChildControls(control), index) is StyledLabel)
                {
                    return GetControlAt(GetChildControls(control), index) as StyledLabel;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs InitializeLibrary before creating the list, so the list exists before any public
        /// method is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static LabelStyler()
        {
            InitializeLibrary();
            LabelStyler.registeredControls = new List<Control>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// Casts to Label, since BorderStyle is a Label property and not a Control one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object control, BorderStyle borderStyle)
        {
            ((Label)control).BorderStyle = borderStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToCollection(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AlignControlTo(object label, object host)
        {
            LabelStyler.PositionAtBottomRight(label, host);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveStyledLabel(object control)
        {
            return LabelStyler.FindStyledLabel(control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveFromCollection(object collection, object control)
        {
            ((Control.ControlCollection)collection).Remove((Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetWidth(object control)
        {
            return ((Control)control).Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetHeight(object control)
        {
            return ((Control)control).Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlAt(object collection, int index)
        {
            return ((Control.ControlCollection)collection)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetElementCount(object collection)
        {
            // ControlCollection derives from ArrangedElementCollection, so a host's Controls can
            // be cast here to read Count.
            return ((ArrangedElementCollection)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeLibrary()
        {
            // Makes the same call as StyledLabel.InitializeStyle.
            HostApplication.zWM1jZ22V8LV3oscvRk.lMqRHKJzyGW5M();
        }
    }
}
