using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireRio
{
    /// <summary>
    /// Base of the DataGrid columns: paints each cell, with AlternatingBackColor on odd rows, and
    /// edits a cell in HostedControl, which is laid over the cell inside Owner.
    /// </summary>
    public abstract class trxDataGridCustomColumnBase : DataGridColumnStyle
    {
        private DataGrid FOwner;
        private Color FAlternatingBackColor = Color.Empty;
        private Control FHostedControl;
        private int FEditRow = -1;

        public DataGrid Owner
        {
            get { return FOwner; }
            set { FOwner = value; }
        }

        /// <summary>
        /// Back colour of the odd rows; Color.Empty paints them like the even ones.
        /// </summary>
        public Color AlternatingBackColor
        {
            get { return FAlternatingBackColor; }
            set
            {
                if (FAlternatingBackColor == value) return;
                FAlternatingBackColor = value;
                if (FOwner != null) FOwner.Invalidate();
            }
        }

        public Control HostedControl
        {
            get
            {
                if (FHostedControl == null)
                {
                    FHostedControl = CreateHostedControl();
                    FHostedControl.Visible = false;
                }
                return FHostedControl;
            }
        }

        protected abstract Control CreateHostedControl();
        /// <summary>Shows a cell value in HostedControl.</summary>
        protected abstract void SetHostedValue(object value);
        /// <summary>The value HostedControl holds, in the column's type.</summary>
        protected abstract object GetHostedValue();
        protected abstract void PaintValue(Graphics g, Rectangle bounds, object value, Brush foreBrush, bool alignToRight);

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum)
        {
            Paint(g, bounds, source, rowNum, false);
        }

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight)
        {
            DataGridTableStyle ts = this.DataGridTableStyle;
            using (SolidBrush back = new SolidBrush(ts != null ? ts.BackColor : SystemColors.Window))
            using (SolidBrush fore = new SolidBrush(ts != null ? ts.ForeColor : SystemColors.WindowText))
            {
                Paint(g, bounds, source, rowNum, back, fore, alignToRight);
            }
        }

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            if (rowNum % 2 == 1 && FAlternatingBackColor != Color.Empty)
            {
                using (SolidBrush alt = new SolidBrush(FAlternatingBackColor))
                    g.FillRectangle(alt, bounds);
            }
            else
                g.FillRectangle(backBrush, bounds);
            PaintValue(g, bounds, GetColumnValueAtRow(source, rowNum), foreBrush, alignToRight);
        }

        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
            FEditRow = rowNum;
            Control c = HostedControl;
            SetHostedValue(GetColumnValueAtRow(source, rowNum));
            c.Enabled = !(readOnly || this.ReadOnly);
            DataGrid grid = FOwner ?? (this.DataGridTableStyle != null ? this.DataGridTableStyle.DataGrid : null);
            if (grid != null && cellIsVisible)
            {
                if (c.Parent != grid) grid.Controls.Add(c);
                c.Bounds = bounds;
                c.Visible = true;
                c.BringToFront();
            }
            else
                c.Visible = false;
        }

        /// <summary>
        /// Writes the edited value back to the row; a value that does not convert to the column's
        /// type returns false and leaves the row and the editor as they are.
        /// </summary>
        protected override bool Commit(CurrencyManager dataSource, int rowNum)
        {
            if (FEditRow != rowNum) return true;
            if (!this.ReadOnly && HostedControl.Enabled)
            {
                try
                {
                    SetColumnValueAtRow(dataSource, rowNum, GetHostedValue());
                }
                catch (Exception)
                {
                    return false;
                }
            }
            EndHostedEdit();
            return true;
        }

        protected override void Abort(int rowNum)
        {
            EndHostedEdit();
        }

        protected override void ConcedeFocus()
        {
            EndHostedEdit();
        }

        private void EndHostedEdit()
        {
            FEditRow = -1;
            if (FHostedControl != null) FHostedControl.Visible = false;
        }

        protected override int GetMinimumHeight()
        {
            DataGrid grid = FOwner ?? (this.DataGridTableStyle != null ? this.DataGridTableStyle.DataGrid : null);
            return (grid != null ? grid.Font : Control.DefaultFont).Height + 4;
        }

        protected override int GetPreferredHeight(Graphics g, object value)
        {
            return GetMinimumHeight();
        }

        protected override Size GetPreferredSize(Graphics g, object value)
        {
            return new Size(this.Width, GetMinimumHeight());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && FHostedControl != null)
            {
                FHostedControl.Dispose();
                FHostedControl = null;
            }
            base.Dispose(disposing);
        }
    }
}
