/*
 * Static helpers that receive controls, resources and values as plain objects, cast each one to
 * its concrete Windows Forms or LollipopButton type, and then set one property, attach one
 * handler, add one item or return one value. They keep no state of their own, so each call affects
 * only the object passed in. An argument of the wrong type fails at the cast with
 * InvalidCastException, and a null control fails when its member is accessed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmIslemRapor : Form
	{
		internal static void SetForeColor(object button, Color value)
		{
			((LollipopButton)button).ForeColor = value;
		}

		/// <summary>
		/// ResourceManager.GetObject returns null when no resource has the given name, and that
		/// null is passed back to the caller unchanged.
		/// </summary>
		internal static object GetResourceObject(object resources, object name)
		{
			return ((ResourceManager)resources).GetObject((string)name);
		}

		internal static void SetImage(object button, object image)
		{
			((LollipopButton)button).Image = (Image)image;
		}

		internal static void SetIsThumbnail(object button, bool value)
		{
			((LollipopButton)button).IsThumbnail = value;
		}

		internal static void SetRadius(object button, float value)
		{
			((LollipopButton)button).Radius = value;
		}

		internal static void SetTBX(object button, float value)
		{
			((LollipopButton)button).TBX = value;
		}

		internal static void SetTBY(object button, float value)
		{
			((LollipopButton)button).TBY = value;
		}

		internal static void SetTHBText(object button, object text)
		{
			((LollipopButton)button).THBText = (string)text;
		}

		internal static void SetThumbnailColor(object button, object color)
		{
			((LollipopButton)button).ThumbnailColor = (string)color;
		}

		internal static void SetThumbnailSize(object button, int value)
		{
			((LollipopButton)button).ThumbnailSize = value;
		}

		/// <summary>
		/// Uses +=, so calling this twice with the same delegate makes the handler run twice on
		/// each click.
		/// </summary>
		internal static void AddClickHandler(object control, object handler)
		{
			((Control)control).Click += (EventHandler)handler;
		}

		internal static void SetAnchor(object control, AnchorStyles anchor)
		{
			((Control)control).Anchor = anchor;
		}

		internal static Color GetActiveBorderColor()
		{
			return SystemColors.ActiveBorder;
		}

		internal static void SetColumnCount(object panel, int count)
		{
			((TableLayoutPanel)panel).ColumnCount = count;
		}

		internal static object GetColumnStyles(object panel)
		{
			return ((TableLayoutPanel)panel).ColumnStyles;
		}

		/// <summary>
		/// Returns the index at which the collection stored the style. ColumnCount is set
		/// separately through SetColumnCount and does not change when a style is added.
		/// </summary>
		internal static int AddColumnStyle(object styles, object style)
		{
			return ((TableLayoutColumnStyleCollection)styles).Add((ColumnStyle)style);
		}

		internal static object GetTableLayoutControls(object panel)
		{
			return ((TableLayoutPanel)panel).Controls;
		}

		/// <summary>
		/// Places the control in the given column and row of the panel's grid of cells.
		/// </summary>
		internal static void AddControlAtCell(object controls, object control, int column, int row)
		{
			((TableLayoutControlCollection)controls).Add((Control)control, column, row);
		}

		internal static void SetRowCount(object panel, int count)
		{
			((TableLayoutPanel)panel).RowCount = count;
		}

		internal static object GetRowStyles(object panel)
		{
			return ((TableLayoutPanel)panel).RowStyles;
		}

		internal static int AddRowStyle(object styles, object style)
		{
			return ((TableLayoutRowStyleCollection)styles).Add((RowStyle)style);
		}

		internal static Color GetWhiteColor()
		{
			return Color.White;
		}

		internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
		{
			((ContainerControl)container).AutoScaleDimensions = dimensions;
		}

		internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
		{
			((ContainerControl)container).AutoScaleMode = mode;
		}

		internal static void SetAutoScroll(object control, bool value)
		{
			((ScrollableControl)control).AutoScroll = value;
		}

		internal static void SetClientSize(object form, Size size)
		{
			((Form)form).ClientSize = size;
		}

		internal static void SetControlBox(object form, bool value)
		{
			((Form)form).ControlBox = value;
		}

		/// <summary>
		/// Casts to frmIslemRapor rather than Control because DoubleBuffered is protected on
		/// Control, so it can only be set from inside this derived class through an instance of it.
		/// </summary>
		internal static void SetDoubleBuffered(object control, bool value)
		{
			((frmIslemRapor)control).DoubleBuffered = value;
		}

		internal static void SetFormBorderStyle(object form, FormBorderStyle style)
		{
			((Form)form).FormBorderStyle = style;
		}

		internal static void SetStartPosition(object form, FormStartPosition position)
		{
			((Form)form).StartPosition = position;
		}

		internal static void SetWindowState(object form, FormWindowState state)
		{
			((Form)form).WindowState = state;
		}

		/// <summary>
		/// As with AddClickHandler, repeated calls stack the same handler, so Load would run it
		/// more than once.
		/// </summary>
		internal static void AddLoadHandler(object form, object handler)
		{
			((Form)form).Load += (EventHandler)handler;
		}

		/// <summary>
		/// With performLayout true, pending layout requests are applied at once; with false, they
		/// wait for the next layout pass.
		/// </summary>
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		/// <summary>
		/// An object that does not implement ISupportInitialize fails at the cast before EndInit is
		/// reached.
		/// </summary>
		internal static void EndInitialization(object component)
		{
			((ISupportInitialize)component).EndInit();
		}

		/// <summary>
		/// The body is the same as ResumeControlLayout, so either helper gives the same result.
		/// </summary>
		internal static void ResumeLayoutNow(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
	}
}
