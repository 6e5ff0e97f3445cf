/*
 * Static helpers that take object arguments, cast each one to a Windows Forms type or to the
 * CalculatorButton or ImageButton types, and then make a single property assignment, event
 * subscription or layout call. Callers can set up grids, buttons and the form through these calls
 * without holding typed references. If an argument has the wrong runtime type, the cast throws
 * InvalidCastException. If the target is null, a NullReferenceException is thrown when the member
 * is reached. ComboboxItem pairs display text with a value for list controls.
 */
using PopCalc.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        /// <summary>
        /// Format takes a .NET format string; for example "N2" shows 1234.5 as 1,234.50 under an
        /// en-US culture.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// The value is passed through uncast, so any object can be shown in cells whose value is
        /// null or DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object nullValue)
        {
            ((DataGridViewCellStyle)style).NullValue = nullValue;
        }

        /// <summary>
        /// Rows and columns both derive from DataGridViewBand, so this one helper styles either
        /// kind.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetButtonFlatStyle(object button, FlatStyle flatStyle)
        {
            ((CalculatorButton)button).ButtonFlatStyle = flatStyle;
        }

        internal static object GetResourceObject(object resources, object name)
        {
            // GetObject returns null when no resource has this name, and the result stays an
            // object until a setter such as SetButtonImage casts it.
            return ((ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// A null image passes the cast and is assigned as is.
        /// </summary>
        internal static void SetButtonImage(object button, object image)
        {
            ((ImageButton)button).ButtonImage = (Image)image;
        }

        internal static void SetCalculatorBorderColor(object button, Color color)
        {
            ((CalculatorButton)button).CalculatorBorderColor = color;
        }

        internal static void SetCalculatorNumberColor(object button, Color color)
        {
            ((CalculatorButton)button).CalculatorNumberColor = color;
        }

        internal static void SetCalculatorOperatorColor(object button, Color color)
        {
            ((CalculatorButton)button).CalculatorOperatorColor = color;
        }

        internal static void SetImageOffset(object button, Point offset)
        {
            ((ImageButton)button).ImageOffset = offset;
        }

        internal static void SetAllowUserToResizeColumns(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToResizeColumns = allow;
        }

        internal static void SetAllowUserToResizeRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToResizeRows = allow;
        }

        internal static Color GetSilverColor()
        {
            // Always returns the same fixed color, which callers can use in the color setters
            // below.
            return Color.Silver;
        }

        /// <summary>
        /// This style is applied to every other row, the odd-indexed ones, on top of the grid's
        /// default cell style.
        /// </summary>
        internal static void SetAlternatingRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridBackgroundColor(object grid, Color color)
        {
            ((DataGridView)grid).BackgroundColor = color;
        }

        internal static void SetColumnHeadersHeight(object grid, int height)
        {
            ((DataGridView)grid).ColumnHeadersHeight = height;
        }

        /// <summary>
        /// This makes the whole grid read-only, while SetBandReadOnly affects just one row or
        /// column.
        /// </summary>
        internal static void SetGridReadOnly(object grid, bool readOnly)
        {
            ((DataGridView)grid).ReadOnly = readOnly;
        }

        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        /// <summary>
        /// AutoScaleDimensions works together with SetAutoScaleMode, and both should be set before
        /// the layout is resumed so scaling uses them.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, SizeF dimensions)
        {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetControlBox(object form, bool controlBox)
        {
            ((Form)form).ControlBox = controlBox;
        }

        internal static object GetControls2(object control)
        {
            // The ControlCollection is returned as an object, so the caller must cast it before
            // adding child controls.
            return ((Control)control).Controls;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        /// <summary>
        /// When true, the form gets key events before the focused control, so a KeyDown handler
        /// attached to the form sees every keystroke.
        /// </summary>
        internal static void SetKeyPreview(object form, bool keyPreview)
        {
            ((Form)form).KeyPreview = keyPreview;
        }

        internal static void SetControlName2(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetShowInTaskbar(object form, bool showInTaskbar)
        {
            ((Form)form).ShowInTaskbar = showInTaskbar;
        }

        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate or the cast throws; adding the same handler
        /// twice makes it run twice per Load.
        /// </summary>
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddKeyDownHandler2(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// Passing false defers layout until PerformControlLayout is called, which lets many
        /// settings be applied in one layout pass.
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
        /// EndInit closes an ISupportInitialize batch, which needs a matching BeginInit before it.
        /// </summary>
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This makes the same ResumeLayout call as ResumeControlLayout.
        /// </summary>
        internal static void RestoreControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// A ComboBox shows ToString when no DisplayMember is set, so Text is what the user sees
        /// and Value holds the associated data.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
