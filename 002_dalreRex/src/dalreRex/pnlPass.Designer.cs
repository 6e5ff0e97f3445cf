using System.Drawing;
using System.Windows.Forms;
using POS.Controls;

namespace dalreRex
{
    public partial class pnlPass
    {
        private void InitializeControls()
        {
            this.Components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.Components);
            this.imglist1 = new ImageList(this.Components);
            this.loginPanel = new Panel();
            this.titleLabel = new Label();
            this.pblogo = new PictureBox();
            this.edtSifre = new TextBox();
            this.pnlsifrepnl = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
            this.keypadLayout = new TableLayoutPanel();
            this.lollipopButton1 = new OptimizedIconButton();
            this.lollipopButton2 = new OptimizedIconButton();
            this.lollipopButton3 = new OptimizedIconButton();
            this.lollipopButton4 = new OptimizedIconButton();
            this.lollipopButton5 = new OptimizedIconButton();
            this.lollipopButton6 = new OptimizedIconButton();
            this.lollipopButton7 = new OptimizedIconButton();
            this.lollipopButton8 = new OptimizedIconButton();
            this.lollipopButton9 = new OptimizedIconButton();
            this.ed1 = new OptimizedIconButton();
            this.edclear = new OptimizedIconButton();
            this.btnGiris = new OptimizedIconButton();
            this.buttonPanel = new Panel();
            this.btnAyarlar = new OptimizedIconButton();
            this.btnaktivasyon = new OptimizedIconButton();
            this.btnServisModu = new OptimizedIconButton();
            this.btnCikis = new OptimizedIconButton();
            this.footerPanel = new Panel();
            this.lblsube = new Label();
            this.DeviceNoLabel = new Label();
            this.lblMac = new Label();
            this.infoLabel = new Label();
            this.statusLabel = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.panel55 = new Panel();
            this.loginPanel.SuspendLayout();
            this.pnlsifrepnl.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1 (USB key check)
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // loginPanel
            // 
            this.loginPanel.Controls.Add(this.titleLabel);
            this.loginPanel.Controls.Add(this.pblogo);
            this.loginPanel.Controls.Add(this.edtSifre);
            this.loginPanel.Controls.Add(this.pnlsifrepnl);
            this.loginPanel.Location = new Point(312, 40);
            this.loginPanel.Name = "loginPanel";
            this.loginPanel.Size = new Size(400, 620);
            this.titleLabel.Location = new Point(80, 10);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(300, 40);
            this.titleLabel.Text = "";
            this.pblogo.Location = new Point(10, 10);
            this.pblogo.Name = "pblogo";
            this.pblogo.Size = new Size(64, 40);
            this.pblogo.TabStop = false;
            this.pblogo.Click += new System.EventHandler(this.HandleNoOp);
            // 
            // edtSifre
            // 
            this.edtSifre.Font = new Font("Microsoft Sans Serif", 27.75F);
            this.edtSifre.Location = new Point(10, 60);
            this.edtSifre.Name = "edtSifre";
            this.edtSifre.PasswordChar = '•';
            this.edtSifre.Size = new Size(380, 52);
            this.edtSifre.TabIndex = 0;
            this.edtSifre.Click += new System.EventHandler(this.edtSifre_Click);
            this.edtSifre.Enter += new System.EventHandler(this.edtSifre_Enter);
            this.edtSifre.GotFocus += new System.EventHandler(this.edtSifre_GotFocus);
            this.edtSifre.KeyDown += new KeyEventHandler(this.OnSubmitKeyDown);
            // 
            // pnlsifrepnl (keypad)
            // 
            this.pnlsifrepnl.ColumnCount = 3;
            this.pnlsifrepnl.RowCount = 4;
            for (int i = 0; i < 3; i++)
            {
                this.pnlsifrepnl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            }
            for (int i = 0; i < 4; i++)
            {
                this.pnlsifrepnl.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            }
            OptimizedIconButton[] digits = { this.ed1, this.lollipopButton1, this.lollipopButton2, this.lollipopButton3, this.lollipopButton4,
                this.lollipopButton5, this.lollipopButton6, this.lollipopButton7, this.lollipopButton8, this.lollipopButton9 };
            for (int digit = 0; digit < digits.Length; digit++)
            {
                digits[digit].Dock = DockStyle.Fill;
                digits[digit].Tag = digit.ToString();
                digits[digit].Text = digit.ToString();
                digits[digit].Click += new System.EventHandler(this.HandleKeypadPress);
                if (digit > 0)
                {
                    this.pnlsifrepnl.Controls.Add(digits[digit], (digit - 1) % 3, 2 - (digit - 1) / 3);
                }
            }
            this.ed1.Name = "ed1";
            this.edclear.Dock = DockStyle.Fill;
            this.edclear.Name = "edclear";
            this.edclear.Tag = LookupString(192684);
            this.edclear.Text = (string)LookupString(192684);
            this.edclear.Click += new System.EventHandler(this.HandleKeypadPress);
            this.btnGiris.Dock = DockStyle.Fill;
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Text = "Giris";
            this.btnGiris.Click += new System.EventHandler(this.HandleLogin);
            this.pnlsifrepnl.Controls.Add(this.edclear, 0, 3);
            this.pnlsifrepnl.Controls.Add(this.ed1, 1, 3);
            this.pnlsifrepnl.Controls.Add(this.btnGiris, 2, 3);
            this.pnlsifrepnl.Location = new Point(10, 120);
            this.pnlsifrepnl.Name = "pnlsifrepnl";
            this.pnlsifrepnl.Size = new Size(380, 490);
            this.keypadLayout.Name = "keypadLayout";
            // 
            // buttonPanel (settings, licence, service mode, exit)
            // 
            OptimizedIconButton[] commands = { this.btnAyarlar, this.btnaktivasyon, this.btnServisModu, this.btnCikis };
            string[] commandNames = { "btnAyarlar", "btnaktivasyon", "btnServisModu", "btnCikis" };
            for (int i = 0; i < commands.Length; i++)
            {
                commands[i].Location = new Point(0, i * 54);
                commands[i].Name = commandNames[i];
                commands[i].Size = new Size(200, 48);
                commands[i].Text = commandNames[i].Substring(3);
                this.buttonPanel.Controls.Add(commands[i]);
            }
            this.btnAyarlar.Click += new System.EventHandler(this.ShowConnectionSettings);
            this.btnaktivasyon.Click += new System.EventHandler(this.ShowLicenseDialog);
            this.btnServisModu.Click += new System.EventHandler(this.btnServisModu_Click);
            this.btnCikis.Click += new System.EventHandler(this.OnExitClicked);
            this.buttonPanel.Location = new Point(800, 40);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new Size(200, 220);
            this.buttonPanel.Paint += new PaintEventHandler(this.OnPaintNoOp);
            // 
            // footerPanel (branch, device, network card, version)
            // 
            Label[] infos = { this.lblsube, this.DeviceNoLabel, this.lblMac, this.infoLabel, this.statusLabel };
            string[] infoNames = { "lblsube", "DeviceNoLabel", "lblMac", "infoLabel", "statusLabel" };
            for (int i = 0; i < infos.Length; i++)
            {
                infos[i].Location = new Point(i * 200, 4);
                infos[i].Name = infoNames[i];
                infos[i].Size = new Size(196, 24);
                infos[i].Text = "";
                this.footerPanel.Controls.Add(infos[i]);
            }
            this.infoLabel.Click += new System.EventHandler(this.ShowPerformanceDialog);
            this.footerPanel.Location = new Point(0, 728);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new Size(1024, 40);
            this.label1.Name = "label1";
            this.label1.Text = "";
            this.label2.Name = "label2";
            this.label2.Text = "";
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.linkLabel1.Location = new Point(800, 270);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(200, 24);
            this.linkLabel1.Text = "";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HandleLinkClicked);
            this.panel55.Location = new Point(800, 300);
            this.panel55.Name = "panel55";
            this.panel55.Size = new Size(200, 100);
            this.panel55.Click += new System.EventHandler(this.OnNoOpClick);
            // 
            // pnlPass
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.loginPanel);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.panel55);
            this.Controls.Add(this.footerPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "pnlPass";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.Load += new System.EventHandler(this.OnLoadNoOp);
            this.KeyDown += new KeyEventHandler(this.pnlPass_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.pnlPass_KeyPress);
            this.loginPanel.ResumeLayout(false);
            this.loginPanel.PerformLayout();
            this.pnlsifrepnl.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.footerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
