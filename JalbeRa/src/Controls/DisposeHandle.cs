using System;

namespace JalbeRa.Controls
{
    /// <summary>
    /// Disables its indicator when disposed; a second Dispose does nothing.
    /// </summary>
    public class DisposeHandle : IDisposable
    {
        private IIndicator _indicator;

        public DisposeHandle(IIndicator indicator)
        {
            _indicator = indicator;
        }

        public void Dispose()
        {
            var indicator = _indicator;
            _indicator = null;
            indicator?.Disable();
        }
    }
}
