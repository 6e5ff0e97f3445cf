/*
 * Static helpers each take an untyped object, cast it to one Windows Forms or library control
 * type, and then set one property, attach one event handler or finish one layout or initialization
 * step. Each helper stands alone, so the caller decides the order, such as ending initialization
 * and resuming layout after properties are set. The part also holds a cash-register model enum, a
 * small holder of two string lists, and a serializable singleton whose static callback field is
 * shared by all its instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Web.Services;
using System.ServiceModel;
using System.Xml.XPath;
using FastReport;
using System.Web;
using Sellalor.Elvovik;
using PrireRio;
using dalreRex.WsHMarketTRX;
using WinFormAnimation;
using dalreRex.frmBlok;
using dalreRex.AddonControl;
using PopCalc;
using Obdelin.Controls;
using NJFLib.Controls;
using Axcidv5callerid;

namespace dalreRex
{
/// <summary>
/// Ana Form
/// </summary>
public partial class frmMainSys : Form
{
    /// <summary>
    /// Members are numbered from 0 in declaration order, so the first member is the default value,
    /// and inserting or reordering members changes the numbers of those after it.
    /// </summary>
    public enum YazarKasaModelEnum
    {
        Yok,
        HuginFt202,
        InterINPOS,
        OlivettiDRANOTRO990,
        OlivettiMx975,
        Profilo,
        IngenicoIDE280
    }

    /// <summary>
    /// The list references are readonly and the properties have only getters, but callers still get
    /// the mutable lists through IList and can add or remove items, and nothing keeps the two lists
    /// the same length.
    /// </summary>
    public class Section
    {
        private readonly List<string> _xPos = new List<string>();
        private readonly List<string> _yPos = new List<string>();

        public IList<string> xPos => _xPos;

        public IList<string> yPos => _yPos;
    }

    [Serializable]
    private sealed class JsCallbackHolder
    {
        /// <summary>
        /// Created once when the type initializes; because the constructor is public, other
        /// instances can still be made alongside it.
        /// </summary>
        public static readonly JsCallbackHolder Instance = new JsCallbackHolder();

        /// <summary>
        /// Static and not readonly, so all instances share one value, which is null until something
        /// assigns it.
        /// </summary>
        public static JSMethodCallback Callback;

        public JsCallbackHolder()
        {
        }

        internal void OnJsMethod(IJSObject parent, IJSMethod Method)
        {
        }
    }

    /// <summary>
    /// Every helper below follows one rule: an argument of the wrong runtime type throws
    /// InvalidCastException at the cast, and a null target passes the cast but throws
    /// NullReferenceException when the member is used.
    /// </summary>
    internal static void SetTransparentColor(object imageList, Color color)
    {
        ((ImageList)imageList).TransparentColor = color;
    }

    internal static void SetAnimationSpeed(object progressControl, short value)
    {
        ((ObdelinProgressControl)progressControl).AnimationSpeed = value;
    }

    internal static Color GetActiveCaptionColor()
    {
        return SystemColors.ActiveCaption;
    }

    internal static void AddMouseEnter(object control, object handler)
    {
        ((Control)control).MouseEnter += (EventHandler)handler;
    }

    internal static Color GetActiveBorderColor()
    {
        return SystemColors.ActiveBorder;
    }

    internal static Color GetLimeColor()
    {
        return Color.Lime;
    }

    internal static Color GetSilverColor()
    {
        return Color.Silver;
    }

    internal static void SetPictureBoxTabIndex(object pictureBox, int value)
    {
        ((PictureBox)pictureBox).TabIndex = value;
    }

    internal static void SetPictureBoxTabStop(object pictureBox, bool value)
    {
        ((PictureBox)pictureBox).TabStop = value;
    }

    internal static void SetLabelBorderStyle(object label, BorderStyle value)
    {
        ((Label)label).BorderStyle = value;
    }

    /// <summary>
    /// The state object must be an AxHost.State; any other type throws at the cast.
    /// </summary>
    internal static void SetOcxState(object axHost, object state)
    {
        ((AxHost)axHost).OcxState = (AxHost.State)state;
    }

    /// <summary>
    /// The handler must already be a delegate of exactly this event handler type, because a
    /// delegate of another type with the same signature still fails the cast.
    /// </summary>
    internal static void AddOnCallerID(object callerId, object handler)
    {
        ((AxCIDv5)callerId).OnCallerID += (ICIDv5Events_OnCallerIDEventHandler)handler;
    }

    internal static void AddOnSignalA(object callerId, object handler)
    {
        ((AxCIDv5)callerId).OnSignalA += (ICIDv5Events_OnSignalAEventHandler)handler;
    }

    /// <summary>
    /// When true, the check box can also take the Indeterminate state when its state cycles.
    /// </summary>
    internal static void SetThreeState(object checkBox, bool value)
    {
        ((System.Windows.Forms.CheckBox)checkBox).ThreeState = value;
    }

    internal static void SetAutoScroll(object control, bool value)
    {
        ((ScrollableControl)control).AutoScroll = value;
    }

    internal static void SetAutoSizeMode(object panel, AutoSizeMode value)
    {
        ((Panel)panel).AutoSizeMode = value;
    }

    internal static void SetFlowDirection(object panel, FlowDirection value)
    {
        ((FlowLayoutPanel)panel).FlowDirection = value;
    }

    internal static void AddTimerTick(object timer, object handler)
    {
        ((System.Windows.Forms.Timer)timer).Tick += (EventHandler)handler;
    }

    /// <summary>
    /// Assigning an ImageStream replaces the images in the list with those in the streamer.
    /// </summary>
    internal static void SetImageStream(object imageList, object stream)
    {
        ((ImageList)imageList).ImageStream = (ImageListStreamer)stream;
    }

    /// <summary>
    /// The index must refer to an image that already exists in the collection, so this call comes
    /// after the images are loaded, for example by SetImageStream.
    /// </summary>
    internal static void SetImageKeyName(object images, int index, object name)
    {
        ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
    }

    internal static void SetAnimationDelay(object splitter, int value)
    {
        ((CollapsibleSplitter)splitter).AnimationDelay = value;
    }

    internal static void SetAnimationStep(object splitter, int value)
    {
        ((CollapsibleSplitter)splitter).AnimationStep = value;
    }

    internal static void SetBorderStyle3D(object splitter, Border3DStyle value)
    {
        ((CollapsibleSplitter)splitter).BorderStyle3D = value;
    }

    internal static void SetControlToHide(object splitter, object control)
    {
        ((CollapsibleSplitter)splitter).ControlToHide = (Control)control;
    }

    internal static void SetExpandParentForm(object splitter, bool value)
    {
        ((CollapsibleSplitter)splitter).ExpandParentForm = value;
    }

    internal static void SetSplitterTabStop(object splitter, bool value)
    {
        ((Splitter)splitter).TabStop = value;
    }

    internal static void SetUseAnimations(object splitter, bool value)
    {
        ((CollapsibleSplitter)splitter).UseAnimations = value;
    }

    internal static void SetVisualStyle(object splitter, VisualStyles value)
    {
        ((CollapsibleSplitter)splitter).VisualStyle = value;
    }

    /// <summary>
    /// Scaling uses the ratio of the current font or DPI to these dimensions, so this value and the
    /// mode set by SetAutoScaleMode work as a pair.
    /// </summary>
    internal static void SetAutoScaleDimensions(object container, SizeF value)
    {
        ((ContainerControl)container).AutoScaleDimensions = value;
    }

    internal static void SetAutoScaleMode(object container, AutoScaleMode value)
    {
        ((ContainerControl)container).AutoScaleMode = value;
    }

    internal static void SetClientSize(object form, Size value)
    {
        ((Form)form).ClientSize = value;
    }

    internal static void SetControlBox(object form, bool value)
    {
        ((Form)form).ControlBox = value;
    }

    internal static void SetFormBorderStyle(object form, FormBorderStyle value)
    {
        ((Form)form).FormBorderStyle = value;
    }

    internal static void SetKeyPreview(object form, bool value)
    {
        ((Form)form).KeyPreview = value;
    }

    /// <summary>
    /// A null name passes the string cast unchanged, while a non-string object throws.
    /// </summary>
    internal static void SetName(object control, object name)
    {
        ((Control)control).Name = (string)name;
    }

    internal static void SetPadding(object control, System.Windows.Forms.Padding value)
    {
        ((Control)control).Padding = value;
    }

    /// <summary>
    /// No cast here: Tag accepts any object, including null.
    /// </summary>
    internal static void SetTag(object control, object value)
    {
        ((Control)control).Tag = value;
    }

    internal static void AddFormClosed(object form, object handler)
    {
        ((Form)form).FormClosed += (FormClosedEventHandler)handler;
    }

    internal static void AddLoad(object form, object handler)
    {
        ((Form)form).Load += (EventHandler)handler;
    }

    internal static void AddKeyDown(object control, object handler)
    {
        ((Control)control).KeyDown += (KeyEventHandler)handler;
    }

    internal static void AddResize(object control, object handler)
    {
        ((Control)control).Resize += (EventHandler)handler;
    }

    /// <summary>
    /// Ends a layout suspension; with performLayout true, pending layout runs at once, and with
    /// false it waits for the next layout pass.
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
    /// Closes a batch started by BeginInit on an ISupportInitialize component, so it belongs after
    /// that component's properties are set.
    /// </summary>
    internal static void EndInitOf(object component)
    {
        ((ISupportInitialize)component).EndInit();
    }

    /// <summary>
    /// Same call as ResumeControlLayout; both end a SuspendLayout and differ only in name.
    /// </summary>
    internal static void ResumeFormLayout(object control, bool performLayout)
    {
        ((Control)control).ResumeLayout(performLayout);
    }
}
}
