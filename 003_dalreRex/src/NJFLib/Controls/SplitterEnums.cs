/*
 * Defines two enums: four expand and collapse states for a splitter, and five visual styles.
 */
namespace NJFLib.Controls
{
	public enum SplitterState
	{
		Collapsed = 0,
		Expanding = 1,
		Expanded = 2,
		Collapsing = 3
	}

	public enum VisualStyles
	{
		Mozilla = 0,
		XP = 1,
		Win9x = 2,
		DoubleDots = 3,
		Lines = 4
	}
}
