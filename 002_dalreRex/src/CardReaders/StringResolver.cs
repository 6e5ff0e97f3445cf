namespace CardReaders
{
    internal static class StringResolver
    {
        internal static class Strings
        {
            internal static string GetString(int id)
            {
                return string.Empty;
            }
        }
    }
}
