/*
 * Debounces callbacks: each schedule call starts a fresh delay and stores it as the current one,
 * so only the callback from the latest call runs once its delay completes. Earlier callbacks find
 * that a newer delay has replaced theirs and do nothing. Cancel clears the current delay, so the
 * pending callback is dropped too. The lock is held both while a delay is swapped in and while a
 * callback runs.
 */
using JalbeRa.Helpers;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace JalbeRa.Definitions.Helpers
{
    public class Throttler
    {
        /// <summary>
        /// The most recently scheduled delay; a continuation runs its callback only while this
        /// still refers to its own delay.
        /// </summary>
        private Task _timeout;
        private readonly TimeSpan _delay;
        private readonly AsyncLock _lock = new(1);

        public Throttler(TimeSpan delay)
        {
            _delay = delay;
        }

        /// <summary>
        /// Returns before the delay elapses. Cancellation while waiting for the lock is swallowed
        /// here.
        /// </summary>
        public async void ScheduleOrReplace(Action callback, CancellationToken cancellationToken = default)
        {
            Task timeout;
            try
            {
                using (await _lock.LockAsync(cancellationToken))
                {
                    timeout = _timeout = Task.Delay(_delay, cancellationToken);
                    timeout.ContinueWith(async _ =>
                    {
                        // Reference comparison: a later schedule or Cancel changes _timeout, so
                        // this continuation skips the callback.
                        if (timeout == _timeout)
                            using (await _lock.LockAsync(cancellationToken))
                                callback();
                    });
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// The returned task completes once the delay is scheduled, not when the callback finishes.
        /// </summary>
        public async Task ScheduleOrReplaceAsync(Func<Task> callback, CancellationToken cancellationToken = default)
        {
            Task timeout;
            using (await _lock.LockAsync(cancellationToken))
            {
                timeout = _timeout = Task.Delay(_delay, cancellationToken);
                timeout.ContinueWith(async _ =>
                {
                    if (timeout == _timeout)
                        using (await _lock.LockAsync(cancellationToken))
                            await callback();
                });
            }
        }

        public void Cancel()
        {
            _timeout = null;
        }
    }
}
