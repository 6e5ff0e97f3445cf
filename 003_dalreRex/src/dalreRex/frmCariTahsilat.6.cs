namespace dalreRex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using PrireRio;

    public partial class frmCariTahsilat : Form
    {
        /// <summary>
        /// Every helper here takes the target as object and casts it, so passing the wrong control
        /// type throws InvalidCastException at the call, not later. NoInlining keeps each helper as
        /// its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, ContentAlignment g)
        {
            ((Label)e).TextAlign = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorBlack()
        {
            return Color.Black;
        }

        /// <summary>
        /// The handler argument must be an EventHandler delegate or null; any other object fails
        /// the cast. Each call adds one more subscription, so calling twice with the same handler
        /// makes it run twice per selection change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboBoxSelectedIndexChanged(object e, object g)
        {
            ((ComboBox)e).SelectedIndexChanged += (EventHandler)g;
        }

        /// <summary>
        /// GotFocus is subscribed, not Enter; the handler runs each time the control gets keyboard
        /// focus. Repeated calls stack handlers the same way as the combo box helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlGotFocus(object e, object g)
        {
            ((Control)e).GotFocus += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorIndianRed()
        {
            return Color.IndianRed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScroll(object e, bool g)
        {
            ((ScrollableControl)e).AutoScroll = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(object e, Point g)
        {
            ((TabPage)e).Location = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(object e, int g)
        {
            ((TabPage)e).TabIndex = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageUseVisualStyleBackColor(object e, bool g)
        {
            ((TabPage)e).UseVisualStyleBackColor = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object e, Padding g)
        {
            ((Control)e).Padding = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorTransparent()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// BGColor, FontColor, THBText and ThumbnailColor take strings, so the second argument must
        /// be a string or null. A boxed value of any other type throws on the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopBGColor(object e, object g)
        {
            ((LollipopButton)e).BGColor = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopFontColor(object e, object g)
        {
            ((LollipopButton)e).FontColor = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopForeColor(object e, Color value)
        {
            ((LollipopButton)e).ForeColor = value;
        }

        /// <summary>
        /// The argument must be an Image or null. The result of GetResourceObject can be passed
        /// straight in, provided the resource is an image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopImage(object e, object g)
        {
            ((LollipopButton)e).Image = (Image)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopIsThumbnail(object e, bool value)
        {
            ((LollipopButton)e).IsThumbnail = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopRadius(object e, float value)
        {
            ((LollipopButton)e).Radius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopTBX(object e, float value)
        {
            ((LollipopButton)e).TBX = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopTBY(object e, float value)
        {
            ((LollipopButton)e).TBY = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopTHBText(object e, object g)
        {
            ((LollipopButton)e).THBText = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopThumbnailColor(object e, object g)
        {
            ((LollipopButton)e).ThumbnailColor = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLollipopThumbnailSize(object e, int value)
        {
            ((LollipopButton)e).ThumbnailSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemColorActiveBorder()
        {
            return SystemColors.ActiveBorder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object e, AnchorStyles g)
        {
            ((Control)e).Anchor = g;
        }

        /// <summary>
        /// The first argument must be a ResourceManager and the key a string. A key with no
        /// resource returns null instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object g)
        {
            return ((System.Resources.ResourceManager)e).GetObject((string)g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemColorControlDark()
        {
            return SystemColors.ControlDark;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetColorSilver()
        {
            return Color.Silver;
        }

        /// <summary>
        /// AutoScaleDimensions is usually set before AutoScaleMode, and both before the child
        /// controls are laid out, so scaling uses the design-time font or DPI.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, SizeF g)
        {
            ((ContainerControl)e).AutoScaleDimensions = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode g)
        {
            ((ContainerControl)e).AutoScaleMode = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemColorHighlight()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, Size g)
        {
            ((Form)e).ClientSize = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormControlBox(object e, bool g)
        {
            ((Form)e).ControlBox = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object e, FormBorderStyle g)
        {
            ((Form)e).FormBorderStyle = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, Padding g)
        {
            ((Control)e).Padding = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object e, FormStartPosition g)
        {
            ((Form)e).StartPosition = g;
        }

        /// <summary>
        /// Load fires once, before the form is first shown. A handler added after that point never
        /// runs for this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object g)
        {
            ((Form)e).Load += (EventHandler)g;
        }

        /// <summary>
        /// This is the same call as ResumeLayoutOf. Passing true runs any layout that was put off
        /// while layout was suspended; false only lifts the suspension.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool g)
        {
            ((Control)e).ResumeLayout(g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// Call this only on objects that already had BeginInit called. The object must implement
        /// ISupportInitialize, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndSupportInitialize(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOf(object e, bool g)
        {
            ((Control)e).ResumeLayout(g);
        }
    }
}
