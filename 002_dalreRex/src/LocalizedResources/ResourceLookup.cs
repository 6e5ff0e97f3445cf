namespace LocalizedResources
{
    internal static class ResourceLookup
    {
        internal static string RFnPWYUgvN2(int id)
        {
            return string.Empty;
        }
    }
}
