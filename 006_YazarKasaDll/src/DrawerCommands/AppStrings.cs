using System.Runtime.CompilerServices;

namespace DrawerCommands
{
    internal static class AppStrings
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetNoPaymentAppMessageText()
        {
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetNoPaymentAppMessageCaption()
        {
            return string.Empty;
        }
    }
}
