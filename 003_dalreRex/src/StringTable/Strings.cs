namespace StringTable
{
	// Text lookup of frmActMain.GetString.
	internal static class Strings
	{
		internal static string Get(int id)
		{
			return string.Empty;
		}
	}
}
