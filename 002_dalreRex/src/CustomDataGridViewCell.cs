/*
 * A text cell that paints its borders from a border style it stores itself, rather than the one
 * the grid passes in, so each cell can have its own borders. The stored style starts with no
 * border on any side. Paint and PaintBorder both pass this stored instance to the base, and the
 * property exposes that same instance.
 */
using System.Drawing;
using System.Windows.Forms;

    public class CustomDataGridViewCell : System.Windows.Forms.DataGridViewTextBoxCell
    {
        /// <summary>
        /// Created once and never replaced, so changes made through the setter or through the
        /// object returned by the getter both reach the next paint.
        /// </summary>
        private System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle;

        public CustomDataGridViewCell()
            : base()
        {
            advancedBorderStyle = new System.Windows.Forms.DataGridViewAdvancedBorderStyle();

            advancedBorderStyle.Bottom = System.Windows.Forms.DataGridViewAdvancedCellBorderStyle.None;

            advancedBorderStyle.Top = System.Windows.Forms.DataGridViewAdvancedCellBorderStyle.None;
            advancedBorderStyle.Left = System.Windows.Forms.DataGridViewAdvancedCellBorderStyle.None;
            advancedBorderStyle.Right = System.Windows.Forms.DataGridViewAdvancedCellBorderStyle.None;
        }

        /// <summary>
        /// The getter returns the live instance, so changing its sides changes the next repaint;
        /// the setter copies only Left, Top, Right and Bottom into it.
        /// </summary>
        public System.Windows.Forms.DataGridViewAdvancedBorderStyle AdvancedBorderStyle
        {
            get
            {
                return advancedBorderStyle;
            }
            set
            {
                advancedBorderStyle.Left = value.Left;
                advancedBorderStyle.Bottom = value.Bottom;
                advancedBorderStyle.Top = value.Top;
                advancedBorderStyle.Right = value.Right;


            }
        }

        protected override void PaintBorder(Graphics graphics, Rectangle clipBounds, Rectangle bounds, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
            // The grid's advancedBorderStyle argument is ignored here in favour of the per-cell
            // field.
            base.PaintBorder(graphics, clipBounds, bounds, cellStyle, this.advancedBorderStyle);

        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, this.advancedBorderStyle, paintParts);

        }
    }
