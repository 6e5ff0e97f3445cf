/*
 * Runs the main sales form's Load handler, which builds the form's whole starting state in one
 * pass. It first styles the total label inside btnNakit and registers an embedded font for the
 * weight display. Settings read through SrvLib and XML lookups then decide which buttons in
 * tableLayoutPanel1 are shown, hidden or moved. Inside a try block it loads the data tables, fills
 * the combo and autocomplete sources, starts two optional background threads, builds the product
 * group buttons and reads any saved rows into dtFisDetay. A failure there is logged and may
 * restart the application. Otherwise it connects the cash register, applies the layout for that
 * register model and enables refreshTimer last.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using FontAwesome.Sharp;
using dalreRex.PaymentSystems;

namespace dalreRex
{
    public partial class frmMainSys : System.Windows.Forms.Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMainSys_Load(object sender, EventArgs e)
        {
            // TotalLabel is given fixed sizing and the same Left and Width as btnNakit, then added
            // to btnNakit's own Controls below, so it is drawn inside that button rather than on
            // the form.
            TotalLabel.Text = "";
            TotalLabel.BackColor = Color.Tomato;
            TotalLabel.ForeColor = Color.WhiteSmoke;
            TotalLabel.TextAlign = ContentAlignment.MiddleCenter;
            TotalLabel.AutoSize = false;
            TotalLabel.Left = btnNakit.Left;
            TotalLabel.Width = btnNakit.Width;
            iconLabel.Image = FormsIconHelper.ToBitmap(IconChar.NetworkWired, Color.Red, 30, 0d, FlipOrientation.Normal);
            iconLabel.Text = "";
            btnNakit.Controls.Add(TotalLabel);
            SetJitDebugging(formsSection, false);

            // The font bytes go from the stream into a managed buffer and then into an unmanaged
            // block of the same length, because AddMemoryFont only accepts a pointer to unmanaged
            // memory. Families[0] below requires the resource to hold at least one font family.
            Stream fontStream = new MemoryStream((byte[])GetFontResource());
            IntPtr fontMemory = AllocateUnmanagedMemory(((byte[])GetFontResource()).Length);
            byte[] fontData = new byte[fontStream.Length];
            fontStream.Read(fontData, 0, (int)fontStream.Length);
            Marshal.Copy(fontData, 0, fontMemory, (int)fontStream.Length);
            fontCollection.AddMemoryFont(fontMemory, (int)fontStream.Length);
            fontStream.Close();
            // The font collection reads from this memory for as long as the form exists, so it is
            // released only when the form is disposed.
            this.Disposed += (s, a) => FreeUnmanagedMemory(fontMemory);
            WeightResultLabel.Font = new Font(fontCollection.Families[0], 32f);
            WeightResultLabel.UseCompatibleTextRendering = true;

            // When TeraziEkraniAcilsin is set, the weight label is hidden and btnNakit spans two
            // columns to fill the space it leaves.
            if (SrvLib.TeraziEkraniAcilsin)
            {
                WeightResultLabel.Visible = false;
                tableLayoutPanel1.SetColumnSpan(btnNakit, 2);
            }
            mainGetSystemIni();

            // The second form is shown only when more than one monitor is attached and the flag is
            // set, and it is given the same SrvLib as this form.
            int screenCount = Screen.AllScreens.Length;
            if (screenCount > 1 && IsSecondScreenEnabled)
            {
                FRMMusteri.SrvLib = SrvLib;
                FRMMusteri.TopMost = true;
                FRMMusteri.Show();
            }

            // The help button appears only if the help file exists. The folder button appears only
            // if the directory exists and holds at least one file. Checking existence first keeps
            // GetFiles from throwing on a missing directory.
            btnHelp.Visible = File.Exists(SrvLib.HelpFilePath);
            bool folderExists = Directory.Exists(GetResourceString(212740));
            if (folderExists)
                folderButton.Visible = Directory.GetFiles(GetResourceString(212740)).Length != 0;
            else
                folderButton.Visible = false;

            // In this mode btnVeresiye is moved to column 1, row 1, spans two columns and four
            // rows, and is relabelled. Most other payment and hold buttons are hidden, while
            // btnIade is forced visible.
            if (SrvLib.KantinUygulamasi)
            {
                btnVeresiye.Enabled = true;
                btnVeresiye.Height = btnVeresiye.Height * 3;
                tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
                btnVeresiye.Dock = DockStyle.Fill;
                tableLayoutPanel1.SetColumn(btnVeresiye, 1);
                tableLayoutPanel1.SetRow(btnVeresiye, 1);
                tableLayoutPanel1.SetColumnSpan(btnVeresiye, 2);
                tableLayoutPanel1.SetRowSpan(btnVeresiye, 4);
                tableLayoutPanel1.SetColumnSpan(btnVeresiye, 2);
                btnVeresiye.Text = GetResourceString(212764);
                btnFiyatDegistir.Visible = false;
                btnFiyatGor.Visible = false;
                btnAskidakiler.Visible = false;
                btnAskiyaAl.Visible = false;
                btnVeresiye.Top = btnPesin.Top - 5;
                btnPesin.Visible = false;
                btnKKarti.Visible = false;
                btnYemekCeki.Visible = false;
                btnAraToplam.Visible = false;
                btnNakit.Visible = false;
                btnPuanKullan.Visible = false;
                btnPersonel.Visible = false;
                btnIade.Visible = true;
            }

            // The setting is read with an empty default, so the customer display is written here
            // only when the setting has a non-empty value. MusteriYazVfd is called again without a
            // condition after the try block.
            bool showCustomer = StringsDiffer(GetXmlValue(SrvLib, GetResourceString(17756), GetResourceString(153718), "").ToString(), "");
            if (showCustomer)
                MusteriYazVfd();
            axCIDv51.Start();

            AppDomain currentDomain = AppDomain.CurrentDomain;
            // This handler is attached before the try block, so it is in place for the rest of
            // setup and for the background threads started below.
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);

            try
            {
                this.Top = 0;
                this.Left = 0;
                lblUser.Text = SrvLib.EmployeeName + GetResourceString(22110) + SrvLib.SubeAdi;
                edtCariAdi.ForeColor = Color.Black;
                // With shift work on, EndShift runs first and AddEmployeeLog then chooses the
                // button state. Tag 1 goes with the close-shift label and Tag 0 with the
                // open-shift label, so code that reads syncButton.Tag can tell which label is
                // showing.
                if (SrvLib.VardiyaliCalis)
                {
                    EndShift(SrvLib);
                    if (AddEmployeeLog(SrvLib))
                    {
                        syncButton.Tag = 1;
                        syncButton.Text = GetShiftCloseLabel(SrvLib.msg);
                    }
                    else
                    {
                        syncButton.Tag = 0;
                        syncButton.Text = GetShiftOpenLabel(SrvLib.msg);
                    }
                }
                else syncButton.Visible = false;

                LoadDataSetForMenu();
                GetAskiyaAlinanVeKullanilanPuan();

                DiscountTable = GetDataTable(SrvLib, GetResourceString(212804));
                paramTable = GetDataTable(SrvLib, GetResourceString(212954));
                vatTable = GetDataTable(SrvLib, GetResourceString(200610));
                Root = 101;
                AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
                FillComboBox(SrvLib, ReceiptTypeCombo, GetResourceString(213202) + SrvLib.Companyid.ToString() + GetResourceString(213364), GetResourceString(47528), GetResourceString(11040));
                ReceiptTypeCombo.SelectedValue = itemSequence;
                ApplyAutoComplete(SrvLib, edtBarkod, GetResourceString(213402) + SrvLib.Companyid.ToString() + GetResourceString(2794), GetResourceString(30642));
                ActSummaryTable = GetDataTable(SrvLib, GetResourceString(14756) + GetCompPeriodWhere(SrvLib) + GetResourceString(213736));
                // ImalatMaliyetTipi is taken from the first row only when the query returns rows.
                // On an empty result it keeps its previous value.
                if (ActSummaryTable.Rows.Count > 0)
                    SrvLib.ImalatMaliyetTipi = FieldToInt(SrvLib, ActSummaryTable.Rows[0][GetResourceString(14900)]);
                edtBarkod.AutoCompleteMode = AutoCompleteMode.None;
                // Each flag is true only when its XML value equals the comparison string
                // GetResourceString(15444), the same string used for the other on/off settings in
                // this method.
                SrvLib.OtoVeriGonder = AreStringsEqual(GetXmlValue(SrvLib, GetResourceString(17756), GetResourceString(153588), ""), GetResourceString(15444));
                SrvLib.bilgifisikopyayazsin = AreStringsEqual(GetXmlValue(SrvLib, GetResourceString(17756), GetResourceString(153612), ""), GetResourceString(15444));
                // The command runs only when the table is missing, so every later query in this
                // method can rely on the table existing.
                if (!CeTableExists(SrvLib, GetResourceString(28904)))
                {
                    RunCeCommand(SrvLib, GetResourceString(213808), null);
                }
                // SrvLibAl and SrvLibGonder are filled from the current settings before either
                // thread starts. Both threads are background threads, so they do not keep the
                // process alive after the form closes. th2 runs at Highest priority, th1 at
                // Normal.
                if (SrvLib.OtoVeriGonder)
                {
                    iconLabel.Visible = true;
                    CopySettingsTo(ref SrvLibAl);
                    CopySettingsTo(ref SrvLibGonder);
                    th1 = new Thread(new ThreadStart(ThreadProc));
                    th1.IsBackground = true;
                    th1.Priority = ThreadPriority.Normal;
                    th1.Start();
                    th2 = new Thread(new ThreadStart(TheradProcGetData));
                    th2.IsBackground = true;
                    th2.Priority = ThreadPriority.Highest;
                    th2.Start();
                }
                else
                {
                    iconLabel.Visible = false;
                }
                LoadGridSettings(SrvLib, dgSatis);

                // This layout hides the payment buttons and lblPara, puts PanelBackground at
                // column 0, row 1 spanning two columns, and sets rows 3 and 4 of tableLayoutPanel3
                // to zero percent. The Visible check inside the loop is always true here, because
                // PanelBackground was made visible just above.
                if (AreStringsEqual(GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(17676), ""), GetResourceString(15444)))
                {
                    PanelBackground.Dock = DockStyle.Fill;
                    PanelBackground.BackColor = Color.Tomato;
                    btnPesin.Visible = false;
                    btnKKarti.Visible = false;
                    btnVeresiye.Visible = false;
                    btnNakit.Visible = false;
                    btnAraToplam.Visible = false;
                    btnYemekCeki.Visible = false;
                    btnPuanKullan.Visible = false;
                    btnPersonel.Visible = false;
                    btnIade.Visible = false;
                    lblPara.Visible = false;
                    tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
                    PanelBackground.Visible = true;
                    tableLayoutPanel1.SetColumnSpan(centerPanel, 2);
                    tableLayoutPanel1.Controls.Add(PanelBackground, 0, 1);
                    tableLayoutPanel1.SetColumnSpan(PanelBackground, 2);
                    int rowIndex = 0;
                    salesChart.Visible = false;
                    foreach (RowStyle row in tableLayoutPanel3.RowStyles)
                    {
                        if (PanelBackground.Visible && (rowIndex == 3 || rowIndex == 4))
                        {
                            row.SizeType = SizeType.Percent;
                            row.Height = 0;
                        }
                        rowIndex++;
                    }
                }

                // The splitter distance comes from XML, with a resource string as the default when
                // the setting is absent, and ToIntValue converts it.
                FormLoaded = true;
                mainSplitter.SplitterDistance = ToIntValue(GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(214488), GetResourceString(214518)));
                // Hiding the product groups collapses Panel1 and doubles PanelBackgroundButton's
                // width. The two labels are pinned to the right edge of edtBarkod's client area;
                // for example, a client width of 300 and a label width of 80 put lblEditorText at
                // x = 218.
                if (AreStringsEqual(SrvLib.UrunGruplariniKaldir, GetResourceString(15444)))
                {
                    buttonFlowPanel.Visible = false;
                    rightPanel.Visible = false;
                    leftPanel.Dock = DockStyle.Fill;
                    PanelBackgroundButton.Dock = DockStyle.Right;
                    PanelBackgroundButton.Width = PanelBackgroundButton.Width * 2;
                    PanelBackgroundButton.Refresh();
                    lblEditorText.Location = new Point(edtBarkod.ClientSize.Width - lblEditorText.Width - 2, 1);
                    lblFiyat1.Location = new Point(edtBarkod.ClientSize.Width - (lblFiyat1.Width + 25), 1);
                    mainSplitter.Panel1Collapsed = true;
                }
                else
                {
                    HideEmptyButtons(PanelBackgroundButton);
                }

                RebuildButtons();
                if (IsCardReaderEnabled)
                {
                    ShowLoadingMessage(GetShortcutsLoadingMessage(SrvLib.msg));
                    // Group buttons are named by a prefix plus 1 through the group count that
                    // RebuildButtons kept. Clicking each one here loads its shortcuts before the user does.
                    for (int i = 0; i < groupButtonCount; i++)
                    {
                        Control groupButton = (Control)FindControlByName2(SrvLib, rightPanel, GetResourceString(212548) + (i + 1).ToString());
                        LoadProductCards(groupButton, null);
                    }
                }

                // The rate query is filtered by ReadDate. frmcurrupdate opens as a modal dialog
                // only when the query returns rows, and the using block disposes the table
                // afterwards.
                if (SrvLib.Kurekrani)
                {
                    ArrayList al = new ArrayList();
                    AddCeParams(SrvLib, al, GetResourceString(3474), ReadDate(SrvLib));
                    using (DataTable rateTable = (DataTable)GetCeDataTableForParams(SrvLib, GetResourceString(214528), al))
                    {
                        if (!IsTableEmpty(SrvLib, rateTable))
                        {
                            frmcurrupdate fcu = new frmcurrupdate();
                            fcu.SrvLib = SrvLib;
                            fcu.ShowDialog();
                        }
                    }
                }

                // If the date's string form contains the resource marker, today's date is used
                // instead. The query then covers the day before the chosen date D and D itself.
                DateTime tarih = GetLastCurrentDate(SrvLib);
                if (tarih.ToString().Contains(GetResourceString(3494)))
                    tarih = DateTime.Now.Date;
                ArrayList alParam = new ArrayList();
                AddCeParams(SrvLib, alParam, GetResourceString(3506), tarih.AddDays(-1d));
                AddCeParams(SrvLib, alParam, GetResourceString(3522), tarih);
                using (DataTable dtForDays = (DataTable)GetCeDataTableForParams(SrvLib, GetResourceString(214634), alParam))
                {
                    if (!IsTableEmpty(SrvLib, dtForDays))
                    {
                        // Only row index 2 of tableLayoutPanel3 is set to zero percent, and the
                        // loop stops as soon as that row is reached.
                        int z = 0;
                        salesChart.Visible = false;
                        foreach (RowStyle row in tableLayoutPanel3.RowStyles)
                        {
                            if (z == 2)
                            {
                                row.SizeType = SizeType.Percent;
                                row.Height = 0;
                                break;
                            }
                            z++;
                        }
                    }
                }
                // The chart is moved to the top of the z-order but left hidden, so showing it
                // later puts it above its sibling controls.
                salesChart.SendToBack();
                salesChart.BringToFront();
                salesChart.Visible = false;

                // A VeriFone device starts its communication and shows reportButton. Odeal device
                // type 1 shows overlayPanel and leaves reportButton unchanged. Every other case
                // hides reportButton.
                if (SrvLib.UseVeriFoneP400)
                {
                    VerifoneD10.StartLibCommunication(SrvLib.VeriFoneConnectionType, SrvLib.VeriFonePort, SrvLib.UseDigitalSlip, SrvLib.SlipPrintOnPos);
                    reportButton.Visible = true;
                }
                else if (SrvLib.UseOdeal && SrvLib.OdealCihazTipi == 1)
                {
                    overlayPanel.Visible = true;
                }
                else
                    reportButton.Visible = false;

                // Rows are read from the XML file under ProgramPath into dtFisDetay only when the
                // file exists, and SatirSonuIslemleri then runs over them.
                if (File.Exists(SrvLib.ProgramPath + GetResourceString(203526)))
                {
                    dtFisDetay.ReadXml(SrvLib.ProgramPath + GetResourceString(203526));
                    SatirSonuIslemleri();
                }
                // SyncPeriod runs only when no period id is set, that is when Cperiodid is 0.
                if (SrvLib.Cperiodid == 0) SyncPeriod(SrvLib);

                LoadLanguageFile(SrvLib, SrvLib.langid, this);
                // The named group button may not exist, so its product cards are loaded only when
                // the lookup returns a control.
                Control c1 = (Control)FindControlByName2(SrvLib, rightPanel, GetResourceString(214778));
                if (c1 != null)
                    LoadProductCards(c1, null);
                ApplyFormSettings(SrvLib, this);
            }
            catch (Exception ex)
            {
                LogError(SrvLib, GetResourceString(214798) + ex.Message, ex);
                // ApplyFormSettings also runs after a failure, so the form gets its settings even
                // when setup stops partway. The application restarts only when ShowTrexMessage
                // returns true; otherwise the code below still runs.
                ApplyFormSettings(SrvLib, this);
                if (ShowTrexMessage(SrvLib, FormatTwoArgs(GetProgramStartErrorMessage(SrvLib.msg), ex.Message)))
                {
                    RestartApplication();
                }
            }

            // overlayPanel matches the grid's height and top and is aligned to its right edge. For
            // example, a grid at Left 10 and Width 500 with a 120-wide overlay puts the overlay at
            // Left 390.
            overlayPanel.Height = dgSatis.Height;
            overlayPanel.Top = dgSatis.Top;
            overlayPanel.Left = dgSatis.Left + dgSatis.Width - overlayPanel.Width;
            overlayPanel.BringToFront();
            YazarKasaBaglan(true);
            MusteriYazVfd();

            // On this register model, printReceiptButton gets the admin-mode label and Tag 1.
            // btnYemekCeki is hidden only when YazarKaseBelgeSor is set.
            if (YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiMx975)
            {
                printReceiptButton.Text = GetAdminModeLabel(SrvLib.msg);
                printReceiptButton.Tag = 1;
                if (SrvLib.YazarKaseBelgeSor)
                    btnYemekCeki.Visible = false;
            }

            // On this model btnYemekCeki is removed from the table rather than just hidden,
            // several action buttons are hidden, btnKKarti moves to column 3 and btnNakit spans
            // two columns.
            if (YazarKasaModel == frmMainSys.YazarKasaModelEnum.IngenicoIDE280)
            {
                btnYemekCeki.Visible = false;
                tableLayoutPanel1.Controls.Remove(btnYemekCeki);
                btnOtherPayment.Visible = false;
                cancelSaleButton.Visible = false;
                paymentButton.Visible = false;
                saveButton.Visible = false;
                printReceiptButton.Visible = false;
                tableLayoutPanel1.SetColumn(btnKKarti, 3);
                tableLayoutPanel1.SetColumnSpan(btnNakit, 2);
            }

            // ArrangeButtons runs after every visibility and placement change above, so it works
            // from the final layout.
            ArrangeButtons();
            if (SrvLib.OdealCihazTipi == 1)
                SetLoaderTheme(POS.Controls.POSLoader.LoaderTheme.Primary);
            HideLoader();
            // The refresh timer is enabled last, so its ticks only begin after every setup step
            // has finished or failed.
            refreshTimer.Enabled = true;
        }
    }
}
