namespace TextControls
{
    internal static class StringResources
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
