namespace TextControls
{
    internal static class StringResources
    {
        internal static class Strings
        {
            internal static string Get(int id)
            {
                return string.Empty;
            }
        }
    }
}
