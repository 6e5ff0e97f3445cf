/*
 * Provides one process-wide mutual-exclusion gate: every caller of Instance shares a single
 * semaphore, so each Wait or WaitAsync must be paired with exactly one Release.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace dalreRex
{
    public class MiveZaSemaphoreSingleton
    {
        private readonly SemaphoreSlim _semaphore;

        /// <summary>
        /// Lazy's default mode is thread-safe, so concurrent first reads of Instance still
        /// construct only one object.
        /// </summary>
        private static readonly Lazy<MiveZaSemaphoreSingleton> _instance = new Lazy<MiveZaSemaphoreSingleton>(() => new MiveZaSemaphoreSingleton());
        [MethodImpl(MethodImplOptions.NoInlining)]
        private MiveZaSemaphoreSingleton()
        {
            // Initial and maximum count of one; a Release beyond that throws
            // SemaphoreFullException.
            _semaphore = new SemaphoreSlim(1, 1);
        }
        public static MiveZaSemaphoreSingleton Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _instance.Value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task WaitAsync()
        {
            await _semaphore.WaitAsync();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Wait()
        {
            _semaphore.Wait();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Release()
        {
            _semaphore.Release();
        }
    }
}
