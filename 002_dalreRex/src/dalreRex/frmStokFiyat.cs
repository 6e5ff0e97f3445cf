/*
 * Runs a modal on-screen keypad dialog for entering a value into edtFiyat, which closes with
 * DialogResult OK or Cancel. Keypad buttons append their Tag text to whichever of the three text
 * boxes last got focus; aktifKontrol tracks that box. Typing in edtDiscountPrice or edtSalesPrice
 * rewrites edtFiyat as a percentage of RowPrice. A caller assigns SrvLib before showing the form,
 * because Load and btnTamam_Click call into it. edtFiyat.Tag switches on extra rounding and
 * validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FontAwesome.Sharp;
using POS.Controls;
using Resources2;

namespace dalreRex
{
    public class frmStokFiyat : Form
    {
        public dravoZo SrvLib;
        /// <summary>
        /// Upper bound checked in btnTamam_Click; a value of 0 or less turns the check off.
        /// </summary>
        public double MaxFiyat;
        /// <summary>
        /// When true, Load moves the form to the bottom-right corner of the primary screen.
        /// </summary>
        public bool ekranayarla = false;
        /// <summary>
        /// Base price that both percentage handlers divide by, so a caller sets it before those
        /// boxes are used.
        /// </summary>
        public double RowPrice;
        /// <summary>
        /// Target of keypad input; it starts at edtFiyat and each text box's Enter handler switches
        /// it.
        /// </summary>
        private Control aktifKontrol = null;
        private IContainer components = null;
        private OptimizedIconButton btnTamam;
        private Panel pnlUst;
        private Panel pnlAlt;
        private OptimizedIconButton btnTemizle;
        private OptimizedIconButton btnTus8;
        private OptimizedIconButton btnOnay;
        private OptimizedIconButton btnTus0;
        private OptimizedIconButton btnTus1;
        private OptimizedIconButton btnVirgul;
        private OptimizedIconButton btnTus2;
        private OptimizedIconButton btnTus9;
        private OptimizedIconButton btnTus3;
        private OptimizedIconButton btnTus4;
        private OptimizedIconButton btnTus7;
        private OptimizedIconButton btnTus5;
        private OptimizedIconButton btnTus6;
        private OptimizedIconButton btnVazgec;
        public Label lblFiyat;
        public Label lblStokAdi;
        public TextBox edtFiyat;
        public Label lbcaption;
        public TextBox edtDiscountPrice;
        public Label lblDiscounPrice;
        public Label lblRateCalc;
        public TextBox edtSalesPrice;
        public Label label1;

        public frmStokFiyat()
        {
            InitializeComponent();
            this.MaxFiyat = 0;
            this.RowPrice = 0;
            aktifKontrol = edtFiyat;
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // The clear button's Tag equals the resource compared below, so that button empties
            // the active box instead of appending to it.
            string tus = ((OptimizedIconButton)sender).Tag.ToString();
            if (tus == StringResources.GetString(192684))
            {
                aktifKontrol.Text = "";
                return;
            }
            aktifKontrol.Text = aktifKontrol.Text + tus;
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // Rejects entries of nine or more characters, separators included, before any numeric
            // check.
            bool basamakKontrol = edtFiyat.Text.Length >= 9;
            if (basamakKontrol)
            {
                SrvLib.MsgUyar(StringResources.GetString(314432));
                return;
            }

            // Example: with MaxFiyat 100, a value of 150 warns and keeps the dialog open.
            bool maxKontrol = (MaxFiyat > 0) ? SrvLib.StrToFloat(edtFiyat.Text) > MaxFiyat : false;
            if (maxKontrol)
            {
                SrvLib.MsgUyar(MaxFiyat.ToString() + SrvLib.msg.msg_maksimumfiyat);
                return;
            }

            if (edtFiyat.Text == "")
            {
                return;
            }

            object deger = edtFiyat.Tag;
            // Only in this Tag mode is the text parsed as a decimal and reformatted before the
            // dialog closes.
            bool deger2 = ((deger != null) ? deger.ToString() : null) == StringResources.GetString(221608);
            if (deger2)
            {
                bool izinVerilenCharacter = decimal.TryParse(edtFiyat.Text, out decimal value);
                if (!izinVerilenCharacter)
                {
                    MessageBox.Show(StringResources.GetString(314524));
                    edtFiyat.Focus();
                    return;
                }
                // Formats with a resource format string, then strips every occurrence of the
                // btnVirgul key's text.
                edtFiyat.Text = value.ToString(StringResources.GetString(179530)).Replace(StringResources.GetString(440), "");
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnOnay_Click(object sender, EventArgs e)
        {
            // Swaps the btnVirgul key's text for another resource string before converting; values
            // below 0.001, including zero and negatives, ignore the press.
            bool bosmu = ObjectExtension.ToFloat(edtFiyat.Text.Replace(StringResources.GetString(440), StringResources.GetString(434))) < 0.001;
            if (bosmu)
            {
                return;
            }
            bosmu = (edtFiyat.Text == "" || edtFiyat.Text == StringResources.GetString(4542));
            if (bosmu)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void frmStokFiyat_Load(object sender, EventArgs e)
        {
            // Applies the language file to this form's controls before positioning and focusing.
            this.SrvLib.loadLangFile(this.SrvLib.langid, this);
            if (ekranayarla)
            {
                this.Left = Screen.PrimaryScreen.Bounds.Width - this.Width;
                this.Top = Screen.PrimaryScreen.Bounds.Height - this.Height;
            }
            edtFiyat.Focus();
        }

        private void edtFiyat_KeyDown(object sender, KeyEventArgs e)
        {
            // The Return key runs the same checks as the btnTamam button.
            if (e.KeyCode == Keys.Return)
                btnTamam_Click(sender, e);
        }

        private void edtDiscountPrice_TextChanged(object sender, EventArgs e)
        {
            // Example: a discount of 25 with RowPrice 200 shows 12.5. Each write to edtFiyat below
            // also fires edtFiyat_TextChanged.
            lblRateCalc.Text = StringResources.GetString(314588) + Math.Round((ObjectExtension.ToFloat(edtDiscountPrice.Text) / RowPrice) * 100, 5).ToString();
            object deger = edtFiyat.Tag;
            // In this Tag mode the percentage is rounded to a whole number with Math.Round's
            // default to-even rule, so 12.5 becomes 12.
            if (((deger != null) ? deger.ToString() : null) == StringResources.GetString(221598))
            {
                edtFiyat.Text = Math.Round((ObjectExtension.ToFloat(edtDiscountPrice.Text) / RowPrice) * 100, 0).ToString();
            }
            else
            {
                edtFiyat.Text = Math.Round((ObjectExtension.ToFloat(edtDiscountPrice.Text) / RowPrice) * 100, 5).ToString();
            }
        }

        private void edtDiscountPrice_Enter(object sender, EventArgs e)
        {
            aktifKontrol = edtDiscountPrice;
        }

        private void edtFiyat_Enter(object sender, EventArgs e)
        {
            aktifKontrol = edtFiyat;
        }

        private void edtFiyat_TextChanged(object sender, EventArgs e)
        {
            object deger = edtFiyat.Tag;
            // Validation runs only in the Tag mode that uses whole-number rounding.
            bool tagEslesme = ((deger != null) ? deger.ToString() : null) == StringResources.GetString(221598);
            if (!tagEslesme)
            {
                return;
            }
            if (Regex.IsMatch(edtFiyat.Text, StringResources.GetString(314596)))
            {
                MessageBox.Show(StringResources.GetString(314612));
                // Dropping the last character fires TextChanged again, so the shortened text is
                // checked once more.
                edtFiyat.Text = edtFiyat.Text.Remove(edtFiyat.Text.Length - 1);
            }
        }

        private void edtSalesPrice_TextChanged(object sender, EventArgs e)
        {
            if (RowPrice < ObjectExtension.ToFloat(edtSalesPrice.Text))
            {
                // Clearing the box fires this handler again with empty text.
                edtSalesPrice.Text = "";
            }
            else
            {
                // Percent reduction from RowPrice. Example: RowPrice 200 and a sales price of 150
                // give 25.
                double yeniDeger = ((RowPrice - ObjectExtension.ToFloat(edtSalesPrice.Text)) / RowPrice) * 100;
                edtFiyat.Text = Math.Round(yeniDeger, 5).ToString();
            }
        }

        private void edtSalesPrice_Enter(object sender, EventArgs e)
        {
            aktifKontrol = edtSalesPrice;
        }

        private void edtFiyat_Leave(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlUst holds btnTamam, lblStokAdi and btnVazgec. pnlAlt holds the keypad and the three
        /// text boxes, and each box is wired to its own Enter and TextChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlUst = new Panel();
            this.lblStokAdi = new Label();
            this.pnlAlt = new Panel();
            this.lblFiyat = new Label();
            this.edtFiyat = new TextBox();
            this.lbcaption = new Label();
            this.edtDiscountPrice = new TextBox();
            this.lblDiscounPrice = new Label();
            this.lblRateCalc = new Label();
            this.edtSalesPrice = new TextBox();
            this.label1 = new Label();
            this.btnTemizle = new OptimizedIconButton();
            this.btnTus8 = new OptimizedIconButton();
            this.btnOnay = new OptimizedIconButton();
            this.btnTus0 = new OptimizedIconButton();
            this.btnTus1 = new OptimizedIconButton();
            this.btnVirgul = new OptimizedIconButton();
            this.btnTus2 = new OptimizedIconButton();
            this.btnTus9 = new OptimizedIconButton();
            this.btnTus3 = new OptimizedIconButton();
            this.btnTus4 = new OptimizedIconButton();
            this.btnTus7 = new OptimizedIconButton();
            this.btnTus5 = new OptimizedIconButton();
            this.btnTus6 = new OptimizedIconButton();
            this.btnVazgec = new OptimizedIconButton();
            this.btnTamam = new OptimizedIconButton();
            this.pnlUst.SuspendLayout();
            this.pnlAlt.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUst
            // 
            this.pnlUst.BackColor = Color.WhiteSmoke;
            this.pnlUst.Controls.Add(this.lblStokAdi);
            this.pnlUst.Controls.Add(this.btnVazgec);
            this.pnlUst.Controls.Add(this.btnTamam);
            this.pnlUst.Dock = DockStyle.Top;
            this.pnlUst.Location = new Point(3, 3);
            this.pnlUst.Name = StringResources.GetString(154772);
            this.pnlUst.Padding = new Padding(2);
            this.pnlUst.Size = new Size(479, 54);
            this.pnlUst.TabIndex = 122;
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.BackColor = Color.FromArgb(101, 112, 130);
            this.lblStokAdi.BorderStyle = BorderStyle.FixedSingle;
            this.lblStokAdi.Dock = DockStyle.Fill;
            this.lblStokAdi.Font = new Font(StringResources.GetString(115966), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.lblStokAdi.ForeColor = Color.WhiteSmoke;
            this.lblStokAdi.Location = new Point(113, 2);
            this.lblStokAdi.Name = StringResources.GetString(182380);
            this.lblStokAdi.Size = new Size(253, 50);
            this.lblStokAdi.TabIndex = 129;
            this.lblStokAdi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlAlt
            // 
            this.pnlAlt.BackColor = Color.WhiteSmoke;
            this.pnlAlt.Controls.Add(this.edtSalesPrice);
            this.pnlAlt.Controls.Add(this.btnTemizle);
            this.pnlAlt.Controls.Add(this.label1);
            this.pnlAlt.Controls.Add(this.btnTus8);
            this.pnlAlt.Controls.Add(this.lblRateCalc);
            this.pnlAlt.Controls.Add(this.btnOnay);
            this.pnlAlt.Controls.Add(this.edtDiscountPrice);
            this.pnlAlt.Controls.Add(this.btnTus0);
            this.pnlAlt.Controls.Add(this.lblDiscounPrice);
            this.pnlAlt.Controls.Add(this.btnTus1);
            this.pnlAlt.Controls.Add(this.lblFiyat);
            this.pnlAlt.Controls.Add(this.btnVirgul);
            this.pnlAlt.Controls.Add(this.edtFiyat);
            this.pnlAlt.Controls.Add(this.btnTus2);
            this.pnlAlt.Controls.Add(this.lbcaption);
            this.pnlAlt.Controls.Add(this.btnTus9);
            this.pnlAlt.Controls.Add(this.btnTus3);
            this.pnlAlt.Controls.Add(this.btnTus4);
            this.pnlAlt.Controls.Add(this.btnTus7);
            this.pnlAlt.Controls.Add(this.btnTus5);
            this.pnlAlt.Controls.Add(this.btnTus6);
            this.pnlAlt.Dock = DockStyle.Fill;
            this.pnlAlt.Location = new Point(3, 57);
            this.pnlAlt.Name = StringResources.GetString(162562);
            this.pnlAlt.Size = new Size(479, 307);
            this.pnlAlt.TabIndex = 126;
            this.pnlAlt.Tag = StringResources.GetString(7162);
            // 
            // lblFiyat
            // 
            this.lblFiyat.BackColor = Color.FromArgb(192, 255, 255);
            this.lblFiyat.BorderStyle = BorderStyle.FixedSingle;
            this.lblFiyat.Font = new Font(StringResources.GetString(115966), 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.lblFiyat.ForeColor = Color.Black;
            this.lblFiyat.Location = new Point(291, 72);
            this.lblFiyat.Name = StringResources.GetString(314672);
            this.lblFiyat.Size = new Size(176, 27);
            this.lblFiyat.TabIndex = 130;
            this.lblFiyat.Text = StringResources.GetString(189796);
            this.lblFiyat.TextAlign = ContentAlignment.MiddleRight;
            // 
            // edtFiyat
            // 
            this.edtFiyat.BorderStyle = BorderStyle.FixedSingle;
            this.edtFiyat.Font = new Font(StringResources.GetString(120904), 18f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.edtFiyat.Location = new Point(291, 35);
            this.edtFiyat.Name = StringResources.GetString(273250);
            this.edtFiyat.Size = new Size(176, 35);
            this.edtFiyat.TabIndex = 0;
            this.edtFiyat.TextAlign = HorizontalAlignment.Right;
            this.edtFiyat.TextChanged += new EventHandler(this.edtFiyat_TextChanged);
            this.edtFiyat.Enter += new EventHandler(this.edtFiyat_Enter);
            this.edtFiyat.KeyDown += new KeyEventHandler(this.edtFiyat_KeyDown);
            this.edtFiyat.Leave += new EventHandler(this.edtFiyat_Leave);
            // 
            // lbcaption
            // 
            this.lbcaption.Font = new Font(StringResources.GetString(185166), 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.lbcaption.ForeColor = Color.Gray;
            this.lbcaption.Location = new Point(291, 6);
            this.lbcaption.Name = StringResources.GetString(314692);
            this.lbcaption.Size = new Size(175, 27);
            this.lbcaption.TabIndex = 128;
            this.lbcaption.Text = StringResources.GetString(314714);
            this.lbcaption.TextAlign = ContentAlignment.BottomCenter;
            // 
            // edtDiscountPrice
            // 
            this.edtDiscountPrice.BorderStyle = BorderStyle.FixedSingle;
            this.edtDiscountPrice.Font = new Font(StringResources.GetString(120904), 18f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.edtDiscountPrice.Location = new Point(291, 130);
            this.edtDiscountPrice.Name = StringResources.GetString(314738);
            this.edtDiscountPrice.Size = new Size(176, 35);
            this.edtDiscountPrice.TabIndex = 131;
            this.edtDiscountPrice.TextAlign = HorizontalAlignment.Right;
            this.edtDiscountPrice.TextChanged += new EventHandler(this.edtDiscountPrice_TextChanged);
            this.edtDiscountPrice.Enter += new EventHandler(this.edtDiscountPrice_Enter);
            // 
            // lblDiscounPrice
            // 
            this.lblDiscounPrice.Font = new Font(StringResources.GetString(185166), 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.lblDiscounPrice.ForeColor = Color.Gray;
            this.lblDiscounPrice.Location = new Point(291, 101);
            this.lblDiscounPrice.Name = StringResources.GetString(314774);
            this.lblDiscounPrice.Size = new Size(175, 27);
            this.lblDiscounPrice.TabIndex = 132;
            this.lblDiscounPrice.Text = StringResources.GetString(314808);
            this.lblDiscounPrice.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lblRateCalc
            // 
            this.lblRateCalc.BorderStyle = BorderStyle.FixedSingle;
            this.lblRateCalc.Font = new Font(StringResources.GetString(185166), 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.lblRateCalc.ForeColor = Color.Gray;
            this.lblRateCalc.Location = new Point(291, 167);
            this.lblRateCalc.Name = StringResources.GetString(314846);
            this.lblRateCalc.Size = new Size(175, 27);
            this.lblRateCalc.TabIndex = 133;
            this.lblRateCalc.Text = StringResources.GetString(4542);
            this.lblRateCalc.TextAlign = ContentAlignment.BottomCenter;
            // 
            // edtSalesPrice
            // 
            this.edtSalesPrice.BorderStyle = BorderStyle.FixedSingle;
            this.edtSalesPrice.Font = new Font(StringResources.GetString(120904), 18f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.edtSalesPrice.Location = new Point(291, 225);
            this.edtSalesPrice.Name = StringResources.GetString(314872);
            this.edtSalesPrice.Size = new Size(176, 35);
            this.edtSalesPrice.TabIndex = 134;
            this.edtSalesPrice.TextAlign = HorizontalAlignment.Right;
            this.edtSalesPrice.TextChanged += new EventHandler(this.edtSalesPrice_TextChanged);
            this.edtSalesPrice.Enter += new EventHandler(this.edtSalesPrice_Enter);
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(64, 64, 64);
            this.label1.Font = new Font(StringResources.GetString(185166), 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(291, 196);
            this.label1.Name = StringResources.GetString(149850);
            this.label1.Size = new Size(175, 27);
            this.label1.TabIndex = 135;
            this.label1.Text = StringResources.GetString(314902);
            this.label1.TextAlign = ContentAlignment.BottomCenter;
            // 
            // btnTemizle
            // 
            this.btnTemizle.BackColor = Color.WhiteSmoke;
            this.btnTemizle.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTemizle.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTemizle.BorderRadius = 6;
            this.btnTemizle.BorderSize = 1;
            this.btnTemizle.Cursor = Cursors.Hand;
            this.btnTemizle.Font = new Font(StringResources.GetString(120904), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.btnTemizle.ForeColor = Color.White;
            this.btnTemizle.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTemizle.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTemizle.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTemizle.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTemizle.IconChar = IconChar.Trash;
            this.btnTemizle.IconColor = Color.Red;
            this.btnTemizle.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTemizle.IconSize = 24;
            this.btnTemizle.IconSpacing = 8;
            this.btnTemizle.Location = new Point(7, 260);
            this.btnTemizle.Name = StringResources.GetString(169712);
            this.btnTemizle.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTemizle.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTemizle.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTemizle.Size = new Size(258, 35);
            this.btnTemizle.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTemizle.TabIndex = 36;
            this.btnTemizle.Tag = StringResources.GetString(192684);
            this.btnTemizle.Text = StringResources.GetString(182446);
            this.btnTemizle.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTemizle.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus8
            // 
            this.btnTus8.BackColor = Color.WhiteSmoke;
            this.btnTus8.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus8.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus8.BorderRadius = 6;
            this.btnTus8.BorderSize = 1;
            this.btnTus8.Cursor = Cursors.Hand;
            this.btnTus8.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus8.ForeColor = Color.White;
            this.btnTus8.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus8.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus8.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus8.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus8.IconChar = IconChar.None;
            this.btnTus8.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus8.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus8.IconSize = 24;
            this.btnTus8.IconSpacing = 8;
            this.btnTus8.Location = new Point(95, 134);
            this.btnTus8.Name = StringResources.GetString(227962);
            this.btnTus8.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus8.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus8.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus8.Size = new Size(82, 58);
            this.btnTus8.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus8.TabIndex = 32;
            this.btnTus8.Tag = StringResources.GetString(14942);
            this.btnTus8.Text = StringResources.GetString(14942);
            this.btnTus8.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus8.Click += new EventHandler(this.btn_Click);
            // 
            // btnOnay
            // 
            this.btnOnay.BackColor = Color.WhiteSmoke;
            this.btnOnay.BackgroundColor = Color.FromArgb(92, 184, 92);
            this.btnOnay.BorderColor = Color.FromArgb(76, 174, 76);
            this.btnOnay.BorderRadius = 6;
            this.btnOnay.BorderSize = 1;
            this.btnOnay.Cursor = Cursors.Hand;
            this.btnOnay.Font = new Font(StringResources.GetString(22162), 8f);
            this.btnOnay.ForeColor = Color.White;
            this.btnOnay.HoverBackColor = Color.FromArgb(68, 157, 68);
            this.btnOnay.HoverBorderColor = Color.FromArgb(57, 132, 57);
            this.btnOnay.HoverIconColor = Color.White;
            this.btnOnay.HoverTextColor = Color.White;
            this.btnOnay.IconChar = IconChar.Check;
            this.btnOnay.IconColor = Color.White;
            this.btnOnay.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnOnay.IconSize = 36;
            this.btnOnay.IconSpacing = 8;
            this.btnOnay.Location = new Point(183, 196);
            this.btnOnay.Name = StringResources.GetString(151622);
            this.btnOnay.PressedBackColor = Color.FromArgb(57, 132, 57);
            this.btnOnay.PressedBorderColor = Color.FromArgb(48, 113, 48);
            this.btnOnay.PressedTextColor = Color.White;
            this.btnOnay.Size = new Size(82, 58);
            this.btnOnay.Style = OptimizedIconButton.ButtonStyle.Success;
            this.btnOnay.TabIndex = 12;
            this.btnOnay.TextColor = Color.White;
            this.btnOnay.Click += new EventHandler(this.btnOnay_Click);
            // 
            // btnTus0
            // 
            this.btnTus0.BackColor = Color.WhiteSmoke;
            this.btnTus0.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus0.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus0.BorderRadius = 6;
            this.btnTus0.BorderSize = 1;
            this.btnTus0.Cursor = Cursors.Hand;
            this.btnTus0.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus0.ForeColor = Color.White;
            this.btnTus0.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus0.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus0.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus0.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus0.IconChar = IconChar.None;
            this.btnTus0.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus0.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus0.IconSize = 24;
            this.btnTus0.IconSpacing = 8;
            this.btnTus0.Location = new Point(95, 196);
            this.btnTus0.Name = StringResources.GetString(227972);
            this.btnTus0.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus0.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus0.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus0.Size = new Size(82, 58);
            this.btnTus0.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus0.TabIndex = 35;
            this.btnTus0.Tag = StringResources.GetString(4542);
            this.btnTus0.Text = StringResources.GetString(4542);
            this.btnTus0.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus0.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus1
            // 
            this.btnTus1.BackColor = Color.WhiteSmoke;
            this.btnTus1.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus1.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus1.BorderRadius = 6;
            this.btnTus1.BorderSize = 1;
            this.btnTus1.Cursor = Cursors.Hand;
            this.btnTus1.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus1.ForeColor = Color.White;
            this.btnTus1.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus1.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus1.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus1.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus1.IconChar = IconChar.None;
            this.btnTus1.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus1.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus1.IconSize = 24;
            this.btnTus1.IconSpacing = 8;
            this.btnTus1.Location = new Point(8, 6);
            this.btnTus1.Name = StringResources.GetString(193346);
            this.btnTus1.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus1.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus1.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus1.Size = new Size(82, 58);
            this.btnTus1.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus1.TabIndex = 25;
            this.btnTus1.Tag = StringResources.GetString(2660);
            this.btnTus1.Text = StringResources.GetString(2660);
            this.btnTus1.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus1.Click += new EventHandler(this.btn_Click);
            // 
            // btnVirgul
            // 
            this.btnVirgul.BackColor = Color.WhiteSmoke;
            this.btnVirgul.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnVirgul.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnVirgul.BorderRadius = 6;
            this.btnVirgul.BorderSize = 1;
            this.btnVirgul.Cursor = Cursors.Hand;
            this.btnVirgul.Font = new Font(StringResources.GetString(22162), 27.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.btnVirgul.ForeColor = Color.White;
            this.btnVirgul.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnVirgul.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnVirgul.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnVirgul.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnVirgul.IconChar = IconChar.None;
            this.btnVirgul.IconColor = Color.FromArgb(102, 102, 102);
            this.btnVirgul.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnVirgul.IconSize = 24;
            this.btnVirgul.IconSpacing = 8;
            this.btnVirgul.Location = new Point(7, 196);
            this.btnVirgul.Name = StringResources.GetString(193328);
            this.btnVirgul.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnVirgul.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnVirgul.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnVirgul.Size = new Size(82, 58);
            this.btnVirgul.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnVirgul.TabIndex = 34;
            this.btnVirgul.Tag = StringResources.GetString(440);
            this.btnVirgul.Text = StringResources.GetString(440);
            this.btnVirgul.TextColor = Color.FromArgb(102, 102, 102);
            this.btnVirgul.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus2
            // 
            this.btnTus2.BackColor = Color.WhiteSmoke;
            this.btnTus2.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus2.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus2.BorderRadius = 6;
            this.btnTus2.BorderSize = 1;
            this.btnTus2.Cursor = Cursors.Hand;
            this.btnTus2.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus2.ForeColor = Color.White;
            this.btnTus2.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus2.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus2.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus2.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus2.IconChar = IconChar.None;
            this.btnTus2.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus2.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus2.IconSize = 24;
            this.btnTus2.IconSpacing = 8;
            this.btnTus2.Location = new Point(95, 6);
            this.btnTus2.Name = StringResources.GetString(227982);
            this.btnTus2.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus2.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus2.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus2.Size = new Size(82, 58);
            this.btnTus2.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus2.TabIndex = 26;
            this.btnTus2.Tag = StringResources.GetString(7162);
            this.btnTus2.Text = StringResources.GetString(7162);
            this.btnTus2.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus2.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus9
            // 
            this.btnTus9.BackColor = Color.WhiteSmoke;
            this.btnTus9.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus9.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus9.BorderRadius = 6;
            this.btnTus9.BorderSize = 1;
            this.btnTus9.Cursor = Cursors.Hand;
            this.btnTus9.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus9.ForeColor = Color.White;
            this.btnTus9.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus9.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus9.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus9.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus9.IconChar = IconChar.None;
            this.btnTus9.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus9.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus9.IconSize = 24;
            this.btnTus9.IconSpacing = 8;
            this.btnTus9.Location = new Point(183, 132);
            this.btnTus9.Name = StringResources.GetString(227992);
            this.btnTus9.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus9.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus9.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus9.Size = new Size(82, 58);
            this.btnTus9.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus9.TabIndex = 33;
            this.btnTus9.Tag = StringResources.GetString(14948);
            this.btnTus9.Text = StringResources.GetString(14948);
            this.btnTus9.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus9.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus3
            // 
            this.btnTus3.BackColor = Color.WhiteSmoke;
            this.btnTus3.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus3.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus3.BorderRadius = 6;
            this.btnTus3.BorderSize = 1;
            this.btnTus3.Cursor = Cursors.Hand;
            this.btnTus3.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus3.ForeColor = Color.White;
            this.btnTus3.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus3.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus3.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus3.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus3.IconChar = IconChar.None;
            this.btnTus3.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus3.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus3.IconSize = 24;
            this.btnTus3.IconSpacing = 8;
            this.btnTus3.Location = new Point(183, 6);
            this.btnTus3.Name = StringResources.GetString(228002);
            this.btnTus3.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus3.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus3.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus3.Size = new Size(82, 58);
            this.btnTus3.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus3.TabIndex = 27;
            this.btnTus3.Tag = StringResources.GetString(14924);
            this.btnTus3.Text = StringResources.GetString(14924);
            this.btnTus3.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus3.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus4
            // 
            this.btnTus4.BackColor = Color.WhiteSmoke;
            this.btnTus4.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus4.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus4.BorderRadius = 6;
            this.btnTus4.BorderSize = 1;
            this.btnTus4.Cursor = Cursors.Hand;
            this.btnTus4.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus4.ForeColor = Color.White;
            this.btnTus4.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus4.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus4.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus4.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus4.IconChar = IconChar.None;
            this.btnTus4.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus4.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus4.IconSize = 24;
            this.btnTus4.IconSpacing = 8;
            this.btnTus4.Location = new Point(7, 70);
            this.btnTus4.Name = StringResources.GetString(228012);
            this.btnTus4.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus4.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus4.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus4.Size = new Size(82, 58);
            this.btnTus4.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus4.TabIndex = 28;
            this.btnTus4.Tag = StringResources.GetString(9046);
            this.btnTus4.Text = StringResources.GetString(9046);
            this.btnTus4.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus4.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus7
            // 
            this.btnTus7.BackColor = Color.WhiteSmoke;
            this.btnTus7.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus7.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus7.BorderRadius = 6;
            this.btnTus7.BorderSize = 1;
            this.btnTus7.Cursor = Cursors.Hand;
            this.btnTus7.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus7.ForeColor = Color.White;
            this.btnTus7.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus7.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus7.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus7.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus7.IconChar = IconChar.None;
            this.btnTus7.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus7.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus7.IconSize = 24;
            this.btnTus7.IconSpacing = 8;
            this.btnTus7.Location = new Point(7, 134);
            this.btnTus7.Name = StringResources.GetString(228022);
            this.btnTus7.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus7.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus7.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus7.Size = new Size(82, 58);
            this.btnTus7.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus7.TabIndex = 31;
            this.btnTus7.Tag = StringResources.GetString(14936);
            this.btnTus7.Text = StringResources.GetString(14936);
            this.btnTus7.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus7.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus5
            // 
            this.btnTus5.BackColor = Color.WhiteSmoke;
            this.btnTus5.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus5.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus5.BorderRadius = 6;
            this.btnTus5.BorderSize = 1;
            this.btnTus5.Cursor = Cursors.Hand;
            this.btnTus5.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus5.ForeColor = Color.White;
            this.btnTus5.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus5.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus5.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus5.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus5.IconChar = IconChar.None;
            this.btnTus5.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus5.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus5.IconSize = 24;
            this.btnTus5.IconSpacing = 8;
            this.btnTus5.Location = new Point(95, 70);
            this.btnTus5.Name = StringResources.GetString(228032);
            this.btnTus5.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus5.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus5.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus5.Size = new Size(82, 58);
            this.btnTus5.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus5.TabIndex = 29;
            this.btnTus5.Tag = StringResources.GetString(7168);
            this.btnTus5.Text = StringResources.GetString(7168);
            this.btnTus5.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus5.Click += new EventHandler(this.btn_Click);
            // 
            // btnTus6
            // 
            this.btnTus6.BackColor = SystemColors.ActiveBorder;
            this.btnTus6.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTus6.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTus6.BorderRadius = 6;
            this.btnTus6.BorderSize = 1;
            this.btnTus6.Cursor = Cursors.Hand;
            this.btnTus6.Font = new Font(StringResources.GetString(22162), 18f);
            this.btnTus6.ForeColor = Color.White;
            this.btnTus6.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTus6.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTus6.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTus6.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTus6.IconChar = IconChar.None;
            this.btnTus6.IconColor = Color.FromArgb(102, 102, 102);
            this.btnTus6.IconPosition = OptimizedIconButton.IconPositionEnum.Left;
            this.btnTus6.IconSize = 24;
            this.btnTus6.IconSpacing = 8;
            this.btnTus6.Location = new Point(183, 70);
            this.btnTus6.Name = StringResources.GetString(228042);
            this.btnTus6.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTus6.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTus6.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTus6.Size = new Size(82, 58);
            this.btnTus6.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTus6.TabIndex = 30;
            this.btnTus6.Tag = StringResources.GetString(14930);
            this.btnTus6.Text = StringResources.GetString(14930);
            this.btnTus6.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTus6.Click += new EventHandler(this.btn_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.BackColor = Color.WhiteSmoke;
            this.btnVazgec.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnVazgec.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnVazgec.BorderRadius = 6;
            this.btnVazgec.BorderSize = 1;
            this.btnVazgec.Cursor = Cursors.Hand;
            this.btnVazgec.Dock = DockStyle.Right;
            this.btnVazgec.Font = new Font(StringResources.GetString(120904), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.btnVazgec.ForeColor = Color.Black;
            this.btnVazgec.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnVazgec.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnVazgec.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnVazgec.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnVazgec.IconChar = IconChar.DoorClosed;
            this.btnVazgec.IconColor = Color.FromArgb(255, 128, 128);
            this.btnVazgec.IconPosition = OptimizedIconButton.IconPositionEnum.Top;
            this.btnVazgec.IconSize = 24;
            this.btnVazgec.IconSpacing = 8;
            this.btnVazgec.Location = new Point(366, 2);
            this.btnVazgec.Name = StringResources.GetString(156444);
            this.btnVazgec.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnVazgec.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnVazgec.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnVazgec.Size = new Size(111, 50);
            this.btnVazgec.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnVazgec.TabIndex = 60;
            this.btnVazgec.TabStop = false;
            this.btnVazgec.Text = StringResources.GetString(149786);
            this.btnVazgec.TextColor = Color.FromArgb(102, 102, 102);
            this.btnVazgec.Click += new EventHandler(this.btnVazgec_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.BackColor = Color.WhiteSmoke;
            this.btnTamam.BackgroundColor = Color.FromArgb(230, 230, 230);
            this.btnTamam.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnTamam.BorderRadius = 6;
            this.btnTamam.BorderSize = 1;
            this.btnTamam.Cursor = Cursors.Hand;
            this.btnTamam.Dock = DockStyle.Left;
            this.btnTamam.Font = new Font(StringResources.GetString(120904), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            this.btnTamam.ForeColor = Color.Black;
            this.btnTamam.HoverBackColor = Color.FromArgb(220, 220, 220);
            this.btnTamam.HoverBorderColor = Color.FromArgb(180, 180, 180);
            this.btnTamam.HoverIconColor = Color.FromArgb(68, 68, 68);
            this.btnTamam.HoverTextColor = Color.FromArgb(68, 68, 68);
            this.btnTamam.IconChar = IconChar.Check;
            this.btnTamam.IconColor = Color.FromArgb(0, 192, 0);
            this.btnTamam.IconPosition = OptimizedIconButton.IconPositionEnum.Top;
            this.btnTamam.IconSize = 24;
            this.btnTamam.IconSpacing = 8;
            this.btnTamam.Location = new Point(2, 2);
            this.btnTamam.Name = StringResources.GetString(156406);
            this.btnTamam.PressedBackColor = Color.FromArgb(200, 200, 200);
            this.btnTamam.PressedBorderColor = Color.FromArgb(160, 160, 160);
            this.btnTamam.PressedTextColor = Color.FromArgb(50, 50, 50);
            this.btnTamam.Size = new Size(111, 50);
            this.btnTamam.Style = OptimizedIconButton.ButtonStyle.Normal;
            this.btnTamam.TabIndex = 59;
            this.btnTamam.TabStop = false;
            this.btnTamam.Text = StringResources.GetString(115884);
            this.btnTamam.TextColor = Color.FromArgb(102, 102, 102);
            this.btnTamam.Click += new EventHandler(this.btnTamam_Click);
            // 
            // frmStokFiyat
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(485, 367);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAlt);
            this.Controls.Add(this.pnlUst);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = StringResources.GetString(314940);
            this.Padding = new Padding(3);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringResources.GetString(314940);
            this.Load += new EventHandler(this.frmStokFiyat_Load);
            this.pnlUst.ResumeLayout(false);
            this.pnlAlt.ResumeLayout(false);
            this.pnlAlt.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
