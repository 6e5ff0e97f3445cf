namespace ralsaNix
{
    internal static class HiddenStrings
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
