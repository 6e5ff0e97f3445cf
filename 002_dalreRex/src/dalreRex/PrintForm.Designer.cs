using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using POS.Controls;

namespace dalreRex
{
    public partial class PrintForm : System.Windows.Forms.Form
    {
        protected string RegMainKey;
        protected string RegSubKey;
        public int BelgeTipi;

        protected DataTable dtMaster;
        protected DataTable dtDetail;
        protected DataTable dtYazarKasa;
        protected DataRow drGLBCURR;

        protected string Modul;

        private StreamReader inputReader;
        private Font headerFont;
        private privaTo.Modules.Pos.Barcode.PrintTemplateEngine reportBuilder = new privaTo.Modules.Pos.Barcode.PrintTemplateEngine();

        private System.ComponentModel.IContainer components = null;
        private SerialPort serialPort;
        private SerialPort cashRegisterPort;
        public ListBox lstFormlar;
        private FlowLayoutPanel buttonPanel;
        private Panel bottomPanel;
        private Panel PreviewPanel;
        public OptimizedIconButton btnBilgiFisi;
        public OptimizedIconButton btnFatura;
        public OptimizedIconButton btnbilgifatura;
        public OptimizedIconButton btnYakasaFisi;
        public OptimizedIconButton btnyKasaBilgi;
        public OptimizedIconButton btnkopyayaz;
        public OptimizedIconButton btnAdresEtiketi;
        public OptimizedIconButton btnPrintCopy;
        public OptimizedIconButton btnCashDrawer;
        public OptimizedIconButton secondaryPrintButton;
        public OptimizedIconButton btnYazdir;
        public OptimizedIconButton btnClose;
        private CheckBox closeAfterPrintCheck;

        /// <summary>
        /// The chosen form is remembered in the current user's settings under the program's name;
        /// BelgeTipi 0 and an empty Modul hold until the caller changes them.
        /// </summary>
        public PrintForm()
        {
            RegMainKey = "CurrentUser";
            RegSubKey = Application.ProductName;
            BelgeTipi = 0;
            SrvLib = null;
            drGLBCURR = null;
            Modul = "";

            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort = new SerialPort(this.components);
            this.cashRegisterPort = new SerialPort(this.components);
            this.lstFormlar = new ListBox();
            this.buttonPanel = new FlowLayoutPanel();
            this.bottomPanel = new Panel();
            this.PreviewPanel = new Panel();
            this.btnBilgiFisi = new OptimizedIconButton();
            this.btnFatura = new OptimizedIconButton();
            this.btnbilgifatura = new OptimizedIconButton();
            this.btnYakasaFisi = new OptimizedIconButton();
            this.btnyKasaBilgi = new OptimizedIconButton();
            this.btnkopyayaz = new OptimizedIconButton();
            this.btnAdresEtiketi = new OptimizedIconButton();
            this.btnPrintCopy = new OptimizedIconButton();
            this.btnCashDrawer = new OptimizedIconButton();
            this.secondaryPrintButton = new OptimizedIconButton();
            this.btnYazdir = new OptimizedIconButton();
            this.btnClose = new OptimizedIconButton();
            this.closeAfterPrintCheck = new CheckBox();
            this.buttonPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstFormlar: entries by index, as btnYazdir_Click and the callers select them
            // 
            this.lstFormlar.Dock = DockStyle.Left;
            this.lstFormlar.Name = "lstFormlar";
            this.lstFormlar.Size = new Size(120, 330);
            for (int i = 0; i < 10; i++)
                this.lstFormlar.Items.Add(i.ToString());
            this.lstFormlar.DoubleClick += new EventHandler(this.FocusCloseButton);
            // 
            // form buttons: the Tag is the lstFormlar entry that the button prints
            // 
            OptimizedIconButton[] formButtons = { this.btnBilgiFisi, this.btnFatura, this.btnbilgifatura, this.btnYakasaFisi, this.btnyKasaBilgi, this.btnkopyayaz, this.btnAdresEtiketi };
            string[] formButtonNames = { "btnBilgiFisi", "btnFatura", "btnbilgifatura", "btnYakasaFisi", "btnyKasaBilgi", "btnkopyayaz", "btnAdresEtiketi" };
            int[] formButtonTags = { 0, 1, 2, 3, 4, 5, 0 };
            for (int i = 0; i < formButtons.Length; i++)
            {
                formButtons[i].Name = formButtonNames[i];
                formButtons[i].Text = formButtonNames[i].Substring(3);
                formButtons[i].Tag = formButtonTags[i].ToString();
                formButtons[i].Size = new Size(150, 60);
                this.buttonPanel.Controls.Add(formButtons[i]);
            }
            for (int i = 0; i < formButtons.Length - 1; i++)
                formButtons[i].Click += new EventHandler(this.ForwardFormButtonClick);
            this.btnAdresEtiketi.Click += new EventHandler(this.ForwardAddressButtonClick);
            OptimizedIconButton[] otherButtons = { this.btnPrintCopy, this.btnCashDrawer, this.secondaryPrintButton };
            string[] otherButtonNames = { "btnPrintCopy", "btnCashDrawer", "secondaryPrintButton" };
            for (int i = 0; i < otherButtons.Length; i++)
            {
                otherButtons[i].Name = otherButtonNames[i];
                otherButtons[i].Text = "";
                otherButtons[i].Size = new Size(150, 60);
                this.buttonPanel.Controls.Add(otherButtons[i]);
            }
            this.secondaryPrintButton.Click += new EventHandler(this.ShowPreviewAfterConfirm);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Dock = DockStyle.Fill;
            this.buttonPanel.Name = "buttonPanel";
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.Dock = DockStyle.Fill;
            this.PreviewPanel.Name = "PreviewPanel";
            this.PreviewPanel.Visible = false;
            this.PreviewPanel.Click += new EventHandler(this.HidePreviewPanel);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new Size(600, 50);
            this.closeAfterPrintCheck.Name = "closeAfterPrintCheck";
            this.closeAfterPrintCheck.Text = "";
            this.closeAfterPrintCheck.Location = new Point(10, 15);
            this.closeAfterPrintCheck.Size = new Size(20, 20);
            this.closeAfterPrintCheck.CheckedChanged += new EventHandler(this.SaveCloseSetting);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Text = "Yazdir";
            this.btnYazdir.Location = new Point(280, 5);
            this.btnYazdir.Size = new Size(150, 40);
            this.btnYazdir.Click += new EventHandler(this.btnYazdir_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Location = new Point(440, 5);
            this.btnClose.Size = new Size(150, 40);
            this.btnClose.Click += new EventHandler(this.OnOkClick);
            this.bottomPanel.Controls.Add(this.closeAfterPrintCheck);
            this.bottomPanel.Controls.Add(this.btnYazdir);
            this.bottomPanel.Controls.Add(this.btnClose);
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(600, 380);
            this.Controls.Add(this.PreviewPanel);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.lstFormlar);
            this.Controls.Add(this.bottomPanel);
            this.KeyPreview = true;
            this.Name = "PrintForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.frmYazdir_Load);
            this.KeyDown += new KeyEventHandler(this.OnKeyDownShortcut);
            this.FormClosing += new FormClosingEventHandler(this.ReleaseFormLock);
            this.buttonPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal static string GetString(int id)
        {
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyLayout(object control) => ((System.Windows.Forms.Control)control).PerformLayout();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) => ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
    }
}
