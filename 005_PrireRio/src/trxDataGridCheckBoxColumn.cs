using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireRio
{
    /// <summary>
    /// DataGrid check-box column for bool cells. With ThreeState a null cell shows and edits as
    /// the grey third state; without it a null cell shows unchecked.
    /// </summary>
    public class trxDataGridCheckBoxColumn : trxDataGridCustomColumnBase
    {
        private bool FThreeState;

        public bool ThreeState
        {
            get { return FThreeState; }
            set
            {
                if (FThreeState == value) return;
                FThreeState = value;
                Invalidate();
            }
        }

        private CheckState DurumAl(object value)
        {
            if (value == null || value == DBNull.Value)
                return FThreeState ? CheckState.Indeterminate : CheckState.Unchecked;
            return Convert.ToBoolean(value) ? CheckState.Checked : CheckState.Unchecked;
        }

        protected override Control CreateHostedControl()
        {
            CheckBox cb = new CheckBox();
            cb.CheckAlign = ContentAlignment.MiddleCenter;
            return cb;
        }

        protected override void SetHostedValue(object value)
        {
            CheckBox cb = (CheckBox)HostedControl;
            cb.ThreeState = FThreeState;
            cb.CheckState = DurumAl(value);
        }

        protected override object GetHostedValue()
        {
            CheckBox cb = (CheckBox)HostedControl;
            if (cb.CheckState == CheckState.Indeterminate) return DBNull.Value;
            return cb.CheckState == CheckState.Checked;
        }

        protected override void PaintValue(Graphics g, Rectangle bounds, object value, Brush foreBrush, bool alignToRight)
        {
            int size = Math.Min(13, Math.Min(bounds.Width, bounds.Height) - 2);
            if (size <= 0) return;
            int x;
            HorizontalAlignment a = this.Alignment;
            if (a == HorizontalAlignment.Center) x = bounds.X + (bounds.Width - size) / 2;
            else if ((a == HorizontalAlignment.Right) != alignToRight) x = bounds.Right - size - 2;
            else x = bounds.X + 2;
            Rectangle box = new Rectangle(x, bounds.Y + (bounds.Height - size) / 2, size, size);
            switch (DurumAl(value))
            {
                case CheckState.Checked:
                    ControlPaint.DrawCheckBox(g, box, ButtonState.Checked | ButtonState.Flat);
                    break;
                case CheckState.Indeterminate:
                    ControlPaint.DrawCheckBox(g, box, ButtonState.Checked | ButtonState.Inactive | ButtonState.Flat);
                    break;
                default:
                    ControlPaint.DrawCheckBox(g, box, ButtonState.Flat);
                    break;
            }
        }
    }
}
