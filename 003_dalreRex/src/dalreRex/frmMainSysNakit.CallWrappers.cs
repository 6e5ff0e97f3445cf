/*
 * Thin static setters, getters and event wiring for Windows Forms objects. Each takes its target
 * as object and casts it to the control, grid, column, style, timer, form or custom button type it
 * touches, then sets one property, adds one handler or calls one layout method. None keeps state,
 * and each call acts at once on the instance passed. A wrong-typed argument throws
 * InvalidCastException at the cast, and a null target throws when the member is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PopCalc.Library;
using System.Data.Common;
using System.Windows;

namespace dalreRex
{
	public partial class frmMainSysNakit : System.Windows.Forms.Form
	{
		/// <summary>
		/// The text is cast, not converted, so passing a non-string such as a number throws instead
		/// of being formatted.
		/// </summary>
		internal static void SetColumnHeaderText(object column, object text)
		{
			((DataGridViewColumn)column).HeaderText = (string)text;
		}

		internal static void SetColumnName(object column, object name)
		{
			((DataGridViewColumn)column).Name = (string)name;
		}

		internal static void SetColumnWidth(object column, int width)
		{
			((DataGridViewColumn)column).Width = width;
		}

		/// <summary>
		/// A standard .NET format string such as "N2" makes a cell holding 1234.5 read 1,234.50
		/// under an English culture.
		/// </summary>
		internal static void SetCellStyleFormat(object style, object format)
		{
			((DataGridViewCellStyle)style).Format = (string)format;
		}

		/// <summary>
		/// The value is stored uncast, so any object may be given; the grid shows it in cells whose
		/// value is null or DBNull.
		/// </summary>
		internal static void SetCellStyleNullValue(object style, object nullValue)
		{
			((DataGridViewCellStyle)style).NullValue = nullValue;
		}

		/// <summary>
		/// The band may be a column or a row; cell-level styles still override the default set
		/// here.
		/// </summary>
		internal static void SetBandDefaultCellStyle(object band, object style)
		{
			((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
		}

		internal static System.Drawing.Color GetDarkVioletColor()
		{
			return System.Drawing.Color.DarkViolet;
		}

		/// <summary>
		/// Each call adds one more subscription, so registering the same delegate twice makes it
		/// run twice per key press.
		/// </summary>
		internal static void AddControlKeyDownHandler(object control, object handler)
		{
			((Control)control).KeyDown += (KeyEventHandler)handler;
		}

		internal static System.Drawing.Color GetGainsboroColor()
		{
			return System.Drawing.Color.Gainsboro;
		}

		/// <summary>
		/// Targets the older DataGrid control, so passing a DataGridView fails the cast.
		/// </summary>
		internal static void SetDataGridBackgroundColor(object grid, System.Drawing.Color color)
		{
			((DataGrid)grid).BackgroundColor = color;
		}

		internal static void SetDataGridDataMember(object grid, object dataMember)
		{
			((DataGrid)grid).DataMember = (string)dataMember;
		}

		internal static System.Drawing.Color GetControlTextColor()
		{
			return System.Drawing.SystemColors.ControlText;
		}

		internal static void SetDataGridHeaderForeColor(object grid, System.Drawing.Color color)
		{
			((DataGrid)grid).HeaderForeColor = color;
		}

		internal static void SetDataGridRowHeadersVisible(object grid, bool visible)
		{
			((DataGrid)grid).RowHeadersVisible = visible;
		}

		internal static void AddControlGotFocusHandler(object control, object handler)
		{
			((Control)control).GotFocus += (EventHandler)handler;
		}

		internal static void AddComboBoxSelectedIndexChangedHandler(object comboBox, object handler)
		{
			((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
		}

		internal static void AddControlLeaveHandler(object control, object handler)
		{
			((Control)control).Leave += (EventHandler)handler;
		}

		/// <summary>
		/// Setting Enabled to true starts the interval, and handlers added through
		/// AddTimerTickHandler then run on the UI thread at each tick.
		/// </summary>
		internal static void SetTimerEnabled(object timer, bool enabled)
		{
			((System.Windows.Forms.Timer)timer).Enabled = enabled;
		}

		internal static void AddTimerTickHandler(object timer, object handler)
		{
			((System.Windows.Forms.Timer)timer).Tick += (EventHandler)handler;
		}

		internal static void SetCalculatorButtonFlatStyle(object button, FlatStyle flatStyle)
		{
			((CalculatorButton)button).ButtonFlatStyle = flatStyle;
		}

		internal static void SetImageButtonImage(object button, object image)
		{
			((ImageButton)button).ButtonImage = (System.Drawing.Image)image;
		}

		internal static System.Drawing.Color GetBlueColor()
		{
			return System.Drawing.Color.Blue;
		}

		internal static void SetCalculatorBorderColor(object button, System.Drawing.Color color)
		{
			((CalculatorButton)button).CalculatorBorderColor = color;
		}

		internal static void SetCalculatorNumberColor(object button, System.Drawing.Color color)
		{
			((CalculatorButton)button).CalculatorNumberColor = color;
		}

		internal static System.Drawing.Color GetMaroonColor()
		{
			return System.Drawing.Color.Maroon;
		}

		internal static void SetCalculatorOperatorColor(object button, System.Drawing.Color color)
		{
			((CalculatorButton)button).CalculatorOperatorColor = color;
		}

		internal static void SetImageButtonImageOffset(object button, System.Drawing.Point offset)
		{
			((ImageButton)button).ImageOffset = offset;
		}

		internal static void SetContainerAutoScaleDimensions(object container, System.Drawing.SizeF dimensions)
		{
			((ContainerControl)container).AutoScaleDimensions = dimensions;
		}

		internal static void SetContainerAutoScaleMode(object container, AutoScaleMode mode)
		{
			((ContainerControl)container).AutoScaleMode = mode;
		}

		internal static System.Drawing.Color GetNavyColor()
		{
			return System.Drawing.Color.Navy;
		}

		internal static void SetFormClientSize(object form, System.Drawing.Size size)
		{
			((Form)form).ClientSize = size;
		}

		internal static void SetFormControlBox(object form, bool controlBox)
		{
			((Form)form).ControlBox = controlBox;
		}

		internal static object GetControlCollection(object control)
		{
			return ((Control)control).Controls;
		}

		internal static void SetFormBorderStyle(object form, FormBorderStyle borderStyle)
		{
			((Form)form).FormBorderStyle = borderStyle;
		}

		/// <summary>
		/// With KeyPreview true, the form receives key events before the focused control, so
		/// form-level KeyDown handlers see keys first.
		/// </summary>
		internal static void SetFormKeyPreview(object form, bool keyPreview)
		{
			((Form)form).KeyPreview = keyPreview;
		}

		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void SetFormWindowState(object form, FormWindowState windowState)
		{
			((Form)form).WindowState = windowState;
		}

		internal static void AddFormLoadHandler(object form, object handler)
		{
			((Form)form).Load += (EventHandler)handler;
		}

		/// <summary>
		/// Does the same as AddControlKeyDownHandler: either one adds the handler to KeyDown.
		/// </summary>
		internal static void AddControlKeyDownRegistration(object control, object handler)
		{
			((Control)control).KeyDown += (KeyEventHandler)handler;
		}

		/// <summary>
		/// Ends a batch begun with BeginInit on the same component, which must implement
		/// ISupportInitialize.
		/// </summary>
		internal static void EndControlInitialization(object component)
		{
			((System.ComponentModel.ISupportInitialize)component).EndInit();
		}

		/// <summary>
		/// Pairs with an earlier SuspendLayout; true applies pending layout now, while false leaves
		/// it for the next layout pass.
		/// </summary>
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		internal static void PerformControlLayout(object control)
		{
			((Control)control).PerformLayout();
		}

		/// <summary>
		/// Forwards performLayout unchanged, so it behaves exactly like ResumeControlLayout.
		/// </summary>
		internal static void ResumeControlLayoutDeferred(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		/// <summary>
		/// A ComboBox shows an item's ToString when no DisplayMember is set, so Text is what the
		/// user sees while Value travels with the selection.
		/// </summary>
		public class ComboboxItem
		{
			public string Text
			{
				get;
				set;
			}
			public object Value
			{
				get;
				set;
			}
			public override string ToString()
			{
				return Text;
			}
		}

		internal static string GetString(int id)
		{
			return string.Empty;
		}
	}
}
