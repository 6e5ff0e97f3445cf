/*
 * Non-inlined helpers: one returns the DataTable that owns a row passed as object, and the other
 * forwards to pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW.
 */
using System.Data;
using System.Runtime.CompilerServices;
namespace qiUgJgXsceFS3nMuSr
{
    internal partial class NAjRrfyOJpJnPUZO9f
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object row) => ((DataRow)row).Table;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() => pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
    }
}
