/*
 * Start-up page that prepares the app and then sends the user to the right first screen. Each time
 * it appears it checks the device, applies stored environment and feature toggles, loads the user
 * cache and asks the version service whether to proceed. Only when that check allows it does
 * LoginUser sign in a remembered user or open the sign-in page. If the check stops the flow, the
 * version service's Retry and Skipped events resume it later. The handlers for those events are
 * attached in the constructor and detached when the page disappears.
 */
using JalbeRa.Controls;
using Rentatix.Application.Caches;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.UseCases.QA;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Pages.Rpm9Pages.OnBoardingPages;
using Rentatix.Pages.SignInPages;
using Rentatix.Resources;
using Rentatix.Services;
using Rentatix.Services.Events;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingPage : CustomContentPage {
        /// <summary>
        /// Set to the task that OnCustomAppearing returns, so the running start-up work stays
        /// reachable after the call.
        /// </summary>
        public Task LoadingTask;

        /// <summary>
        /// Each of these properties calls DependencyService.Get on every access rather than storing
        /// the instance.
        /// </summary>
        protected static JalbeRa.Services.IBackgroundService _backgroundService => DependencyService.Get<JalbeRa.Services.IBackgroundService>();
        protected static ILoadEnvironment _loadEnvironment => DependencyService.Get<ILoadEnvironment>();
        protected static ILoadFeatureToggles _loadFeatureToggles => DependencyService.Get<ILoadFeatureToggles>();
        protected static JalbeRa.Services.IPhoneAvailabilityService _phoneAvailabilityService => DependencyService.Get<JalbeRa.Services.IPhoneAvailabilityService>();
        protected static ISignIn _signIn => DependencyService.Get<ISignIn>();
        protected static IUserCache _userCache => DependencyService.Get<IUserCache>();
        protected static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        static IEventsService _eventsService => DependencyService.Get<IEventsService>();
        static ICheckVersionService _checkVersionService => DependencyService.Get<ICheckVersionService>();

        public LoadingPage() {
            InitializeComponent();

            // While subscribed, the service's events keep a reference to this page;
            // OnCustomDisappearing removes both handlers.
            _checkVersionService.CheckVersionRetry += CheckVersion_Retry;
            _checkVersionService.CheckVersionSkipped += CheckVersion_Skipped;
        }

        protected override Task OnCustomAppearing() {
            // The whole start-up sequence runs inside HandleExceptionAsync, so a failure in any
            // step ends the sequence there.
            return LoadingTask = base.HandleExceptionAsync(async () => {
                // Check if device is supported
                await _phoneAvailabilityService.IsDeviceSupportedAsync();

                // The environment and feature toggles a tester stored are applied before anything
                // reads the services.
                await _loadEnvironment.ExecuteAsync(_cancellationToken);
                await _loadFeatureToggles.ExecuteAsync(_cancellationToken);
                
                // The single user-cache load runs on the thread pool and is awaited, so
                // IsUserLogged and UserId are read only after it completes.
                await Task.WhenAll(new[] {
                    Task.Run(async () => await _userCache.LoadAsync()),
                });

                // The page passes itself as caller; the event handlers below use that to act only
                // on their own check. False leaves the user on this page until Retry or Skipped
                // fires.
                bool loadNext = await _checkVersionService.CheckVersionAsync(this, _cancellationToken);

                if (loadNext) {
                    await LoginUser();
                }
            });
        }

        protected override Task OnCustomDisappearing() {
            _checkVersionService.CheckVersionRetry -= CheckVersion_Retry;
            _checkVersionService.CheckVersionSkipped -= CheckVersion_Skipped;

            return Task.CompletedTask;
        }

        async Task LoginUser() {
            // A page view is tracked on every pass, including the passes resumed from the Retry
            // and Skipped events.
            _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/app-loading", "loading/welcome"));

            // Only a stored user whose sign-in returns true reaches the connected-events call and
            // the signed-in routing; every other case opens SignInPage.
            if (_userCache.IsUserLogged) {
                if (await _signIn.ExecuteAsync(GetType(), Definitions.Enums.AuthenticationType.FromTheme, _cancellationToken)) {
                    await _eventsService.ConnectedOnStart();

                    await NavigateSignedInUserAsync();
                } else {
                    await App.NavigateToPageAsync<SignInPage>();
                }
            } else {
               await App.NavigateToPageAsync<SignInPage>();
            }

            // Runs after navigation on every normal path, but is skipped if an earlier step
            // throws.
            _backgroundService.SetSingleColorBackground(StaticResource.BackgroundDefault);
        }

        /// <summary>
        /// Where a signed-in user goes, at start or right after signing in.
        /// </summary>
        internal static async Task NavigateSignedInUserAsync() {
            // When the user has neither been asked nor holds a membership, the asked flag is saved
            // for UserId before onboarding opens, so the next call goes to MasterPage.
            if (!_loyaltyCache.HasAskSubscribe && !_loyaltyCache.HasMembership) {
                await _loyaltyCache.SetHasAskSubscribe(_userCache.UserId, true);

                await App.NavigateToPageAsync<OnBoardingPage>();
            } else {
                await App.NavigateToPageAsync<MasterPage>();
            }
        }

        async void CheckVersion_Retry(object sender, CheckVersionEventArgs args) {
            // The event reaches every subscribed page, so checks started by other callers are
            // ignored.
            if(args.Caller != this) return;

            await HandleExceptionAsync(async () => {
                await UseLockAsync(async () => {
                    // Retry repeats the version check and continues to login only if it now
                    // passes.
                    bool loadNext = await _checkVersionService.CheckVersionAsync(this, _cancellationToken);

                    if (loadNext) {
                        await LoginUser();
                    }
                });
            });
        }

        async void CheckVersion_Skipped(object sender, CheckVersionEventArgs args) {
            if(args.Caller != this) return;

            await HandleExceptionAsync(async () => {
                await UseLockAsync(async () => {
                    // Skipped bypasses the version check and proceeds straight to login.
                    await LoginUser();
                });
            });
        }

    }
}
