using System.Runtime.CompilerServices;

namespace nXDDUGopp2HsDCtedL
{
    internal static class wFGWwujThNAEblU6Bf
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string WauhkDCSIq()
        {
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ojEeAC0TP3()
        {
            return string.Empty;
        }
    }
}
