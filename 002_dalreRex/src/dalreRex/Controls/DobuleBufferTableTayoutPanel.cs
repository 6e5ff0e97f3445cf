using System.Windows.Forms;

namespace dalreRex.Controls
{
    /// <summary>
    /// A TableLayoutPanel that paints through a back buffer, so the till's button grids do not
    /// flicker while they are laid out or resized.
    /// </summary>
    public class DobuleBufferTableTayoutPanel : TableLayoutPanel
    {
        public DobuleBufferTableTayoutPanel()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }
    }
}
