/*
 * Event handlers for the main form. Right-clicking a button picks and stores its colour in the ini
 * settings through SrvLib, and small cards get a diagonal text banner when they paint. Other
 * handlers open the help file or the product query dialog, and exit the application only after
 * several checks. The sync handler suspends the two loading threads th1 and th2 while its modal
 * dialog is open. The print handler saves the receipt table dtFisDetay to XML, prints it and then
 * resets the form; the exit and sync checks read dtFisDetay and the Thread1Runnig/Thread2Runnig
 * flags.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using PrireRio;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Only a right click does anything. When the dialog returns OK, the chosen colour goes
        /// onto the clicked button and is written under a key made of "tederView" plus the button
        /// text, so each button text has its own stored colour. The sender must be a
        /// LollipopButton, or the cast gives null and the handler throws.
        /// </summary>
        private void Button_ColorMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ColorDialog F = new ColorDialog();
                if (F.ShowDialog() == DialogResult.OK)
                {
                    (sender as LollipopButton).BackColor = F.Color;
                    SrvLib.WriteIni(Strings.ChrW(36).ToString(), "tederView" + (sender as LollipopButton).Text.ToString(), (sender as LollipopButton).BackColor.ToString());
                    SrvLib.WriteIni(Strings.ChrW(36).ToString(), "tederView" + (sender as LollipopButton).Text.ToString(), (sender as LollipopButton).BackColor.ToString());
                }
            }
        }

        private void Dashboard_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as LollipopButton).Invalidate();
        }

        private void btnReset_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releasing the reset button reloads the cards by passing the same sender and arguments to
        /// LoadCards.
        /// </summary>
        private void btnReset_MouseUp(object sender, EventArgs e)
        {
            LoadCards(sender, e);
        }

        /// <summary>
        /// The card's Tag must be non-null, since its text is what gets drawn.
        /// </summary>
        private void plFiltreGrup_Paint(object sender, PaintEventArgs e)
        {
            string stTextToDisplay = (sender as LollipopSmallCard).Tag.ToString();

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // g and e.Graphics are the same object, so these transforms also apply to the strip
            // and the text path drawn below.
            e.Graphics.RotateTransform(-45f);
            e.Graphics.TranslateTransform(-20f, 10f);
            e.Graphics.FillRectangle(Brushes.White, new RectangleF(-20f, 5f, 50f, 5f));

            GraphicsPath textPath = new GraphicsPath();

            // Font size shrinks as the text gets longer: 4 characters use 18, 5 use 16, 6 use 15,
            // and longer text uses 12 with a lower start point. Text of 3 characters or fewer adds
            // nothing to the path, so only the white strip shows.
            if (Strings.Len(stTextToDisplay) == 4)
                textPath.AddString(stTextToDisplay, new FontFamily("Arial"), (int)FontStyle.Bold, 18f, new Point(-1, 5), StringFormat.GenericDefault);

            if (Strings.Len(stTextToDisplay) == 5)
                textPath.AddString(stTextToDisplay, new FontFamily("Arial"), (int)FontStyle.Bold, 16f, new Point(-1, 5), StringFormat.GenericDefault);

            if (Strings.Len(stTextToDisplay) == 6)
                textPath.AddString(stTextToDisplay, new FontFamily("Arial"), (int)FontStyle.Bold, 15f, new Point(-1, 10), StringFormat.GenericDefault);

            if (Strings.Len(stTextToDisplay) > 6)
                textPath.AddString(stTextToDisplay, new FontFamily("Arial"), (int)FontStyle.Bold, 12f, new Point(-1, 20), StringFormat.GenericDefault);

            g.FillPath(Brushes.White, textPath);

            // The outline is black only when the card has no image and its ThemeColor name is
            // empty. In every other case it is gray.
            if ((sender as LollipopSmallCard).Image == null)
            {
                if ((sender as LollipopSmallCard).ThemeColor.Name == "")
                    g.DrawPath(new Pen(Color.Black, 0.05f), textPath);
                else
                    g.DrawPath(new Pen(Color.Gray, 0.05f), textPath);
            }
            else
            {
                g.DrawPath(new Pen(Color.Gray, 0.05f), textPath);
            }
        }

        /// <summary>
        /// The help file is started as a process by its path, so the shell opens it with the
        /// program associated with it.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (File.Exists(SrvLib.HelpFilePath))
            {
                Process P = new Process();
                P.StartInfo.FileName = SrvLib.HelpFilePath;
                P.Start();
            }
            else
            {
                MessageBox.Show("cs");
            }
        }

        /// <summary>
        /// Closing is refused while the receipt detail table has rows. It then needs the user's
        /// confirmation, and is refused again while either loading flag is set. Only after all
        /// three checks is ThreadDevam cleared and the application exited.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            if (dtFisDetay != null && dtFisDetay.Rows.Count > 0)
            {
                SrvLib.NotifyUser("");
                return;
            }

            if (!SrvLib.AskUser(""))
                return;

            if (Thread1Runnig || Thread2Runnig)
            {
                SrvLib.NotifyUser("Siparis Verileri Yukleniyor, Lutfen Bekeyiniz.");
                return;
            }

            ThreadDevam = false;
            Application.Exit();
        }

        /// <summary>
        /// The product query form receives the same SrvLib instance and is disposed when its dialog
        /// closes.
        /// </summary>
        private void btnUrunSorgula_Click(object sender, EventArgs e)
        {
            if (!SrvLib.UrunSorgulaAktif())
                return;

            using (frmUrunSorgula F = new frmUrunSorgula())
            {
                F.SrvLib = SrvLib;
                F.ShowDialog();
            }
        }

        private void btnSenkronizasyon_Click(object sender, EventArgs e)
        {
            // Needs permission code 100013, and is refused while either loading flag is set.
            if (!SrvLib.YetkiKontrol(100013, true))
                return;

            if (Thread1Runnig || Thread2Runnig)
            {
                SrvLib.NotifyUser("Siparis Verileri Yukleniyor, Lutfen Bekeyiniz.");
                return;
            }

            // The field evEibQ6jEr still holds the form after the using block disposes it.
            using (evEibQ6jEr = new frmSenkronizasyon())
            {
                try
                {
                    // Any thread not in the Stopped state is suspended. Exceptions from Suspend
                    // are swallowed, so the dialog opens anyway.
                    if (th1 != null)
                        if (th1.ThreadState == System.Threading.ThreadState.Running || !(th1.ThreadState == System.Threading.ThreadState.Stopped))
                            th1.Suspend();

                    if (th2 != null)
                        if (th2.ThreadState == System.Threading.ThreadState.Running || !(th2.ThreadState == System.Threading.ThreadState.Stopped))
                            th2.Suspend();
                }
                catch
                {
                }

                SrvLib.FormAyarla(evEibQ6jEr);
                evEibQ6jEr.SrvLib = SrvLib;
                evEibQ6jEr.ShowDialog();
                // After the dialog closes, YeniVeriAlindi is set and any thread still suspended is
                // resumed.
                YeniVeriAlindi = true;

                // Resume is attempted only on a thread that is suspended or still has a suspend
                // request pending (one that was sleeping when Suspend was called).
                if (th1 != null)
                    if ((th1.ThreadState & (System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested)) != 0)
                        th1.Resume();

                if (th2 != null)
                    if ((th2.ThreadState & (System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested)) != 0)
                        th2.Resume();
            }
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            string fisZamani;

            DateTime simdi;

            simdi = DateTime.Now;

            // The "s" format gives yyyy-MM-ddTHH:mm:ss. Removing the colons turns a time such as
            // 14:05:09 into 140509, which makes the value usable in a file name.
            fisZamani = simdi.ToString("s");

            fisZamani = Strings.Replace(fisZamani, "/", "");
            fisZamani = Strings.Replace(fisZamani, ":", "");
            fisZamani = Strings.Replace(fisZamani, "", "");

            bool fisDolu;
            // Unlike the exit check, this assumes dtFisDetay is not null.
            fisDolu = dtFisDetay.Rows.Count > 0;

            if (fisDolu)
            {
                // Removing the InUse column keeps it out of the XML, and the removal stays on the
                // table.
                if (dtFisDetay.Columns.IndexOf("InUse") > -1)
                    dtFisDetay.Columns.Remove("InUse");

                // The file name is built from eDH3C8C1lK, "$", the device id, the timestamp and
                // ")".
                dtFisDetay.WriteXml(string.Concat(new string[] { eDH3C8C1lK, "$", SrvLib.Deviceid.ToString(), fisZamani, ")" }));

                // The decimal comma in the text box value is replaced with a dot before it goes
                // to the query as a parameter.
                System.Collections.ArrayList prms = new System.Collections.ArrayList();
                SrvLib.AddParams_(prms, "Tutar", SuPiq1a7BF.Text.ToString().Replace(',', '.'));
                // The same device id and timestamp go into the query text, with the amount passed
                // as @Tutar.
                DataTable dtFastPrint = (DataTable)SrvLib.GetDataTable(string.Concat(new string[] { "", SrvLib.Deviceid.ToString(), fisZamani, "", "@Tutar", "|" }), prms);

                // The printer name comes from the ini settings and defaults to an empty string.
                SrvLib.FastYazdir(null, dtFisDetay, dtFastPrint, "", false, false, (string)SrvLib.ReadIni("YaziciAdi", "Fis_Yazici", ""), false, false, false);

                // After printing, editing ends and all four payment buttons are disabled. Root is
                // set to 101 and the opening datasets are rebuilt for the default id. The receipt
                // is cleared last, after the notification.
                isEditing = false;

                btnPesin.Enabled = false;
                btnKKarti.Enabled = false;
                btnVeresiye.Enabled = false;
                btnNakit.Enabled = false;

                Root = 101;

                AcilisDataSetleriniOlustur(SrvLib.DefaultActId);

                SrvLib.ShowNotification(this, "", Color.Green, true);

                FisiTemizle();
            }
            else
            {
                // With an empty receipt, nothing is written or printed; only a red notification
                // appears.
                SrvLib.ShowNotification(this, "", Color.Red, true);
            }
        }
    }
}
