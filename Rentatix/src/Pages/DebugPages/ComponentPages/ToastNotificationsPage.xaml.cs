/*
 * Debug page that lets a tester trigger each toast type offered by the registered
 * IToastNotificationService, with and without an icon, plus a timed activity indicator. Each
 * button handler forwards to one shared helper per toast type, passing true or false for the icon.
 * Every service call runs inside UseLockAsync, which itself runs inside HandleExceptionAsync, both
 * from the base page.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Definitions;
using Rentatix.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToastNotificationsPage : BaseComponentPage
    {
        #region Protected static properties
        /// <summary>
        /// Expression-bodied, so every access calls DependencyService.Get again rather than keeping
        /// the service in a field.
        /// </summary>
        protected static IToastNotificationService _toastNotificationService =>
            DependencyService.Get<IToastNotificationService>();
        #endregion

        public ToastNotificationsPage()
        {
            InitializeComponent();
        }

        #region Private methods
        /// <summary>
        /// Shared by both success buttons; hasIcon is passed unchanged to the service together with
        /// a fixed message and the value 2000, and the warning, error and info helpers below follow
        /// the same pattern.
        /// </summary>
        private async Task ShowSuccessToast(bool hasIcon)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await _toastNotificationService.ShowSuccessAsync("A simple success notification", hasIcon, 2000);
                });
            });
        }

        private async Task ShowWarningToast(bool hasIcon)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await _toastNotificationService.ShowWarningAsync("A simple warning notification", hasIcon, 2000);
                });
            });
        }

        private async Task ShowErrorToast(bool hasIcon)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await _toastNotificationService.ShowErrorAsync("A simple error notification", hasIcon, 2000);
                });
            });
        }

        private async Task ShowInfoToast(bool hasIcon)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await _toastNotificationService.ShowInfoAsync("A simple information notification", hasIcon, 2000);
                });
            });
        }
        #endregion

        #region Events
        /// <summary>
        /// Handlers without Icon in their name pass false and the Icon variants pass true; they are
        /// async void because the Clicked event signature requires a void return.
        /// </summary>
        private async void ShowSuccessToastButton_Clicked(object sender, EventArgs e)
        {
            await ShowSuccessToast(false);
        }

        private async void ShowWarningToastButton_Clicked(object sender, EventArgs e)
        {
            await ShowWarningToast(false);
        }

        private async void ShowErrorToastButton_Clicked(object sender, EventArgs e)
        {
            await ShowErrorToast(false);
        }

        private async void ShowInfoToastButton_Clicked(object sender, EventArgs e)
        {
            await ShowInfoToast(false);
        }

        private async void ShowSuccessToastIconButton_Clicked(object sender, EventArgs e)
        {
            await ShowSuccessToast(true);
        }

        private async void ShowWarningToastIconButton_Clicked(object sender, EventArgs e)
        {
            await ShowWarningToast(true);
        }

        private async void ShowErrorToastIconButton_Clicked(object sender, EventArgs e)
        {
            await ShowErrorToast(true);
        }

        private async void ShowInfoToastIconButton_Clicked(object sender, EventArgs e)
        {
            await ShowInfoToast(true);
        }

        private async void ShowActivityIndicatorButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // The source goes to the service along with the indicator; if it is cancelled,
                    // Task.Delay throws instead of waiting the full 3000 ms, and that exception
                    // rises to HandleExceptionAsync.
                    CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

                    // The using block disposes the indicator handle as soon as the delay ends,
                    // whether it completes or throws, so the indicator lives only as long as the
                    // wait.
                    using (DisposeHandle indicator = _toastNotificationService.ShowActivityIndicator("Upload in progress", cancellationTokenSource))
                        await Task.Delay(3000, cancellationTokenSource.Token);
                });
            });
        }
        #endregion
    }
}
