/*
 * Draws a small rounded, colored text badge in the bottom-right corner of a WinForms control, and
 * lets callers change its text, read it, remove it or attach a click action. AddStyledLabel
 * creates a ClickableLabel, adds it to the target's child controls and records the target in a
 * shared static list, so a second call for the same target is refused. The other public methods
 * find the badge again by scanning the target's children for the first ClickableLabel, not by
 * using that list. ClickableLabel paints itself as a filled rounded rectangle of its own size with
 * centered bold text, and most property accesses go through small static cast-and-call helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Labels.Painting
{
	internal static partial class ControlHelpers
	{
		private partial class ClickableLabel : Label
		{
			/// <summary>
			/// Color of the rounded background filled in OnPaint; AddStyledLabel sets it.
			/// </summary>
			public Color FillColor;

			/// <summary>
			/// Color of the brush used for the centered text.
			/// </summary>
			public Color TextColor;

			/// <summary>
			/// Held as object and cast to Font only when drawn; each label creates its own in the
			/// constructor.
			/// </summary>
			private object labelFont;

			/// <summary>
			/// OnClick runs this with the label itself as argument, not its owner; while it is
			/// null, clicks do nothing.
			/// </summary>
			public Action<Control> ClickAction;

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public ClickableLabel()
			{
				// Runs before the resource lookup on the next line that supplies the font family
				// name.
				EnsureLoaded();
				// Bold 8-point font whose family name comes from the resource lookup by id.
				labelFont = new Font((string)GetResourceString(112978), 8f, FontStyle.Bold);
				xHXMilfqPnUg4MfrB08i(this);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected override void OnPaint(PaintEventArgs e)
			{
				// Centering on both axes places the text in the middle of the client rectangle.
				StringFormat stringFormat = new StringFormat();
				SetAlignment(stringFormat, StringAlignment.Center);
				SetLineAlignment(stringFormat, StringAlignment.Center);
				SetSmoothingMode(GetGraphics(e), SmoothingMode.HighQuality);
				SetCompositingQuality(GetGraphics(e), CompositingQuality.HighQuality);
				// The path covers the whole control with a corner radius of 5. Because
				// AddStyledLabel sets a transparent BackColor, the area outside the curves shows
				// the parent.
				GraphicsPath path = (GraphicsPath)CreateRoundedPath(0f, 0f, GetControlWidth(this), GetControlHeight(this), 5f);
				// The background is filled first so the text drawn next lands on top of it.
				FillGraphicsPath(GetGraphics(e), new SolidBrush(FillColor), path);
				// base.OnPaint is never called, so the stock Label text rendering and any Paint
				// event handlers don't run; this is the only text drawn.
				DrawLabelText(GetGraphics(e), GetControlText(this), labelFont, new SolidBrush(TextColor), ToRectangleF(GetClientRectangle(this)), stringFormat);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected override void OnClick(EventArgs e)
			{
				// base.OnClick is not called, so Click event subscribers on the label are not
				// raised; only ClickAction reacts.
				if (ClickAction != null)
				{
					ClickAction(this);
				}
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void EnsureLoaded()
			{
				Startup.Bootstrapper.XN8Pgi2zDOVon();
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object GetResourceString(int id)
			{
				// Returns object; the constructor casts the result to string for the font family.
				return ResourceStrings.ResourceLookup.NPgQxPZeSk(id);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void SetAlignment(object format, StringAlignment alignment)
			{
				((StringFormat)format).Alignment = alignment;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void SetLineAlignment(object format, StringAlignment alignment)
			{
				((StringFormat)format).LineAlignment = alignment;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object GetGraphics(object paintArgs)
			{
				return ((PaintEventArgs)paintArgs).Graphics;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void SetSmoothingMode(object graphics, SmoothingMode mode)
			{
				((Graphics)graphics).SmoothingMode = mode;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void SetCompositingQuality(object graphics, CompositingQuality quality)
			{
				((Graphics)graphics).CompositingQuality = quality;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static int GetControlWidth(object control)
			{
				return ((Control)control).Width;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static int GetControlHeight(object control)
			{
				return ((Control)control).Height;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object CreateRoundedPath(float x, float y, float width, float height, float radius)
			{
				return PathFactory.jvXwgNXB6t(x, y, width, height, radius);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void FillGraphicsPath(object graphics, object brush, object path)
			{
				((Graphics)graphics).FillPath((Brush)brush, (GraphicsPath)path);
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static object GetControlText(object control)
			{
				return ((Control)control).Text;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static Rectangle GetClientRectangle(object control)
			{
				return ((Control)control).ClientRectangle;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static RectangleF ToRectangleF(Rectangle rectangle)
			{
				// Uses the implicit Rectangle-to-RectangleF conversion; for example, {0, 0, 60,
				// 20} keeps the same values as floats.
				return rectangle;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal static void DrawLabelText(object graphics, object text, object font, object brush, RectangleF bounds, object format)
			{
				((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, bounds, (StringFormat)format);
			}
		}

		/// <summary>
		/// Holds the owner controls, not the labels. Only AddStyledLabel reads it, for the
		/// duplicate check, and RemoveLabel deletes entries from it.
		/// </summary>
		private static List<Control> labeledControls;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool AddStyledLabel(object target, object text, Color fillColor, Color textColor)
		{
			// Duplicate guard: a second call for the same target returns false and leaves the
			// existing badge's text and colors unchanged.
			if (labeledControls.Contains((Control)target))
			{
				return false;
			}
			ClickableLabel label = new ClickableLabel();
			// AutoSize makes the label's size follow its text, so its width is current by the time
			// PositionLabel runs.
			SetAutoSize(label, true);
			SetText(label, text);
			label.FillColor = fillColor;
			label.TextColor = textColor;
			SetBackColor(label, GetTransparentColor());
			SetBorderStyle(label, BorderStyle.None);
			// The target is recorded before its badge is attached, so later calls for it hit the
			// guard above.
			labeledControls.Add((Control)target);
			AddControl(GetControls(target), label);
			// Positioned last, after the text is set and the label is parented, so the auto-sized
			// width and height are used.
			PositionLabel(label, target);
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool RemoveLabel(object target)
		{
			// Finds the badge through the target's children, not through labeledControls, and
			// returns false when no ClickableLabel child exists.
			ClickableLabel label = (ClickableLabel)CastToLabel(target);
			if (label == null)
			{
				return false;
			}
			RemoveControl(GetControls(target), label);
			// Dropping the target from the list lets AddStyledLabel give it a new badge later.
			labeledControls.Remove((Control)target);
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void AppendLabel(object target, object text)
		{
			// The new text replaces the old one rather than being added to it. Repositioning
			// afterwards keeps the right and bottom edges anchored when the width changes.
			ClickableLabel label = (ClickableLabel)CastToLabel(target);
			if (label == null)
			{
				return;
			}
			SetText(label, text);
			PositionLabel(label, target);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetLabelText(object target)
		{
			ClickableLabel label = (ClickableLabel)CastToLabel(target);
			if (label == null)
			{
				// Returns an empty string, not null, when the target has no badge.
				return "";
			}
			return (string)GetText(label);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void MoveToCorner(object label, object owner)
		{
			// Uses the owner's full Width and Height. Example: an owner of 200x100 and a label of
			// 60x20 give a location of (140, 79); the extra -1 leaves one pixel below the label.
			SetLocation(label, new Point(GetWidth(owner) - GetWidth(label), GetHeight(owner) - GetHeight(label) - 1));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SetClickHandler(object target, Action<Control> action)
		{
			// Passing null clears the action; if the target has no badge, the call does nothing.
			ClickableLabel label = FindLabel(target);
			if (label != null)
			{
				label.ClickAction = action;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static ClickableLabel FindLabel(object target)
		{
			// The count and each item are read again from the collection on every pass; the first
			// ClickableLabel found wins and any later ones are ignored.
			for (int i = 0; i < GetArrangedCount(GetControls(target)); i++)
			{
				if (GetControlAt(GetControls(target), i) is ClickableLabel)
				{
					return GetControlAt(GetControls(target), i) as ClickableLabel;
				}
			}
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static ControlHelpers()
		{
			// Runs before the list is created, the first time the type is used.
			InitializeDependencies();
			labeledControls = new List<Control>();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object control, bool autoSize)
		{
			((Control)control).AutoSize = autoSize;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetTransparentColor()
		{
			return Color.Transparent;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object control, Color color)
		{
			((Control)control).BackColor = color;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBorderStyle(object label, BorderStyle borderStyle)
		{
			((Label)label).BorderStyle = borderStyle;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControls(object control)
		{
			return ((Control)control).Controls;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Add((Control)control);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PositionLabel(object label, object owner)
		{
			MoveToCorner(label, owner);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CastToLabel(object target)
		{
			// This is not a cast: it returns FindLabel's result, which is null when there is no
			// badge, and callers' casts of that null stay null.
			return FindLabel(target);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RemoveControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Remove((Control)control);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetText(object control)
		{
			return ((Control)control).Text;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetWidth(object control)
		{
			return ((Control)control).Width;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetHeight(object control)
		{
			return ((Control)control).Height;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLocation(object control, Point location)
		{
			((Control)control).Location = location;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlAt(object controls, int index)
		{
			return ((Control.ControlCollection)controls)[index];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetArrangedCount(object controls)
		{
			// ControlCollection derives from ArrangedElementCollection, so this cast succeeds and
			// Count is the number of child controls.
			return ((System.Windows.Forms.Layout.ArrangedElementCollection)controls).Count;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void InitializeDependencies()
		{
			Startup.Bootstrapper.XN8Pgi2zDOVon();
		}
	}
}
