/*
 * Handles main-form events for card painting, button color choice, help, restart, product lookup,
 * synchronization, and holding and recalling receipts. A held receipt is written as an XML file
 * into the folder named by CurrencyCodeText. The pending-receipts dialog lists that folder and
 * recalls a chosen file by putting its name in edtBarkod and calling edtBarkod_KeyDown with
 * Return. Restart and sync both stop while ThreadsBusy is set. Sync also disables refreshTimer and
 * pauses updates for as long as its modal dialog is open.
 */
using VelveVia;
using POS;
using POS.Controls;
using RJCodeAdvance.RJControls;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnButtonColorMouseDown(object a, MouseEventArgs b)
        {
            // Only a right click opens the color picker, so left clicks on these buttons keep
            // their normal behavior.
            bool flag = GetMouseButton(b) == MouseButtons.Right;
            if (!flag)
            {
                return;
            }
            ColorDialog colorDialog = new ColorDialog();
            // Cancelling the picker leaves the button's color and the stored color as they were.
            if (ShowCommonDialog(colorDialog) != DialogResult.OK)
            {
                return;
            }
            // The new color is applied to the button first, and the saved values are then read
            // back from the button rather than from the dialog.
            SetIconButtonBackgroundColor((OptimizedIconButton)a, GetDialogColor(colorDialog));
            // The color is stored twice in the same section, under two keys that each combine a
            // different prefix with the button's text. Buttons that share a caption therefore
            // share these entries.
            WriteXmlValue(SrvLib, GetResourceString(212566), ConcatStrings(GetResourceString(15294), GetControlText((OptimizedIconButton)a).ToString()), GetButtonBackgroundColor((OptimizedIconButton)a).ToString());
            WriteXmlValue(SrvLib, GetResourceString(212566), ConcatStrings(GetResourceString(6248), GetControlText((OptimizedIconButton)a).ToString()), GetButtonBackgroundColor((OptimizedIconButton)a).ToString());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnControlMouseDown(object a, MouseEventArgs b) => BringControlToFront((Control)a);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPlaceholderClick2(object a, EventArgs b)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnLoadCompleted(object a, EventArgs b)
        {
            // Forwards the same sender and event arguments, so the cards are loaded whenever this
            // completion event fires.
            LoadProductCards(a, b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCardPaint(object a, PaintEventArgs b)
        {
            // The text drawn on the card comes from its accessible name, not from its visible
            // text.
            string Display = GetControlAccessibleName((LollipopSmallCard)a).ToString();
            Graphics graphics = (Graphics)GetPaintGraphics(b);
            SetGraphicsSmoothingMode(graphics, SmoothingMode.HighQuality);
            // The rotation and translation shift everything drawn after them onto a diagonal,
            // including the text path below. The filled 50 by 5 rectangle becomes a slanted ribbon
            // across the corner.
            RotateGraphics(GetPaintGraphics(b), -45f);
            TranslateGraphics(GetPaintGraphics(b), -20f, 10f);
            FillGraphicsRectangle(GetPaintGraphics(b), GetOrangeRedBrush(), new RectangleF(-20f, 5f, 50f, 5f));
            GraphicsPath path = new GraphicsPath();
            // Longer names get a smaller font and a lower start point so they still fit on the
            // ribbon. For example, "ABCDE" has length 5 and is drawn at 16 with y 5, while a
            // 9-character name is drawn at 12 with y 20. Names shorter than 4 add nothing to the
            // path, so only the ribbon is filled.
            if (GetStringLength(Display) == 4)
            {
                AddPathString(path, Display, new FontFamily(GetResourceString(115966)), 1, 18f, new Point(-1, 5), GetGenericTypographicFormat());
            }
            if (GetStringLength(Display) == 5)
            {
                AddPathString(path, Display, new FontFamily(GetResourceString(115966)), 1, 16f, new Point(-1, 5), GetGenericTypographicFormat());
            }
            if (GetStringLength(Display) == 6)
            {
                AddPathString(path, Display, new FontFamily(GetResourceString(115966)), 1, 15f, new Point(-1, 10), GetGenericTypographicFormat());
            }
            if (GetStringLength(Display) > 6)
            {
                AddPathString(path, Display, new FontFamily(GetResourceString(115966)), 1, 12f, new Point(-1, 20), GetGenericTypographicFormat());
            }
            FillGraphicsPath(graphics, GetWhiteSmokeBrush(), path);
            // With no image on the card, the outline color depends on the card's back color name:
            // one matching name gets a white outline and every other name gets a black one. Cards
            // with an image always get a black outline.
            if (GetCardImage((LollipopSmallCard)a) == null)
            {
                Color name = GetControlBackColor((LollipopSmallCard)a);
                if (AreStringsEqual(name.Name, GetResourceString(221768)))
                {
                    DrawGraphicsPath(graphics, new Pen(GetWhiteColor(), 0.05f), path);
                }
                else
                {
                    DrawGraphicsPath(graphics, new Pen(GetBlackColor(), 0.05f), path);
                }
                return;
            }
            DrawGraphicsPath(graphics, new Pen(GetBlackColor(), 0.05f), path);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnHelpClick(object a, EventArgs b)
        {
            // If the configured help file is missing, a message is shown instead of starting a
            // process.
            bool hasHelp = FileExists(SrvLib.HelpFilePath);
            if (!hasHelp)
            {
                ShowMessageBox(GetHelpProgramPathMessage(SrvLib.msg));
                return;
            }
            Process process = new Process();
            SetProcessFileName(GetProcessStartInfo(process), SrvLib.HelpFilePath);
            StartProcess(process);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRestartClick(object a, EventArgs b)
        {
            // A restart is refused while the current receipt still has detail rows, so an open
            // sale is not dropped.
            if (dtFisDetay != null)
            {
                if (GetCollectionCount2(GetRows(dtFisDetay)) > 0)
                {
                    ShowWarning(SrvLib, GetMessageCompleteOperations(SrvLib.msg));
                    return;
                }
            }
            if (!ShowLorvilioMessage(SrvLib, GetMessageAreYouSure(SrvLib.msg)))
            {
                return;
            }
            // The busy check comes after the confirmation, so the user may confirm and still be
            // stopped here.
            if (ThreadsBusy)
            {
                ShowWarning(SrvLib, GetMessageBackgroundMachineSendingData(SrvLib.msg));
                return;
            }
            // Clearing ThreadDevam before exiting tells the form's background loops to stop.
            ThreadDevam = false;
            if (SrvLib.UseVeriFoneP400)
            {
                // When the card-terminal option is on, its communication manager is closed before
                // the new instance starts, so the device connection is released.
                var manager = (D10IntegrationLib.Communication.CommunicationManager)GetCommunicationManager();
                CloseCommunicationManager(manager);
            }
            // Grid layout is saved first, then a new copy of the executable is launched, and this
            // instance exits last.
            SaveGridViewSettings(SrvLib, dgSatis);
            LaunchProcess(GetExecutablePath());
            ExitApplication();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnProductLookupClick(object a, EventArgs b)
        {
            // The lookup form opens only after a successful database connection. It receives the
            // shared SrvLib and is disposed when closed.
            if (!ConnectDatabase(SrvLib))
            {
                return;
            }
            using (frmUrunSorgula frmUrunSorgula = new frmUrunSorgula())
            {
                frmUrunSorgula.SrvLib = SrvLib;
                ShowFormDialog(frmUrunSorgula);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSyncClick(object a, EventArgs b)
        {
            // Returns silently when HasPermission denies permission code 100013.
            if (!HasPermission(SrvLib, 100013, true))
            {
                return;
            }
            bool flag = ThreadsBusy;
            if (flag)
            {
                ShowWarning(SrvLib, GetMessageBackgroundMachineSendingData(SrvLib.msg));
                return;
            }
            try
            {
                // The refresh timer stays off for the whole sync dialog. The finally block turns
                // it back on even when the dialog throws.
                SetTimerEnabled(refreshTimer, false);
                using (frmSenkronizasyon frmSenkronizasyon = syncForm = new frmSenkronizasyon())
                {
                    try
                    {
                        // A failure while pausing updates is swallowed so that the sync dialog
                        // still opens.
                        PauseUpdates();
                    }
                    catch { }
                    ApplyControlScale(SrvLib, syncForm);
                    syncForm.SrvLib = SrvLib;
                    ShowFormDialog(syncForm);
                    // Set once the dialog closes, so the form treats the data as freshly received,
                    // followed by resuming the paused updates.
                    YeniVeriAlindi = true;
                    ResumeUpdates();
                }
            }
            catch (Exception ex)
            {
                ShowWarning(SrvLib, GetExceptionMessage(ex));
            }
            finally
            {
                SetTimerEnabled(refreshTimer, true);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnAskiyaAl_Click(object a, EventArgs b)
        {
            // The hold folder must already exist; the method never creates it.
            if (!DirectoryExists(CurrencyCodeText))
            {
                ShowWarning(SrvLib, GetResourceString(221782));
                return;
            }
            // The current time is formatted and three separator strings are stripped out. The
            // result becomes a compact stamp used in both the file name and the query.
            string text = GetNow().ToString(GetResourceString(221838));
            text = (string)ReplaceText(text, GetResourceString(440), "");
            text = (string)ReplaceText(text, GetResourceString(118460), "");
            text = (string)ReplaceText(text, GetResourceString(4324), "");
            // An empty sales list shows an error message and writes no file.
            int count = GetCollectionCount2(GetRows(dtFisDetay));
            bool flag4 = count > 0;
            if (!flag4)
            {
                SrvLib.ShowMesaj(this, (string)GetEmptySalesListMessage(SrvLib.msg), GetRedColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                return;
            }
            // The column is dropped only if present, so the saved XML leaves it out and a repeat
            // call does not fail.
            if (GetColumnIndex(GetColumns(dtFisDetay), GetResourceString(185772)) > -1)
            {
                RemoveColumn(GetColumns(dtFisDetay), GetResourceString(185772));
            }
            // The file path is the folder, a fixed part, the device id, the time stamp and a fixed
            // suffix. The listing in OnPendingReceiptsClick strips the same suffix.
            WriteTableXml(dtFisDetay, ConcatStringArray(new string[]
            {
                CurrencyCodeText,
                GetResourceString(221862),
                SrvLib.Deviceid.ToString(),
                text,
                GetResourceString(186054)
            }));
            // The query carries the same device id and stamp, plus the amount label converted to a
            // float, so the printed slip matches the saved file.
            DataTable dataTable = (DataTable)ExecuteQuery(SrvLib, ConcatStringArray(new string[]
            {
                GetResourceString(221872),
                SrvLib.Deviceid.ToString(),
                text,
                GetResourceString(221896),
                ConvertToFloat(GetControlText(amountLabel)).ToString(),
                GetResourceString(221922)
            }));
            SrvLib.FastYazdir(null, dtFisDetay, dataTable, GetResourceString(221938), false, false, (string)GetXmlValue(SrvLib, GetResourceString(17756), GetResourceString(17800), ""), false, false, false, 1, null);
            // After the slip prints, the form goes back to its opening state: editing ends, the
            // four payment buttons are hidden, Root becomes 101 and the opening data sets are
            // rebuilt for SrvLib.DefaultActId.
            isEditing = false;
            SetControlVisible(btnPesin, false);
            SetControlVisible(btnKKarti, false);
            SetControlVisible(btnVeresiye, false);
            SetControlVisible(btnNakit, false);
            Root = 101;
            AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
            SrvLib.ShowMesaj(this, (string)GetFileCreatedMessage(SrvLib.msg), GetGreenColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
            ResumeUpdates();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPendingReceiptsClick(object a, EventArgs b)
        {
            using (frmbekleyenfisler frmbekleyenfisler = new frmbekleyenfisler())
            {
                ClearListView(frmbekleyenfisler.lv1);
                AddColumnHeader(GetListViewColumns(frmbekleyenfisler.lv1), GetFisDescriptionHeader(SrvLib.msg), 400);
                AddColumnHeader(GetListViewColumns(frmbekleyenfisler.lv1), GetFisAmountHeader(SrvLib.msg), 300);
                // If the folder is missing, the dialog still opens with only its two column
                // headers.
                if (DirectoryExists(CurrencyCodeText))
                {
                    string[] files = (string[])GetFilteredFiles(SrvLib, CurrencyCodeText, GetResourceString(219416), SearchOption.TopDirectoryOnly);
                    // With a folder but no matching files, the method returns before showing the
                    // dialog at all.
                    if (files.Length == 0)
                    {
                        return;
                    }
                    int num = 0;
                    while (num < files.Length)
                    {
                        FileInfo fileInfo = new FileInfo(files[num]);
                        ListViewItem value = new ListViewItem((string)ReplaceText(GetFileSystemName(fileInfo), GetResourceString(186054), ""));
                        // The age shows the component parts of the time span, not totals. A file
                        // 27 hours 25 minutes old gives Days 1, Hours 3, Minutes 25.
                        TimeSpan timeSpan = GetTimeDifference(GetNow(), GetFileTime(fileInfo));
                        string text = (string)FormatFourArgs(GetResourceString(221974), timeSpan.Days.ToString(), timeSpan.Hours.ToString(), timeSpan.Minutes.ToString());
                        AddListViewSubItem(GetListViewSubItems(value), text);
                        AddListViewItem(GetListViewItems(frmbekleyenfisler.lv1), value);
                        num++;
                    }
                }
                if (ShowFormDialog(frmbekleyenfisler) == DialogResult.OK)
                {
                    // Recall goes through the normal barcode path: the chosen name is put in the
                    // barcode box and its Return handler is called, so that handler must recognize
                    // held-receipt names.
                    SetControlText(edtBarkod, GetListViewItemText(GetSelectedItemAt(GetSelectedListViewItems(frmbekleyenfisler.lv1), 0)));
                    edtBarkod_KeyDown(a, new KeyEventArgs(Keys.Return));
                }
            }
        }
    }
}
