/*
 * Holds the popup stack in push order and runs each push and each removal as a fixed sequence. A
 * push rejects duplicates, raises Pushing, adds the page to the stack, prepares the animation,
 * attaches the page and shows it through the platform, then runs the appearing step and raises
 * Pushed. A removal mirrors this: Popping, disappearing, hide and detach, dispose the animation,
 * drop the page from the stack, Popped. Animation is used only when the caller asks and the
 * registered IPopupPlatform reports system animations on. Without a platform, pages are still
 * stacked and sent Appearing and Disappearing, but nothing draws them.
 */
using JalbeRa.Controls.Popups.Events;
using JalbeRa.Controls.Popups.Interfaces;
using JalbeRa.Controls.Popups.PopupPages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Controls.Popups.Services.Implementations
{
    /// <summary>
    /// Keeps the stack of shown popups. Each page is handed to the platform (IPopupPlatform, when
    /// one is registered) to be drawn; the page's Appearing/Disappearing and animation steps are
    /// sent from here. Animations run only when the platform has system animations on.
    /// </summary>
    internal class PopupNavigationImpl : IPopupNavigation
    {
        /// <summary>
        /// The last item is the topmost popup; PopAsync removes that one.
        /// </summary>
        private readonly List<PopupPage> _popupStack = new List<PopupPage>();

        private static IPopupPlatform PopupPlatform => DependencyService.Get<IPopupPlatform>();

        public IReadOnlyList<PopupPage> PopupStack => _popupStack;

        public event EventHandler<PopupNavigationEventArgs> Pushing;
        public event EventHandler<PopupNavigationEventArgs> Pushed;
        public event EventHandler<PopupNavigationEventArgs> Popping;
        public event EventHandler<PopupNavigationEventArgs> Popped;

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            // A page can be on the stack only once; pushing it again throws.
            if (_popupStack.Contains(page))
                throw new InvalidOperationException("The page has already been pushed; pop or remove it before pushing it again.");

            // From here on, animate means the animation will really run; the events and animation
            // steps all receive this value.
            animate = CanBeAnimated(animate);

            Pushing?.Invoke(this, new PopupNavigationEventArgs(page, animate));
            // Added before drawing, so PopupStack already contains the page while it appears.
            _popupStack.Add(page);

            // Runs before AddAsync, so the page is set up (for BaseAnimation, made transparent)
            // before the platform draws it.
            page.PreparingAnimation(animate);
            await AddAsync(page);
            await page.AppearingAnimation(animate);

            Pushed?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        }

        public Task PopAsync(bool animate = true)
        {
            // Popping with nothing shown throws rather than doing nothing.
            if (_popupStack.Count == 0)
                throw new IndexOutOfRangeException("There is no page in the popup stack.");

            return RemovePageAsync(_popupStack.Last(), animate);
        }

        /// <summary>
        /// Removes the popups from the top down.
        /// </summary>
        public async Task PopAllAsync(bool animate = true)
        {
            // Iterates over a reversed copy because RemovePageAsync changes the list, and the
            // topmost page goes first. For pages A, B, C the order is C, B, A.
            foreach (var page in _popupStack.AsEnumerable().Reverse().ToList())
                await RemovePageAsync(page, animate);
        }

        public async Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (!_popupStack.Contains(page))
                throw new InvalidOperationException("The page has not been pushed yet or has been removed already.");

            // Decided per removal, so a page pushed with animation can still be removed without
            // it.
            animate = CanBeAnimated(animate);

            Popping?.Invoke(this, new PopupNavigationEventArgs(page, animate));

            // The page disappears while it is still attached, so the slide-out can be seen.
            await page.DisappearingAnimation(animate);
            await RemoveAsync(page);
            page.DisposingAnimation(animate);
            // Removed from the stack last, so the page still counts as shown until it is fully
            // gone.
            _popupStack.Remove(page);

            Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        }

        /// <summary>
        /// With no registered platform, nothing is animated.
        /// </summary>
        private static bool CanBeAnimated(bool animate) => animate && (PopupPlatform?.IsSystemAnimationEnabled ?? false);

        private static async Task AddAsync(PopupPage page)
        {
            // Parented to the application before drawing, so the page is inside the app's element
            // tree while shown.
            page.Parent = Application.Current;

            var platform = PopupPlatform;
            if (platform != null)
                await platform.AddAsync(page);

            // Appearing is sent only after the platform has added the page.
            page.SendAppearing();
        }

        private static async Task RemoveAsync(PopupPage page)
        {
            // Disappearing is sent before the platform removes the page, mirroring the order in
            // AddAsync.
            page.SendDisappearing();

            var platform = PopupPlatform;
            if (platform != null)
                await platform.RemoveAsync(page);

            // Detached only after the platform removal has finished.
            page.Parent = null;
        }
    }
}
