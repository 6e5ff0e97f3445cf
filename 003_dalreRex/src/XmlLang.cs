// Text table that 003 dravoZo.BalancesScalingAndStartup.cs reads as XmlLang.Str[id].
internal static class XmlLang
{
	internal static readonly StrTable Str = new StrTable();

	internal sealed class StrTable
	{
		public string this[int id]
		{
			get { return string.Empty; }
		}
	}
}
