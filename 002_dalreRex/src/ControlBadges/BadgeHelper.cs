/*
 * Adds a small rounded label showing text to the bottom-right corner of a WinForms control, and
 * lets callers change its text, read it, remove it and attach a click handler. ApplyBadge builds a
 * BadgeLabel, records the control in a shared list, adds the label as a child control and
 * positions it. The other public methods find the badge by scanning the control's children for the
 * first BadgeLabel. BadgeLabel paints itself: a rounded fill in HighlightColor, then centered text
 * in TextColor using a bold 8-point font.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ControlBadges
{
	internal static partial class BadgeHelper
	{
		/// <summary>
		/// Shared record of the controls badged through ApplyBadge. ApplyBadge refuses any control
		/// already listed here, and RemoveBadge takes a control out so it can be badged again. The
		/// static constructor creates it.
		/// </summary>
		private static List<System.Windows.Forms.Control> badgedControls;

		/// <summary>
		/// Returns false and changes nothing when the control is already recorded. Otherwise it
		/// builds the badge, records the control, adds the badge as a child and moves it to the
		/// corner. Placement runs last, after AutoSize is on and Text is set, so MoveToCorner reads
		/// the size that fits the text.
		/// </summary>
		public static bool ApplyBadge(object control, object text, System.Drawing.Color highlightColor, System.Drawing.Color textColor)
		{
			// The explicit cast throws InvalidCastException when the object is not a Control.
			if (badgedControls.Contains((System.Windows.Forms.Control)control))
			{
				return false;
			}
			BadgeLabel badge = new BadgeLabel();
			SetAutoSize(badge, true);
			SetText(badge, text);
			badge.HighlightColor = highlightColor;
			badge.TextColor = textColor;
			SetBackColor(badge, GetTransparentColor());
			SetBorderStyle(badge, System.Windows.Forms.BorderStyle.None);
			badgedControls.Add((System.Windows.Forms.Control)control);
			AddChildControl(GetControls(control), badge);
			PlaceBadge(badge, control);
			return true;
		}

		/// <summary>
		/// Returns false when the control has no BadgeLabel child. Otherwise it detaches the badge
		/// and drops the control from the record.
		/// </summary>
		public static bool RemoveBadge(object control)
		{
			BadgeLabel badge = (BadgeLabel)GetBadgeObject(control);
			if (badge == null)
			{
				return false;
			}
			RemoveChildControl(GetControls(control), badge);
			badgedControls.Remove((System.Windows.Forms.Control)control);
			return true;
		}

		/// <summary>
		/// Does nothing without a badge. Otherwise it re-places the badge after the new text, so
		/// the corner position follows the new size.
		/// </summary>
		public static void RefreshBadge(object control, object text)
		{
			BadgeLabel badge = (BadgeLabel)GetBadgeObject(control);
			if (badge == null)
			{
				return;
			}
			SetText(badge, text);
			PlaceBadge(badge, control);
		}

		/// <summary>
		/// Gives an empty string rather than null when there is no badge.
		/// </summary>
		public static string GetBadgeText(object control)
		{
			BadgeLabel badge = (BadgeLabel)GetBadgeObject(control);
			if (badge == null)
			{
				return "";
			}
			return (string)GetText(badge);
		}

		/// <summary>
		/// Puts the badge's right edge on the control's right edge and its bottom one pixel above
		/// the control's bottom. For a 100x30 control and a 20x14 badge, the location is (80, 15).
		/// </summary>
		private static void MoveToCorner(object badge, object control)
		{
			SetLocation(badge, new Point(GetWidth(control) - GetWidth(badge), GetHeight(control) - GetHeight(badge) - 1));
		}

		/// <summary>
		/// Ignores controls without a badge. Because this is an assignment, it replaces any handler
		/// set before.
		/// </summary>
		public static void SetBadgeClickHandler(object control, Action<Control> handler)
		{
			BadgeLabel badge = FindBadge(control);
			if (badge != null) badge.ClickHandler = handler;
		}

		/// <summary>
		/// Returns the first BadgeLabel child in collection order, or null. If a control has
		/// several BadgeLabel children, only the first is ever found.
		/// </summary>
		private static BadgeLabel FindBadge(object control)
		{
			for (int index = 0; index < GetCount(GetControls(control)); index++)
			{
				if (GetControlAt(GetControls(control), index) is BadgeLabel)
				{
					return GetControlAt(GetControls(control), index) as BadgeLabel;
				}
			}
			return null;
		}

		/// <summary>
		/// Runs once before any static member is first used. It calls InitializeDependencies first
		/// and then creates the list.
		/// </summary>
		static BadgeHelper()
		{
			InitializeDependencies();
			badgedControls = new System.Collections.Generic.List<System.Windows.Forms.Control>();
		}

		internal static void SetAutoSize(object control, bool value) => ((System.Windows.Forms.Control)control).AutoSize = value;

		internal static void SetText(object control, object text) => ((System.Windows.Forms.Control)control).Text = (string)text;

		internal static System.Drawing.Color GetTransparentColor()
		{
			return System.Drawing.Color.Transparent;
		}

		internal static void SetBackColor(object control, System.Drawing.Color color) => ((System.Windows.Forms.Control)control).BackColor = color;

		internal static void SetBorderStyle(object label, System.Windows.Forms.BorderStyle style) => ((System.Windows.Forms.Label)label).BorderStyle = style;

		/// <summary>
		/// These wrappers take object and cast back to the WinForms or drawing type, so a wrong
		/// type fails at the cast with InvalidCastException.
		/// </summary>
		internal static object GetControls(object control) => ((System.Windows.Forms.Control)control).Controls;

		internal static void AddChildControl(object controls, object child) => ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)child);

		internal static void PlaceBadge(object badge, object control)
		{
			MoveToCorner(badge, control);
		}

		internal static object GetBadgeObject(object control)
		{
			return FindBadge(control);
		}

		internal static void RemoveChildControl(object controls, object child) => ((System.Windows.Forms.Control.ControlCollection)controls).Remove((System.Windows.Forms.Control)child);

		internal static object GetText(object control) => ((System.Windows.Forms.Control)control).Text;

		internal static int GetWidth(object control) => ((System.Windows.Forms.Control)control).Width;

		internal static int GetHeight(object control) => ((System.Windows.Forms.Control)control).Height;

		internal static void SetLocation(object control, System.Drawing.Point location) => ((System.Windows.Forms.Control)control).Location = location;

		internal static object GetControlAt(object controls, int index) => ((System.Windows.Forms.Control.ControlCollection)controls)[index];

		/// <summary>
		/// Control.ControlCollection derives from ArrangedElementCollection, so this cast accepts
		/// what GetControls returns.
		/// </summary>
		internal static int GetCount(object collection) => ((System.Windows.Forms.Layout.ArrangedElementCollection)collection).Count;

		internal static void InitializeDependencies()
		{
			Bootstrap.Notifier.KLC2M7xzJXDIP();
		}

		private partial class BadgeLabel : System.Windows.Forms.Label
		{
			/// <summary>
			/// Both colors are read on every paint, so changing them takes effect at the next
			/// repaint.
			/// </summary>
			public System.Drawing.Color HighlightColor;
			public System.Drawing.Color TextColor;
			/// <summary>
			/// Created once for each badge and kept as object; DrawText casts it back to Font.
			/// </summary>
			private object badgeFont;
			/// <summary>
			/// Receives the badge itself, not the control it sits on.
			/// </summary>
			public Action<Control> ClickHandler;

			public BadgeLabel()
			{
				InitializeRuntime();
				// The font family name comes from a string resource lookup; the size is 8 and the
				// style bold.
				badgeFont = new System.Drawing.Font((string)GetLocalizedString(117074), 8, System.Drawing.FontStyle.Bold);
				vkrs2SlQToa1xOovFfWU(this);
			}

			/// <summary>
			/// Draws the whole badge without calling base.OnPaint: first a rounded fill, then the
			/// text centered both horizontally and vertically in the client rectangle. High-quality
			/// smoothing and compositing are set on the Graphics before drawing.
			/// </summary>
			protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
			{
				System.Drawing.StringFormat format = new StringFormat();
				SetTextAlignment(format, System.Drawing.StringAlignment.Center);
				SetLineAlignment(format, System.Drawing.StringAlignment.Center);
				SetSmoothingMode(GetGraphics(e), System.Drawing.Drawing2D.SmoothingMode.HighQuality);
				SetCompositingQuality(GetGraphics(e), System.Drawing.Drawing2D.CompositingQuality.HighQuality);
				// The path covers the badge's full width and height from the origin, with radius
				// 5.
				GraphicsPath graphicsPath = (GraphicsPath)CreateRoundedPath(0, 0, GetControlWidth(this), GetControlHeight(this), 5);
				// The fill uses the HighlightColor given when the badge was applied.
				FillPath2(GetGraphics(e), new SolidBrush(HighlightColor), graphicsPath);
				DrawText(GetGraphics(e), GetControlText(this), badgeFont, new SolidBrush(TextColor), ToRectangleF(GetClientRectangle(this)), format);
			}

			/// <summary>
			/// Runs only ClickHandler and passes the badge. base.OnClick is not called here, so
			/// nothing happens when no handler is set.
			/// </summary>
			protected override void OnClick(System.EventArgs e)
			{
				if (ClickHandler == null) return;
				ClickHandler.Invoke((System.Windows.Forms.Control)this);
			}

			internal static void InitializeRuntime()
			{
				Bootstrap.Notifier.KLC2M7xzJXDIP();
			}

			internal static object GetLocalizedString(int id)
			{
				return ResourceLookup.StringResources.WPqwcLI6vqI(id);
			}

			internal static void SetTextAlignment(object format, System.Drawing.StringAlignment alignment) => ((System.Drawing.StringFormat)format).Alignment = alignment;

			internal static void SetLineAlignment(object format, System.Drawing.StringAlignment alignment) => ((System.Drawing.StringFormat)format).LineAlignment = alignment;

			internal static object GetGraphics(object e) => ((System.Windows.Forms.PaintEventArgs)e).Graphics;

			internal static void SetSmoothingMode(object graphics, System.Drawing.Drawing2D.SmoothingMode mode) => ((System.Drawing.Graphics)graphics).SmoothingMode = mode;

			internal static void SetCompositingQuality(object graphics, System.Drawing.Drawing2D.CompositingQuality quality) => ((System.Drawing.Graphics)graphics).CompositingQuality = quality;

			internal static int GetControlWidth(object control) => ((System.Windows.Forms.Control)control).Width;

			internal static int GetControlHeight(object control) => ((System.Windows.Forms.Control)control).Height;

			internal static object CreateRoundedPath(float x, float y, float width, float height, float radius)
			{
				return PathGeometry.RoundedPathBuilder.CreateRoundedPath(x, y, width, height, radius);
			}

			internal static void FillPath2(object graphics, object brush, object path) => ((System.Drawing.Graphics)graphics).FillPath((System.Drawing.Brush)brush, (System.Drawing.Drawing2D.GraphicsPath)path);

			internal static object GetControlText(object control) => ((System.Windows.Forms.Control)control).Text;

			internal static System.Drawing.Rectangle GetClientRectangle(object control) => ((System.Windows.Forms.Control)control).ClientRectangle;

			/// <summary>
			/// The explicit conversion keeps the same position and size as floats, as DrawString
			/// expects.
			/// </summary>
			internal static System.Drawing.RectangleF ToRectangleF(System.Drawing.Rectangle rectangle)
			{
				return (System.Drawing.RectangleF)rectangle;
			}

			internal static void DrawText(object graphics, object text, object font, object brush, System.Drawing.RectangleF bounds, object format) => ((System.Drawing.Graphics)graphics).DrawString((string)text, (System.Drawing.Font)font, (System.Drawing.Brush)brush, bounds, (System.Drawing.StringFormat)format);
		}
	}
}
