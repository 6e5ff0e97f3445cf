using System.Runtime.CompilerServices;

namespace DrawerCommands
{
    internal static class AppStrings
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAppCaption()
        {
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetAppTitle()
        {
            return string.Empty;
        }
    }
}
