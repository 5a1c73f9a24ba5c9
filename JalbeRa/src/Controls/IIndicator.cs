using System.Threading;

namespace JalbeRa.Controls
{
    /// <summary>
    /// Something that shows a busy state until the handle Enable returns is disposed.
    /// </summary>
    public interface IIndicator
    {
        DisposeHandle Enable(CancellationToken cancellationToken);

        void Disable();
    }
}
