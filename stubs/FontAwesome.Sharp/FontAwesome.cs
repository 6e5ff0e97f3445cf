// Stand-in for FontAwesome.Sharp: the icon names the program uses; icons come out as blank bitmaps of the asked size.
using System.Drawing;
using System.Drawing.Design;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None = 0,
        ArrowRight = 0xf061,
        ArrowsRotate = 0xf021,
        CashRegister = 0xf788,
        Check = 0xf00c,
        CircleArrowRight = 0xf0a9,
        Database = 0xf1c0,
        DoorClosed = 0xf52a,
        Eraser = 0xf12d,
        Gears = 0xf085,
        Keyboard = 0xf11c,
        LocationArrow = 0xf124,
        NetworkWired = 0xf6ff,
        Print = 0xf02f,
        Times = 0xf00d,
        Trash = 0xf1f8,
        TrashAlt = 0xf2ed
    }

    public enum FlipOrientation
    {
        Normal
    }

    public static class FormsIconHelper
    {
        public static Bitmap ToBitmap(this IconChar icon, Color color, int size = 48, double rotation = 0.0, FlipOrientation flip = FlipOrientation.Normal)
        {
            return new Bitmap(size, size);
        }
    }

    public class IconCharEditor : UITypeEditor
    {
    }
}
