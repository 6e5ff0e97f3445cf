// Stand-in for PopCalc.Library (ImageButton, CalculatorButton): a picture button that opens a small calculator and writes the result into ResultControl.
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PopCalc.Library
{
    public class ImageButton : Button
    {
        private Image buttonImage;
        private Point imageOffset;

        public Image ButtonImage
        {
            get => buttonImage;
            set { buttonImage = value; Invalidate(); }
        }

        public Point ImageOffset
        {
            get => imageOffset;
            set { imageOffset = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (buttonImage != null)
                pevent.Graphics.DrawImage(buttonImage, imageOffset);
        }
    }

    public class CalculatorButton : ImageButton
    {
        public FlatStyle ButtonFlatStyle
        {
            get => FlatStyle;
            set => FlatStyle = value;
        }

        public Color CalculatorBorderColor { get; set; } = Color.Gray;

        public Color CalculatorNumberColor { get; set; } = Color.Black;

        public Color CalculatorOperatorColor { get; set; } = Color.Black;

        public Control ResultControl { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var popup = new CalculatorPopup(this);
            popup.Location = PointToScreen(new Point(0, Height));
            popup.Show(FindForm());
        }

        /// <summary>
        /// One line for the expression: Enter (or "=") works it out with DataTable.Compute and
        /// writes the result into ResultControl; Escape closes without writing.
        /// </summary>
        private sealed class CalculatorPopup : Form
        {
            private readonly CalculatorButton owner;
            private readonly TextBox expression = new TextBox();
            private readonly Button equals = new Button();

            public CalculatorPopup(CalculatorButton owner)
            {
                this.owner = owner;
                Text = string.Empty;
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                BackColor = owner.CalculatorBorderColor;
                Padding = new Padding(2);
                ClientSize = new Size(180, 28);

                equals.Text = "=";
                equals.Dock = DockStyle.Right;
                equals.Width = 32;
                equals.ForeColor = owner.CalculatorOperatorColor;
                equals.Click += (s, e) => Accept();

                expression.Dock = DockStyle.Fill;
                expression.ForeColor = owner.CalculatorNumberColor;
                expression.Text = owner.ResultControl?.Text ?? string.Empty;
                expression.KeyDown += OnExpressionKeyDown;

                Controls.Add(expression);
                Controls.Add(equals);
                Deactivate += (s, e) => Close();
            }

            private void OnExpressionKeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    Accept();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    e.SuppressKeyPress = true;
                    Close();
                }
            }

            private void Accept()
            {
                string text = expression.Text.Trim();
                if (text.Length == 0)
                {
                    Close();
                    return;
                }
                try
                {
                    object value = new DataTable { Locale = CultureInfo.InvariantCulture }.Compute(text.Replace(',', '.'), null);
                    double result = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    if (owner.ResultControl != null)
                        owner.ResultControl.Text = result.ToString(CultureInfo.CurrentCulture);
                    Close();
                }
                catch (Exception)
                {
                    expression.SelectAll();
                }
            }
        }
    }
}
