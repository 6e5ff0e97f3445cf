namespace PrireRio
{
    partial class dravafenButonSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnlYonetim = new System.Windows.Forms.Panel();
            this.lblKayit = new System.Windows.Forms.Label();
            this.btnRegularOrnek = new PrireRio.dravafenGradientObject();
            this.btnBoldOrnek = new PrireRio.dravafenGradientObject();
            this.btnSonraki = new PrireRio.dravafenGradientObject();
            this.btnOnceki = new PrireRio.dravafenGradientObject();
            this.pnlButonSet = new System.Windows.Forms.Panel();
            this.btn1 = new PrireRio.dravafenGradientObject();
            this.btn2 = new PrireRio.dravafenGradientObject();
            this.btn3 = new PrireRio.dravafenGradientObject();
            this.btn4 = new PrireRio.dravafenGradientObject();
            this.btn5 = new PrireRio.dravafenGradientObject();
            this.btn6 = new PrireRio.dravafenGradientObject();
            this.btn7 = new PrireRio.dravafenGradientObject();
            this.btn8 = new PrireRio.dravafenGradientObject();
            this.btn9 = new PrireRio.dravafenGradientObject();
            this.btn10 = new PrireRio.dravafenGradientObject();
            this.btn11 = new PrireRio.dravafenGradientObject();
            this.btn12 = new PrireRio.dravafenGradientObject();
            this.btn13 = new PrireRio.dravafenGradientObject();
            this.btn14 = new PrireRio.dravafenGradientObject();
            this.btn15 = new PrireRio.dravafenGradientObject();
            this.btn16 = new PrireRio.dravafenGradientObject();
            this.btn17 = new PrireRio.dravafenGradientObject();
            this.btn18 = new PrireRio.dravafenGradientObject();
            this.btn19 = new PrireRio.dravafenGradientObject();
            this.btn20 = new PrireRio.dravafenGradientObject();
            this.btn21 = new PrireRio.dravafenGradientObject();
            this.btn22 = new PrireRio.dravafenGradientObject();
            this.btn23 = new PrireRio.dravafenGradientObject();
            this.btn24 = new PrireRio.dravafenGradientObject();
            this.btn25 = new PrireRio.dravafenGradientObject();
            this.btn26 = new PrireRio.dravafenGradientObject();
            this.btn27 = new PrireRio.dravafenGradientObject();
            this.btn28 = new PrireRio.dravafenGradientObject();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.pnlYonetim.SuspendLayout();
            this.pnlButonSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlYonetim
            // 
            this.pnlYonetim.BackColor = System.Drawing.Color.Azure;
            this.pnlYonetim.Controls.Add(this.lblKayit);
            this.pnlYonetim.Controls.Add(this.btnRegularOrnek);
            this.pnlYonetim.Controls.Add(this.btnBoldOrnek);
            this.pnlYonetim.Controls.Add(this.btnSonraki);
            this.pnlYonetim.Controls.Add(this.btnOnceki);
            this.pnlYonetim.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlYonetim.Location = new System.Drawing.Point(0, 420);
            this.pnlYonetim.Name = "pnlYonetim";
            this.pnlYonetim.Size = new System.Drawing.Size(800, 60);
            // 
            // lblKayit
            // 
            this.lblKayit.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.lblKayit.Location = new System.Drawing.Point(373, 20);
            this.lblKayit.Name = "lblKayit";
            this.lblKayit.Size = new System.Drawing.Size(54, 23);
            this.lblKayit.Text = "9/9";
            this.lblKayit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnRegularOrnek
            // 
            this.btnRegularOrnek.BackColor = System.Drawing.Color.Silver;
            this.btnRegularOrnek.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btnRegularOrnek.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btnRegularOrnek.EndColor = System.Drawing.Color.Silver;
            this.btnRegularOrnek.EndOffset = 0;
            this.btnRegularOrnek.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btnRegularOrnek.Location = new System.Drawing.Point(690, 20);
            this.btnRegularOrnek.Name = "btnRegularOrnek";
            this.btnRegularOrnek.ProgressShow = true;
            this.btnRegularOrnek.RoundedCorner = true;
            this.btnRegularOrnek.Size = new System.Drawing.Size(78, 23);
            this.btnRegularOrnek.StartColor = System.Drawing.Color.White;
            this.btnRegularOrnek.StartOffset = 0;
            this.btnRegularOrnek.TabIndex = 21;
            this.btnRegularOrnek.Text = "DENEME";
            this.btnRegularOrnek.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRegularOrnek.Visible = false;
            this.btnRegularOrnek.WithPressedEffect = true;
            // 
            // btnBoldOrnek
            // 
            this.btnBoldOrnek.BackColor = System.Drawing.Color.Silver;
            this.btnBoldOrnek.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btnBoldOrnek.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btnBoldOrnek.EndColor = System.Drawing.Color.Silver;
            this.btnBoldOrnek.EndOffset = 0;
            this.btnBoldOrnek.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btnBoldOrnek.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnBoldOrnek.Location = new System.Drawing.Point(649, 6);
            this.btnBoldOrnek.Name = "btnBoldOrnek";
            this.btnBoldOrnek.ProgressShow = true;
            this.btnBoldOrnek.RoundedCorner = true;
            this.btnBoldOrnek.Size = new System.Drawing.Size(78, 23);
            this.btnBoldOrnek.StartColor = System.Drawing.Color.White;
            this.btnBoldOrnek.StartOffset = 0;
            this.btnBoldOrnek.TabIndex = 20;
            this.btnBoldOrnek.Text = "DENEME";
            this.btnBoldOrnek.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBoldOrnek.Visible = false;
            this.btnBoldOrnek.WithPressedEffect = true;
            // 
            // btnSonraki
            // 
            this.btnSonraki.BackColor = System.Drawing.Color.Silver;
            this.btnSonraki.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btnSonraki.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btnSonraki.EndColor = System.Drawing.Color.Silver;
            this.btnSonraki.EndOffset = 0;
            this.btnSonraki.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btnSonraki.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.btnSonraki.ForeColor = System.Drawing.Color.Red;
            this.btnSonraki.Location = new System.Drawing.Point(433, 2);
            this.btnSonraki.Name = "btnSonraki";
            this.btnSonraki.ProgressShow = true;
            this.btnSonraki.RoundedCorner = false;
            this.btnSonraki.Size = new System.Drawing.Size(108, 56);
            this.btnSonraki.StartColor = System.Drawing.Color.White;
            this.btnSonraki.StartOffset = 0;
            this.btnSonraki.TabIndex = 19;
            this.btnSonraki.Text = ">";
            this.btnSonraki.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSonraki.WithPressedEffect = true;
            this.btnSonraki.Click += new System.EventHandler(this.btnSonraki_Click);
            // 
            // btnOnceki
            // 
            this.btnOnceki.BackColor = System.Drawing.Color.Silver;
            this.btnOnceki.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btnOnceki.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btnOnceki.EndColor = System.Drawing.Color.Silver;
            this.btnOnceki.EndOffset = 0;
            this.btnOnceki.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btnOnceki.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.btnOnceki.ForeColor = System.Drawing.Color.Red;
            this.btnOnceki.Location = new System.Drawing.Point(263, 2);
            this.btnOnceki.Name = "btnOnceki";
            this.btnOnceki.ProgressShow = true;
            this.btnOnceki.RoundedCorner = false;
            this.btnOnceki.Size = new System.Drawing.Size(108, 56);
            this.btnOnceki.StartColor = System.Drawing.Color.White;
            this.btnOnceki.StartOffset = 0;
            this.btnOnceki.TabIndex = 18;
            this.btnOnceki.Text = "<";
            this.btnOnceki.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOnceki.WithPressedEffect = true;
            this.btnOnceki.Click += new System.EventHandler(this.btnOnceki_Click);
            // 
            // pnlButonSet
            // 
            this.pnlButonSet.BackColor = System.Drawing.SystemColors.HotTrack;
            this.pnlButonSet.Controls.Add(this.btn1);
            this.pnlButonSet.Controls.Add(this.btn2);
            this.pnlButonSet.Controls.Add(this.btn3);
            this.pnlButonSet.Controls.Add(this.btn4);
            this.pnlButonSet.Controls.Add(this.btn5);
            this.pnlButonSet.Controls.Add(this.btn6);
            this.pnlButonSet.Controls.Add(this.btn7);
            this.pnlButonSet.Controls.Add(this.btn8);
            this.pnlButonSet.Controls.Add(this.btn9);
            this.pnlButonSet.Controls.Add(this.btn10);
            this.pnlButonSet.Controls.Add(this.btn11);
            this.pnlButonSet.Controls.Add(this.btn12);
            this.pnlButonSet.Controls.Add(this.btn13);
            this.pnlButonSet.Controls.Add(this.btn14);
            this.pnlButonSet.Controls.Add(this.btn15);
            this.pnlButonSet.Controls.Add(this.btn16);
            this.pnlButonSet.Controls.Add(this.btn17);
            this.pnlButonSet.Controls.Add(this.btn18);
            this.pnlButonSet.Controls.Add(this.btn19);
            this.pnlButonSet.Controls.Add(this.btn20);
            this.pnlButonSet.Controls.Add(this.btn21);
            this.pnlButonSet.Controls.Add(this.btn22);
            this.pnlButonSet.Controls.Add(this.btn23);
            this.pnlButonSet.Controls.Add(this.btn24);
            this.pnlButonSet.Controls.Add(this.btn25);
            this.pnlButonSet.Controls.Add(this.btn26);
            this.pnlButonSet.Controls.Add(this.btn27);
            this.pnlButonSet.Controls.Add(this.btn28);
            this.pnlButonSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButonSet.Location = new System.Drawing.Point(0, 17);
            this.pnlButonSet.Name = "pnlButonSet";
            this.pnlButonSet.Size = new System.Drawing.Size(800, 403);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Silver;
            this.btn1.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn1.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn1.EndColor = System.Drawing.Color.Silver;
            this.btn1.EndOffset = 0;
            this.btn1.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn1.Location = new System.Drawing.Point(11, 3);
            this.btn1.Name = "btn1";
            this.btn1.ProgressShow = true;
            this.btn1.RoundedCorner = false;
            this.btn1.Size = new System.Drawing.Size(190, 56);
            this.btn1.StartColor = System.Drawing.Color.White;
            this.btn1.StartOffset = 0;
            this.btn1.TabIndex = 25;
            this.btn1.Text = null;
            this.btn1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn1.Visible = false;
            this.btn1.WithPressedEffect = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Silver;
            this.btn2.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn2.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn2.EndColor = System.Drawing.Color.Silver;
            this.btn2.EndOffset = 0;
            this.btn2.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn2.Location = new System.Drawing.Point(207, 3);
            this.btn2.Name = "btn2";
            this.btn2.ProgressShow = true;
            this.btn2.RoundedCorner = false;
            this.btn2.Size = new System.Drawing.Size(190, 56);
            this.btn2.StartColor = System.Drawing.Color.White;
            this.btn2.StartOffset = 0;
            this.btn2.TabIndex = 26;
            this.btn2.Text = null;
            this.btn2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn2.Visible = false;
            this.btn2.WithPressedEffect = true;
            this.btn2.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.Silver;
            this.btn3.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn3.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn3.EndColor = System.Drawing.Color.Silver;
            this.btn3.EndOffset = 0;
            this.btn3.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn3.Location = new System.Drawing.Point(403, 3);
            this.btn3.Name = "btn3";
            this.btn3.ProgressShow = true;
            this.btn3.RoundedCorner = false;
            this.btn3.Size = new System.Drawing.Size(190, 56);
            this.btn3.StartColor = System.Drawing.Color.White;
            this.btn3.StartOffset = 0;
            this.btn3.TabIndex = 27;
            this.btn3.Text = null;
            this.btn3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn3.Visible = false;
            this.btn3.WithPressedEffect = true;
            this.btn3.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.Silver;
            this.btn4.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn4.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn4.EndColor = System.Drawing.Color.Silver;
            this.btn4.EndOffset = 0;
            this.btn4.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn4.Location = new System.Drawing.Point(599, 3);
            this.btn4.Name = "btn4";
            this.btn4.ProgressShow = true;
            this.btn4.RoundedCorner = false;
            this.btn4.Size = new System.Drawing.Size(190, 56);
            this.btn4.StartColor = System.Drawing.Color.White;
            this.btn4.StartOffset = 0;
            this.btn4.TabIndex = 28;
            this.btn4.Text = null;
            this.btn4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn4.Visible = false;
            this.btn4.WithPressedEffect = true;
            this.btn4.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.Silver;
            this.btn5.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn5.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn5.EndColor = System.Drawing.Color.Silver;
            this.btn5.EndOffset = 0;
            this.btn5.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn5.Location = new System.Drawing.Point(11, 60);
            this.btn5.Name = "btn5";
            this.btn5.ProgressShow = true;
            this.btn5.RoundedCorner = false;
            this.btn5.Size = new System.Drawing.Size(190, 56);
            this.btn5.StartColor = System.Drawing.Color.White;
            this.btn5.StartOffset = 0;
            this.btn5.TabIndex = 29;
            this.btn5.Text = null;
            this.btn5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn5.Visible = false;
            this.btn5.WithPressedEffect = true;
            this.btn5.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.Silver;
            this.btn6.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn6.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn6.EndColor = System.Drawing.Color.Silver;
            this.btn6.EndOffset = 0;
            this.btn6.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn6.Location = new System.Drawing.Point(207, 60);
            this.btn6.Name = "btn6";
            this.btn6.ProgressShow = true;
            this.btn6.RoundedCorner = false;
            this.btn6.Size = new System.Drawing.Size(190, 56);
            this.btn6.StartColor = System.Drawing.Color.White;
            this.btn6.StartOffset = 0;
            this.btn6.TabIndex = 30;
            this.btn6.Text = null;
            this.btn6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn6.Visible = false;
            this.btn6.WithPressedEffect = true;
            this.btn6.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.Silver;
            this.btn7.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn7.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn7.EndColor = System.Drawing.Color.Silver;
            this.btn7.EndOffset = 0;
            this.btn7.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn7.Location = new System.Drawing.Point(403, 60);
            this.btn7.Name = "btn7";
            this.btn7.ProgressShow = true;
            this.btn7.RoundedCorner = false;
            this.btn7.Size = new System.Drawing.Size(190, 56);
            this.btn7.StartColor = System.Drawing.Color.White;
            this.btn7.StartOffset = 0;
            this.btn7.TabIndex = 31;
            this.btn7.Text = null;
            this.btn7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn7.Visible = false;
            this.btn7.WithPressedEffect = true;
            this.btn7.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.Silver;
            this.btn8.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn8.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn8.EndColor = System.Drawing.Color.Silver;
            this.btn8.EndOffset = 0;
            this.btn8.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn8.Location = new System.Drawing.Point(599, 60);
            this.btn8.Name = "btn8";
            this.btn8.ProgressShow = true;
            this.btn8.RoundedCorner = false;
            this.btn8.Size = new System.Drawing.Size(190, 56);
            this.btn8.StartColor = System.Drawing.Color.White;
            this.btn8.StartOffset = 0;
            this.btn8.TabIndex = 32;
            this.btn8.Text = null;
            this.btn8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn8.Visible = false;
            this.btn8.WithPressedEffect = true;
            this.btn8.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.Silver;
            this.btn9.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn9.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn9.EndColor = System.Drawing.Color.Silver;
            this.btn9.EndOffset = 0;
            this.btn9.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn9.Location = new System.Drawing.Point(11, 117);
            this.btn9.Name = "btn9";
            this.btn9.ProgressShow = true;
            this.btn9.RoundedCorner = false;
            this.btn9.Size = new System.Drawing.Size(190, 56);
            this.btn9.StartColor = System.Drawing.Color.White;
            this.btn9.StartOffset = 0;
            this.btn9.TabIndex = 33;
            this.btn9.Text = null;
            this.btn9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn9.Visible = false;
            this.btn9.WithPressedEffect = true;
            this.btn9.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn10
            // 
            this.btn10.BackColor = System.Drawing.Color.Silver;
            this.btn10.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn10.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn10.EndColor = System.Drawing.Color.Silver;
            this.btn10.EndOffset = 0;
            this.btn10.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn10.Location = new System.Drawing.Point(207, 117);
            this.btn10.Name = "btn10";
            this.btn10.ProgressShow = true;
            this.btn10.RoundedCorner = false;
            this.btn10.Size = new System.Drawing.Size(190, 56);
            this.btn10.StartColor = System.Drawing.Color.White;
            this.btn10.StartOffset = 0;
            this.btn10.TabIndex = 34;
            this.btn10.Text = null;
            this.btn10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn10.Visible = false;
            this.btn10.WithPressedEffect = true;
            this.btn10.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn11
            // 
            this.btn11.BackColor = System.Drawing.Color.Silver;
            this.btn11.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn11.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn11.EndColor = System.Drawing.Color.Silver;
            this.btn11.EndOffset = 0;
            this.btn11.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn11.Location = new System.Drawing.Point(403, 117);
            this.btn11.Name = "btn11";
            this.btn11.ProgressShow = true;
            this.btn11.RoundedCorner = false;
            this.btn11.Size = new System.Drawing.Size(190, 56);
            this.btn11.StartColor = System.Drawing.Color.White;
            this.btn11.StartOffset = 0;
            this.btn11.TabIndex = 35;
            this.btn11.Text = null;
            this.btn11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn11.Visible = false;
            this.btn11.WithPressedEffect = true;
            this.btn11.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn12
            // 
            this.btn12.BackColor = System.Drawing.Color.Silver;
            this.btn12.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn12.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn12.EndColor = System.Drawing.Color.Silver;
            this.btn12.EndOffset = 0;
            this.btn12.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn12.Location = new System.Drawing.Point(599, 117);
            this.btn12.Name = "btn12";
            this.btn12.ProgressShow = true;
            this.btn12.RoundedCorner = false;
            this.btn12.Size = new System.Drawing.Size(190, 56);
            this.btn12.StartColor = System.Drawing.Color.White;
            this.btn12.StartOffset = 0;
            this.btn12.TabIndex = 36;
            this.btn12.Text = null;
            this.btn12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn12.Visible = false;
            this.btn12.WithPressedEffect = true;
            this.btn12.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn13
            // 
            this.btn13.BackColor = System.Drawing.Color.Silver;
            this.btn13.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn13.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn13.EndColor = System.Drawing.Color.Silver;
            this.btn13.EndOffset = 0;
            this.btn13.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn13.Location = new System.Drawing.Point(11, 174);
            this.btn13.Name = "btn13";
            this.btn13.ProgressShow = true;
            this.btn13.RoundedCorner = false;
            this.btn13.Size = new System.Drawing.Size(190, 56);
            this.btn13.StartColor = System.Drawing.Color.White;
            this.btn13.StartOffset = 0;
            this.btn13.TabIndex = 37;
            this.btn13.Text = null;
            this.btn13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn13.Visible = false;
            this.btn13.WithPressedEffect = true;
            this.btn13.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn14
            // 
            this.btn14.BackColor = System.Drawing.Color.Silver;
            this.btn14.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn14.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn14.EndColor = System.Drawing.Color.Silver;
            this.btn14.EndOffset = 0;
            this.btn14.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn14.Location = new System.Drawing.Point(207, 174);
            this.btn14.Name = "btn14";
            this.btn14.ProgressShow = true;
            this.btn14.RoundedCorner = false;
            this.btn14.Size = new System.Drawing.Size(190, 56);
            this.btn14.StartColor = System.Drawing.Color.White;
            this.btn14.StartOffset = 0;
            this.btn14.TabIndex = 38;
            this.btn14.Text = null;
            this.btn14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn14.Visible = false;
            this.btn14.WithPressedEffect = true;
            this.btn14.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn15
            // 
            this.btn15.BackColor = System.Drawing.Color.Silver;
            this.btn15.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn15.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn15.EndColor = System.Drawing.Color.Silver;
            this.btn15.EndOffset = 0;
            this.btn15.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn15.Location = new System.Drawing.Point(403, 174);
            this.btn15.Name = "btn15";
            this.btn15.ProgressShow = true;
            this.btn15.RoundedCorner = false;
            this.btn15.Size = new System.Drawing.Size(190, 56);
            this.btn15.StartColor = System.Drawing.Color.White;
            this.btn15.StartOffset = 0;
            this.btn15.TabIndex = 39;
            this.btn15.Text = null;
            this.btn15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn15.Visible = false;
            this.btn15.WithPressedEffect = true;
            this.btn15.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn16
            // 
            this.btn16.BackColor = System.Drawing.Color.Silver;
            this.btn16.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn16.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn16.EndColor = System.Drawing.Color.Silver;
            this.btn16.EndOffset = 0;
            this.btn16.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn16.Location = new System.Drawing.Point(599, 174);
            this.btn16.Name = "btn16";
            this.btn16.ProgressShow = true;
            this.btn16.RoundedCorner = false;
            this.btn16.Size = new System.Drawing.Size(190, 56);
            this.btn16.StartColor = System.Drawing.Color.White;
            this.btn16.StartOffset = 0;
            this.btn16.TabIndex = 40;
            this.btn16.Text = null;
            this.btn16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn16.Visible = false;
            this.btn16.WithPressedEffect = true;
            this.btn16.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn17
            // 
            this.btn17.BackColor = System.Drawing.Color.Silver;
            this.btn17.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn17.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn17.EndColor = System.Drawing.Color.Silver;
            this.btn17.EndOffset = 0;
            this.btn17.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn17.Location = new System.Drawing.Point(11, 231);
            this.btn17.Name = "btn17";
            this.btn17.ProgressShow = true;
            this.btn17.RoundedCorner = false;
            this.btn17.Size = new System.Drawing.Size(190, 56);
            this.btn17.StartColor = System.Drawing.Color.White;
            this.btn17.StartOffset = 0;
            this.btn17.TabIndex = 41;
            this.btn17.Text = null;
            this.btn17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn17.Visible = false;
            this.btn17.WithPressedEffect = true;
            this.btn17.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn18
            // 
            this.btn18.BackColor = System.Drawing.Color.Silver;
            this.btn18.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn18.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn18.EndColor = System.Drawing.Color.Silver;
            this.btn18.EndOffset = 0;
            this.btn18.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn18.Location = new System.Drawing.Point(207, 231);
            this.btn18.Name = "btn18";
            this.btn18.ProgressShow = true;
            this.btn18.RoundedCorner = false;
            this.btn18.Size = new System.Drawing.Size(190, 56);
            this.btn18.StartColor = System.Drawing.Color.White;
            this.btn18.StartOffset = 0;
            this.btn18.TabIndex = 42;
            this.btn18.Text = null;
            this.btn18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn18.Visible = false;
            this.btn18.WithPressedEffect = true;
            this.btn18.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn19
            // 
            this.btn19.BackColor = System.Drawing.Color.Silver;
            this.btn19.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn19.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn19.EndColor = System.Drawing.Color.Silver;
            this.btn19.EndOffset = 0;
            this.btn19.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn19.Location = new System.Drawing.Point(403, 231);
            this.btn19.Name = "btn19";
            this.btn19.ProgressShow = true;
            this.btn19.RoundedCorner = false;
            this.btn19.Size = new System.Drawing.Size(190, 56);
            this.btn19.StartColor = System.Drawing.Color.White;
            this.btn19.StartOffset = 0;
            this.btn19.TabIndex = 43;
            this.btn19.Text = null;
            this.btn19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn19.Visible = false;
            this.btn19.WithPressedEffect = true;
            this.btn19.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn20
            // 
            this.btn20.BackColor = System.Drawing.Color.Silver;
            this.btn20.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn20.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn20.EndColor = System.Drawing.Color.Silver;
            this.btn20.EndOffset = 0;
            this.btn20.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn20.Location = new System.Drawing.Point(599, 231);
            this.btn20.Name = "btn20";
            this.btn20.ProgressShow = true;
            this.btn20.RoundedCorner = false;
            this.btn20.Size = new System.Drawing.Size(190, 56);
            this.btn20.StartColor = System.Drawing.Color.White;
            this.btn20.StartOffset = 0;
            this.btn20.TabIndex = 44;
            this.btn20.Text = null;
            this.btn20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn20.Visible = false;
            this.btn20.WithPressedEffect = true;
            this.btn20.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn21
            // 
            this.btn21.BackColor = System.Drawing.Color.Silver;
            this.btn21.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn21.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn21.EndColor = System.Drawing.Color.Silver;
            this.btn21.EndOffset = 0;
            this.btn21.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn21.Location = new System.Drawing.Point(11, 288);
            this.btn21.Name = "btn21";
            this.btn21.ProgressShow = true;
            this.btn21.RoundedCorner = false;
            this.btn21.Size = new System.Drawing.Size(190, 56);
            this.btn21.StartColor = System.Drawing.Color.White;
            this.btn21.StartOffset = 0;
            this.btn21.TabIndex = 45;
            this.btn21.Text = null;
            this.btn21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn21.Visible = false;
            this.btn21.WithPressedEffect = true;
            this.btn21.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn22
            // 
            this.btn22.BackColor = System.Drawing.Color.Silver;
            this.btn22.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn22.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn22.EndColor = System.Drawing.Color.Silver;
            this.btn22.EndOffset = 0;
            this.btn22.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn22.Location = new System.Drawing.Point(207, 288);
            this.btn22.Name = "btn22";
            this.btn22.ProgressShow = true;
            this.btn22.RoundedCorner = false;
            this.btn22.Size = new System.Drawing.Size(190, 56);
            this.btn22.StartColor = System.Drawing.Color.White;
            this.btn22.StartOffset = 0;
            this.btn22.TabIndex = 46;
            this.btn22.Text = null;
            this.btn22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn22.Visible = false;
            this.btn22.WithPressedEffect = true;
            this.btn22.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn23
            // 
            this.btn23.BackColor = System.Drawing.Color.Silver;
            this.btn23.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn23.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn23.EndColor = System.Drawing.Color.Silver;
            this.btn23.EndOffset = 0;
            this.btn23.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn23.Location = new System.Drawing.Point(403, 288);
            this.btn23.Name = "btn23";
            this.btn23.ProgressShow = true;
            this.btn23.RoundedCorner = false;
            this.btn23.Size = new System.Drawing.Size(190, 56);
            this.btn23.StartColor = System.Drawing.Color.White;
            this.btn23.StartOffset = 0;
            this.btn23.TabIndex = 47;
            this.btn23.Text = null;
            this.btn23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn23.Visible = false;
            this.btn23.WithPressedEffect = true;
            this.btn23.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn24
            // 
            this.btn24.BackColor = System.Drawing.Color.Silver;
            this.btn24.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn24.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn24.EndColor = System.Drawing.Color.Silver;
            this.btn24.EndOffset = 0;
            this.btn24.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn24.Location = new System.Drawing.Point(599, 288);
            this.btn24.Name = "btn24";
            this.btn24.ProgressShow = true;
            this.btn24.RoundedCorner = false;
            this.btn24.Size = new System.Drawing.Size(190, 56);
            this.btn24.StartColor = System.Drawing.Color.White;
            this.btn24.StartOffset = 0;
            this.btn24.TabIndex = 48;
            this.btn24.Text = null;
            this.btn24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn24.Visible = false;
            this.btn24.WithPressedEffect = true;
            this.btn24.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn25
            // 
            this.btn25.BackColor = System.Drawing.Color.Silver;
            this.btn25.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn25.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn25.EndColor = System.Drawing.Color.Silver;
            this.btn25.EndOffset = 0;
            this.btn25.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn25.Location = new System.Drawing.Point(11, 345);
            this.btn25.Name = "btn25";
            this.btn25.ProgressShow = true;
            this.btn25.RoundedCorner = false;
            this.btn25.Size = new System.Drawing.Size(190, 56);
            this.btn25.StartColor = System.Drawing.Color.White;
            this.btn25.StartOffset = 0;
            this.btn25.TabIndex = 49;
            this.btn25.Text = null;
            this.btn25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn25.Visible = false;
            this.btn25.WithPressedEffect = true;
            this.btn25.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn26
            // 
            this.btn26.BackColor = System.Drawing.Color.Silver;
            this.btn26.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn26.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn26.EndColor = System.Drawing.Color.Silver;
            this.btn26.EndOffset = 0;
            this.btn26.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn26.Location = new System.Drawing.Point(207, 345);
            this.btn26.Name = "btn26";
            this.btn26.ProgressShow = true;
            this.btn26.RoundedCorner = false;
            this.btn26.Size = new System.Drawing.Size(190, 56);
            this.btn26.StartColor = System.Drawing.Color.White;
            this.btn26.StartOffset = 0;
            this.btn26.TabIndex = 50;
            this.btn26.Text = null;
            this.btn26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn26.Visible = false;
            this.btn26.WithPressedEffect = true;
            this.btn26.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn27
            // 
            this.btn27.BackColor = System.Drawing.Color.Silver;
            this.btn27.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn27.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn27.EndColor = System.Drawing.Color.Silver;
            this.btn27.EndOffset = 0;
            this.btn27.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn27.Location = new System.Drawing.Point(403, 345);
            this.btn27.Name = "btn27";
            this.btn27.ProgressShow = true;
            this.btn27.RoundedCorner = false;
            this.btn27.Size = new System.Drawing.Size(190, 56);
            this.btn27.StartColor = System.Drawing.Color.White;
            this.btn27.StartOffset = 0;
            this.btn27.TabIndex = 51;
            this.btn27.Text = null;
            this.btn27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn27.Visible = false;
            this.btn27.WithPressedEffect = true;
            this.btn27.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn28
            // 
            this.btn28.BackColor = System.Drawing.Color.Silver;
            this.btn28.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.btn28.ControlType = PrireRio.dravafenGradientObject.ObjControlType.ButtonType;
            this.btn28.EndColor = System.Drawing.Color.Silver;
            this.btn28.EndOffset = 0;
            this.btn28.FillDirectionVertical = PrireRio.GradientFill.FillDirection.LeftToRight;
            this.btn28.Location = new System.Drawing.Point(599, 345);
            this.btn28.Name = "btn28";
            this.btn28.ProgressShow = true;
            this.btn28.RoundedCorner = false;
            this.btn28.Size = new System.Drawing.Size(190, 56);
            this.btn28.StartColor = System.Drawing.Color.White;
            this.btn28.StartOffset = 0;
            this.btn28.TabIndex = 52;
            this.btn28.Text = null;
            this.btn28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn28.Visible = false;
            this.btn28.WithPressedEffect = true;
            this.btn28.Click += new System.EventHandler(this.btn1_Click);
            // 
            // lblBaslik
            // 
            this.lblBaslik.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblBaslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.Location = new System.Drawing.Point(0, 0);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(800, 17);
            this.lblBaslik.Text = "DURUŞ LİSTESİ";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dravafenButonSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.pnlButonSet);
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.pnlYonetim);
            this.Name = "dravafenButonSet";
            this.Size = new System.Drawing.Size(800, 480);
            this.pnlYonetim.ResumeLayout(false);
            this.pnlButonSet.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlYonetim;
        private dravafenGradientObject btnSonraki;
        private dravafenGradientObject btnOnceki;
        private System.Windows.Forms.Panel pnlButonSet;
        private dravafenGradientObject btnRegularOrnek;
        private dravafenGradientObject btnBoldOrnek;
        private dravafenGradientObject btn1;
        private dravafenGradientObject btn2;
        private dravafenGradientObject btn3;
        private dravafenGradientObject btn4;
        private dravafenGradientObject btn5;
        private dravafenGradientObject btn6;
        private dravafenGradientObject btn7;
        private dravafenGradientObject btn8;
        private dravafenGradientObject btn9;
        private dravafenGradientObject btn10;
        private dravafenGradientObject btn11;
        private dravafenGradientObject btn12;
        private dravafenGradientObject btn13;
        private dravafenGradientObject btn14;
        private dravafenGradientObject btn15;
        private dravafenGradientObject btn16;
        private dravafenGradientObject btn17;
        private dravafenGradientObject btn18;
        private dravafenGradientObject btn19;
        private dravafenGradientObject btn20;
        private dravafenGradientObject btn21;
        private dravafenGradientObject btn22;
        private dravafenGradientObject btn23;
        private dravafenGradientObject btn24;
        private System.Windows.Forms.Label lblKayit;
        private System.Windows.Forms.Label lblBaslik;
        private dravafenGradientObject btn25;
        private dravafenGradientObject btn26;
        private dravafenGradientObject btn27;
        private dravafenGradientObject btn28;
    }
}
