/*
 * Drives a second, customer-facing window from this form: on each timer tick it copies the receipt
 * detail table and screen captures of this form's controls into FRMMusteri. It picks the layout
 * from three things: whether bMsivIYLge is showing, whether receipt rows exist and whether the
 * advertising image folder exists. The grid copy is rebuilt only while DetayDegisti is true, and
 * the flag is cleared afterwards, so code that changes dtFisDetay must set it for the second
 * screen to update. Captures come from CaptureControl as new bitmaps the caller owns, and
 * ShowCapture disposes the one it replaces. The remaining handlers mostly hand work to SrvLib, and
 * one writes a fixed command to the serial port named in SrvLib.cekmeceportu.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmMainSys : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies what the control currently shows on screen into a new bitmap of the control's
        /// size, and the caller owns that bitmap and must dispose it. The bitmap is made compatible
        /// with the control's Graphics. Both device contexts are then passed to YKG5kQC2cI with
        /// origin 0,0 and the control's width and height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Bitmap CaptureControl(Control control)
        {
            using (Graphics g = control.CreateGraphics())
            {
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                // Created outside the inner using block so it outlives memoryGraphics and can be
                // returned; an 800x600 control gives an 800x600 bitmap, and a control with zero
                // width or height makes this constructor throw.
                Bitmap bmp = new Bitmap(control.Width, control.Height, g);
                using (Graphics memoryGraphics = Graphics.FromImage(bmp))
                {
                    memoryGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    memoryGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    memoryGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    memoryGraphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    memoryGraphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    // Both HDCs are held only for the copy, and each is released before its
                    // Graphics is disposed by the using blocks.
                    IntPtr dc1 = g.GetHdc();
                    IntPtr dc2 = memoryGraphics.GetHdc();
                    // The bitmap's device context is passed first and the control's sixth, each
                    // with offset 0,0, so the whole visible control is covered.
                    YKG5kQC2cI(dc2, 0, 0, control.Width, control.Height, dc1, 0, 0, 13369376);
                    g.ReleaseHdc(dc1);
                    memoryGraphics.ReleaseHdc(dc2);
                }
                return bmp;
            }
        }
        // Shows a capture of the control in the picture box and frees the picture it replaces.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowCapture(PictureBox box, Control control)
        {
            // The old image is read before the swap and disposed only after the box holds the new
            // one, so the box never shows a disposed bitmap.
            Image previous = box.Image;
            box.Image = CaptureControl(control);
            previous?.Dispose();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, EventArgs e)
        {
            // While SrvLib.inYazarKasaFisi is true the tick does nothing at all, not even the
            // label, focus or stock updates further down.
            if (SrvLib.inYazarKasaFisi == true)
            {
                return;
            }

                try
                {
                    // PFctxSyNmj is disabled for the body and re-enabled in finally, which also
                    // runs on the early return and after an error message.
                    PFctxSyNmj.Enabled = false;
                    // eDH3C8C1lK is used as a folder path, and files matching *.TYB2* directly in
                    // it are counted; three matches show " Fatura 3", while none hides the label
                    // and leaves its text as it was.
                    if (eDH3C8C1lK.Length > 0)
                    {
                        if (Directory.Exists(eDH3C8C1lK))
                        {
                            String[] FileListe = SrvLib.getDirectoryListing(eDH3C8C1lK, "*.TYB2*", SearchOption.TopDirectoryOnly);
                            if (FileListe.Length > 0)
                                tHejICuiTb.Text = " Fatura " + FileListe.Length.ToString();
                            else
                                tHejICuiTb.Visible = false;
                        }
                    }
                    int _ScreenCount = Screen.AllScreens.Length;
                    // The customer window is touched only when more than one monitor is attached
                    // and n1q3rC4wT9 is true.
                    if (_ScreenCount > 1 && n1q3rC4wT9 == true)
                    {
                        if (bMsivIYLge != null)
                        {
                            // While bMsivIYLge is showing, its capture fills pboxInfo with both
                            // split panels open; the return skips the receipt layout and also the
                            // balance, focus and stock steps below.
                            if (bMsivIYLge.OnShow == true)
                            {
                                FRMMusteri.panel1.Visible = true;
                                FRMMusteri.miveZaSliderShow1.Visible = true;
                                FRMMusteri.miveZaSliderShow1.ShowPictureBox1 = false;
                                FRMMusteri.miveZaSliderShow1.ShowLabel = false;
                                ShowCapture(FRMMusteri.pboxInfo, bMsivIYLge);
                                FRMMusteri.pboxInfo.Visible = true;
                                FRMMusteri.splitContainer1.Panel1Collapsed = false;
                                FRMMusteri.splitContainer1.Panel2Collapsed = false;
                                return;
                            }
                            else
                                FRMMusteri.splitContainer1.Panel2Collapsed = true;
                        }
                        // With receipt rows the grid panel is shown, the slider gets its picture
                        // and label when the advertising folder exists, and otherwise both split
                        // panels collapse; the SuPiq1a7BF capture is refreshed only while this
                        // form is maximized.
                        if (dtFisDetay.Rows.Count > 0)
                        {
                            if (FRMMusteri.dtFisDetay == null)
                                FRMMusteri.dtFisDetay = new System.Data.DataTable();
                            if (DetayDegisti == true)
                            {
                                // ToTable with true keeps one row per distinct combination of the
                                // six listed columns and follows the default view's sort and
                                // filter; the customer grid is then bound to this new copy.
                                FRMMusteri.dtFisDetay = dtFisDetay.DefaultView.ToTable(true, new string[] { "msIDNR", "msAd", "msIslemTutari", "msIslemFiyati", "msKDVOran", "msIskoROran" });
                                FRMMusteri.dgSatis.DataSource = FRMMusteri.dtFisDetay;
                                DetayDegisti = false;
                            }
                            FRMMusteri.pboxInfo.Visible = false;
                            FRMMusteri.panel1.Visible = true;
                            if (Directory.Exists(SrvLib.ReklamImagePath))
                            {
                                FRMMusteri.miveZaSliderShow1.Visible = true;
                                FRMMusteri.miveZaSliderShow1.ShowPictureBox1 = true;
                                FRMMusteri.miveZaSliderShow1.ShowLabel = true;
                                FRMMusteri.splitContainer1.Panel1Collapsed = false;
                                FRMMusteri.splitContainer1.Panel2Collapsed = false;
                            }
                            else
                            {
                                FRMMusteri.splitContainer1.Panel2Collapsed = true;
                                FRMMusteri.splitContainer1.Panel1Collapsed = true;
                            }
                            if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
                            {
                                FRMMusteri.panel2.Visible = true;
                                FRMMusteri.panel3.Visible = true;
                                ShowCapture(FRMMusteri.pictureBox2, SuPiq1a7BF);
                            }
                        }
                        else
                        {
                            // With no rows the copy still runs when flagged, so the customer grid
                            // is emptied as well.
                            if (DetayDegisti == true)
                            {
                                FRMMusteri.dtFisDetay = dtFisDetay.DefaultView.ToTable(true, new string[] { "msIDNR", "msAd", "msIslemTutari", "msIslemFiyati", "msKDVOran", "msIskoROran" });
                                FRMMusteri.dgSatis.DataSource = FRMMusteri.dtFisDetay;
                                DetayDegisti = false;
                            }
                            // An empty path means no advertising; a non-empty path to a missing
                            // folder leaves the layout unchanged in this branch.
                            if (SrvLib.ReklamImagePath != "")
                            {
                                if (Directory.Exists(SrvLib.ReklamImagePath))
                                {
                                    ShowCapture(FRMMusteri.pictureBox2, SuPiq1a7BF);
                                    FRMMusteri.panel1.Visible = true;
                                    FRMMusteri.miveZaSliderShow1.Visible = true;
                                    FRMMusteri.miveZaSliderShow1.Dock = DockStyle.Fill;
                                    FRMMusteri.miveZaSliderShow1.ShowPictureBox1 = true;
                                    FRMMusteri.pboxInfo.Visible = false;
                                    FRMMusteri.splitContainer1.Panel2Collapsed = true;
                                    FRMMusteri.panel2.Visible = false;
                                    FRMMusteri.panel3.Visible = false;
                                }
                            }
                            else
                            {
                                ShowCapture(FRMMusteri.pictureBox2, SuPiq1a7BF);
                                FRMMusteri.splitContainer1.Panel1Collapsed = true;
                            }
                        }
                    }
                    // Refreshed on every tick that reaches this point, formatted with two decimals
                    // and the current culture's separators.
                    S3IjFfWU4w.Text = SrvLib.GetBakiyeVersion().ToString("n2");

                    // Unless SrvLib.MainBSN is edtCariAdi or edtMiktar, focus is pulled back to
                    // eVTjSphkl8 with the caret placed after its text, so further typing appends.
                    if (SrvLib.MainBSN != edtCariAdi && SrvLib.MainBSN != edtMiktar)
                        if (!eVTjSphkl8.Focused)
                        {
                            eVTjSphkl8.Focus();
                            eVTjSphkl8.SelectionStart = eVTjSphkl8.Text.Length;
                        }

                    SrvLib.Update9AndBackSpaceKey(SuPiq1a7BF);

                    SrvLib.refreshSendStokCounter();
                }
                catch (Exception ex)
                {
                    // Any exception from the steps above is reported with its message, the tick
                    // ends there, and the next tick runs the whole sequence again.
                    SrvLib._lorvilioMsgBox("Time Task Tmr has error." + ex.Message);
                }
                finally
                {
                    PFctxSyNmj.Enabled = true;
                }
           
           
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EdtCariAdi_Enter(object sender, EventArgs e)
        {
            SrvLib.SetButonClick(this, sender);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void edtTransTut_Enter(object sender, EventArgs e)
        {
            // Unlike EdtCariAdi_Enter, which passes the entered control, this passes eVTjSphkl8
            // rather than the sender.
            SrvLib.SetButonClick(this, eVTjSphkl8);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnAccInfo_Click(object sender, EventArgs e)
        {
            SrvLib.btnAccInfo_Click(sender);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Nothing happens when SrvLib.AcilistaCalissinmi(false) returns true.
            if (SrvLib.AcilistaCalissinmi(false) == false)
                if (YazarKasaModel != YazarKasaModelEnum.OlivettiDRANOTRO990)
                {
                    // The window is moved off the left edge before minimizing; this is skipped for
                    // the OlivettiDRANOTRO990 register model.
                    this.Location = new Point(-1 * this.Width, this.Location.Y);
                    this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // Every size change puts X back at 0 and keeps Y, so a later resize brings the window
            // back from the off-screen position set in btnReset_Click.
            this.Location = new Point(0, this.Location.Y);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void Automatic_SendStokListButKmbXPort()
        {
            // Runs only when SrvLib.FisUsbCekmeceVar is true; failures from
            // CreateDataToKasaSerialPort are shown in a message box rather than thrown to the
            // caller.
            if (SrvLib.FisUsbCekmeceVar == false)
                return;
            try
            {
                SrvLib.CreateDataToKasaSerialPort();
            }
            catch (Exception ex)
            {
                SrvLib._lorvilioMsgBox("Error in CreateDataToKasaSerialPort ....." + ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void getEmeceDatatoCekmeceSerialPort()
        {
            System.IO.Ports.SerialPort PortForCekmece = null;
            try
            {
            // An empty SrvLib.cekmeceportu means no port is set, and the method returns without
            // any message.
            if(SrvLib.cekmeceportu == "")
            {
                return;
            }
            else
            {
                PortForCekmece = new System.IO.Ports.SerialPort();

               // The result of SetSerialPort decides between writing the command and showing the
               // message below; IsOpen is checked again before the write.
               bool IsPortOpen = SetSerialPort(PortForCekmece, SrvLib.cekmeceportu);

                if (IsPortOpen)
                {
                    if (PortForCekmece.IsOpen)
                    {
                        // The port is opened for this single write and closed right after, so
                        // every call opens it again.
                        PortForCekmece.Write("<cekmece-ac-komutu>");
                        PortForCekmece.Close();
                    }
                }
                else
                {
                    SrvLib._lorvilioMsgBox("Para çekmecesini açma portu alýnamýyor....");
                }
            }
            }
            catch(Exception ly)
            {
                SrvLib._lorvilioMsgBox("Para çekmecesini açma portu alýnamýyor...." + ly.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Oda_Adisyon_Eksilt_Click(object sender, EventArgs e)
        {
            // With an empty receipt the call to SrvLib.xodaadatayaz_yeni is skipped.
            if (dtFisDetay.Rows.Count <= 0)
            {
                return;
            }

            SrvLib.xodaadatayaz_yeni("odaadisyoneksilt");
        }
    }
}
