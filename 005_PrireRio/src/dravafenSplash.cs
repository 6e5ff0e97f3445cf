/*
 * A splash control that paints a bold white status message, centred on a red background, and can
 * centre itself on its parent or on the primary screen. Setting Text stores the message in FText
 * and invalidates the control. OnPaint then sizes and places its drawing rectangle from a
 * word-wrapped copy built by EditToText. ShowMe positions the control through SetSplashLocation
 * before showing it, and WriteLog appends a timestamped line to LogFile.ini beside the executing
 * assembly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireRio
{
    public partial class dravafenSplash : UserControl
    {
        private string FText = "";
        public dravafenSplash()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wraps FText to the control's width. Words split on single spaces are appended one by
        /// one. When the accumulated text plus the next word measures at least Width - 10 in the
        /// bold font, that word goes after "\r\n" instead, so a 240-wide control wraps at 230 px.
        /// </summary>
        private string EditToText(System.Drawing.Graphics gr)
        {
            if (FText == null)
            {
                return "";
            }
            string[] Bosluk = FText.Split(' ');
            if (Bosluk.Length < 2)
            {
                return FText;
            }
            string Deger = "";
            for (int i = 0; i < Bosluk.Length; i++)
            {
                // Measures the whole accumulated text, so after a break the width is that of its
                // widest line; the first word is measured with a leading space.
                SizeF S = gr.MeasureString(Deger + " " + Bosluk[i], new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold));
                if (S.Width < this.Width - 10)
                {
                    if (Deger != "")
                    {
                        Deger += " " + Bosluk[i];
                    }
                    else
                    {
                        Deger += Bosluk[i];
                    }
                }
                else
                {
                    Deger += "\r\n" + Bosluk[i];
                }
            }
            // Happens when every piece is empty, e.g. FText = " " splits into two empty words.
            if (Deger == "")
            {
                return FText;
            }
            return Deger;
        }
        protected override void OnPaint(PaintEventArgs e)
        {

            try
            {
                StringFormat fmt = new StringFormat();
                fmt.Alignment = StringAlignment.Center;
                using (System.Drawing.Graphics gr = this.CreateGraphics())
                {
                    string EditetText = EditToText(gr);
                    SizeF TextSize = gr.MeasureString(EditetText, new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold));
                    // Pads the measured size by 6 px and centres it above pnlIslem. With a 240x84
                    // client, a 100x20 text and a panel height of 0, the rectangle is 106x26 at
                    // (64, 29).
                    Rectangle TextRect = new Rectangle(0, 0, (int)TextSize.Width + 6, (int)TextSize.Height + 6);
                    TextRect.Offset((this.ClientRectangle.Width - TextRect.Width - 5) / 2, (this.ClientRectangle.Height - TextRect.Height - pnlIslem.Height) / 2);

                    System.Drawing.Font TextFont = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    SolidBrush brush = new SolidBrush(Color.White);
                    e.Graphics.DrawString(this.Text, TextFont, brush, TextRect, fmt);
                }

            }
            catch { }


        }

        public override string Text
        {
            get
            {
                return FText;
            }
            // The default message goes into FText only while FText is empty. Value is then
            // compared against that result, and a different value replaces it and repaints.
            set
            {
                if (FText == "")
                {
                    FText = "İşlem Yapılıyor...";
                }

                if (FText == value)
                {
                    return;
                }
                FText = value;
                this.Invalidate();
            }
        }
        public void ShowMe()
        {
            if (this.IsDisposed)
                return;

            SetSplashLocation();
            this.Show();
        }
        public void SetSplashLocation()
        {
            // Without a parent the control is centred on the primary screen, e.g. a 240x84 splash
            // on a 1920x1080 screen lands at (840, 498).
            if (this.Parent == null)
            {
                this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
                this.Top = (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2;
            }
            else
            {
                this.Left = (this.Parent.Width - this.Width) / 2;
                this.Top = (this.Parent.Height - this.Height) / 2;
                if (this.Parent.GetType().BaseType.FullName == "Form")
                {
                    if (!((System.Windows.Forms.Form)this.Parent).Controls.Contains(this))
                    {
                        ((System.Windows.Forms.Form)this.Parent).Controls.Add(this);
                    }
                    else
                    {
                        if (this.Parent.GetType().BaseType.FullName == "Panel" && !((Panel)this.Parent).Controls.Contains(this))
                        {
                            ((Panel)this.Parent).Controls.Add(this);
                        }
                    }
                }
            }
        }
        public System.IO.StreamWriter WriteIniFile;
        public void WriteLog(string msj)
        {
            try
            {
                string CurPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\";
                CurPath = CurPath.Replace(@"file:\", "");
                System.IO.FileInfo file = new System.IO.FileInfo(CurPath + "LogFile.ini");

                // The using statement disposes the writer the field held on entry (null is
                // allowed), not the one opened below, so that one is closed by the explicit Close.
                using (this.WriteIniFile)
                {
                    if (!file.Exists)
                    {
                        this.WriteIniFile = file.CreateText();
                    }
                    else
                    {
                        this.WriteIniFile = file.AppendText();
                    }
                    this.WriteIniFile.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss ") + msj);
                    this.WriteIniFile.Close();
                }
                file = null;
            }
            catch
            {
            }
        }
    }

}
