/*
 * Lets async code hold a SemaphoreSlim through `using (await LockAsync())`, with a handle that
 * releases the semaphore when disposed. The initial count sets how many holders may be inside at
 * once; the default of 1 gives mutual exclusion. The UseAsync overloads acquire the lock, run a
 * sync or async callback under it, and release it even if the callback throws.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace JalbeRa.Helpers
{
    public class AsyncLock
    {
        private readonly SemaphoreSlim _lock;

        public AsyncLock(int initialCount = 1)
        {
            _lock = new SemaphoreSlim(initialCount);
        }

        /// <summary>
        /// Wraps an existing semaphore, so several AsyncLock instances can guard the same resource.
        /// </summary>
        public AsyncLock(SemaphoreSlim @lock)
        {
            _lock = @lock;
        }

        /// <summary>
        /// True when no slots are free; with a count of 1 this means someone holds the lock.
        /// </summary>
        public bool IsLocked => _lock.CurrentCount == 0;

        public async Task<IDisposable> LockAsync(CancellationToken cancellationToken = default)
        {
            // If cancelled here, no handle is created and nothing is released later.
            await _lock.WaitAsync(cancellationToken);
            return new LockHandle(_lock);
        }

        public async Task UseAsync(Action callback)
        {
            using var @lock = await LockAsync();
            callback();
        }

        public async Task<T> UseAsync<T>(Func<T> callback)
        {
            using var @lock = await LockAsync();
            return callback();
        }

        public async Task UseAsync(Func<Task> callback)
        {
            using var @lock = await LockAsync();
            await callback();
        }

        public async Task<T> UseAsync<T>(Func<Task<T>> callback)
        {
            using var @lock = await LockAsync();
            return await callback();
        }

        private class LockHandle : IDisposable
        {
            private SemaphoreSlim _lock;

            public LockHandle(SemaphoreSlim @lock)
            {
                _lock = @lock;
            }

            /// <summary>
            /// Clearing the reference makes any further Dispose call do nothing, so one acquisition
            /// is released at most once.
            /// </summary>
            public void Dispose()
            {
                _lock?.Release();
                _lock = null;
            }
        }
    }
}
