/*
 * Runs a given action on Dispose so a using block can do any cleanup; a null action becomes a
 * no-op.
 */
using System;

namespace JalbeRa.Helpers
{
    public class CustomDisposable : IDisposable
    {
        private readonly Action _disposeCallback;

        public CustomDisposable(Action disposeCallback)
        {
            _disposeCallback = disposeCallback ?? (() => { });
        }

        public void Dispose()
        {
            _disposeCallback.Invoke();
        }
    }
}
