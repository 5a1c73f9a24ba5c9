/*
 * Contract for navigating popup pages as a stack, which callers can read through PopupStack but
 * not change directly. Pages are pushed, popped one at a time or all at once, or removed by
 * reference, and each call animates unless animate is false.
 */
using JalbeRa.Controls.Popups.Events;
using JalbeRa.Controls.Popups.PopupPages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalbeRa.Controls.Popups.Interfaces
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);
        Task PopAllAsync(bool animate = true);
        Task RemovePageAsync(PopupPage page, bool animate = true);

        /// <summary>
        /// Paired events, each carrying PopupNavigationEventArgs, give a notice before and after
        /// each push and each pop.
        /// </summary>
        event System.EventHandler<PopupNavigationEventArgs> Pushing;
        event System.EventHandler<PopupNavigationEventArgs> Pushed;
        event System.EventHandler<PopupNavigationEventArgs> Popping;
        event System.EventHandler<PopupNavigationEventArgs> Popped;
    }
}
