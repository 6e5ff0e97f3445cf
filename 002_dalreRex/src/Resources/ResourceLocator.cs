internal static class ResourceLocator
{
    internal static class StringTable
    {
        internal static string DOJISojwfD(int id)
        {
            return string.Empty;
        }
    }
}
