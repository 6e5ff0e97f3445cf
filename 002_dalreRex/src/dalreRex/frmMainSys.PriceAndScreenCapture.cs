/*
 * Re-prices the rows of dtFisDetay from a modal price dialog, sends a barcode picked in the same
 * dialog to the barcode box, copies screen or control pixels into new bitmaps, and sets or clears
 * the ThreadPause flag. LoadPriceDetails turns refreshTimer off while its dialog and row loop run.
 * Both dialog handlers turn the timer back on in finally. Re-pricing runs one query per detail
 * row, writes price, currency and totals into that row, then commits the table and recomputes
 * totals. Capture and CaptureControl return new bitmaps, and the caller must dispose them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PluginSys;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        #region "Custom Events"
        /// <summary>
        /// GDI raster operation for BitBlt that copies source pixels straight to the destination.
        /// </summary>
        private const int SRCCOPY = 0x00CC0020;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadPriceDetails(object sender, System.EventArgs e)
        {
            try
            {
                // The timer stays off while the dialog is open and the rows are rewritten. The
                // finally block turns it back on for every path, including cancel and exceptions.
                refreshTimer.Enabled = false;
                // The PriceForm field holds the same instance as form. It still refers to that
                // instance after the using block disposes it.
                using (frmFiyat form = PriceForm = new frmFiyat())
                {
                    PriceForm.SrvLib = SrvLib;
                    PreparePriceData(PriceForm, true);
                    ApplyControlScale(SrvLib, PriceForm);
                    PriceForm.StartPosition = FormStartPosition.CenterScreen;
                    // Any result other than OK returns before the table is touched.
                    if (PriceForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    string barcodeColumn = GetResourceString(2730);
                    string priceColumn = GetResourceString(7776);
                    string quantityColumn = GetResourceString(5328);
                    string currencyColumn = GetResourceString(7174);
                    string rateColumn = GetResourceString(7636);
                    string foreignPriceColumn = GetResourceString(14216);
                    string foreignTotalColumn = GetResourceString(7732);
                    string totalColumn = GetResourceString(5296);
                    string dateColumn = GetResourceString(3474);

                    for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                    {
                        DataRow line = dtFisDetay.Rows[i];
                        // The query text is six concatenated pieces. Each single quote in the
                        // barcode is doubled, so the barcode stays inside a quoted SQL string
                        // literal. The price type chosen in the dialog comes last.
                        string[] parts = new string[6]
                        {
                            GetResourceString(195650),
                            (string)GetStoreCode(SrvLib),
                            GetResourceString(28188),
                            line[barcodeColumn].ToString().Replace("'", "''"),
                            GetResourceString(195528),
                            PriceForm.FiyatTipId.ToString()
                        };
                        // ActSummaryTable is replaced on each iteration. After the loop it holds
                        // the last query's result.
                        ActSummaryTable = (DataTable)QueryTable(SrvLib, string.Concat(parts));

                        // Rows with no matching summary, or with a price of zero or less, keep
                        // their existing values.
                        if (!HasRows(SrvLib, ActSummaryTable))
                        {
                            continue;
                        }

                        DataRow summary = ActSummaryTable.Rows[0];
                        bool hasPrice = ToAmount(SrvLib, summary[priceColumn]) > 0d;
                        if (!hasPrice)
                        {
                            continue;
                        }

                        // Runs when the summary currency differs from the system currency. The
                        // price is converted with the current rate. For example, rate 30, foreign
                        // price 2 and quantity 5 give a price of 60, a foreign total of 10 and a
                        // total of 300, each passed through RoundToDefault. Only this branch sets
                        // the rate and the date.
                        if (AreStringsDifferent(SrvLib.SystemDoviz, summary[currencyColumn].ToString()))
                        {
                            line[rateColumn] = SrvLib.GetCurrExc(summary[currencyColumn].ToString(), false);
                            line[foreignPriceColumn] = ToAmount(SrvLib, summary[priceColumn]);
                            line[priceColumn] = RoundToDefault(SrvLib, ToAmount(SrvLib, line[rateColumn]) * ToAmount(SrvLib, summary[priceColumn]));
                            line[foreignTotalColumn] = RoundToDefault(SrvLib, ToAmount(SrvLib, line[quantityColumn]) * ToAmount(SrvLib, line[foreignPriceColumn]));
                            line[totalColumn] = RoundToDefault(SrvLib, ToAmount(SrvLib, line[quantityColumn]) * ToAmount(SrvLib, line[priceColumn]));
                            line[currencyColumn] = summary[currencyColumn].ToString();
                            line[dateColumn] = ReadDate(SrvLib);
                        }
                        else
                        {
                            // Same currency: price and foreign price are equal, and both totals
                            // are price times quantity. Rate and date are left as they were.
                            line[priceColumn] = ToAmount(SrvLib, summary[priceColumn]);
                            line[currencyColumn] = summary[currencyColumn].ToString();
                            line[foreignPriceColumn] = ToAmount(SrvLib, summary[priceColumn]);
                            line[totalColumn] = RoundToDefault(SrvLib, ToAmount(SrvLib, line[priceColumn]) * ToAmount(SrvLib, line[quantityColumn]));
                            line[foreignTotalColumn] = RoundToDefault(SrvLib, ToAmount(SrvLib, line[priceColumn]) * ToAmount(SrvLib, line[quantityColumn]));
                        }
                    }

                    // One commit covers every updated row, and it runs only after the whole loop
                    // succeeds.
                    CommitTableChanges(SrvLib, dtFisDetay);
                    ToplamlariHesapla();
                }
            }
            catch (Exception ex)
            {
                // On an exception, rows already rewritten keep their new values in dtFisDetay, but
                // CommitTableChanges is not called.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBarcodeSearch(object sender, System.EventArgs e)
        {
            try
            {
                using (frmFiyat form = PriceForm = new frmFiyat())
                {
                    PriceForm.SrvLib = SrvLib;
                    // Gives the dialog a reference to this main form.
                    PriceForm.FRMMAIN = this;
                    PreparePriceData(PriceForm, false);
                    ApplyControlScale(SrvLib, PriceForm);
                    // OnShow is true only while this dialog is up. Both the success path and
                    // finally reset it.
                    PriceForm.OnShow = true;
                    PriceForm.StartPosition = FormStartPosition.CenterScreen;
                    if (PriceForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // The barcode is passed on only when the change button's Tag matches the
                    // resource string. Any other value returns without touching edtBarkod.
                    if (!AreStringsEqual(PriceForm.btnDegistir.Tag.ToString(), GetResourceString(15294)))
                    {
                        return;
                    }

                    edtBarkod.Text = PriceForm.barkodno;
                    // Feeds the barcode through the normal entry path by raising a Return key
                    // press on the barcode handler.
                    edtBarkod_KeyDown(edtBarkod, new KeyEventArgs(Keys.Return));
                    PriceForm.OnShow = false;
                    refreshTimer.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs after every path, including exceptions, which the empty catch swallows
                // without any message.
                PriceForm.OnShow = false;
                refreshTimer.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap Capture(int x, int y, int width, int height)
        {
            // Copies the screen rectangle starting at x,y to the bitmap's origin as 24-bit RGB. A
            // width or height of zero or less makes the Bitmap constructor throw.
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(x, y, 0, 0, bitmap.Size, CopyPixelOperation.SourceCopy);
            }

            return bitmap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap CaptureControl(Control control)
        {
            Bitmap bitmap;
            using (Graphics controlGraphics = control.CreateGraphics())
            {
                controlGraphics.CompositingQuality = CompositingQuality.HighQuality;
                controlGraphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                controlGraphics.SmoothingMode = SmoothingMode.HighQuality;
                controlGraphics.CompositingMode = CompositingMode.SourceCopy;
                controlGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // The bitmap is created from the control's Graphics and sized to the control's
                // current client width and height.
                bitmap = new Bitmap(control.Width, control.Height, controlGraphics);

                using (Graphics bitmapGraphics = Graphics.FromImage(bitmap))
                {
                    bitmapGraphics.CompositingQuality = CompositingQuality.HighQuality;
                    bitmapGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    bitmapGraphics.SmoothingMode = SmoothingMode.HighQuality;
                    bitmapGraphics.CompositingMode = CompositingMode.SourceCopy;
                    bitmapGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    // Both device contexts are taken only for the BitBlt call. They must be
                    // released before their Graphics objects are used again or disposed.
                    IntPtr sourceHdc = controlGraphics.GetHdc();
                    IntPtr targetHdc = bitmapGraphics.GetHdc();
                    BitBlt(targetHdc, 0, 0, control.Width, control.Height, sourceHdc, 0, 0, SRCCOPY);
                    controlGraphics.ReleaseHdc(sourceHdc);
                    bitmapGraphics.ReleaseHdc(targetHdc);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Shows a capture of the control in the picture box and frees the picture it replaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCapture(PictureBox box, Control control)
        {
            // The old image is disposed only after the new capture is assigned, so the box never
            // holds a disposed image.
            Image previous = box.Image;
            box.Image = CaptureControl(control);
            previous?.Dispose();
        }

        [Obsolete("Bu Method Suspend de Hata Üretiyor.")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PauseUpdates()
        {
            // Only sets the flag. The Obsolete attribute gives callers a compile-time warning.
            ThreadPause = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResumeUpdates()
        {
            // The pause is cleared only when SrvLib.OtoVeriGonder is true. Otherwise ThreadPause
            // keeps its current value.
            if (!SrvLib.OtoVeriGonder)
            {
                return;
            }

            ThreadPause = false;
        }

        #endregion
    }
}
