/*
 * Contract for a banner that is shown and hidden asynchronously.
 */
using System.Threading.Tasks;

namespace JalbeRa.Controls
{
    public interface IBanner
    {
        Task ShowAsync();
        Task HideAsync();
    }
}
