/*
 * Event handlers for the main sales form. They cover the end-of-day totals, the synchronisation
 * dialog, loading or cancelling a stored receipt, the report button toggle, drag scrolling,
 * marking grid cells and saving the grid layout on close. The handlers share SrvLib for server
 * calls and messages, and they share dtFisDetay as the current sale's detail table. The receipt
 * query replaces dtFisDetay and yxHixwH7dx, so it refuses to run while a sale is in progress.
 * Several handlers send their work through other form handlers instead of calling the server
 * directly.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlServerCe;
using ErikEJ.SqlCe;
using PrireRio;
using OpenNETCF.Net;
using System.Net.NetworkInformation;
using System.Media;
using YazarKasaDll;
using Microsoft.VisualBasic;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void btnGunSonu_Click(object sender, EventArgs e)
        {
            // If the totals query returns nothing, the handler leaves without changing any input.
            var dt = (DataTable)SrvLib.ServerQueryXML("user:yk_totals");
            if (SrvLib.DTIsEmpty(dt))
            {
                return;
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each row joins column 1, the separator literal and column 0 into eVTjSphkl8. It
                // then raises a simulated Return key, so edtBarkod_KeyDown handles every row as if
                // it had been typed in.
                eVTjSphkl8.Text = string.Concat(dt.Rows[i][1].ToString(), "SEPARATOR", dt.Rows[i][0].ToString());
                edtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }

        private void btnSenkronizasyon_Click(object sender, EventArgs e)
        {
            // SenkronDataUpdate runs after the dialog closes, whatever result it returned. The
            // using block disposes the form only after that call.
            using (frmSenkronizasyon form = new frmSenkronizasyon())
            {
                form.SrvLib = SrvLib;
                form.ShowDialog();
                form.SenkronDataUpdate();
            }
        }

        private void btnSorgulama_Click(object sender, EventArgs e)
        {
            ArrayList Vs;

            frmEvrakSorgulama Form;

            // A stored document can't be loaded while the sale grid has rows, because dtFisDetay
            // is overwritten further down.
            if (dtFisDetay.Rows.Count > 0)
            {
                SrvLib.ServerMessageShow("Satılan ürün dan dolayı iptal edilemiyor.");
                return;
            }

            Vs = new ArrayList();

            Form = new frmEvrakSorgulama();
            Form.SrvLib = SrvLib;
            // The cash-register print button is shown only when a register model is configured.
            Form.btnYKasayaYaz.Visible = YazarKasaModel != YazarKasaModelEnum.Yok;

            if (Form.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The selected receipt's header goes into yxHixwH7dx and its detail rows go into
            // dtFisDetay.
            yxHixwH7dx = (DataTable)SrvLib.ServerQueryXML(string.Format(
                "user:getPosDocumentById:deviceid={0}:cPeriod={1}:fisId={2}", SrvLib.Companyid, SrvLib.Cperiodid, Form.Selectreceiptid
                ));

            dtFisDetay = (DataTable)SrvLib.ServerQueryXML(string.Format("user:andor_pvariantsby" +
                "deviceid:dTId={0}:cPeriod={1}:fisId={2}", SrvLib.Companyid, SrvLib.Cperiodid, Form.Selectreceiptid));

            // Cancellation path. FisIptalEdilebilir decides whether the receipt may be cancelled,
            // and the register fields are read from the header's first row. Whether cancellation
            // succeeds, is refused or throws, the finally block rebuilds the opening datasets and
            // the sale data before the handler returns.
            if (Form.YazdirmaYK)
            {
                try
                {
                    try
                    {
                        if (FisIptalEdilebilir(yxHixwH7dx, dtFisDetay))
                        {
                            SrvLib.AddParameter(Vs, "@dtId", SrvLib.Companyid);
                            SrvLib.AddParameter(Vs, "@cPeriod", SrvLib.Cperiodid);
                            SrvLib.AddParameter(Vs, "@fisId", Form.Selectreceiptid);
                            SrvLib.AddParameter(Vs, "FprintNo", yxHixwH7dx.Rows[0]["FprintNo"].ToString());
                            SrvLib.AddParameter(Vs, "YKasaEku", yxHixwH7dx.Rows[0]["YKasaEku"].ToString());
                            SrvLib.AddParameter(Vs, "YKasaModel", yxHixwH7dx.Rows[0]["YKasaModel"].ToString());
                            SrvLib.AddParameter(Vs, "YKasaTip", yxHixwH7dx.Rows[0]["YKasaTip"].ToString());
                            // Optimisation runs first, then the cancel procedure, then the cancel
                            // log.
                            SrvLib.doFisOptimization();
                            SrvLib.ServerExecuteProc("user:pr_YKasaFisIptal", Vs);
                            SrvLib.FisIptalLog();
                        }
                        else
                        {
                            SrvLib.ServerMessageShow("Belge iptal edilemedi. Belgeyi kontrol ediniz.");
                        }
                    }
                    catch (Exception ex)
                    {
                        SrvLib.ServerMessageShow(ex.Message);
                    }
                }
                finally
                {
                    AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
                    SrvLib.SatisDataOlustur();
                }

                return;
            }

            try
            {
                // This button is built in code, named btnYKasayaYaz, and carries the receipt id in
                // Tag. It is passed as the sender to btnYKasayaYaz_Click, and the same id is kept
                // in bwr31PiOfS.
                LollipopButton lol = new LollipopButton();
                lol.Name = "btnYKasayaYaz";
                lol.Tag = Form.Selectreceiptid;
                EventArgs EArgs = new EventArgs();
                bwr31PiOfS = Form.Selectreceiptid;

                // With a register model set, the print handler runs only when QAY3dqV2p3 is 0 or 1
                // and Root is 104 or 101. With no model it always runs.
                if (YazarKasaModel != YazarKasaModelEnum.Yok)
                {
                    if (QAY3dqV2p3 == 0 || QAY3dqV2p3 == 1) { if (Root == 104) { btnYKasayaYaz_Click(lol, EArgs); } }
                    if (QAY3dqV2p3 == 0 || QAY3dqV2p3 == 1) { if (Root == 101) { btnYKasayaYaz_Click(lol, EArgs); } }
                }
                else
                {
                    btnYKasayaYaz_Click(lol, EArgs);
                }

            }
            catch
            {
            }
            finally
            {
                AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
            }
        }

        private void btnRapor_Click(object sender, EventArgs e)
        {
            frmreportv rp;

            // pIwp57pE5O.Tag holds 0 or 1 and must be a boxed int for this cast. At 0 the click
            // writes the employee log, switches to state 1 and hides the menu, without opening the
            // report.
            if ((int)pIwp57pE5O.Tag == 0)
            {
                SrvLib.AddEmployeeLog(false, out isAddEmployeeLog);
                pIwp57pE5O.Tag = 1;
                pIwp57pE5O.Text = "BUTTON_TEXT_1";
                ryAj0JoeQG.Visible = false;
                return;
            }

            // The report opens only if this check query returns no rows. Otherwise a message is
            // shown.
            using (DataTable dtKontrol = (DataTable)SrvLib.ServerQuery(string.Concat("QUERY_PART_1", SrvLib.Companyid.ToString(), "QUERY_PART_2")))
            {
                if (!SrvLib.DTIsEmpty(dtKontrol))
                {
                    SrvLib.ServerMessageShow("MESSAGE_1");
                    return;
                }
            }

            rp = new frmreportv();
            rp.SrvLib = SrvLib;
            rp.ShowDialog();

            ryAj0JoeQG.Visible = false;

            // After the report closes, CheckReportState sets the button. False gives state 0 with
            // the second text, and true gives state 1 with the first text.
            if (!SrvLib.CheckReportState())
            {
                pIwp57pE5O.Tag = 0;
                pIwp57pE5O.Text = "BUTTON_TEXT_2";
            }
            else
            {
                pIwp57pE5O.Tag = 1;
                pIwp57pE5O.Text = "BUTTON_TEXT_1";
            }
        }

        private void dgSatis_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The log records the current call stack, not the exception's own stack trace.
            SrvLib.ErrorLog(this, e.Exception.Message, Environment.StackTrace);
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // This toggles the menu panel. HiejQmiMnF is only ever shown here, never hidden.
            if (!ryAj0JoeQG.Visible)
            {
                ryAj0JoeQG.Visible = true;
            }
            else
            {
                ryAj0JoeQG.Visible = false;
            }

            if (YazarKasaModel != YazarKasaModelEnum.Yok)
            {
                HiejQmiMnF.Visible = true;
            }
        }

        private void pnlKaydir_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // The targets are the stored origins minus the pointer position. For example,
            // AZMitum9gT = 300 and e.Y = 120 give a vertical value of 180. Drawing is suspended so
            // both axes change before any repaint.
            SrvLib.SuspendDrawing(uy1i0tjSkC.Handle);
            SetScrollValue(uy1i0tjSkC.VerticalScroll, AZMitum9gT - e.Y);
            SetScrollValue(uy1i0tjSkC.HorizontalScroll, fmriiNEWnn - e.X);
            SrvLib.ResumeDrawing();
        }

        /// <summary>
        /// The value is clamped to [Minimum, Maximum], because setting ScrollProperties.Value
        /// outside that range throws. For example, 620 with Maximum 500 becomes 500, and -40 with
        /// Minimum 0 becomes 0.
        /// </summary>
        private void SetScrollValue(ScrollProperties scroll, int value)
        {
            if (value < scroll.Minimum)
            {
                value = scroll.Minimum;
            }

            if (value > scroll.Maximum)
            {
                value = scroll.Maximum;
            }

            scroll.Value = value;
        }

        private void dgSatis_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only data rows qualify, since -1 is the header row, and only column 2 when
                // COLUMN_NAME is positive. The 10-pixel red dot sits 11 pixels in from the
                // bottom-right corner: a 100x30 cell at (0,0) gets it at (89,19). Setting Handled
                // stops the default painting.
                if (e.RowIndex > -1
                    && SrvLib.ToDouble(dtFisDetay.Rows[e.RowIndex]["COLUMN_NAME"].ToString()) > 0d
                    && e.ColumnIndex == 2)
                {
                    e.PaintBackground(e.ClipBounds, false);
                    dgSatis[e.ColumnIndex, e.RowIndex].ToolTipText = e.Value.ToString();

                    Rectangle rect = e.CellBounds;
                    PointF pt = rect.Location;

                    e.Graphics.FillEllipse(Brushes.Red, rect.X + rect.Width - 11, rect.Y + (rect.Height - 11), 10, 10);
                    e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, Brushes.Black, pt);
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnNot_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string when cancelled, so zN23YqAIAH ends up empty in that
            // case. The box is placed at half the form's width and height.
            zN23YqAIAH = "";
            zN23YqAIAH = Interaction.InputBox("INPUT_PROMPT", "INPUT_TITLE", "", Width / 2, Height / 2);
        }

        private void frmMainSys_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The grid layout is saved under this key every time the form closes.
            WriteGrideViewSetting(dgSatis, "GRID_SETTINGS");
        }
    }
}
