/*
 * Lays out the payment form's controls and wires their event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using PopCalc.Library;
using POS.Controls;
namespace dalreRex
{
    public partial class frmMainSysNakit : Form
    {
        /// <summary>
        /// Layout stays suspended until every control is placed, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMainSysNakit));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.rightPanel = new Panel();
            this.paymentPanel = new Panel();
            this.optionCheckBox = new CheckBox();
            this.titleLabel = new Label();
            this.buttonPanel = new Panel();
            this.btnKaydet = new OptimizedIconButton();
            this.deleteButton = new OptimizedIconButton();
            this.closeButton = new OptimizedIconButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.percentLabel = new Label();
            this.edtAlinan = new TextBox();
            this.lblParaUstu = new Label();
            this.lblKartAlinan = new Label();
            this.lblToplam = new Label();
            this.edtIskontoYuzde = new TextBox();
            this.lblNetToplam = new Label();
            this.edtIskonto = new TextBox();
            this.cbDoviz = new ComboBox();
            this.edtDovizKur = new TextBox();
            this.edtDovizAlinan = new TextBox();
            this.lblDovizParaUstu = new Label();
            this.lblAlacakKarti = new Label();
            this.leftPanel = new Panel();
            this.mainLayout = new TBLayoutDoubleBuffer();
            this.smg1 = new Label();
            this.totalCaptionLabel = new Label();
            this.foreignChangeCaptionLabel = new Label();
            this.accountCaptionLabel = new Label();
            this.exchangeRateCaptionLabel = new Label();
            this.foreignReceivedCaptionLabel = new Label();
            this.currencyCaptionLabel = new Label();
            this.changeCaptionLabel = new Label();
            this.receivedCaptionLabel = new Label();
            this.discountButton = new OptimizedIconButton();
            this.netTotalCaptionLabel = new Label();
            this.cardCaptionLabel = new Label();
            this.bottomLayout = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
            this.auxButton = new OptimizedIconButton();
            this.paymentsGrid = new DataGridView();
            this.paymentColumn1 = new DataGridViewTextBoxColumn();
            this.paymentColumn2 = new DataGridViewTextBoxColumn();
            this.paymentColumn3 = new DataGridViewTextBoxColumn();
            this.quickButton4 = new OptimizedIconButton();
            this.edtAlacakKarti = new TextBox();
            this.SubmitButton = new CalculatorButton();
            this.infoLabel = new Label();
            this.quickButton5 = new OptimizedIconButton();
            this.quickButton6 = new OptimizedIconButton();
            this.quickButton1 = new OptimizedIconButton();
            this.quickButton2 = new OptimizedIconButton();
            this.quickButton3 = new OptimizedIconButton();
            this.optionButton = new OptimizedIconButton();
            this.dgKdv = new DataGridView();
            this.kdvColumn1 = new DataGridViewTextBoxColumn();
            this.kdvColumn2 = new DataGridViewTextBoxColumn();
            this.extraColumn1 = new DataGridViewTextBoxColumn();
            this.extraColumn2 = new DataGridViewTextBoxColumn();
            this.extraColumn3 = new DataGridViewTextBoxColumn();
            this.extraColumn4 = new DataGridViewTextBoxColumn();
            this.extraColumn5 = new DataGridViewTextBoxColumn();
            this.rightPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.mainLayout.SuspendLayout();
            this.bottomLayout.SuspendLayout();
            ((ISupportInitialize)this.paymentsGrid).BeginInit();
            ((ISupportInitialize)this.dgKdv).BeginInit();
            this.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.BackColor = Color.WhiteSmoke;
            this.rightPanel.Controls.Add(this.paymentPanel);
            this.rightPanel.Controls.Add(this.optionCheckBox);
            this.rightPanel.Controls.Add(this.titleLabel);
            this.rightPanel.Controls.Add(this.buttonPanel);
            this.rightPanel.Dock = DockStyle.Right;
            this.rightPanel.Location = new Point(662, 3);
            this.rightPanel.Name = (string)LookupMessage(154772);
            this.rightPanel.Size = new Size(359, 762);
            this.rightPanel.TabIndex = 1;
            // 
            // paymentPanel
            // 
            this.paymentPanel.AutoScroll = true;
            this.paymentPanel.BackColor = Color.WhiteSmoke;
            this.paymentPanel.Dock = DockStyle.Fill;
            this.paymentPanel.Location = new Point(0, 160);
            this.paymentPanel.Name = (string)LookupMessage(173764);
            this.paymentPanel.Size = new Size(359, 602);
            this.paymentPanel.TabIndex = 0;
            // 
            // optionCheckBox
            // 
            this.optionCheckBox.AutoSize = true;
            this.optionCheckBox.Dock = DockStyle.Top;
            this.optionCheckBox.Font = new Font((string)LookupMessage(22162), 14.25F);
            this.optionCheckBox.Location = new Point(0, 134);
            this.optionCheckBox.Name = (string)LookupMessage(189808);
            this.optionCheckBox.Size = new Size(359, 26);
            this.optionCheckBox.TabIndex = 211;
            this.optionCheckBox.Text = (string)LookupMessage(189830);
            this.optionCheckBox.UseVisualStyleBackColor = true;
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = Color.Transparent;
            this.titleLabel.Cursor = Cursors.Hand;
            this.titleLabel.Dock = DockStyle.Top;
            this.titleLabel.Font = new Font((string)LookupMessage(22162), 10F, FontStyle.Bold);
            this.titleLabel.ForeColor = Color.Black;
            this.titleLabel.Location = new Point(0, 84);
            this.titleLabel.Name = (string)LookupMessage(174766);
            this.titleLabel.Size = new Size(359, 50);
            this.titleLabel.TabIndex = 33;
            this.titleLabel.Text = (string)LookupMessage(115628);
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = Color.WhiteSmoke;
            this.buttonPanel.Controls.Add(this.btnKaydet);
            this.buttonPanel.Controls.Add(this.deleteButton);
            this.buttonPanel.Controls.Add(this.closeButton);
            this.buttonPanel.Dock = DockStyle.Top;
            this.buttonPanel.Location = new Point(0, 0);
            this.buttonPanel.Name = (string)LookupMessage(168936);
            this.buttonPanel.Padding = new Padding(3);
            this.buttonPanel.Size = new Size(359, 84);
            this.buttonPanel.TabIndex = 34;
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = Color.FromArgb(230, 230, 230);
            this.btnKaydet.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnKaydet.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnKaydet.BorderRadius = 6;
            this.btnKaydet.BorderSize = 1;
            this.btnKaydet.Cursor = Cursors.Hand;
            this.btnKaydet.Dock = DockStyle.Right;
            this.btnKaydet.Font = new Font((string)LookupMessage(120904), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.btnKaydet.ForeColor = Color.Black;
            this.btnKaydet.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnKaydet.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnKaydet.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnKaydet.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnKaydet.IconChar = IconChar.Check;
            this.btnKaydet.IconColor = Color.FromArgb(0, 192, 0);
            this.btnKaydet.IconPosition = OptimizedIconButton.IconPositionEnum.Top;
            this.btnKaydet.IconSize = 24;
            this.btnKaydet.IconSpacing = 8;
            this.btnKaydet.Location = new Point(5, 3);
            this.btnKaydet.Name = (string)LookupMessage(156406);
            this.btnKaydet.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnKaydet.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnKaydet.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnKaydet.Size = new Size(117, 78);
            this.btnKaydet.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnKaydet.TabIndex = 18;
            this.btnKaydet.Text = (string)LookupMessage(229934);
            this.btnKaydet.TextColor = Color.FromArgb(102, 102, 102);
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.BackColor = Color.FromArgb(230, 230, 230);
            this.deleteButton.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.deleteButton.BorderColor = Color.FromArgb(204, 204, 204);
            this.deleteButton.BorderRadius = 6;
            this.deleteButton.BorderSize = 1;
            this.deleteButton.Cursor = Cursors.Hand;
            this.deleteButton.Dock = DockStyle.Right;
            this.deleteButton.Font = new Font((string)LookupMessage(120904), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.deleteButton.ForeColor = Color.Black;
            this.deleteButton.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.deleteButton.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.deleteButton.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.deleteButton.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.deleteButton.IconChar = IconChar.Trash;
            this.deleteButton.IconColor = Color.Red;
            this.deleteButton.IconPosition = OptimizedIconButton.IconPositionEnum.Top;
            this.deleteButton.IconSize = 24;
            this.deleteButton.IconSpacing = 8;
            this.deleteButton.Location = new Point(122, 3);
            this.deleteButton.Name = (string)LookupMessage(229956);
            this.deleteButton.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.deleteButton.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.deleteButton.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.deleteButton.Size = new Size(117, 78);
            this.deleteButton.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.deleteButton.TabIndex = 29;
            this.deleteButton.Text = (string)LookupMessage(229980);
            this.deleteButton.TextColor = Color.FromArgb(102, 102, 102);
            this.deleteButton.Click += new EventHandler(this.OnDeleteClick);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = Color.FromArgb(230, 230, 230);
            this.closeButton.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.closeButton.BorderColor = Color.FromArgb(204, 204, 204);
            this.closeButton.BorderRadius = 6;
            this.closeButton.BorderSize = 1;
            this.closeButton.Cursor = Cursors.Hand;
            this.closeButton.Dock = DockStyle.Right;
            this.closeButton.Font = new Font((string)LookupMessage(120904), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.closeButton.ForeColor = Color.Black;
            this.closeButton.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.closeButton.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.closeButton.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.closeButton.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.closeButton.IconChar = IconChar.DoorClosed;
            this.closeButton.IconColor = Color.FromArgb(192, 0, 0);
            this.closeButton.IconPosition = OptimizedIconButton.IconPositionEnum.Top;
            this.closeButton.IconSize = 24;
            this.closeButton.IconSpacing = 8;
            this.closeButton.Location = new Point(239, 3);
            this.closeButton.Name = (string)LookupMessage(156444);
            this.closeButton.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.closeButton.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.closeButton.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.closeButton.Size = new Size(117, 78);
            this.closeButton.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.closeButton.TabIndex = 19;
            this.closeButton.Text = (string)LookupMessage(149786);
            this.closeButton.TextColor = Color.FromArgb(102, 102, 102);
            this.closeButton.Click += new EventHandler(this.OnCloseClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // percentLabel
            // 
            this.percentLabel.Dock = DockStyle.Fill;
            this.percentLabel.Font = new Font((string)LookupMessage(115966), 15F);
            this.percentLabel.ForeColor = Color.Black;
            this.percentLabel.Location = new Point(441, 48);
            this.percentLabel.Name = (string)LookupMessage(149548);
            this.percentLabel.Size = new Size(121, 48);
            this.percentLabel.TabIndex = 202;
            this.percentLabel.Text = (string)LookupMessage(134874);
            this.percentLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // edtAlinan
            // 
            this.edtAlinan.BorderStyle = BorderStyle.FixedSingle;
            this.mainLayout.SetColumnSpan(this.edtAlinan, 2);
            this.edtAlinan.Dock = DockStyle.Fill;
            this.edtAlinan.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.edtAlinan.Location = new Point(295, 195);
            this.edtAlinan.Name = (string)LookupMessage(228474);
            this.edtAlinan.Size = new Size(267, 29);
            this.edtAlinan.TabIndex = 19;
            this.edtAlinan.TextChanged += new EventHandler(this.OnAmountTextChanged);
            this.edtAlinan.Click += new EventHandler(this.OnAmountClick);
            this.edtAlinan.KeyPress += new KeyPressEventHandler(this.OnNumericKeyPress);
            // 
            // lblParaUstu
            // 
            this.lblParaUstu.BackColor = SystemColors.Window;
            this.lblParaUstu.BorderStyle = BorderStyle.FixedSingle;
            this.mainLayout.SetColumnSpan(this.lblParaUstu, 2);
            this.lblParaUstu.Dock = DockStyle.Fill;
            this.lblParaUstu.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblParaUstu.ForeColor = Color.Red;
            this.lblParaUstu.Location = new Point(295, 287);
            this.lblParaUstu.Name = (string)LookupMessage(229998);
            this.lblParaUstu.Size = new Size(267, 49);
            this.lblParaUstu.TabIndex = 199;
            this.lblParaUstu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblKartAlinan
            // 
            this.lblKartAlinan.AccessibleDescription = (string)LookupMessage(4548);
            this.lblKartAlinan.BackColor = Color.MediumPurple;
            this.mainLayout.SetColumnSpan(this.lblKartAlinan, 2);
            this.lblKartAlinan.Dock = DockStyle.Fill;
            this.lblKartAlinan.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblKartAlinan.ForeColor = Color.White;
            this.lblKartAlinan.Location = new Point(295, 144);
            this.lblKartAlinan.Name = (string)LookupMessage(230024);
            this.lblKartAlinan.Size = new Size(267, 48);
            this.lblKartAlinan.TabIndex = 197;
            this.lblKartAlinan.Text = (string)LookupMessage(230054);
            this.lblKartAlinan.TextAlign = ContentAlignment.MiddleRight;
            this.lblKartAlinan.TextChanged += new EventHandler(this.OnRefreshClick);
            // 
            // lblToplam
            // 
            this.lblToplam.AccessibleDescription = (string)LookupMessage(4548);
            this.lblToplam.BackColor = Color.FromArgb(8, 42, 61);
            this.mainLayout.SetColumnSpan(this.lblToplam, 2);
            this.lblToplam.Dock = DockStyle.Fill;
            this.lblToplam.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblToplam.ForeColor = Color.White;
            this.lblToplam.Location = new Point(295, 0);
            this.lblToplam.Name = (string)LookupMessage(189774);
            this.lblToplam.Size = new Size(267, 48);
            this.lblToplam.TabIndex = 195;
            this.lblToplam.Text = (string)LookupMessage(230054);
            this.lblToplam.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtIskontoYuzde
            // 
            this.edtIskontoYuzde.BorderStyle = BorderStyle.FixedSingle;
            this.edtIskontoYuzde.Dock = DockStyle.Fill;
            this.edtIskontoYuzde.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.edtIskontoYuzde.ForeColor = Color.Red;
            this.edtIskontoYuzde.Location = new Point(568, 51);
            this.edtIskontoYuzde.Name = (string)LookupMessage(230068);
            this.edtIskontoYuzde.Size = new Size(78, 29);
            this.edtIskontoYuzde.TabIndex = 127;
            this.edtIskontoYuzde.Click += new EventHandler(this.OnDiscountPercentClick);
            this.edtIskontoYuzde.GotFocus += new EventHandler(this.OnPlaceholderEvent2);
            this.edtIskontoYuzde.KeyDown += new KeyEventHandler(this.OnDiscountPercentKeyDown);
            this.edtIskontoYuzde.Leave += new EventHandler(this.OnDiscountPercentLeave);
            // 
            // lblNetToplam
            // 
            this.lblNetToplam.AccessibleDescription = (string)LookupMessage(4548);
            this.lblNetToplam.BackColor = Color.FromArgb(112, 133, 139);
            this.mainLayout.SetColumnSpan(this.lblNetToplam, 2);
            this.lblNetToplam.Dock = DockStyle.Fill;
            this.lblNetToplam.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblNetToplam.ForeColor = Color.White;
            this.lblNetToplam.Location = new Point(295, 96);
            this.lblNetToplam.Name = (string)LookupMessage(230102);
            this.lblNetToplam.Size = new Size(267, 48);
            this.lblNetToplam.TabIndex = 192;
            this.lblNetToplam.Text = (string)LookupMessage(230054);
            this.lblNetToplam.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtIskonto
            // 
            this.edtIskonto.BorderStyle = BorderStyle.FixedSingle;
            this.edtIskonto.Dock = DockStyle.Fill;
            this.edtIskonto.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.edtIskonto.ForeColor = Color.Red;
            this.edtIskonto.Location = new Point(295, 51);
            this.edtIskonto.Name = (string)LookupMessage(230130);
            this.edtIskonto.Size = new Size(140, 29);
            this.edtIskonto.TabIndex = 136;
            this.edtIskonto.TextChanged += new EventHandler(this.OnAmountTextChanged);
            this.edtIskonto.Click += new EventHandler(this.OnDiscountClick);
            this.edtIskonto.GotFocus += new EventHandler(this.OnPlaceholderEvent1);
            this.edtIskonto.Leave += new EventHandler(this.OnDiscountLeave);
            // 
            // cbDoviz
            // 
            this.mainLayout.SetColumnSpan(this.cbDoviz, 2);
            this.cbDoviz.Dock = DockStyle.Fill;
            this.cbDoviz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDoviz.FlatStyle = FlatStyle.Flat;
            this.cbDoviz.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.cbDoviz.Location = new Point(295, 339);
            this.cbDoviz.Name = (string)LookupMessage(174140);
            this.cbDoviz.Size = new Size(267, 32);
            this.cbDoviz.TabIndex = 145;
            this.cbDoviz.SelectedIndexChanged += new EventHandler(this.OnCurrencyChanged);
            // 
            // edtDovizKur
            // 
            this.edtDovizKur.BorderStyle = BorderStyle.FixedSingle;
            this.mainLayout.SetColumnSpan(this.edtDovizKur, 2);
            this.edtDovizKur.Dock = DockStyle.Fill;
            this.edtDovizKur.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.edtDovizKur.Location = new Point(295, 435);
            this.edtDovizKur.Name = (string)LookupMessage(230154);
            this.edtDovizKur.Size = new Size(267, 29);
            this.edtDovizKur.TabIndex = 146;
            this.edtDovizKur.TextChanged += new EventHandler(this.RecalculateChange);
            this.edtDovizKur.Click += new EventHandler(this.OnExchangeRateClick);
            this.edtDovizKur.GotFocus += new EventHandler(this.OnExchangeRateGotFocus);
            // 
            // edtDovizAlinan
            // 
            this.edtDovizAlinan.BorderStyle = BorderStyle.FixedSingle;
            this.mainLayout.SetColumnSpan(this.edtDovizAlinan, 2);
            this.edtDovizAlinan.Dock = DockStyle.Fill;
            this.edtDovizAlinan.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.edtDovizAlinan.Location = new Point(295, 387);
            this.edtDovizAlinan.Name = (string)LookupMessage(230180);
            this.edtDovizAlinan.Size = new Size(267, 29);
            this.edtDovizAlinan.TabIndex = 147;
            this.edtDovizAlinan.TextChanged += new EventHandler(this.RecalculateChange);
            this.edtDovizAlinan.Click += new EventHandler(this.OnForeignAmountClick);
            this.edtDovizAlinan.GotFocus += new EventHandler(this.OnPlaceholderEvent3);
            // 
            // lblDovizParaUstu
            // 
            this.lblDovizParaUstu.BackColor = SystemColors.Window;
            this.lblDovizParaUstu.BorderStyle = BorderStyle.FixedSingle;
            this.mainLayout.SetColumnSpan(this.lblDovizParaUstu, 2);
            this.lblDovizParaUstu.Dock = DockStyle.Fill;
            this.lblDovizParaUstu.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblDovizParaUstu.ForeColor = Color.Red;
            this.lblDovizParaUstu.Location = new Point(295, 480);
            this.lblDovizParaUstu.Name = (string)LookupMessage(230212);
            this.lblDovizParaUstu.Size = new Size(267, 56);
            this.lblDovizParaUstu.TabIndex = 191;
            this.lblDovizParaUstu.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblAlacakKarti
            // 
            this.lblAlacakKarti.BackColor = SystemColors.Window;
            this.lblAlacakKarti.BorderStyle = BorderStyle.FixedSingle;
            this.mainLayout.SetColumnSpan(this.lblAlacakKarti, 2);
            this.lblAlacakKarti.Dock = DockStyle.Fill;
            this.lblAlacakKarti.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.lblAlacakKarti.ForeColor = Color.MediumPurple;
            this.lblAlacakKarti.Location = new Point(295, 240);
            this.lblAlacakKarti.Name = (string)LookupMessage(230248);
            this.lblAlacakKarti.Size = new Size(267, 47);
            this.lblAlacakKarti.TabIndex = 207;
            this.lblAlacakKarti.TextAlign = ContentAlignment.MiddleRight;
            // 
            // leftPanel
            // 
            this.leftPanel.BackColor = Color.WhiteSmoke;
            this.leftPanel.BorderStyle = BorderStyle.FixedSingle;
            this.leftPanel.Controls.Add(this.mainLayout);
            this.leftPanel.Controls.Add(this.bottomLayout);
            this.leftPanel.Controls.Add(this.dgKdv);
            this.leftPanel.Dock = DockStyle.Fill;
            this.leftPanel.Location = new Point(3, 3);
            this.leftPanel.Name = (string)LookupMessage(162562);
            this.leftPanel.Size = new Size(659, 762);
            this.leftPanel.TabIndex = 0;
            this.leftPanel.Paint += new PaintEventHandler(this.OnLeftPanelPaint);
            // 
            // mainLayout
            // 
            this.mainLayout.ColumnCount = 4;
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.13054F));
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.565F));
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.72265F));
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.78891F));
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.mainLayout.Controls.Add(this.lblAlacakKarti, 1, 5);
            this.mainLayout.Controls.Add(this.smg1, 3, 0);
            this.mainLayout.Controls.Add(this.totalCaptionLabel, 0, 0);
            this.mainLayout.Controls.Add(this.lblToplam, 1, 0);
            this.mainLayout.Controls.Add(this.lblDovizParaUstu, 1, 10);
            this.mainLayout.Controls.Add(this.foreignChangeCaptionLabel, 0, 10);
            this.mainLayout.Controls.Add(this.edtDovizKur, 1, 9);
            this.mainLayout.Controls.Add(this.edtDovizAlinan, 1, 8);
            this.mainLayout.Controls.Add(this.accountCaptionLabel, 0, 5);
            this.mainLayout.Controls.Add(this.exchangeRateCaptionLabel, 0, 9);
            this.mainLayout.Controls.Add(this.cbDoviz, 1, 7);
            this.mainLayout.Controls.Add(this.foreignReceivedCaptionLabel, 0, 8);
            this.mainLayout.Controls.Add(this.currencyCaptionLabel, 0, 7);
            this.mainLayout.Controls.Add(this.lblParaUstu, 1, 6);
            this.mainLayout.Controls.Add(this.changeCaptionLabel, 0, 6);
            this.mainLayout.Controls.Add(this.receivedCaptionLabel, 0, 4);
            this.mainLayout.Controls.Add(this.edtAlinan, 1, 4);
            this.mainLayout.Controls.Add(this.discountButton, 0, 1);
            this.mainLayout.Controls.Add(this.edtIskonto, 1, 1);
            this.mainLayout.Controls.Add(this.percentLabel, 2, 1);
            this.mainLayout.Controls.Add(this.edtIskontoYuzde, 3, 1);
            this.mainLayout.Controls.Add(this.netTotalCaptionLabel, 0, 2);
            this.mainLayout.Controls.Add(this.lblNetToplam, 1, 2);
            this.mainLayout.Controls.Add(this.cardCaptionLabel, 0, 3);
            this.mainLayout.Controls.Add(this.lblKartAlinan, 1, 3);
            this.mainLayout.DrawVerticalLines = true;
            this.mainLayout.FormBorderColor = SystemColors.ControlDark;
            this.mainLayout.Location = new Point(3, 3);
            this.mainLayout.Name = (string)LookupMessage(230280);
            this.mainLayout.RowCount = 11;
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 8.768656F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.141789F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090907F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.mainLayout.Size = new Size(649, 536);
            this.mainLayout.TabIndex = 213;
            this.mainLayout.UseDarkTheme = false;
            // 
            // smg1
            // 
            this.smg1.BackColor = Color.Transparent;
            this.smg1.Cursor = Cursors.Hand;
            this.smg1.Dock = DockStyle.Fill;
            this.smg1.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.smg1.ForeColor = Color.Black;
            this.smg1.Location = new Point(568, 0);
            this.smg1.Name = (string)LookupMessage(230320);
            this.smg1.Size = new Size(78, 48);
            this.smg1.TabIndex = 164;
            this.smg1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // totalCaptionLabel
            // 
            this.totalCaptionLabel.BackColor = Color.Transparent;
            this.totalCaptionLabel.Cursor = Cursors.Hand;
            this.totalCaptionLabel.Dock = DockStyle.Fill;
            this.totalCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.totalCaptionLabel.ForeColor = Color.Black;
            this.totalCaptionLabel.Location = new Point(3, 0);
            this.totalCaptionLabel.Name = (string)LookupMessage(173790);
            this.totalCaptionLabel.Size = new Size(286, 48);
            this.totalCaptionLabel.TabIndex = 21;
            this.totalCaptionLabel.Text = (string)LookupMessage(47558);
            this.totalCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // foreignChangeCaptionLabel
            // 
            this.foreignChangeCaptionLabel.BackColor = Color.Transparent;
            this.foreignChangeCaptionLabel.Cursor = Cursors.Hand;
            this.foreignChangeCaptionLabel.Dock = DockStyle.Fill;
            this.foreignChangeCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.foreignChangeCaptionLabel.ForeColor = Color.Black;
            this.foreignChangeCaptionLabel.Location = new Point(3, 480);
            this.foreignChangeCaptionLabel.Name = (string)LookupMessage(227448);
            this.foreignChangeCaptionLabel.Size = new Size(286, 56);
            this.foreignChangeCaptionLabel.TabIndex = 144;
            this.foreignChangeCaptionLabel.Text = (string)LookupMessage(230332);
            this.foreignChangeCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // accountCaptionLabel
            // 
            this.accountCaptionLabel.BackColor = Color.Transparent;
            this.accountCaptionLabel.Cursor = Cursors.Hand;
            this.accountCaptionLabel.Dock = DockStyle.Fill;
            this.accountCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.accountCaptionLabel.ForeColor = Color.Black;
            this.accountCaptionLabel.Location = new Point(3, 240);
            this.accountCaptionLabel.Name = (string)LookupMessage(230366);
            this.accountCaptionLabel.Size = new Size(286, 47);
            this.accountCaptionLabel.TabIndex = 205;
            this.accountCaptionLabel.Text = (string)LookupMessage(230408);
            this.accountCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // exchangeRateCaptionLabel
            // 
            this.exchangeRateCaptionLabel.BackColor = Color.Transparent;
            this.exchangeRateCaptionLabel.Cursor = Cursors.Hand;
            this.exchangeRateCaptionLabel.Dock = DockStyle.Fill;
            this.exchangeRateCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.exchangeRateCaptionLabel.ForeColor = Color.Black;
            this.exchangeRateCaptionLabel.Location = new Point(3, 432);
            this.exchangeRateCaptionLabel.Name = (string)LookupMessage(227366);
            this.exchangeRateCaptionLabel.Size = new Size(286, 48);
            this.exchangeRateCaptionLabel.TabIndex = 142;
            this.exchangeRateCaptionLabel.Text = (string)LookupMessage(230436);
            this.exchangeRateCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // foreignReceivedCaptionLabel
            // 
            this.foreignReceivedCaptionLabel.BackColor = Color.Transparent;
            this.foreignReceivedCaptionLabel.Cursor = Cursors.Hand;
            this.foreignReceivedCaptionLabel.Dock = DockStyle.Fill;
            this.foreignReceivedCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.foreignReceivedCaptionLabel.ForeColor = Color.Black;
            this.foreignReceivedCaptionLabel.Location = new Point(3, 384);
            this.foreignReceivedCaptionLabel.Name = (string)LookupMessage(227406);
            this.foreignReceivedCaptionLabel.Size = new Size(286, 48);
            this.foreignReceivedCaptionLabel.TabIndex = 143;
            this.foreignReceivedCaptionLabel.Text = (string)LookupMessage(230446);
            this.foreignReceivedCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // currencyCaptionLabel
            // 
            this.currencyCaptionLabel.BackColor = Color.Transparent;
            this.currencyCaptionLabel.Cursor = Cursors.Hand;
            this.currencyCaptionLabel.Dock = DockStyle.Fill;
            this.currencyCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.currencyCaptionLabel.ForeColor = Color.Black;
            this.currencyCaptionLabel.Location = new Point(3, 336);
            this.currencyCaptionLabel.Name = (string)LookupMessage(227326);
            this.currencyCaptionLabel.Size = new Size(286, 48);
            this.currencyCaptionLabel.TabIndex = 141;
            this.currencyCaptionLabel.Text = (string)LookupMessage(230474);
            this.currencyCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.currencyCaptionLabel.Click += new EventHandler(this.OnCurrencyCaptionClick);
            // 
            // changeCaptionLabel
            // 
            this.changeCaptionLabel.BackColor = Color.Transparent;
            this.changeCaptionLabel.Cursor = Cursors.Hand;
            this.changeCaptionLabel.Dock = DockStyle.Fill;
            this.changeCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.changeCaptionLabel.ForeColor = Color.FromArgb(255, 128, 128);
            this.changeCaptionLabel.Location = new Point(3, 287);
            this.changeCaptionLabel.Name = (string)LookupMessage(174806);
            this.changeCaptionLabel.Size = new Size(286, 49);
            this.changeCaptionLabel.TabIndex = 42;
            this.changeCaptionLabel.Text = (string)LookupMessage(230498);
            this.changeCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // receivedCaptionLabel
            // 
            this.receivedCaptionLabel.BackColor = Color.Transparent;
            this.receivedCaptionLabel.Cursor = Cursors.Hand;
            this.receivedCaptionLabel.Dock = DockStyle.Fill;
            this.receivedCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.receivedCaptionLabel.ForeColor = Color.Blue;
            this.receivedCaptionLabel.Location = new Point(3, 192);
            this.receivedCaptionLabel.Name = (string)LookupMessage(174846);
            this.receivedCaptionLabel.Size = new Size(286, 48);
            this.receivedCaptionLabel.TabIndex = 43;
            this.receivedCaptionLabel.Text = (string)LookupMessage(45494);
            this.receivedCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // discountButton
            // 
            this.discountButton.BackColor = Color.FromArgb(230, 230, 230);
            this.discountButton.BackgroundColor = Color.Transparent;
            this.discountButton.BorderColor = Color.FromArgb(108, 117, 125);
            this.discountButton.BorderRadius = 6;
            this.discountButton.BorderSize = 1;
            this.discountButton.Cursor = Cursors.Hand;
            this.discountButton.Dock = DockStyle.Fill;
            this.discountButton.Font = new Font((string)LookupMessage(120904), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.discountButton.ForeColor = Color.White;
            this.discountButton.HoverBackColor = Color.FromArgb(108, 117, 125);
            this.discountButton.HoverBorderColor = Color.FromArgb(108, 117, 125);
            this.discountButton.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.discountButton.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.discountButton.IconChar = IconChar.None;
            this.discountButton.IconColor = Color.FromArgb(102, 102, 102);
            this.discountButton.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.discountButton.IconSize = 24;
            this.discountButton.IconSpacing = 8;
            this.discountButton.Location = new Point(3, 51);
            this.discountButton.Name = (string)LookupMessage(230520);
            this.discountButton.PressedBackColor = Color.FromArgb(90, 98, 104);
            this.discountButton.PressedBorderColor = Color.FromArgb(90, 98, 104);
            this.discountButton.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.discountButton.Size = new Size(286, 42);
            this.discountButton.Style = OptimizedIconButton.ButtonStyle.Outline;
            this.discountButton.TabIndex = 139;
            this.discountButton.Text = (string)LookupMessage(230562);
            this.discountButton.TextColor = Color.FromArgb(102, 102, 102);
            this.discountButton.Click += new EventHandler(this.UpdateDiscount);
            // 
            // netTotalCaptionLabel
            // 
            this.netTotalCaptionLabel.BackColor = Color.Transparent;
            this.netTotalCaptionLabel.Cursor = Cursors.Hand;
            this.netTotalCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.netTotalCaptionLabel.ForeColor = Color.Black;
            this.netTotalCaptionLabel.Location = new Point(3, 96);
            this.netTotalCaptionLabel.Name = (string)LookupMessage(230602);
            this.netTotalCaptionLabel.Size = new Size(255, 48);
            this.netTotalCaptionLabel.TabIndex = 133;
            this.netTotalCaptionLabel.Text = (string)LookupMessage(230642);
            this.netTotalCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cardCaptionLabel
            // 
            this.cardCaptionLabel.BackColor = Color.Transparent;
            this.cardCaptionLabel.Cursor = Cursors.Hand;
            this.cardCaptionLabel.Font = new Font((string)LookupMessage(120904), 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.cardCaptionLabel.ForeColor = Color.MediumPurple;
            this.cardCaptionLabel.Location = new Point(3, 144);
            this.cardCaptionLabel.Name = (string)LookupMessage(169712);
            this.cardCaptionLabel.Size = new Size(268, 48);
            this.cardCaptionLabel.TabIndex = 41;
            this.cardCaptionLabel.Text = (string)LookupMessage(45508);
            this.cardCaptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // bottomLayout
            // 
            this.bottomLayout.ColumnCount = 4;
            this.bottomLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.60545F));
            this.bottomLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.60544F));
            this.bottomLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.60544F));
            this.bottomLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 59.18367F));
            this.bottomLayout.Controls.Add(this.auxButton, 1, 0);
            this.bottomLayout.Controls.Add(this.paymentsGrid, 3, 2);
            this.bottomLayout.Controls.Add(this.quickButton4, 0, 2);
            this.bottomLayout.Controls.Add(this.edtAlacakKarti, 3, 1);
            this.bottomLayout.Controls.Add(this.SubmitButton, 0, 0);
            this.bottomLayout.Controls.Add(this.infoLabel, 3, 0);
            this.bottomLayout.Controls.Add(this.quickButton5, 1, 2);
            this.bottomLayout.Controls.Add(this.quickButton6, 2, 2);
            this.bottomLayout.Controls.Add(this.quickButton1, 0, 1);
            this.bottomLayout.Controls.Add(this.quickButton2, 1, 1);
            this.bottomLayout.Controls.Add(this.quickButton3, 2, 1);
            this.bottomLayout.Controls.Add(this.optionButton, 0, 3);
            this.bottomLayout.Dock = DockStyle.Bottom;
            this.bottomLayout.Location = new Point(0, 542);
            this.bottomLayout.Name = (string)LookupMessage(230666);
            this.bottomLayout.RowCount = 4;
            this.bottomLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 18.03279F));
            this.bottomLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 27.3224F));
            this.bottomLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 27.3224F));
            this.bottomLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 27.3224F));
            this.bottomLayout.Size = new Size(657, 218);
            this.bottomLayout.TabIndex = 211;
            // 
            // auxButton
            // 
            this.auxButton.BackColor = SystemColors.ControlDark;
            this.auxButton.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.auxButton.BorderColor = Color.FromArgb(204, 204, 204);
            this.auxButton.BorderRadius = 6;
            this.auxButton.BorderSize = 1;
            this.auxButton.Cursor = Cursors.Hand;
            this.auxButton.Font = new Font((string)LookupMessage(115966), 9F);
            this.auxButton.ForeColor = Color.White;
            this.auxButton.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.auxButton.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.auxButton.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.auxButton.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.auxButton.IconChar = IconChar.None;
            this.auxButton.IconColor = Color.FromArgb(102, 102, 102);
            this.auxButton.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.auxButton.IconSize = 24;
            this.auxButton.IconSpacing = 8;
            this.auxButton.Location = new Point(92, 3);
            this.auxButton.Name = (string)LookupMessage(230692);
            this.auxButton.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.auxButton.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.auxButton.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.auxButton.Size = new Size(27, 23);
            this.auxButton.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.auxButton.TabIndex = 190;
            this.auxButton.TextColor = Color.FromArgb(102, 102, 102);
            this.auxButton.Visible = false;
            this.auxButton.Click += new EventHandler(this.OnAuxButtonClick);
            // 
            // paymentsGrid
            // 
            this.paymentsGrid.AllowUserToAddRows = false;
            this.paymentsGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font((string)LookupMessage(185166), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.paymentsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.paymentsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.paymentsGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.paymentColumn1,
            this.paymentColumn2,
            this.paymentColumn3});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font((string)LookupMessage(120904), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.paymentsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.paymentsGrid.Dock = DockStyle.Fill;
            this.paymentsGrid.Enabled = false;
            this.paymentsGrid.Location = new Point(270, 101);
            this.paymentsGrid.Name = (string)LookupMessage(230720);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font((string)LookupMessage(185166), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.paymentsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.paymentsGrid.RowHeadersVisible = false;
            this.bottomLayout.SetRowSpan(this.paymentsGrid, 2);
            this.paymentsGrid.Size = new Size(384, 114);
            this.paymentsGrid.TabIndex = 209;
            // 
            // paymentColumn1
            // 
            this.paymentColumn1.DataPropertyName = (string)LookupMessage(7710);
            this.paymentColumn1.HeaderText = (string)LookupMessage(47240);
            this.paymentColumn1.Name = (string)LookupMessage(7710);
            this.paymentColumn1.Width = 70;
            // 
            // paymentColumn2
            // 
            this.paymentColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.paymentColumn2.DataPropertyName = (string)LookupMessage(11058);
            this.paymentColumn2.HeaderText = (string)LookupMessage(48022);
            this.paymentColumn2.Name = (string)LookupMessage(11058);
            // 
            // paymentColumn3
            // 
            this.paymentColumn3.DataPropertyName = (string)LookupMessage(5296);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = (string)LookupMessage(179530);
            dataGridViewCellStyle4.NullValue = null;
            this.paymentColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.paymentColumn3.HeaderText = (string)LookupMessage(47558);
            this.paymentColumn3.Name = (string)LookupMessage(5296);
            this.paymentColumn3.Width = 70;
            // 
            // quickButton4
            // 
            this.quickButton4.BackColor = Color.FromArgb(230, 230, 230);
            this.quickButton4.BackgroundColor = Color.Transparent;
            this.quickButton4.BorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton4.BorderRadius = 6;
            this.quickButton4.BorderSize = 1;
            this.quickButton4.Cursor = Cursors.Hand;
            this.quickButton4.Dock = DockStyle.Fill;
            this.quickButton4.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.quickButton4.ForeColor = Color.White;
            this.quickButton4.HoverBackColor = Color.FromArgb(108, 117, 125);
            this.quickButton4.HoverBorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton4.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.quickButton4.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.quickButton4.IconChar = IconChar.None;
            this.quickButton4.IconColor = Color.FromArgb(102, 102, 102);
            this.quickButton4.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.quickButton4.IconSize = 24;
            this.quickButton4.IconSpacing = 8;
            this.quickButton4.Location = new Point(3, 101);
            this.quickButton4.Name = (string)LookupMessage(230758);
            this.quickButton4.PressedBackColor = Color.FromArgb(90, 98, 104);
            this.quickButton4.PressedBorderColor = Color.FromArgb(90, 98, 104);
            this.quickButton4.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.quickButton4.Size = new Size(83, 53);
            this.quickButton4.Style = OptimizedIconButton.ButtonStyle.Outline;
            this.quickButton4.TabIndex = 213;
            this.quickButton4.Tag = LookupMessage(230770);
            this.quickButton4.Text = (string)LookupMessage(230770);
            this.quickButton4.TextColor = Color.FromArgb(102, 102, 102);
            this.quickButton4.Click += new EventHandler(this.OnQuickButtonClick);
            // 
            // edtAlacakKarti
            // 
            this.edtAlacakKarti.BorderStyle = BorderStyle.None;
            this.edtAlacakKarti.Dock = DockStyle.Fill;
            this.edtAlacakKarti.Font = new Font((string)LookupMessage(115966), 18F);
            this.edtAlacakKarti.Location = new Point(270, 42);
            this.edtAlacakKarti.Name = (string)LookupMessage(230778);
            this.edtAlacakKarti.Size = new Size(384, 29);
            this.edtAlacakKarti.TabIndex = 204;
            this.edtAlacakKarti.Click += new EventHandler(this.OnAmountClick);
            this.edtAlacakKarti.KeyDown += new KeyEventHandler(this.OnAccountAmountKeyDown);
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = Color.WhiteSmoke;
            this.SubmitButton.FlatStyle = FlatStyle.Flat;
            this.SubmitButton.Image = (Image)resources.GetObject((string)LookupMessage(230810));
            this.SubmitButton.FlatAppearance.BorderColor = Color.FromArgb(112, 133, 139);
            this.SubmitButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(8, 42, 61);
            this.SubmitButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(112, 133, 139);
            this.SubmitButton.Dock = DockStyle.Fill;
            this.SubmitButton.CalculatorLocation = new Point(10, 10);
            this.SubmitButton.Location = new Point(3, 3);
            this.SubmitButton.Name = (string)LookupMessage(148440);
            this.SubmitButton.Size = new Size(83, 33);
            this.SubmitButton.TabIndex = 210;
            this.SubmitButton.Text = (string)LookupMessage(148462);
            // 
            // infoLabel
            // 
            this.infoLabel.BackColor = Color.Transparent;
            this.infoLabel.Cursor = Cursors.Hand;
            this.infoLabel.Dock = DockStyle.Fill;
            this.infoLabel.Font = new Font((string)LookupMessage(120904), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.infoLabel.ForeColor = Color.Black;
            this.infoLabel.Location = new Point(270, 0);
            this.infoLabel.Name = (string)LookupMessage(230856);
            this.infoLabel.Size = new Size(384, 39);
            this.infoLabel.TabIndex = 203;
            this.infoLabel.Text = (string)LookupMessage(230892);
            this.infoLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // quickButton5
            // 
            this.quickButton5.BackColor = Color.FromArgb(230, 230, 230);
            this.quickButton5.BackgroundColor = Color.Transparent;
            this.quickButton5.BorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton5.BorderRadius = 6;
            this.quickButton5.BorderSize = 1;
            this.quickButton5.Cursor = Cursors.Hand;
            this.quickButton5.Dock = DockStyle.Fill;
            this.quickButton5.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.quickButton5.ForeColor = Color.White;
            this.quickButton5.HoverBackColor = Color.FromArgb(108, 117, 125);
            this.quickButton5.HoverBorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton5.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.quickButton5.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.quickButton5.IconChar = IconChar.None;
            this.quickButton5.IconColor = Color.FromArgb(102, 102, 102);
            this.quickButton5.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.quickButton5.IconSize = 24;
            this.quickButton5.IconSpacing = 8;
            this.quickButton5.Location = new Point(92, 101);
            this.quickButton5.Name = (string)LookupMessage(230926);
            this.quickButton5.PressedBackColor = Color.FromArgb(90, 98, 104);
            this.quickButton5.PressedBorderColor = Color.FromArgb(90, 98, 104);
            this.quickButton5.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.quickButton5.Size = new Size(83, 53);
            this.quickButton5.Style = OptimizedIconButton.ButtonStyle.Outline;
            this.quickButton5.TabIndex = 214;
            this.quickButton5.Tag = LookupMessage(165878);
            this.quickButton5.Text = (string)LookupMessage(165878);
            this.quickButton5.TextColor = Color.FromArgb(102, 102, 102);
            this.quickButton5.Click += new EventHandler(this.OnQuickButtonClick);
            // 
            // quickButton6
            // 
            this.quickButton6.BackColor = Color.FromArgb(230, 230, 230);
            this.quickButton6.BackgroundColor = Color.Transparent;
            this.quickButton6.BorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton6.BorderRadius = 6;
            this.quickButton6.BorderSize = 1;
            this.quickButton6.Cursor = Cursors.Hand;
            this.quickButton6.Dock = DockStyle.Fill;
            this.quickButton6.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.quickButton6.ForeColor = Color.White;
            this.quickButton6.HoverBackColor = Color.FromArgb(108, 117, 125);
            this.quickButton6.HoverBorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton6.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.quickButton6.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.quickButton6.IconChar = IconChar.None;
            this.quickButton6.IconColor = Color.FromArgb(102, 102, 102);
            this.quickButton6.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.quickButton6.IconSize = 24;
            this.quickButton6.IconSpacing = 8;
            this.quickButton6.Location = new Point(181, 101);
            this.quickButton6.Name = (string)LookupMessage(230940);
            this.quickButton6.PressedBackColor = Color.FromArgb(90, 98, 104);
            this.quickButton6.PressedBorderColor = Color.FromArgb(90, 98, 104);
            this.quickButton6.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.quickButton6.Size = new Size(83, 53);
            this.quickButton6.Style = OptimizedIconButton.ButtonStyle.Outline;
            this.quickButton6.TabIndex = 215;
            this.quickButton6.Tag = LookupMessage(149128);
            this.quickButton6.Text = (string)LookupMessage(149128);
            this.quickButton6.TextColor = Color.FromArgb(102, 102, 102);
            this.quickButton6.Click += new EventHandler(this.OnQuickButtonClick);
            // 
            // quickButton1
            // 
            this.quickButton1.BackColor = Color.FromArgb(230, 230, 230);
            this.quickButton1.BackgroundColor = Color.Transparent;
            this.quickButton1.BorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton1.BorderRadius = 6;
            this.quickButton1.BorderSize = 1;
            this.quickButton1.Cursor = Cursors.Hand;
            this.quickButton1.Dock = DockStyle.Fill;
            this.quickButton1.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.quickButton1.ForeColor = Color.White;
            this.quickButton1.HoverBackColor = Color.FromArgb(108, 117, 125);
            this.quickButton1.HoverBorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton1.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.quickButton1.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.quickButton1.IconChar = IconChar.None;
            this.quickButton1.IconColor = Color.FromArgb(102, 102, 102);
            this.quickButton1.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.quickButton1.IconSize = 24;
            this.quickButton1.IconSpacing = 8;
            this.quickButton1.Location = new Point(3, 42);
            this.quickButton1.Name = (string)LookupMessage(230954);
            this.quickButton1.PressedBackColor = Color.FromArgb(90, 98, 104);
            this.quickButton1.PressedBorderColor = Color.FromArgb(90, 98, 104);
            this.quickButton1.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.quickButton1.Size = new Size(83, 53);
            this.quickButton1.Style = OptimizedIconButton.ButtonStyle.Outline;
            this.quickButton1.TabIndex = 202;
            this.quickButton1.Tag = LookupMessage(7168);
            this.quickButton1.Text = (string)LookupMessage(7168);
            this.quickButton1.TextColor = Color.FromArgb(102, 102, 102);
            this.quickButton1.Click += new EventHandler(this.OnQuickButtonClick);
            // 
            // quickButton2
            // 
            this.quickButton2.BackColor = Color.FromArgb(230, 230, 230);
            this.quickButton2.BackgroundColor = Color.Transparent;
            this.quickButton2.BorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton2.BorderRadius = 6;
            this.quickButton2.BorderSize = 1;
            this.quickButton2.Cursor = Cursors.Hand;
            this.quickButton2.Dock = DockStyle.Fill;
            this.quickButton2.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.quickButton2.ForeColor = Color.White;
            this.quickButton2.HoverBackColor = Color.FromArgb(108, 117, 125);
            this.quickButton2.HoverBorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton2.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.quickButton2.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.quickButton2.IconChar = IconChar.None;
            this.quickButton2.IconColor = Color.FromArgb(102, 102, 102);
            this.quickButton2.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.quickButton2.IconSize = 24;
            this.quickButton2.IconSpacing = 8;
            this.quickButton2.Location = new Point(92, 42);
            this.quickButton2.Name = (string)LookupMessage(230964);
            this.quickButton2.PressedBackColor = Color.FromArgb(90, 98, 104);
            this.quickButton2.PressedBorderColor = Color.FromArgb(90, 98, 104);
            this.quickButton2.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.quickButton2.Size = new Size(83, 53);
            this.quickButton2.Style = OptimizedIconButton.ButtonStyle.Outline;
            this.quickButton2.TabIndex = 203;
            this.quickButton2.Tag = LookupMessage(227072);
            this.quickButton2.Text = (string)LookupMessage(227072);
            this.quickButton2.TextColor = Color.FromArgb(102, 102, 102);
            this.quickButton2.Click += new EventHandler(this.OnQuickButtonClick);
            // 
            // quickButton3
            // 
            this.quickButton3.BackColor = Color.FromArgb(230, 230, 230);
            this.quickButton3.BackgroundColor = Color.Transparent;
            this.quickButton3.BorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton3.BorderRadius = 6;
            this.quickButton3.BorderSize = 1;
            this.quickButton3.Cursor = Cursors.Hand;
            this.quickButton3.Dock = DockStyle.Fill;
            this.quickButton3.Font = new Font((string)LookupMessage(120904), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.quickButton3.ForeColor = Color.White;
            this.quickButton3.HoverBackColor = Color.FromArgb(108, 117, 125);
            this.quickButton3.HoverBorderColor = Color.FromArgb(108, 117, 125);
            this.quickButton3.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.quickButton3.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.quickButton3.IconChar = IconChar.None;
            this.quickButton3.IconColor = Color.FromArgb(102, 102, 102);
            this.quickButton3.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.quickButton3.IconSize = 24;
            this.quickButton3.IconSpacing = 8;
            this.quickButton3.Location = new Point(181, 42);
            this.quickButton3.Name = (string)LookupMessage(230976);
            this.quickButton3.PressedBackColor = Color.FromArgb(90, 98, 104);
            this.quickButton3.PressedBorderColor = Color.FromArgb(90, 98, 104);
            this.quickButton3.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.quickButton3.Size = new Size(83, 53);
            this.quickButton3.Style = OptimizedIconButton.ButtonStyle.Outline;
            this.quickButton3.TabIndex = 213;
            this.quickButton3.Tag = LookupMessage(53580);
            this.quickButton3.Text = (string)LookupMessage(53580);
            this.quickButton3.TextColor = Color.FromArgb(102, 102, 102);
            this.quickButton3.Click += new EventHandler(this.OnQuickButtonClick);
            // 
            // optionButton
            // 
            this.optionButton.BackColor = Color.FromArgb(230, 230, 230);
            this.optionButton.BackgroundColor = Color.FromArgb(248, 249, 250);
            this.optionButton.BorderColor = Color.FromArgb(233, 236, 239);
            this.optionButton.BorderRadius = 6;
            this.optionButton.BorderSize = 1;
            this.bottomLayout.SetColumnSpan(this.optionButton, 3);
            this.optionButton.Cursor = Cursors.Hand;
            this.optionButton.Dock = DockStyle.Fill;
            this.optionButton.Font = new Font((string)LookupMessage(115966), 9F);
            this.optionButton.ForeColor = Color.White;
            this.optionButton.HoverBackColor = Color.FromArgb(233, 236, 239);
            this.optionButton.HoverBorderColor = Color.FromArgb(222, 226, 230);
            this.optionButton.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.optionButton.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.optionButton.IconChar = IconChar.None;
            this.optionButton.IconColor = Color.FromArgb(102, 102, 102);
            this.optionButton.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.optionButton.IconSize = 24;
            this.optionButton.IconSpacing = 8;
            this.optionButton.Location = new Point(3, 160);
            this.optionButton.Name = (string)LookupMessage(230988);
            this.optionButton.PressedBackColor = Color.FromArgb(222, 226, 230);
            this.optionButton.PressedBorderColor = Color.FromArgb(211, 215, 219);
            this.optionButton.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.optionButton.Size = new Size(261, 55);
            this.optionButton.Style = OptimizedIconButton.ButtonStyle.Light;
            this.optionButton.TabIndex = 208;
            this.optionButton.Text = (string)LookupMessage(231032);
            this.optionButton.TextColor = Color.FromArgb(102, 102, 102);
            this.optionButton.Click += new EventHandler(this.OnOptionButtonClick);
            // 
            // dgKdv
            // 
            this.dgKdv.AllowUserToAddRows = false;
            this.dgKdv.AllowUserToDeleteRows = false;
            this.dgKdv.AllowUserToResizeColumns = false;
            this.dgKdv.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.Gainsboro;
            this.dgKdv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgKdv.BackgroundColor = Color.WhiteSmoke;
            this.dgKdv.ColumnHeadersHeight = 35;
            this.dgKdv.Columns.AddRange(new DataGridViewColumn[] {
            this.kdvColumn1,
            this.kdvColumn2});
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font((string)LookupMessage(115966), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = Color.Transparent;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgKdv.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgKdv.Location = new Point(341, 548);
            this.dgKdv.Name = (string)LookupMessage(47174);
            this.dgKdv.ReadOnly = true;
            this.dgKdv.RowHeadersVisible = false;
            this.dgKdv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgKdv.Size = new Size(224, 244);
            this.dgKdv.TabIndex = 212;
            this.dgKdv.Visible = false;
            // 
            // kdvColumn1
            // 
            this.kdvColumn1.DataPropertyName = (string)LookupMessage(231090);
            this.kdvColumn1.HeaderText = (string)LookupMessage(47188);
            this.kdvColumn1.Name = (string)LookupMessage(47188);
            this.kdvColumn1.ReadOnly = true;
            this.kdvColumn1.Width = 50;
            // 
            // kdvColumn2
            // 
            this.kdvColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.kdvColumn2.DataPropertyName = (string)LookupMessage(231100);
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.kdvColumn2.DefaultCellStyle = dataGridViewCellStyle7;
            this.kdvColumn2.HeaderText = (string)LookupMessage(47198);
            this.kdvColumn2.Name = (string)LookupMessage(47198);
            this.kdvColumn2.ReadOnly = true;
            // 
            // extraColumn1
            // 
            this.extraColumn1.DataPropertyName = (string)LookupMessage(7710);
            this.extraColumn1.HeaderText = (string)LookupMessage(47240);
            this.extraColumn1.Name = (string)LookupMessage(151710);
            this.extraColumn1.Width = 70;
            // 
            // extraColumn2
            // 
            this.extraColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.extraColumn2.DataPropertyName = (string)LookupMessage(11058);
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.extraColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            this.extraColumn2.HeaderText = (string)LookupMessage(48022);
            this.extraColumn2.Name = (string)LookupMessage(151766);
            // 
            // extraColumn3
            // 
            this.extraColumn3.DataPropertyName = (string)LookupMessage(5296);
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = (string)LookupMessage(179530);
            dataGridViewCellStyle9.NullValue = null;
            this.extraColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.extraColumn3.HeaderText = (string)LookupMessage(47558);
            this.extraColumn3.Name = (string)LookupMessage(151822);
            this.extraColumn3.Width = 70;
            // 
            // extraColumn4
            // 
            this.extraColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.extraColumn4.DataPropertyName = (string)LookupMessage(11058);
            this.extraColumn4.HeaderText = (string)LookupMessage(48022);
            this.extraColumn4.Name = (string)LookupMessage(185214);
            // 
            // extraColumn5
            // 
            this.extraColumn5.DataPropertyName = (string)LookupMessage(5296);
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = (string)LookupMessage(179530);
            dataGridViewCellStyle10.NullValue = null;
            this.extraColumn5.DefaultCellStyle = dataGridViewCellStyle10;
            this.extraColumn5.HeaderText = (string)LookupMessage(47558);
            this.extraColumn5.Name = (string)LookupMessage(185282);
            this.extraColumn5.Width = 70;
            // 
            // frmMainSysNakit
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(8, 42, 61);
            this.ClientSize = new Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.rightPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = (string)LookupMessage(231114);
            this.Padding = new Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = (string)LookupMessage(231148);
            this.Load += new EventHandler(this.frmMainSysNakit_Load);
            this.KeyDown += new KeyEventHandler(this.frmMainSysNakit_KeyDown);
            this.rightPanel.ResumeLayout(false);
            this.rightPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.mainLayout.ResumeLayout(false);
            this.mainLayout.PerformLayout();
            this.bottomLayout.ResumeLayout(false);
            this.bottomLayout.PerformLayout();
            ((ISupportInitialize)this.paymentsGrid).EndInit();
            ((ISupportInitialize)this.dgKdv).EndInit();
            this.ResumeLayout(false);
        }
    }
}
