internal static class ResourceLocator
{
    internal static class StringTable
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
