/*
 * Shows a number as a row of dravafenOneDigit child controls docked to the right. CreateDigits
 * rebuilds the children whenever DigitsNumber changes, and each colour property pushes its value
 * to every current child. Setting Value formats the number with a pattern built from DigitsNumber
 * and DecimalNumber. It then marks the decimal separator with ShowDot on the digit before it,
 * removes the separator, and maps each remaining character to one digit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace PrireRio
{
    [ToolboxBitmap(typeof(dravafenDigits))]
    public partial class dravafenDigits : UserControl
    {
        Color FBackColor = Color.Black;
        /// <summary>
        /// Owns the child digit controls. They are disposed and replaced on every rebuild.
        /// </summary>
        List<dravafenOneDigit> digits = new List<dravafenOneDigit>();
        int FDigitsNumber = 2;
        int FDecimalNumber = 1;
        Color FDigitOnColor = Color.Red;
        Color FDigitsOffColor = Color.Empty;
        double FValue;

        public dravafenDigits()
        {
            InitializeComponent();
            // Builds the default two digits so the control shows something before any property is
            // set.
            CreateDigits(FDigitsNumber);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // BackColor here is this class's own property, so the surface is cleared with
            // FBackColor.
            e.Graphics.Clear(BackColor);
            base.OnPaint(e);
        }
        void CreateDigits(int dnumber)
        {
            // Disposes the old children before clearing the list, so a rebuild does not leave them
            // alive.
            for (int i = 0; i < digits.Count; i++)
            {
                digits[i].Dispose();
                digits[i] = null;
            }
            digits.Clear();
            for (int i = 0; i < dnumber; i++)
            {
                dravafenOneDigit digit = new dravafenOneDigit();
                digit.Parent = this;
                digit.Dock = DockStyle.Right;
                digit.BackColor = BackColor;
                digit.OnColor = FDigitOnColor;
                digit.OffColor = FDigitsOffColor;
                digits.Add(digit);
            }
        }

        public double Value
        {
            get
            {
                return FValue;
            }
            set
            {
                // Setting the same value again redraws nothing.
                if (FValue == value) return;
                FValue = value;
                // With DigitsNumber 2 and DecimalNumber 1 the pattern is "{0:0.0}". The value 3.4
                // formats as "3,4" in a comma culture, the separator sits at index 1, and the
                // digits become 3 and 4.
                string s1 = "{0:";
                for (int i = 0; i < FDigitsNumber - FDecimalNumber; i++)
                {
                    s1 += "0";
                }
                s1 += ".";
                for (int i = 0; i < FDecimalNumber; i++)
                {
                    s1 += "0";
                }
                s1 += "}";
                string s = string.Format(s1, FValue);
                // The comma is looked for first; only when it is absent is the period searched.
                int punto = s.IndexOf(",");
                if (punto != -1)
                {
                    if (punto - 1 < digits.Count) digits[punto - 1].ShowDot = true;
                }
                else punto = s.IndexOf(".");
                s = s.Replace(",", "");
                s = s.Replace(".", "");
                // A character that is missing or cannot be parsed, such as a minus sign, makes
                // that digit Blank.
                for (int i = 0; i < digits.Count; i++)
                {
                    try
                    {
                        digits[i].Value = (dravafenOneDigit.Numbers)Enum.ToObject(typeof(dravafenOneDigit.Numbers), int.Parse(s[i].ToString()));
                        digits[i].ShowDot = false;
                    }
                    catch (Exception)
                    {
                        digits[i].Value = dravafenOneDigit.Numbers.Blank;
                    }
                }
                s = null;
                // Sets the dot again, because the loop clears ShowDot on each parsed digit.
                if (punto != -1)
                {
                    if (punto - 1 < digits.Count) digits[punto - 1].ShowDot = true;
                }
                GC.Collect();
            }
        }
        public int DigitsNumber
        {
            get { return FDigitsNumber; }
            set
            {
                if (FDigitsNumber == value) return;
                FDigitsNumber = value;
                // Rebuilds the children, then repaints and redoes the layout.
                CreateDigits(FDigitsNumber);
                Invalidate();
                OnResize(null);
            }
        }
        public Color BackColor
        {
            get { return FBackColor; }
            set
            {
                if (FBackColor == value) return;
                FBackColor = value;
                for (int i = 0; i < digits.Count; i++)
                {
                    digits[i].BackColor = FBackColor;
                }
            }
        }
        public int DecimalNumber
        {
            get { return FDecimalNumber; }
            set
            {
                if (FDecimalNumber == value) return;
                // Takes effect only the next time Value is set to a different number.
                FDecimalNumber = value;
            }
        }
        public Color DigitOnColor
        {
            get { return FDigitOnColor; }
            set
            {
                if (FDigitOnColor == value) return;
                FDigitOnColor = value;
                for (int i = 0; i < digits.Count; i++)
                {
                    digits[i].OnColor = FDigitOnColor;
                }
            }
        }
        public Color DigitsOffColor
        {
            get { return FDigitsOffColor; }
            set
            {
                if (FDigitsOffColor == value) return;
                FDigitsOffColor = value;
                for (int i = 0; i < digits.Count; i++)
                {
                    digits[i].OffColor = FDigitsOffColor;
                }
            }
        }
    }
}
