namespace dalreRex
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    public partial class frmOdemSistemProcess
    {
        #region _

        public dravoZo SrvLib;
        public int TransactionSequence = 1;




        public frmOdemSistemProcess()
        {
            InitializeComponent();

            this.Height = Screen.PrimaryScreen.Bounds.Height - (Screen.PrimaryScreen.Bounds.Height * 10 / 100);
            this.Top = (Screen.PrimaryScreen.Bounds.Height * 10 / 100) / 2;
        }




        #endregion

        #region Components

        private System.Windows.Forms.RichTextBox slipLines;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnStartMaintenance;
        private System.Windows.Forms.ComboBox cmbMaintenanceType;
        private System.Windows.Forms.Label lblDeviceSettings;
        private System.Windows.Forms.Button btnEndOfDay;
        private System.Windows.Forms.ListBox lstBanks;
        private System.Windows.Forms.Label lblBanks;
        private System.Windows.Forms.TextBox txtEndOfDaySlip;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPageDevice;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.TabControl tabOperations;
        private System.Windows.Forms.TabPage tabPageEndOfDay;
        private System.Windows.Forms.Button btnPrintEndOfDay;
        private System.Windows.Forms.TabPage tabPageRefund;
        private Panel pnlBanks;
        private Button btnExit;
        private Button btnRefund;
        private TextBox txtTransactionType;
        private TextBox txtReference;
        private TextBox txtAmount;
        private Label lblTransactionType;
        private Label lblReference;
        private Label lblAmount;
        private ComboBox cmbCancelMethod;
        private TextBox txtRefundSlip;
        private Label lblCancelMethod;
        private Panel pnlCancelMethod;
        private Button btnPrintRefund;
        private PopCalc.Library.CalculatorButton calcTransactionType;
        private PopCalc.Library.CalculatorButton calcReference;
        private PopCalc.Library.CalculatorButton calcAmount;
        private ImageList imgTabIcons;

        #endregion

        #region Event Handlers

        private void btnStartMaintenance_Click(object sender, System.EventArgs e)
        {
            string bankCode = "";

            if (lstBanks.SelectedItems.Count == 1)
            {
                bankCode = lstBanks.SelectedItem.ToString().Substring(0, 4);
            }

            PaymentSystems.VerifoneD10.BakimBaslat(cmbMaintenanceType.Text.Substring(0, 1), bankCode);
        }

        #endregion

        #region Extras

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources;

            components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOdemSistemProcess));
            btnEndOfDay = new System.Windows.Forms.Button();
            lstBanks = new System.Windows.Forms.ListBox();
            lblDeviceSettings = new System.Windows.Forms.Label();
            cmbMaintenanceType = new System.Windows.Forms.ComboBox();
            lblBanks = new System.Windows.Forms.Label();
            btnStartMaintenance = new System.Windows.Forms.Button();
            txtEndOfDaySlip = new System.Windows.Forms.TextBox();
            tabMain = new System.Windows.Forms.TabControl();
            tabPageDevice = new System.Windows.Forms.TabPage();
            tabOperations = new System.Windows.Forms.TabControl();
            tabPageEndOfDay = new System.Windows.Forms.TabPage();
            btnPrintEndOfDay = new System.Windows.Forms.Button();
            tabPageRefund = new System.Windows.Forms.TabPage();
            txtRefundSlip = new System.Windows.Forms.TextBox();
            imgTabIcons = new System.Windows.Forms.ImageList(components);
            tabPageSettings = new System.Windows.Forms.TabPage();
            pnlBanks = new System.Windows.Forms.Panel();
            btnExit = new System.Windows.Forms.Button();
            btnRefund = new System.Windows.Forms.Button();
            txtTransactionType = new System.Windows.Forms.TextBox();
            txtReference = new System.Windows.Forms.TextBox();
            txtAmount = new System.Windows.Forms.TextBox();
            lblTransactionType = new System.Windows.Forms.Label();
            lblReference = new System.Windows.Forms.Label();
            lblAmount = new System.Windows.Forms.Label();
            cmbCancelMethod = new System.Windows.Forms.ComboBox();
            lblCancelMethod = new System.Windows.Forms.Label();
            pnlCancelMethod = new System.Windows.Forms.Panel();
            btnPrintRefund = new System.Windows.Forms.Button();
            calcTransactionType = new PopCalc.Library.CalculatorButton();
            calcReference = new PopCalc.Library.CalculatorButton();
            calcAmount = new PopCalc.Library.CalculatorButton();
            tabMain.SuspendLayout();
            tabPageDevice.SuspendLayout();
            tabOperations.SuspendLayout();
            tabPageEndOfDay.SuspendLayout();
            tabPageRefund.SuspendLayout();
            pnlBanks.SuspendLayout();
            pnlCancelMethod.SuspendLayout();
            tabPageSettings.SuspendLayout();
            SuspendLayout();
            // 
            // btnEndOfDay
            // 
            btnEndOfDay.BackColor = System.Drawing.Color.DodgerBlue;
            btnEndOfDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEndOfDay.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnEndOfDay.ForeColor = System.Drawing.Color.White;
            btnEndOfDay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEndOfDay.Location = new System.Drawing.Point(6, 6);
            btnEndOfDay.Name = "btnEndOfDay";
            btnEndOfDay.Size = new System.Drawing.Size(133, 54);
            btnEndOfDay.TabIndex = 3;
            btnEndOfDay.Text = "↻ Makineyi Aç";
            btnEndOfDay.UseVisualStyleBackColor = false;
            btnEndOfDay.Click += btnEndOfDay_Click;
            // 
            // lstBanks
            // 
            lstBanks.Dock = System.Windows.Forms.DockStyle.Left;
            lstBanks.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            lstBanks.Font = new System.Drawing.Font("GenericWP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lstBanks.FormattingEnabled = true;
            lstBanks.IntegralHeight = false;
            lstBanks.ItemHeight = 30;
            lstBanks.Location = new System.Drawing.Point(0, 25);
            lstBanks.Name = "lstBanks";
            lstBanks.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            lstBanks.Size = new System.Drawing.Size(263, 524);
            lstBanks.TabIndex = 4;
            lstBanks.DrawItem += lstBanks_DrawItem;
            // 
            // lblDeviceSettings
            // 
            lblDeviceSettings.AutoSize = true;
            lblDeviceSettings.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblDeviceSettings.Location = new System.Drawing.Point(173, 15);
            lblDeviceSettings.Name = "lblDeviceSettings";
            lblDeviceSettings.Size = new System.Drawing.Size(111, 13);
            lblDeviceSettings.TabIndex = 2;
            lblDeviceSettings.Text = "Verifone D10 İşlemleri";
            // 
            // cmbMaintenanceType
            // 
            cmbMaintenanceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMaintenanceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbMaintenanceType.FormattingEnabled = true;
            cmbMaintenanceType.Items.AddRange(new object[] { "0 - SALE", "4 - BALANCE", GetString(279900) });
            cmbMaintenanceType.Location = new System.Drawing.Point(173, 33);
            cmbMaintenanceType.Name = "cmbMaintenanceType";
            cmbMaintenanceType.Size = new System.Drawing.Size(155, 21);
            cmbMaintenanceType.TabIndex = 1;
            // 
            // lblBanks
            // 
            lblBanks.Dock = System.Windows.Forms.DockStyle.Top;
            lblBanks.Font = new System.Drawing.Font("GenericWP", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblBanks.Location = new System.Drawing.Point(0, 0);
            lblBanks.Name = "lblBanks";
            lblBanks.Size = new System.Drawing.Size(271, 25);
            lblBanks.TabIndex = 5;
            lblBanks.Text = "Özel Butonlar";
            lblBanks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartMaintenance
            // 
            btnStartMaintenance.BackColor = System.Drawing.Color.Purple;
            btnStartMaintenance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnStartMaintenance.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnStartMaintenance.ForeColor = System.Drawing.Color.White;
            btnStartMaintenance.Location = new System.Drawing.Point(12, 6);
            btnStartMaintenance.Name = "btnStartMaintenance";
            btnStartMaintenance.Size = new System.Drawing.Size(155, 59);
            btnStartMaintenance.TabIndex = 0;
            btnStartMaintenance.Text = "İletişimi Test Et";
            btnStartMaintenance.UseVisualStyleBackColor = false;
            btnStartMaintenance.Click += btnStartMaintenance_Click;
            // 
            // txtEndOfDaySlip
            // 
            txtEndOfDaySlip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtEndOfDaySlip.Dock = System.Windows.Forms.DockStyle.Right;
            txtEndOfDaySlip.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtEndOfDaySlip.Location = new System.Drawing.Point(141, 3);
            txtEndOfDaySlip.Multiline = true;
            txtEndOfDaySlip.Name = "txtEndOfDaySlip";
            txtEndOfDaySlip.ReadOnly = true;
            txtEndOfDaySlip.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtEndOfDaySlip.Size = new System.Drawing.Size(337, 493);
            txtEndOfDaySlip.TabIndex = 8;
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tabPageDevice);
            tabMain.Controls.Add(tabPageSettings);
            tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tabMain.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tabMain.ImageList = imgTabIcons;
            tabMain.ItemSize = new System.Drawing.Size(150, 40);
            tabMain.Location = new System.Drawing.Point(5, 5);
            tabMain.Name = "tabMain";
            tabMain.SelectedIndex = 0;
            tabMain.Size = new System.Drawing.Size(778, 605);
            tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            tabMain.TabIndex = 9;
            // 
            // tabPageDevice
            // 
            tabPageDevice.AllowDrop = true;
            tabPageDevice.BackColor = System.Drawing.Color.Transparent;
            tabPageDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPageDevice.Controls.Add(tabOperations);
            tabPageDevice.Controls.Add(pnlBanks);
            tabPageDevice.ImageIndex = 0;
            tabPageDevice.Location = new System.Drawing.Point(4, 44);
            tabPageDevice.Name = "tabPageDevice";
            tabPageDevice.Padding = new System.Windows.Forms.Padding(3);
            tabPageDevice.Size = new System.Drawing.Size(770, 557);
            tabPageDevice.TabIndex = 0;
            tabPageDevice.Text = "Cihaz İşlemleri";
            // 
            // tabOperations
            // 
            tabOperations.Controls.Add(tabPageEndOfDay);
            tabOperations.Controls.Add(tabPageRefund);
            tabOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            tabOperations.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tabOperations.ImageList = imgTabIcons;
            tabOperations.ItemSize = new System.Drawing.Size(150, 40);
            tabOperations.Location = new System.Drawing.Point(274, 3);
            tabOperations.Name = "tabOperations";
            tabOperations.SelectedIndex = 0;
            tabOperations.Size = new System.Drawing.Size(491, 549);
            tabOperations.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            tabOperations.TabIndex = 9;
            // 
            // tabPageEndOfDay
            // 
            tabPageEndOfDay.BackColor = System.Drawing.Color.Transparent;
            tabPageEndOfDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPageEndOfDay.Controls.Add(btnPrintEndOfDay);
            tabPageEndOfDay.Controls.Add(btnEndOfDay);
            tabPageEndOfDay.Controls.Add(txtEndOfDaySlip);
            tabPageEndOfDay.ImageIndex = 2;
            tabPageEndOfDay.Location = new System.Drawing.Point(4, 44);
            tabPageEndOfDay.Name = "tabPageEndOfDay";
            tabPageEndOfDay.Padding = new System.Windows.Forms.Padding(3);
            tabPageEndOfDay.Size = new System.Drawing.Size(483, 501);
            tabPageEndOfDay.TabIndex = 0;
            tabPageEndOfDay.Text = "Verifone D10 İşlemleri";
            // 
            // btnPrintEndOfDay
            // 
            btnPrintEndOfDay.BackColor = System.Drawing.Color.FromArgb(106, 73, 242);
            btnPrintEndOfDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrintEndOfDay.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnPrintEndOfDay.ForeColor = System.Drawing.Color.White;
            btnPrintEndOfDay.Location = new System.Drawing.Point(6, 66);
            btnPrintEndOfDay.Name = "btnPrintEndOfDay";
            btnPrintEndOfDay.Size = new System.Drawing.Size(133, 54);
            btnPrintEndOfDay.TabIndex = 9;
            btnPrintEndOfDay.Text = "Test Baskı Al";
            btnPrintEndOfDay.UseVisualStyleBackColor = false;
            btnPrintEndOfDay.Click += btnPrintEndOfDay_Click;
            // 
            // tabPageRefund
            // 
            tabPageRefund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPageRefund.Controls.Add(calcTransactionType);
            tabPageRefund.Controls.Add(calcReference);
            tabPageRefund.Controls.Add(calcAmount);
            tabPageRefund.Controls.Add(btnPrintRefund);
            tabPageRefund.Controls.Add(lblTransactionType);
            tabPageRefund.Controls.Add(lblReference);
            tabPageRefund.Controls.Add(lblAmount);
            tabPageRefund.Controls.Add(txtTransactionType);
            tabPageRefund.Controls.Add(txtReference);
            tabPageRefund.Controls.Add(txtAmount);
            tabPageRefund.Controls.Add(btnRefund);
            tabPageRefund.Controls.Add(txtRefundSlip);
            tabPageRefund.Controls.Add(pnlCancelMethod);
            tabPageRefund.ImageIndex = 5;
            tabPageRefund.Location = new System.Drawing.Point(4, 44);
            tabPageRefund.Name = "tabPageRefund";
            tabPageRefund.Padding = new System.Windows.Forms.Padding(3);
            tabPageRefund.Size = new System.Drawing.Size(483, 501);
            tabPageRefund.TabIndex = 1;
            tabPageRefund.Text = "SRV İşlemleri";
            tabPageRefund.UseVisualStyleBackColor = true;
            // 
            // txtRefundSlip
            // 
            txtRefundSlip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRefundSlip.Dock = System.Windows.Forms.DockStyle.Right;
            txtRefundSlip.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtRefundSlip.Location = new System.Drawing.Point(179, 56);
            txtRefundSlip.Multiline = true;
            txtRefundSlip.Name = "txtRefundSlip";
            txtRefundSlip.ReadOnly = true;
            txtRefundSlip.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtRefundSlip.Size = new System.Drawing.Size(299, 440);
            txtRefundSlip.TabIndex = 10;
            // 
            // imgTabIcons
            // 
            imgTabIcons.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("RcS9vx3c2m.ImageStream");
            imgTabIcons.TransparentColor = System.Drawing.Color.Transparent;
            imgTabIcons.Images.SetKeyName(0, "gear.54.54.png");
            imgTabIcons.Images.SetKeyName(1, "shopping_cart_07.64.64.png");
            imgTabIcons.Images.SetKeyName(2, "panel.false.png");
            imgTabIcons.Images.SetKeyName(3, "csv.64.64.png");
            imgTabIcons.Images.SetKeyName(4, "system_cart_07.64.64png");
            imgTabIcons.Images.SetKeyName(5, GetString(281240));
            // 
            // tabPageSettings
            // 
            tabPageSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPageSettings.Controls.Add(btnStartMaintenance);
            tabPageSettings.Controls.Add(cmbMaintenanceType);
            tabPageSettings.Controls.Add(lblDeviceSettings);
            tabPageSettings.ImageIndex = 1;
            tabPageSettings.Location = new System.Drawing.Point(4, 44);
            tabPageSettings.Name = "tabPageSettings";
            tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            tabPageSettings.Size = new System.Drawing.Size(770, 557);
            tabPageSettings.TabIndex = 1;
            tabPageSettings.Text = "Cihaz Ayarları";
            tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // pnlBanks
            // 
            pnlBanks.Controls.Add(lstBanks);
            pnlBanks.Controls.Add(lblBanks);
            pnlBanks.Dock = System.Windows.Forms.DockStyle.Left;
            pnlBanks.Location = new System.Drawing.Point(3, 3);
            pnlBanks.Name = "pnlBanks";
            pnlBanks.Size = new System.Drawing.Size(271, 549);
            pnlBanks.TabIndex = 10;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.BackColor = System.Drawing.Color.FromArgb(220, 75, 62);
            btnExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(250, 0, 80);
            btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExit.ForeColor = System.Drawing.Color.White;
            btnExit.Location = new System.Drawing.Point(691, 5);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(88, 36);
            btnExit.TabIndex = 11;
            btnExit.Text = "Çıkış";
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // btnRefund
            // 
            btnRefund.BackColor = System.Drawing.Color.SteelBlue;
            btnRefund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRefund.ForeColor = System.Drawing.Color.White;
            btnRefund.Location = new System.Drawing.Point(6, 220);
            btnRefund.Name = "btnRefund";
            btnRefund.Size = new System.Drawing.Size(169, 54);
            btnRefund.TabIndex = 0;
            btnRefund.Text = "Günsonu";
            btnRefund.UseVisualStyleBackColor = false;
            btnRefund.Click += btnRefund_Click;
            // 
            // txtTransactionType
            // 
            txtTransactionType.BackColor = System.Drawing.SystemColors.Window;
            txtTransactionType.Font = new System.Drawing.Font("GenericWP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtTransactionType.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtTransactionType.Location = new System.Drawing.Point(4, 182);
            txtTransactionType.Margin = new System.Windows.Forms.Padding(4);
            txtTransactionType.Name = "txtTransactionType";
            txtTransactionType.Size = new System.Drawing.Size(142, 26);
            txtTransactionType.TabIndex = 4;
            // 
            // txtReference
            // 
            txtReference.BackColor = System.Drawing.SystemColors.Window;
            txtReference.Font = new System.Drawing.Font("GenericWP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtReference.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtReference.Location = new System.Drawing.Point(4, 130);
            txtReference.Margin = new System.Windows.Forms.Padding(4);
            txtReference.Name = "txtReference";
            txtReference.Size = new System.Drawing.Size(142, 26);
            txtReference.TabIndex = 3;
            // 
            // txtAmount
            // 
            txtAmount.BackColor = System.Drawing.SystemColors.Window;
            txtAmount.Font = new System.Drawing.Font("GenericWP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtAmount.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtAmount.Location = new System.Drawing.Point(4, 78);
            txtAmount.Margin = new System.Windows.Forms.Padding(4);
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new System.Drawing.Size(142, 26);
            txtAmount.TabIndex = 2;
            // 
            // lblTransactionType
            // 
            lblTransactionType.AutoSize = true;
            lblTransactionType.Font = new System.Drawing.Font("GenericWP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblTransactionType.Location = new System.Drawing.Point(4, 165);
            lblTransactionType.Name = "lblTransactionType";
            lblTransactionType.Size = new System.Drawing.Size(62, 14);
            lblTransactionType.TabIndex = 7;
            lblTransactionType.Text = "İŞLEM TİPİ";
            // 
            // lblReference
            // 
            lblReference.AutoSize = true;
            lblReference.Font = new System.Drawing.Font("GenericWP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblReference.Location = new System.Drawing.Point(4, 113);
            lblReference.Name = "lblReference";
            lblReference.Size = new System.Drawing.Size(62, 14);
            lblReference.TabIndex = 6;
            lblReference.Text = "İADE TUTARI";
            // 
            // lblAmount
            // 
            lblAmount.AutoSize = true;
            lblAmount.Font = new System.Drawing.Font("GenericWP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblAmount.Location = new System.Drawing.Point(4, 58);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new System.Drawing.Size(40, 14);
            lblAmount.TabIndex = 5;
            lblAmount.Text = "BELGE";
            // 
            // cmbCancelMethod
            // 
            cmbCancelMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCancelMethod.FormattingEnabled = true;
            cmbCancelMethod.Items.AddRange(new object[] { "Cihaz İptal", "Yönetici İptal" });
            cmbCancelMethod.Location = new System.Drawing.Point(114, 20);
            cmbCancelMethod.Name = "cmbCancelMethod";
            cmbCancelMethod.Size = new System.Drawing.Size(358, 21);
            cmbCancelMethod.TabIndex = 11;
            // 
            // lblCancelMethod
            // 
            lblCancelMethod.AutoSize = true;
            lblCancelMethod.Location = new System.Drawing.Point(4, 20);
            lblCancelMethod.Name = "lblCancelMethod";
            lblCancelMethod.Size = new System.Drawing.Size(104, 13);
            lblCancelMethod.TabIndex = 9;
            lblCancelMethod.Text = "İPTAL YÖNTEMİ";
            // 
            // pnlCancelMethod
            // 
            pnlCancelMethod.Controls.Add(lblCancelMethod);
            pnlCancelMethod.Controls.Add(cmbCancelMethod);
            pnlCancelMethod.Dock = System.Windows.Forms.DockStyle.Top;
            pnlCancelMethod.Location = new System.Drawing.Point(3, 3);
            pnlCancelMethod.Name = "pnlCancelMethod";
            pnlCancelMethod.Size = new System.Drawing.Size(475, 53);
            pnlCancelMethod.TabIndex = 12;
            // 
            // btnPrintRefund
            // 
            btnPrintRefund.BackColor = System.Drawing.Color.FromArgb(106, 73, 242);
            btnPrintRefund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrintRefund.Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            btnPrintRefund.ForeColor = System.Drawing.Color.White;
            btnPrintRefund.Location = new System.Drawing.Point(6, 280);
            btnPrintRefund.Name = "btnPrintRefund";
            btnPrintRefund.Size = new System.Drawing.Size(166, 54);
            btnPrintRefund.TabIndex = 13;
            btnPrintRefund.Text = "Banka Listesi";
            btnPrintRefund.UseVisualStyleBackColor = false;
            btnPrintRefund.Click += btnPrintRefund_Click;
            // 
            // calcTransactionType
            // 
            calcTransactionType.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Flat;
            calcTransactionType.ButtonImage = (System.Drawing.Image)resources.GetObject(GetString(280248));
            calcTransactionType.ImageOffset = new System.Drawing.Point(0, 0);
            calcTransactionType.Location = new System.Drawing.Point(152, 192);
            calcTransactionType.Name = "calcTransactionType";
            calcTransactionType.ResultControl = txtTransactionType;
            calcTransactionType.Size = new System.Drawing.Size(20, 21);
            calcTransactionType.TabIndex = 16;
            calcTransactionType.Text = "calcTransactionType";
            // 
            // calcReference
            // 
            calcReference.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Flat;
            calcReference.ButtonImage = (System.Drawing.Image)resources.GetObject(GetString(280372));
            calcReference.ImageOffset = new System.Drawing.Point(0, 0);
            calcReference.Location = new System.Drawing.Point(152, 135);
            calcReference.Name = "calcReference";
            calcReference.ResultControl = txtReference;
            calcReference.Size = new System.Drawing.Size(20, 21);
            calcReference.TabIndex = 15;
            calcReference.Text = "calcReference";
            // 
            // calcAmount
            // 
            calcAmount.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Flat;
            calcAmount.ButtonImage = (System.Drawing.Image)resources.GetObject(GetString(280498));
            calcAmount.ImageOffset = new System.Drawing.Point(0, 0);
            calcAmount.Location = new System.Drawing.Point(152, 83);
            calcAmount.Name = "calcAmount";
            calcAmount.ResultControl = txtAmount;
            calcAmount.Size = new System.Drawing.Size(20, 21);
            calcAmount.TabIndex = 14;
            calcAmount.Text = "calcAmount";
            // 
            // frmOdemSistemProcess
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(8, 52, 80);
            ClientSize = new System.Drawing.Size(788, 615);
            Controls.Add(btnExit);
            Controls.Add(tabMain);
            Font = new System.Drawing.Font("GenericWP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmOdemSistemProcess";
            Padding = new System.Windows.Forms.Padding(5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = GetString(281352);
            Load += frmOdemSistemProcess_Load;
            tabMain.ResumeLayout(false);
            tabPageDevice.ResumeLayout(false);
            tabOperations.ResumeLayout(false);
            tabPageEndOfDay.ResumeLayout(false);
            tabPageEndOfDay.PerformLayout();
            tabPageRefund.ResumeLayout(false);
            tabPageRefund.PerformLayout();
            pnlCancelMethod.ResumeLayout(false);
            pnlCancelMethod.PerformLayout();
            pnlBanks.ResumeLayout(false);
            tabPageSettings.ResumeLayout(false);
            tabPageSettings.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
