/*
 * Declares two enums: a splitter's collapse states, including in-between ones, and its visual
 * styles.
 */
namespace NJFLib.Controls
{
    public enum SplitterState
    {
        Collapsed, Expanding, Expanded, Collapsing
    }

    public enum VisualStyles { 
        Mozilla, XP, Win9x, DoubleDots, Lines }
}
