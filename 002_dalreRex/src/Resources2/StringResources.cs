namespace Resources2
{
    internal static class StringResources
    {
        internal static string McssC4qyjRi(int id)
        {
            return string.Empty;
        }

        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
