/*
 * Contract for a type that sets up the status bars asynchronously.
 */
using System.Threading.Tasks;

namespace JalbeRa.Controls
{
    public interface IHandleStatusBars
    {
        Task SetupStatusBars();
    }
}
