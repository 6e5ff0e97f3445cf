/*
 * Main form of the application: the constructor gives every field a start value, turns off
 * cross-thread checks and then runs two setup routines. OnLoad places two clickable image buttons
 * inside eVTjSphkl8 before the base load runs. StokResimRefresh replaces each BUILD_NO cell in
 * dtFisDetay with the image bytes that SrvLib returns for it. CreateSrvLib builds a new dravoZo,
 * sets its paths and flags, and hands it back through a ref parameter.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Models selectable for YazarKasaModel; Yok is the value the constructor assigns before
        /// any other setup runs.
        /// </summary>
        public enum YazarKasaModelEnum
        {
            EPSONFP81II,
            EPSON4000,
            INGENICOIWE353,
            BEMATECH,
            NURIT8000,
            BIXOLONR410,
            PAYTEKMTM5000,
            FP650II,
            GENIUS,
            QUADRA,

            Yok
        }

        public frmMainSys()
        {
            qo53BE0tSt = "";
            fgO35mAj7N = false;
            jDc3ayomn3 = 0;
            YazarKasaModel = YazarKasaModelEnum.Yok;
            RdF3DggZSH = new System.Collections.ArrayList();
            mnB3nvWNEh = false;
            n1q3rC4wT9 = false;
            b2A33pXYXN = "";
            O0H3iWTjPZ = 0;
            L6V3tJ6XsF = "";
            SecilenStockId = 0;
            SonOkutulanStokId = 0;
            SecilenBarcodeTypeId = 0;
            uHv3jKCNtY = "";
            d7t3pm4pjL = "";
            N9j3m4KYOn = "";
            SOs3MRthOG = "";
            RPq3un0WZA = "";
            DetayDegisti = false;
            StockPriceTypeId = 0;
            Tak3g86Tfn = new System.Diagnostics.Stopwatch();
            BudgetId = 0;
            ReceiptTypeId = 0;
            Root = 0;
            ActId = 0;
            Satis = true;
            Mjx3GGjNFe = new System.Collections.ArrayList();
            lbF3by6YgC = new dravoZo.RootList();
            FormLoaded = false;
            bwr31PiOfS = 0;
            slB39Ie7fF = 0;
            gfY3FeLTxo = 0;
            MasterTableName = "";
            EvrakGrupKodu = "";
            SecilenMasaAciklama = "";
            xqr3JtD0nC = "";
            IKB3qSB7qL = "";
            IJZ3X28hd7 = "";
            dX73lyeSHQ = "";
            omX38kJRlC = "";
            eDH3C8C1lK = "";
            dIj3PTTqbM = "";
            FlP32HSZLT = "";
            TVg3eW6XAu = "";
            VtM34741XE = "";
            DQa37nBCdQ = "";
            zN23YqAIAH = "";
            // Holds the last write time of the running assembly's file, as a string, so it changes
            // whenever the executable is replaced.
            ORQiHCCLQA = File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToString();
            hGdi6qJ8qU = "";
            g6ZiDKeSyc = "";
            YeniVeriAlindi = false;
            isEditing = false;
            vswiGI71f4 = 0;
            Qsxinptd76 = 0;
            DHEirrc0bh = 0;
            Yl4iB6SCQB = false;
            rf0i3oe3Yf = false;
            deletedRows = new System.Collections.ArrayList();
            ThreadDevam = true;
            isAddEmployeeLog = false;
            j6oiFn0Nit = null;
            cC03W42pyA = false;
            HexiuLBGnJ = new frmActMain();
            t8M3LshVQx = false;
            FRMMusteri = new frmMusteriEkrani();
            To1ijIAbck = false;
            ObdeLin30YkaVE = false;
            DosyaBekleyenPersonelSet = 0;
            O1M3KK14te = 0;
            q9A3RwEi4X = 0;
            Thread1Runnig = false;
            Thread2Runnig = false;
            CpG3IuEn4p = 0;
            QAY3dqV2p3 = 1;
            QNaipSJbQX = true;
            Lx3igPyVii = new frmImage();

            gAnimnpRU3 = new System.Windows.Forms.PictureBox();
            pchiMLRIRC = new System.Windows.Forms.PictureBox();


            ReceiptType = 0;

            // This is a static setting, so it turns off the cross-thread access check for every
            // control in the process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // These two calls come after every field assignment, so anything they read already has
            // its start value.
            X3E36yIJlv();
            HE65VnE01h();
        }

    protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // Sets the WS_EX_COMPOSITED extended style, which makes Windows paint the form and
                // its children double-buffered.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Both boxes are 25 wide and one pixel shorter than eVTjSphkl8, placed at y = 1, so
            // they sit inside its border along the right edge.
            this.gAnimnpRU3.Size = new System.Drawing.Size(25, this.eVTjSphkl8.Height - 1);
            this.gAnimnpRU3.Location = new System.Drawing.Point(this.eVTjSphkl8.Width - this.gAnimnpRU3.Width, 1);
            this.gAnimnpRU3.BackColor = System.Drawing.Color.Transparent;
            this.gAnimnpRU3.BackgroundImage = this.YdXjVf2aqm.Images[0];
            this.gAnimnpRU3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gAnimnpRU3.Click += new System.EventHandler(this.vFo5vJV0Mb);
            this.eVTjSphkl8.Controls.Add(this.gAnimnpRU3);

            // Sends message 211 to eVTjSphkl8 with the box width shifted into the high 16 bits of
            // lParam: for a width of 25 this is 25 << 16 = 1638400. The same call is repeated for
            // the second box.
            VT75QKxDoI(this.eVTjSphkl8.Handle, 211, (IntPtr)2, (IntPtr)(this.gAnimnpRU3.Width << 16));

            this.pchiMLRIRC.Size = new System.Drawing.Size(25, this.eVTjSphkl8.Height - 1);
            // This box sits 25 pixels left of the first. For example, with a width of 200 the
            // first box is at x = 175 and this one at x = 150.
            this.pchiMLRIRC.Location = new System.Drawing.Point(this.eVTjSphkl8.Width - (this.pchiMLRIRC.Width + 25), 1);
            this.pchiMLRIRC.BackColor = System.Drawing.Color.Transparent;
            this.pchiMLRIRC.BackgroundImage = this.YdXjVf2aqm.Images[1];
            this.pchiMLRIRC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pchiMLRIRC.Click += new System.EventHandler(this.lct5Ag91dE);
            this.eVTjSphkl8.Controls.Add(this.pchiMLRIRC);

            VT75QKxDoI(this.eVTjSphkl8.Handle, 211, (IntPtr)2, (IntPtr)(this.pchiMLRIRC.Width << 16));

            // base.OnLoad is called last, so both boxes already exist when the Load event handlers
            // run.
            base.OnLoad(e);
        }

        public void StokResimRefresh()
        {
            // Each row's BUILD_NO value is used as the key for GetImageStok. The cell is
            // overwritten with the image bytes only when A285NcGn4t returns a non-null result and
            // the column exists. Otherwise the row is left unchanged.
            for (int i = 0; i < this.dtFisDetay.Rows.Count; i++)
            {
                if (A285NcGn4t(this.SrvLib.GetImageStok(this.dtFisDetay.Rows[i]["BUILD_NO"])) != null)
                {
                    if (this.dtFisDetay.Columns.IndexOf("BUILD_NO") > -1)
                    {
                        this.dtFisDetay.Rows[i]["BUILD_NO"] = this.imageToByteArray(A285NcGn4t(this.SrvLib.GetImageStok(this.dtFisDetay.Rows[i]["BUILD_NO"])));
                    }
                }
            }
        }


        private void CreateSrvLib(ref dravoZo SrvLib)
        {
            // The ref argument is replaced by a new instance, so the caller's variable points to
            // the new object after the call.
            SrvLib = new dravoZo();
            this.uWg9J1vuBHwxg1VExR0s(SrvLib);
            SrvLib.ProgramPath = Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "");
            SrvLib.ProgramPath = this.SrvLib.ProgramPath.Replace("", "");
            SrvLib.ReportPath = Path.Combine(this.SrvLib.ProgramPath, "Report");
            SrvLib.DefaultActId = this.SrvLib.DefaultActId;
            this.Plqf6TvuH1oVLQPFNL3I(SrvLib);
            // Set after both configuration calls, so neither of them can reset it.
            SrvLib.HideHataMessage = true;
        }
    }
}
