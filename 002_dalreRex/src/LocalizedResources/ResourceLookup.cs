namespace LocalizedResources
{
    internal static class ResourceLookup
    {
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
