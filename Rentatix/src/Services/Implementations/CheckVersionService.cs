/*
 * Decides whether the app may go on past a version check, returning true only when the check
 * reports it up to date. Without internet access it navigates to the sign-in page instead. For an
 * available or required update, or a failed check, it shows a popup on the main thread and returns
 * false. The popups' later and retry buttons then raise CheckVersionSkipped or CheckVersionRetry,
 * carrying the caller that was passed in, so that caller can react.
 */
using Rentatix.Application.UseCases.Version;
using Xamarin.Forms;
using Rentatix.Application.ViewModels.AppManagement;
using Rentatix.Definitions.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Services.Implementations
{
    public class CheckVersionService : ICheckVersionService
    {
        /// <summary>
        /// Each of these resolves through DependencyService on every access rather than being kept
        /// in a field.
        /// </summary>
        static ICheckVersion _checkVersion => DependencyService.Get<ICheckVersion>();
        static JalbeRa.Services.IThreadService _threadService => DependencyService.Get<JalbeRa.Services.IThreadService>();
        static JalbeRa.Services.IXamarijalbeRaConnectivityService _connectivityService => DependencyService.Get<JalbeRa.Services.IXamarijalbeRaConnectivityService>();

        public event EventHandler<CheckVersionEventArgs> CheckVersionRetry;
        public event EventHandler<CheckVersionEventArgs> CheckVersionSkipped;

        public async Task<bool> CheckVersionAsync(object caller, CancellationToken cancellationToken = default)
        {
            // Any access level short of full internet, such as constrained or local only, is
            // treated as offline.
            if(_connectivityService.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
            {
                await App.NavigateToPageAsync<Pages.SignInPages.SignInPage>();
                return false;
            }

            var checkVersionResult = await _checkVersion.ExecuteAsync(cancellationToken);
            switch (checkVersionResult.VersionState)
            {
                case VersionStateEnum.UpToDate:
                    return true;

                case VersionStateEnum.Obsolete:
                case VersionStateEnum.Update:
                    // The false result does not wait for the user's choice; that choice arrives
                    // later through CheckVersionSkipped.
                    await _threadService.InvokeOnMainThreadAsync(async () =>
                    {
                        var updateAvailablePopup = new ReusableViews.UpdateAvailablePopup(checkVersionResult.Message, checkVersionResult.VersionState);
                        updateAvailablePopup.LaterButtonClicked += CreateLaterHandler(caller);
                        await JalbeRa.Controls.Popups.Services.Implementations.PopupNavigation.Instance.PushAsync(updateAvailablePopup, true);
                    });
                    return false;

                case VersionStateEnum.Failure:
                // Any state not listed above is handled like a failure and offers a retry.
                default:
                    await _threadService.InvokeOnMainThreadAsync(async () =>
                    {
                        var checkVersionFailedPopup = new ReusableViews.CheckVersion.CheckVersionFailedPopup(checkVersionResult);
                        checkVersionFailedPopup.RetryButtonClicked += CreateRetryHandler(caller);
                        await JalbeRa.Controls.Popups.Services.Implementations.PopupNavigation.Instance.PushAsync(checkVersionFailedPopup, true);
                    });
                    return false;
            }
        }

        /// <summary>
        /// Each call builds a new closure over its caller, so every popup reports the caller of its
        /// own check.
        /// </summary>
        EventHandler CreateRetryHandler(object caller) => (sender, args) => CheckVersionRetry?.Invoke(this, new CheckVersionEventArgs(caller));

        EventHandler CreateLaterHandler(object caller) => (sender, args) => CheckVersionSkipped?.Invoke(this, new CheckVersionEventArgs(caller));
    }
}
