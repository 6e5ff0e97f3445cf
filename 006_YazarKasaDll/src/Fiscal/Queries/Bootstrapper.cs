using System.Runtime.CompilerServices;

namespace Fiscal.Queries
{
    internal static class Bootstrapper
    {
        /// <summary>
        /// Runs before the first BankingNative instance is attached; nothing has to be prepared
        /// for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }
    }
}
