using System.Runtime.CompilerServices;

namespace DrawerCommands
{
    internal static class StringResources
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GLegwSmF6p(int id)
        {
            return string.Empty;
        }
    }
}
