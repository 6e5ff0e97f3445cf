/*
 * Prepares the main sales form on load by reading system settings, then reshaping the payment
 * buttons and layout panels according to flags on SrvLib and values in the settings INI. A guarded
 * block sets fonts, the shift button, the sales table and several lookup tables, and starts two
 * background threads when automatic data sending is enabled. If that block fails, the error is
 * logged and the application may restart. The method then aligns the grid's scrollbar, connects to
 * the cash register, adapts buttons to the register model and ends with SatisEkraniHazirla.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using trexr;
using Microsoft.Win32;
using System.Collections;
using dalreRex.frmCanliSatis;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Runs when the form loads. Steps outside the try block are not covered by its catch.
        /// </summary>
        private void frmMainSys_Load(System.Object sender, EventArgs e)
        {
            int i;
            AppDomain CurrentDomain;

            // All four info labels get the same background, parsed by ColorTranslator.FromHtml
            // from the string CerosEmbedis returns. This runs before the try block and before
            // MyHandler is attached.
            lblBilgi1.BackColor = ColorTranslator.FromHtml(CerosEmbedis(166484));
            lblBilgi2.BackColor = ColorTranslator.FromHtml(CerosEmbedis(166484));
            lblBilgi3.BackColor = ColorTranslator.FromHtml(CerosEmbedis(166484));
            lblBilgi4.BackColor = ColorTranslator.FromHtml(CerosEmbedis(166484));
            lblCompanyName.Text = CerosEmbedis(166484);
            lblDurum1.Text = CerosEmbedis(166484);
            lblDurum2.Text = CerosEmbedis(166484);
            lblDurum3.Text = CerosEmbedis(166484);
            lblDurum4.Text = CerosEmbedis(166484);
            // Settings are read here, before any of the flag checks below.
            mainGetSystemIni();

            // The customer display opens only when more than one screen is attached and
            // MusteriEkraniAktif is set. It shares this form's SrvLib and stays on top of other
            // windows.
            if (Screen.AllScreens.Length > 1 && MusteriEkraniAktif)
            {
                FRMMusteri.SrvLib = SrvLib;
                FRMMusteri.TopMost = true;
                FRMMusteri.Show();
            }

            // The help button depends on whether the help file exists at load time.
            btnYardim.Visible = File.Exists(SrvLib.HelpFilePath);
            pnlReklam.Hide();
            tmrSaat.Enabled = true;
            // The advert panel starts hidden and is shown only when this ResCnn key holds exactly
            // "1". A missing key returns the default "", so the panel stays hidden.
            if (SrvLib.LorvilioSettingsIni.IniReadValue("ResCnn", CerosEmbedis(114332), "") == "1")
            {
                pnlReklam.Show();
            }

            // In canteen mode, the credit-sale button is placed at column 2, row 4 of tlpOdeme,
            // made three times taller, and most other payment and price buttons are hidden.
            if (SrvLib.KantinUygulamasi)
            {
                btnVeresiye.AutoSize = true;
                btnVeresiye.Height = btnVeresiye.Height * 3;
                tlpOdeme.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
                btnVeresiye.Dock = DockStyle.Fill;
                tlpOdeme.SetColumnSpan(btnVeresiye, 1);
                tlpOdeme.SetRowSpan(btnVeresiye, 1);
                tlpOdeme.SetColumn(btnVeresiye, 2);
                tlpOdeme.SetRow(btnVeresiye, 4);
                btnVeresiye.Text = CerosEmbedis(166502);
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
                btnIade.Visible = false;
            }

            if (SrvLib.LorvilioSettingsIni.IniReadValue("ResCnn", CerosEmbedis(114240), "") != "")
            {
                // MusteriYazVfd runs here only when the key is non-empty, and again
                // unconditionally after the register connects near the end.
                MusteriYazVfd();
            }

            CurrentDomain = AppDomain.CurrentDomain;
            // Exceptions that nothing else catches are sent to MyHandler from here on.
            CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);

            try
            {
                WindowState = System.Windows.Forms.FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.None;

                // The barcode, quantity and customer-name boxes share one font family. edtMiktar
                // and edtCariAdi reuse edtBarkod's 14-point Font object.
                edtBarkod.Font = new Font(CerosEmbedis(93406), 14, FontStyle.Regular);
                lblMiktar.Font = new Font(CerosEmbedis(93406), 9F, System.Drawing.FontStyle.Regular);
                lblCariAdi.Font = new Font(CerosEmbedis(93406), 12F, System.Drawing.FontStyle.Regular);
                edtMiktar.Font = edtBarkod.Font;
                edtCariAdi.Font = edtBarkod.Font;
                lblCompanyName.Text = SrvLib.EmployeeName + CerosEmbedis(19990) + SrvLib.SubeAdi;
                // In shift mode, the button's Tag is 1 with the text "Vardiya Kapat" when a shift
                // is open, and 0 with "Vardiya Aç" otherwise. Without shift mode the button is
                // hidden.
                if (SrvLib.VardiyaliCalis)
                {
                    SrvLib.VardiyaAcKapatPufeliSatKontrolEt();
                    if (SrvLib.VardiyaAcikMi())
                    {
                        pchVardiya.Tag = 1;
                        pchVardiya.Text = "Vardiya Kapat";
                    }
                    else
                    {
                        pchVardiya.Tag = 0;
                        pchVardiya.Text = "Vardiya Aç";
                    }
                }
                else
                    pchVardiya.Visible = false;


                CreateSalesTable();
                fastReportIc1();
                KulMakDs = (DataTable)SrvLib.getTables(CerosEmbedis(166596));
                lorvilioKurulumKulAy = (DataTable)SrvLib.getTables(CerosEmbedis(166732));
                AccGrSkyAyrTbl = (DataTable)SrvLib.getTables(CerosEmbedis(156940));
                // Root is set before the opening data sets are built for the default activity id.
                Root = 101;
                AcilisDataSetleriniOlustur(SrvLib.DefaultActId);

                SrvLib.YapAyariAPI(Acilistb, CerosEmbedis(166980) + SrvLib.Companyid.ToString() + CerosEmbedis(167142), CerosEmbedis(43640), CerosEmbedis(9562));
                // MagazaAyar can be selected only after YapAyariAPI has filled Acilistb.
                Acilistb.SelectedValue = MagazaAyar;
                SrvLib.FormCreate(edtBarkod, CerosEmbedis(167180) + SrvLib.Companyid.ToString() + CerosEmbedis(140), CerosEmbedis(28300));
                ImalatTipi = (DataTable)SrvLib.getTables(CerosEmbedis(13278) + SrvLib.SubeKodu + CerosEmbedis(167506));
                // ImalatMaliyetTipi is set only when the query returns a row; otherwise it keeps
                // its earlier value.
                if (ImalatTipi.Rows.Count > 0)
                    SrvLib.ImalatMaliyetTipi = SrvLib.ToInt(ImalatTipi.Rows[0][CerosEmbedis(13422)]);

                edtBarkod.AutoCompleteMode = AutoCompleteMode.None;
                // Automatic sending is on only when ResCnn/Active is exactly "1".
                SrvLib.OtoVeriGonder = SrvLib.LorvilioSettingsIni.IniReadValue("ResCnn", "Active", "") == "1" ? true : false;

                // When TableCol reports false, a statement is run with no parameters.
                if (!SrvLib.TableCol(CerosEmbedis(26640)))
                {
                    SrvLib.RunSQl(CerosEmbedis(167578), null);
                }

                if (SrvLib.OtoVeriGonder)
                {
                    // Receiving and sending each get their own SrvLib instance, filled by
                    // reference. Both threads are background threads, so they do not keep the
                    // process alive after the form closes.
                    SrvLibOlustur(ref SrvLibAl);
                    SrvLibOlustur(ref SrvLibGonder);
                    th1 = new System.Threading.Thread(ThreadProc);
                    th1.IsBackground = true;
                    th1.Start();

                    th2 = new System.Threading.Thread(TheradProcGetData);
                    th2.IsBackground = true;
                    th2.Start();
                }
                else
                {
                    // Without automatic sending, its indicator controls are hidden and the button
                    // is disabled.
                    ptOtoVeri.Visible = false;
                    pchOtoVeri.Visible = false;
                    pchOtoVeri.Enabled = false;
                }

                ReadDataGridViewSetting(dgSatis, CerosEmbedis(168260));

                // When this key is "1", the remaining-amount panel takes the place of the payment
                // buttons. It fills column 2, row 2 of tlpOdeme and starts at "0.00".
                if (SrvLib.LorvilioSettingsIni.IniReadValue(CerosEmbedis(13834), CerosEmbedis(15018), "") == "1")
                {

                    pnlKalanTutar.Dock = DockStyle.Fill;

                    pnlKalanTutar.Text = "0.00";
                    btnPesin.Visible = false;
                    btnKKarti.Visible = false;
                    btnVeresiye.Visible = false;
                    btnNakit.Visible = false;
                    btnAraToplam.Visible = false;
                    btnYemekCeki.Visible = false;
                    btnPuanKullan.Visible = false;
                    btnPersonel.Visible = false;
                    btnIade.Visible = false;

                    pnlKalanTutar.Visible = true;

                    tlpOdeme.Controls.Add(pnlKalanTutar, 0, 0);
                    tlpOdeme.SetRow(pnlKalanTutar, 2);
                    tlpOdeme.SetColumn(pnlKalanTutar, 2);
                    int Kount = 0;
                    pnlGunSonuEksik.Visible = false;
                    // Kount tracks the row index, so rows 3 and 4 of tlpSag (counting from 0)
                    // shrink to 0 percent.
                    foreach (RowStyle style in tlpSag.RowStyles)
                    {
                        if (pnlKalanTutar.Visible && ((Kount == 3) || (Kount == 4)))
                        {
                            style.SizeType = SizeType.Percent;
                            style.Height = 0F;
                        }

                        Kount++;

                    }
                }



                // FormLoaded stays unset if anything above throws.
                FormLoaded = true;
                // Without product groups, the list fills the space and the exit button is docked
                // right at double width. The two icons sit inside the right end of the barcode
                // box: for a 300-wide box and 20-wide icons, they land at x 278 and x 255.
                if (SrvLib.UrunGruplariniKaldir == "1")
                {
                    spUrunGruplari.Visible = false;
                    flpGruplar.Visible = false;
                    pnlList.Dock = DockStyle.Fill;
                    btnExit.Dock = DockStyle.Right;
                    btnExit.Width = btnExit.Width * 2;
                    btnExit.BringToFront();
                    pchCariTemizle.Location = new Point(edtBarkod.Size.Width - pchCariTemizle.Width - 2, 1);
                    pchCariSatis.Location = new Point(edtBarkod.Size.Width - (pchCariSatis.Width + 25), 1);
                }
                else
                {
                    // Otherwise the splitter takes the form width left over after the groups panel
                    // and the list.
                    spUrunGruplari.Width = this.Width - flpGruplar.Width - pnlList.Width;
                }

                if (UrunComboTasarim)
                {
                    // Splitter positions are saved, then each group button from 1 to MaxSplitNum
                    // is looked up by name and clicked in turn.
                    Sheve.Splitter.SaveSplittersRecursive(SrvLib, this, CerosEmbedis(168288), new Type[] { typeof(Sheve.Splitter) }, false);
                    for (i = 0; i < MaxSplitNum; i++)
                    {
                        Control grup = (Control)SrvLib.ControlRead(flpGruplar, CerosEmbedis(166326) + (i + 1).ToString());
                        btnGrup_Click(grup, null);
                    }
                }

                // The extra group button is clicked only if ControlRead finds it.
                Control cb = (Control)SrvLib.ControlRead(flpGruplar, CerosEmbedis(168342));
                if (cb != null)
                {
                    btnGrup_Click(cb, null);
                }

                SrvLib.statusStripImage(this);


                if (SrvLib.Kurekrani == true)
                {
                    System.Collections.ArrayList Parametreler = new System.Collections.ArrayList();

                    SrvLib.ParametreEkle(Parametreler, CerosEmbedis(1802), SrvLib.KullaniciId);

                    // The procedure is run with the current user id. When isDA returns false, the
                    // frmcurrupdate dialog blocks until it is closed.
                    using (DataTable Rs = (DataTable)SrvLib.getProcuderResult(CerosEmbedis(168362), Parametreler))
                    {
                        if ((SrvLib.isDA(Rs) == false))
                        {
                            var frmCurrup = new frmcurrupdate();
                            frmCurrup.SrvLib = SrvLib;
                            frmCurrup.ShowDialog();
                        }
                    }
                }

                DateTime ACTarih = SrvLib.LastAccDate();
                // If the last accounting date matches the string CerosEmbedis returns, today's
                // date is used instead.
                if (ACTarih.ToString() == CerosEmbedis(1822))
                {
                    ACTarih = System.DateTime.Now.Date;
                }

                System.Collections.ArrayList parametreler = new System.Collections.ArrayList();
                // The check covers the day before and the date itself: for day D, the parameters
                // are D-1 and D.
                SrvLib.ParametreEkle(parametreler, CerosEmbedis(1834), ACTarih.AddDays(-1));
                SrvLib.ParametreEkle(parametreler, CerosEmbedis(1850), ACTarih);

                using (DataTable rsGunSonuEksik = (DataTable)SrvLib.getProcuderResult(CerosEmbedis(168468), parametreler))
                {
                    // When isDA returns false, only row 2 of tlpSag is collapsed, and the loop
                    // stops there.
                    if (SrvLib.isDA(rsGunSonuEksik) == false)
                    {
                        Int32 gsIndex = 0;
                        pnlGunSonuEksik.Visible = false;

                        foreach (RowStyle styleGS in tlpSag.RowStyles)
                        {
                            if (gsIndex == 2)
                            {
                                styleGS.SizeType = SizeType.Percent;
                                styleGS.Height = 0F;
                                break;
                            }
                            gsIndex++;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is logged and the status image refreshed. The application restarts
                // only if SessionCoolYapilacak returns true for the message.
                SrvLib.LogDosyasiYaz(CerosEmbedis(168612) + ex.Message);
                SrvLib.statusStripImage(this);
                if (SrvLib.SessionCoolYapilacak(CerosEmbedis(168652) + ex.Message + CerosEmbedis(168732)))
                {
                    Application.Restart();
                }
            }

            // The scrollbar matches the grid's height and top and sits on its right edge: a grid
            // at left 10, width 500, with a 20-wide bar puts the bar at left 490.
            scrSatis.Height = dgSatis.Height;
            scrSatis.Top = dgSatis.Top;
            scrSatis.Left = dgSatis.Left + dgSatis.Width - scrSatis.Width;
            scrSatis.BringToFront();

            // The register connection comes before the customer display is written, and before the
            // model checks that rely on YazarKasaModel.
            YazarKasaBaglan(true);
            MusteriYazVfd();

            // For the Olivetti model, the document button gets its text and Tag 1. The
            // meal-voucher button is hidden when YazarKaseBelgeSor is set.
            if (YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiMx975)
            {
                btnYazarKasaBelge.Text = CerosEmbedis(168806);
                btnYazarKasaBelge.Tag = 1;
                if (SrvLib.YazarKaseBelgeSor)
                {
                    btnYemekCeki.Visible = false;
                }
            }

            // For the Ingenico model, the voucher button is removed from tlpYazarKasa and the
            // report and document buttons are hidden. The card button then spans three columns,
            // and the cash button moves to column 2.
            if (YazarKasaModel == frmMainSys.YazarKasaModelEnum.IngenicoIDE280)
            {
                btnYemekCeki.Visible = false;
                tlpYazarKasa.Controls.Remove(btnYemekCeki);
                btnYkXRapor.Visible = false;
                btnYkZRapor.Visible = false;
                btnYkKasaRapor.Visible = false;
                btnYkMaliRapor.Visible = false;
                btnYazarKasaBelge.Visible = false;
                tlpYazarKasa.SetColumnSpan(btnKKarti, 3);
                tlpYazarKasa.SetColumn(btnNakit, 2);
            }

            // Screen preparation runs last, after every layout change above.
            SatisEkraniHazirla();
        }
    }
}
