/*
 * Contract for adding and removing popup pages on the platform, with a flag and an event that
 * report when it is ready.
 */
using JalbeRa.Controls.Popups.PopupPages;
using System.Threading.Tasks;

namespace JalbeRa.Controls.Popups.Interfaces
{
    public interface IPopupPlatform
    {
        bool IsInitialized { get; }

        bool IsSystemAnimationEnabled { get; }

        event System.EventHandler OnInitialized;

        Task AddAsync(PopupPage page);

        Task RemoveAsync(PopupPage page);
    }
}
