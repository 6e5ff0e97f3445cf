/*
 * Supplies static helpers for the frmRaporlar form that either return a fixed color or, given an
 * argument typed only as object, cast it to the WinForms type it needs and then read one property,
 * set one property, attach one event handler or end initialization. Calls can be chained to set up
 * a DataGridView and its row template, an ErrorProvider and the form itself. The helpers hold no
 * state. Every method carries NoInlining, so the JIT keeps each as its own call instead of folding
 * it into the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmRaporlar : Form
    {
        /// <summary>
        /// Returns a fixed named color; the color helpers below work the same way and take no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color FuchsiaColor()
        {
            return Color.Fuchsia;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color OrangeColor()
        {
            return Color.Orange;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color YellowGreenColor()
        {
            return Color.YellowGreen;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color LightSteelBlueColor()
        {
            return Color.LightSteelBlue;
        }

        /// <summary>
        /// The first argument must be a DataGridView and the second a DataGridViewCellStyle.
        /// Otherwise the cast throws InvalidCastException, and a null grid fails with
        /// NullReferenceException when the property is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object grid, object style) => ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeRowsMode(object grid, DataGridViewAutoSizeRowsMode mode) => ((DataGridView)grid).AutoSizeRowsMode = mode;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellBorderStyle(object grid, DataGridViewCellBorderStyle style) => ((DataGridView)grid).CellBorderStyle = style;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersBorderStyle(object grid, DataGridViewHeaderBorderStyle style) => ((DataGridView)grid).ColumnHeadersBorderStyle = style;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color DimGrayColor()
        {
            return Color.DimGray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object grid, int height) => ((DataGridView)grid).ColumnHeadersHeight = height;

        /// <summary>
        /// Returns the grid's RowTemplate as object, so it can be passed straight to
        /// SetDividerHeight, SetRowHeight or the band helpers to shape rows the grid creates later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid) => ((DataGridView)grid).RowTemplate;

        /// <summary>
        /// Accepts any DataGridViewRow, including the template returned by GetRowTemplate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDividerHeight(object row, int height) => ((DataGridViewRow)row).DividerHeight = height;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode) => ((DataGridView)grid).SelectionMode = mode;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color PeachPuffColor()
        {
            return Color.PeachPuff;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color LightCyanColor()
        {
            return Color.LightCyan;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color DarkSeaGreenColor()
        {
            return Color.DarkSeaGreen;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height) => ((DataGridViewRow)row).Height = height;

        /// <summary>
        /// Takes a DataGridViewBand, the base class of both rows and columns, so one helper serves
        /// either kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState resizable) => ((DataGridViewBand)band).Resizable = resizable;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color DarkOliveGreenColor()
        {
            return Color.DarkOliveGreen;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color SilverColor()
        {
            return Color.Silver;
        }

        /// <summary>
        /// Unlike the named colors, this is a system color, so its actual value follows the current
        /// Windows theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ControlLightLightColor()
        {
            return SystemColors.ControlLightLight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool visible) => ((DataGridViewBand)band).Visible = visible;

        /// <summary>
        /// ErrorProvider.ContainerControl needs a ContainerControl; a Form qualifies because Form
        /// derives from ContainerControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContainerControl(object errorProvider, object container) => ((ErrorProvider)errorProvider).ContainerControl = (ContainerControl)container;

        /// <summary>
        /// AutoScaleDimensions is defined on ContainerControl, so any form or user control can be
        /// passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object control, SizeF dimensions) => ((ContainerControl)control).AutoScaleDimensions = dimensions;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object control, AutoScaleMode mode) => ((ContainerControl)control).AutoScaleMode = mode;

        /// <summary>
        /// Casts to ScrollableControl, so panels as well as forms are accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScroll(object control, bool autoScroll) => ((ScrollableControl)control).AutoScroll = autoScroll;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size) => ((Form)form).ClientSize = size;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBox(object form, bool controlBox) => ((Form)form).ControlBox = controlBox;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) => ((Control)control).Controls;

        /// <summary>
        /// DoubleBuffered is protected on Control. The argument is cast to frmRaporlar because C#
        /// lets this class reach a protected member only through an instance of its own type, so
        /// any other control throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleBuffered(object control, bool doubleBuffered) => ((frmRaporlar)control).DoubleBuffered = doubleBuffered;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle style) => ((Form)form).FormBorderStyle = style;

        /// <summary>
        /// The name argument must be a string or null; any other type throws on the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name) => ((Control)control).Name = (string)name;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object form, FormStartPosition position) => ((Form)form).StartPosition = position;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWindowState(object form, FormWindowState state) => ((Form)form).WindowState = state;

        /// <summary>
        /// Adds the handler to Load without removing any handler already attached, so calling this
        /// twice makes the handler run twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler) => ((Form)form).Load += (EventHandler)handler;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object form, object handler) => ((Form)form).Shown += (EventHandler)handler;

        /// <summary>
        /// Calls Control.ResumeLayout. Passing true applies layout requests that were held while
        /// layout was suspended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout) => ((Control)control).ResumeLayout(performLayout);

        /// <summary>
        /// Ends an initialization phase begun with BeginInit, as grids and other ISupportInitialize
        /// components need. The object must implement ISupportInitialize, otherwise the cast
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FinishInit(object component) => ((ISupportInitialize)component).EndInit();

        /// <summary>
        /// Has the same body as ResumeFormLayout and accepts any Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) => ((Control)control).ResumeLayout(performLayout);
    }
}
