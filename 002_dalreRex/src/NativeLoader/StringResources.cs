namespace NativeLoader
{
    internal static class StringResources
    {
        internal static class GLWbOnvSBi7oSJwjry
        {
            internal static string CwM8rcIHvO(int id)
            {
                return string.Empty;
            }
        }
    }
}
