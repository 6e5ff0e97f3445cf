/*
 * Small static helpers each cast an untyped object to one WinForms or custom control type and set
 * or read a single property, return a colour, or attach a handler. The Load handler then takes the
 * connection setting whose init is 1, loads it with yukle, and reads the first row of the ayarlar
 * table. It reads that row through the online client query or the local MSSql helper. Two text
 * columns from it are split into lines and shown in two labels one line at a time.
 */
using D10IntegrationLib;
using RJCodeAdvance.RJControls;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using dalreRex;
using static dalreRex.BaglantiAyar;


namespace dalreRex
{
    public partial class frmBaglantiAyarlari:Form
    {

        /// <summary>
        /// Each helper throws InvalidCastException if the object is not of the type it casts to.
        /// Nothing here checks the type first.
        /// </summary>
        internal static void SetNumericMaximum(object control, decimal value) => ((NumericUpDown)control).Maximum = value;

        internal static void SetNumericMinimum(object control, decimal value) => ((NumericUpDown)control).Minimum = value;

        internal static void SetUpDownBorderStyle(object control, BorderStyle value) => ((UpDownBase)control).BorderStyle = value;

        internal static Color GetControlDarkColor()
        {
            return SystemColors.ControlDark;
        }

        internal static void SetTextBoxMultiline(object control, bool value) => ((TextBoxBase)control).Multiline = value;

        /// <summary>
        /// The handler must really be an EventHandler, since the cast is direct and not a
        /// conversion.
        /// </summary>
        internal static void AddCheckStateChangedHandler(object control, object handler) => ((POS.Controls.CustomToggleSwitch)control).CheckStateChanged += (EventHandler)handler;

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static void SetControlMargin(object control, Padding value) => ((Control)control).Margin = value;

        internal static Color GetMediumSlateBlueColor()
        {
            return Color.MediumSlateBlue;
        }

        internal static void SetRadioCheckedColor(object control, Color value) => ((RJRadioButton)control).CheckedColor = value;

        internal static void SetControlMinimumSize(object control, Size value) => ((Control)control).MinimumSize = value;

        internal static void SetRadioTabStop(object control, bool value) => ((RadioButton)control).TabStop = value;

        internal static void SetRadioUncheckedColor(object control, Color value) => ((RJRadioButton)control).UnCheckedColor = value;

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        internal static void SetContainerAutoScaleDimensions(object control, SizeF value) => ((ContainerControl)control).AutoScaleDimensions = value;

        internal static void SetContainerAutoScaleMode(object control, AutoScaleMode value) => ((ContainerControl)control).AutoScaleMode = value;

        internal static void SetFormClientSize(object form, Size value) => ((Form)form).ClientSize = value;

        internal static void SetFormControlBox(object form, bool value) => ((Form)form).ControlBox = value;

        internal static object GetChildControls(object control) => ((Control)control).Controls;

        /// <summary>
        /// The cast is to this form's own type because DoubleBuffered is protected, so only code
        /// inside the class can set it.
        /// </summary>
        internal static void SetControlDoubleBuffered(object control, bool value) => ((frmBaglantiAyarlari)control).DoubleBuffered = value;

        internal static Color GetActiveCaptionTextColor()
        {
            return SystemColors.ActiveCaptionText;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle value) => ((Form)form).FormBorderStyle = value;

        internal static void SetControlName(object control, object name) => ((Control)control).Name = (string)name;

        internal static void SetControlPadding(object control, Padding value) => ((Control)control).Padding = value;

        internal static void SetFormStartPosition(object form, FormStartPosition value) => ((Form)form).StartPosition = value;

        internal static void SetFormWindowState(object form, FormWindowState value) => ((Form)form).WindowState = value;

        internal static void AddFormLoadHandler(object form, object handler) => ((Form)form).Load += (EventHandler)handler;

        internal static void ResumeControlLayout(object control, bool performLayout) => ((Control)control).ResumeLayout(performLayout);

        internal static void PerformControlLayout(object control) => ((Control)control).PerformLayout();

        internal static void EndSupportInit(object component) => ((ISupportInitialize)component).EndInit();

        internal static void ResumeControlLayoutOnce(object control, bool performLayout) => ((Control)control).ResumeLayout(performLayout);

        /// <summary>
        /// The method is async void, so the outer try is what catches failures here, including
        /// those from the awaited calls.
        /// </summary>
        private async void frmBaglantiAyarlari_Load(object sender, EventArgs e)
        {
            try
            {
                // FirstOrDefault yields null when no setting has init equal to 1. In that case
                // yukle is skipped and the form keeps its current field values.
                BaglantiAyar ayar = MSSql.Baglantiler.FirstOrDefault(z => z.init == 1);
                if (ayar != null)
                {
                    await yukle(ayar);
                }
                // Exceptions in this message block are caught and ignored, so they never reach
                // ErrorSender and the form still loads.
                try
                {
                    String MESAJ_SERVER = "";
                    String MESAJ_BROADCAST = "";

                    // Any one of the three conditions picks the client query. For example,
                    // BAGLANTI being false uses it even when D10_SERVER is not ONLINE. cmbtur.Text
                    // is read after yukle has run.
                    if (fSettings.D10_SERVER == "ONLINE" || fSettings.BAGLANTI == false || this.cmbtur.Text == "ONLINE")
                    {
                        DataTable dtx1 = await POSLib.Islem.VTBAGLAN.SorguClient("select ayarlar.* from ayarlar");
                        if (dtx1.Rows.Count > 0)
                        {
                            // Only the first row is used. With no rows, both strings stay empty.
                            MESAJ_SERVER = dtx1.Rows[0]["tsp_subject"].ToString();
                            MESAJ_BROADCAST = dtx1.Rows[0]["tsp_forward_email"].ToString();
                        }


                    }
                    else
                    {

                        DataTable dtx = MSSql.GetDataTable("select ayarlar.* from ayarlar");
                        if (dtx.Rows.Count > 0)
                        {
                            MESAJ_SERVER = dtx.Rows[0]["tsp_subject"].ToString();
                            MESAJ_BROADCAST = dtx.Rows[0]["tsp_forward_email"].ToString();
                        }


                    }

                    // The "\r\n" separator is listed before "\r", so a CRLF break counts as one
                    // break and not two. An empty string still yields one empty element, so each
                    // loop runs at least once.
                    String[] MESAJ = MESAJ_SERVER.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    String[] MESAJ_CAY = MESAJ_BROADCAST.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    for (int i = 0; i < MESAJ.Length; i++)
                    {
                        // The label's current text is itself the format string. Any {0} and {1} in
                        // it get the version type and version on the first pass, and later passes
                        // reuse the already formatted text.
                        this.lblServerTitle.@Text = String.Format(this.lblServerTitle.@Text, fSettings.PROGRAM_VERSIYON_TIPI, fSettings.VERSIYON);
                        // DoEvents pumps the message queue so each assignment is painted before
                        // the next line is added.
                        this.lblServer.Text = String.Join(Environment.NewLine, MESAJ, 0, i + 1); Application.DoEvents();
                    }
                    // This loop works the same way for the broadcast text and its label pair.
                    for (int i = 0; i < MESAJ_CAY.Length; i++)
                    {
                        this.lblInstantTitle.@Text = String.Format(this.lblInstantTitle.@Text, fSettings.PROGRAM_VERSIYON_TIPI, fSettings.VERSIYON);
                        this.lblInstant.Text = String.Join(Environment.NewLine, MESAJ_CAY, 0, i + 1); Application.DoEvents();
                    }
                    

                }
                catch (Exception)
                {

                }





            }
            catch (Exception exp)
            {
                // Failures in finding or loading the connection setting end up here, before the
                // message block runs.
                common.ErrorSender(exp);
            }
        }


    }
}
