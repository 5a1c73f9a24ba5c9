/*
 * Shows toast popups of four kinds, plus an activity indicator that appears after a delay and can
 * be cancelled. Each toast call pushes its popup, waits the given number of milliseconds (2000 by
 * default), and then removes the popup. Awaiting a Show method therefore takes at least the
 * toast's duration.
 */
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using Rentatix.Components;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Services.Implementations
{

    public class ToastNotificationService : IToastNotificationService
    {
        public async Task ShowSuccessAsync(string message, bool hasIcon = true, int duration = 2000)
        {
            await ShowBaseAsync(message, ToastPopup.ToastType.Success, hasIcon, duration);
        }

        public async Task ShowWarningAsync(string message, bool hasIcon = true, int duration = 2000)
        {
            await ShowBaseAsync(message, ToastPopup.ToastType.Warning, hasIcon, duration);
        }

        public async Task ShowErrorAsync(string message, bool hasIcon = true, int duration = 2000)
        {
            await ShowBaseAsync(message, ToastPopup.ToastType.Error, hasIcon, duration);
        }

        public async Task ShowInfoAsync(string message, bool hasIcon = true, int duration = 2000)
        {
            await ShowBaseAsync(message, ToastPopup.ToastType.Info, hasIcon, duration);
        }

        private async Task ShowBaseAsync(string message, ToastPopup.ToastType type, bool hasIcon, int duration)
        {
            var toast = new ToastPopup(message, type, hasIcon);

            await PopupNavigation.Instance.PushAsync(toast, true);

            await DelayClose(toast, duration);
        }

        private Task DelayClose(ToastPopup toast, int duration)
        {
            // ContinueWith with an async lambda yields a task that completes when the lambda first
            // yields, so the caller's await does not cover the removal itself.
            return Task.Delay(duration).ContinueWith(async _ =>
            {
                // The toast may already have been removed elsewhere, so it is removed only while
                // it is still on the stack.
                if (PopupNavigation.Instance.PopupStack.Contains(toast))
                {
                    await PopupNavigation.Instance.RemovePageAsync(toast, true);
                }
            });
        }

        public DisposeHandle ShowActivityIndicator(string message, CancellationTokenSource cancellationTokenSource)
        {
            var popup = new Components.CancellableActivityIndicatorPopup(message, cancellationTokenSource);

            // The popup appears only if the work is still running after one second. If the token
            // is cancelled before then, the continuation still runs, but the flag check skips the
            // push.
            Task.Delay(1000, cancellationTokenSource.Token).ContinueWith(async _ =>
            {
                if (!cancellationTokenSource.IsCancellationRequested)
                {
                    await PopupNavigation.Instance.PushAsync(popup, true);
                }
            });

            // The handle is created at once, before the popup is pushed, and is tied to the same
            // token.
            return popup.Enable(cancellationTokenSource.Token);
        }
    }
}
