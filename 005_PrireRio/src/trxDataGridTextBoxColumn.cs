using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PrireRio
{
    /// <summary>
    /// DataGrid text column: shows each value with Format, NullText for a null cell, and edits it
    /// in a TextBox.
    /// </summary>
    public class trxDataGridTextBoxColumn : trxDataGridCustomColumnBase
    {
        private string FFormat = "";

        public string Format
        {
            get { return FFormat; }
            set
            {
                if (FFormat == value) return;
                FFormat = value ?? "";
                Invalidate();
            }
        }

        private string FormatText(object value)
        {
            if (value == null || value == DBNull.Value) return this.NullText;
            IFormattable f = value as IFormattable;
            if (FFormat != "" && f != null) return f.ToString(FFormat, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        protected override Control CreateHostedControl()
        {
            TextBox tb = new TextBox();
            tb.BorderStyle = BorderStyle.None;
            return tb;
        }

        protected override void SetHostedValue(object value)
        {
            TextBox tb = (TextBox)HostedControl;
            tb.TextAlign = this.Alignment;
            tb.Text = (value == null || value == DBNull.Value) ? "" : FormatText(value);
            tb.SelectAll();
        }

        /// <summary>
        /// An empty box gives a null cell; other text is read in the column's type with the current
        /// culture, so the formatted text the editor showed reads back to the same value.
        /// </summary>
        protected override object GetHostedValue()
        {
            string text = HostedControl.Text;
            if (text == "") return DBNull.Value;
            Type t = this.PropertyDescriptor != null ? this.PropertyDescriptor.PropertyType : typeof(string);
            if (t == typeof(string)) return text;
            return Convert.ChangeType(text, t, CultureInfo.CurrentCulture);
        }

        protected override void PaintValue(Graphics g, Rectangle bounds, object value, Brush foreBrush, bool alignToRight)
        {
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            {
                HorizontalAlignment a = this.Alignment;
                sf.Alignment = a == HorizontalAlignment.Center ? StringAlignment.Center
                    : ((a == HorizontalAlignment.Right) != alignToRight ? StringAlignment.Far : StringAlignment.Near);
                sf.LineAlignment = StringAlignment.Center;
                DataGrid grid = this.Owner ?? (this.DataGridTableStyle != null ? this.DataGridTableStyle.DataGrid : null);
                Font font = grid != null ? grid.Font : Control.DefaultFont;
                Rectangle r = new Rectangle(bounds.X + 2, bounds.Y, bounds.Width - 4, bounds.Height);
                g.DrawString(FormatText(value), font, foreBrush, r, sf);
            }
        }
    }
}
