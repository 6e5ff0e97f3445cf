/*
 * Holds an initialized flag and three empty members, each marked NoInlining so that every call
 * stays a real call.
 */
using System.Runtime.CompilerServices;

namespace ralsaNix.Infrastructure
{
	internal partial class RuntimeGuard
	{
		private static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeGuard()
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeGuard()
		{
		}
	}
}
