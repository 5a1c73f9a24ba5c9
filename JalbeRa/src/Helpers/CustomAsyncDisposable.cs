/*
 * Wraps an async callback as an IAsyncDisposable so an await using block runs it when the block
 * exits.
 */
using System;
using System.Threading.Tasks;

namespace JalbeRa.Helpers
{
    public class CustomAsyncDisposable : IAsyncDisposable
    {
        private readonly Func<Task> _disposeCallback;

        public CustomAsyncDisposable(Func<Task> disposeCallback)
        {
            // A null callback becomes a no-op, so DisposeAsync never needs a null check.
            _disposeCallback = disposeCallback ?? (() => Task.CompletedTask);
        }

        public CustomAsyncDisposable(Func<ValueTask> disposeCallback)
        {
            _disposeCallback = async () => await disposeCallback();
        }

        public async ValueTask DisposeAsync()
        {
            await _disposeCallback();
        }
    }
}
