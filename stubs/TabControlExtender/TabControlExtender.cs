// Stand-in for TabControlExtender (a TabControl with styled headers): headers painted in the given colours, font, size and alignment.
using System.Drawing;
using System.Windows.Forms;

public class TabControlExtender : TabControl
{
    private ContentAlignment headerAlignment = ContentAlignment.MiddleCenter;
    private Color headerBackColor = SystemColors.Control;
    private Color headerBorderColor = SystemColors.ControlDark;
    private Font headerFont;
    private Color headerForeColor = SystemColors.ControlText;
    private int headerHeight;
    private Color headerSelectedBackColor = SystemColors.Window;
    private int headerWidth;

    public TabControlExtender()
    {
        DrawMode = TabDrawMode.OwnerDrawFixed;
    }

    public ContentAlignment HeaderAlignment
    {
        get => headerAlignment;
        set { headerAlignment = value; Invalidate(); }
    }

    public Color HeaderBackColor
    {
        get => headerBackColor;
        set { headerBackColor = value; Invalidate(); }
    }

    public Color HeaderBorderColor
    {
        get => headerBorderColor;
        set { headerBorderColor = value; Invalidate(); }
    }

    public Font HeaderFont
    {
        get => headerFont ?? Font;
        set { headerFont = value; Invalidate(); }
    }

    public Color HeaderForeColor
    {
        get => headerForeColor;
        set { headerForeColor = value; Invalidate(); }
    }

    public int HeaderHeight
    {
        get => headerHeight;
        set { headerHeight = value; ApplyHeaderSize(); }
    }

    public Color HeaderSelectedBackColor
    {
        get => headerSelectedBackColor;
        set { headerSelectedBackColor = value; Invalidate(); }
    }

    public int HeaderWidth
    {
        get => headerWidth;
        set { headerWidth = value; ApplyHeaderSize(); }
    }

    /// <summary>
    /// Both sizes must be set before the headers get a fixed size. Side tabs are laid out
    /// turned, so their ItemSize takes height and width the other way round.
    /// </summary>
    private void ApplyHeaderSize()
    {
        if (headerWidth <= 0 || headerHeight <= 0)
            return;
        SizeMode = TabSizeMode.Fixed;
        bool side = Alignment == TabAlignment.Left || Alignment == TabAlignment.Right;
        ItemSize = side ? new Size(headerHeight, headerWidth) : new Size(headerWidth, headerHeight);
        Invalidate();
    }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
        if (e.Index < 0 || e.Index >= TabPages.Count)
            return;
        Rectangle bounds = GetTabRect(e.Index);
        bool selected = e.Index == SelectedIndex;
        using (var back = new SolidBrush(selected ? headerSelectedBackColor : headerBackColor))
            e.Graphics.FillRectangle(back, bounds);
        using (var border = new Pen(headerBorderColor))
            e.Graphics.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, HeaderFont, bounds, headerForeColor, TextFlags(headerAlignment));
        base.OnDrawItem(e);
    }

    private static TextFormatFlags TextFlags(ContentAlignment alignment)
    {
        TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
        switch (alignment)
        {
            case ContentAlignment.TopLeft: return flags | TextFormatFlags.Top | TextFormatFlags.Left;
            case ContentAlignment.TopCenter: return flags | TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
            case ContentAlignment.TopRight: return flags | TextFormatFlags.Top | TextFormatFlags.Right;
            case ContentAlignment.MiddleLeft: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
            case ContentAlignment.MiddleRight: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
            case ContentAlignment.BottomLeft: return flags | TextFormatFlags.Bottom | TextFormatFlags.Left;
            case ContentAlignment.BottomCenter: return flags | TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
            case ContentAlignment.BottomRight: return flags | TextFormatFlags.Bottom | TextFormatFlags.Right;
            default: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
        }
    }
}
