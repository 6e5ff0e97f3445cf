using System.Runtime.CompilerServices;

namespace DrawerCommands
{
    internal static class StringResources
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            return string.Empty;
        }
    }
}
