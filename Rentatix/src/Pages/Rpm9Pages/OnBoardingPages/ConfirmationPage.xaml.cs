/*
 * Shows the confirmation step that closes the loyalty onboarding flow. When the page appears, it
 * makes the status bar opaque in the primary color and records a page view. Its two buttons leave
 * the flow, either to MasterPage or to MasterPage showing the loyalty view. Each handler runs
 * inside the base class's HandleExceptionAsync wrapper.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Services;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using Rentatix.Views.AccountViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.Rpm9Pages.OnBoardingPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmationPage
    {
        #region -- Private properties --

        /// <summary>
        /// The service is fetched from DependencyService on every access and is not cached. It is
        /// used below with no null check.
        /// </summary>
        private static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        #endregion

        #region -- Constructors --

        public ConfirmationPage()
        {
            InitializeComponent();
        }
        
        #endregion

        #region -- Overriden methods --

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                // The status bar is styled first, and then the page view is tracked. The
                // null-conditional call skips tracking if _trackingService is null.
                await UseLoadingAsync(async () =>
                {
                    // Status bar style
                    await _systemBarsService.TryMakeStatusBarOpaqueAsync(StaticResource.Rpm9PrimaryMainColor,
                                                                         JalbeRa.Enums.StatusBarTextStyleEnum.Light,
                                                                         StaticResource.Rpm9PrimaryMainColor);

                    // Track
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/onboarding/adhesion-success", "loyalty onboarding"));
                });
            });
        }

        #endregion

        #region -- Public Helpers --

        /// <summary>
        /// The handler is async void because event handlers need that signature. The navigation
        /// runs inside UseLockAsync, which sits inside HandleExceptionAsync.
        /// </summary>
        protected async void HomePage_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                    await App.NavigateToPageAsync<MasterPage>()
                );
            });

        /// <summary>
        /// Each click builds a new LoyaltyView instance and passes it to App for display within
        /// MasterPage.
        /// </summary>
        protected async void MyLoyaltyView_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                    await App.NavigateToViewFromPageAsync<MasterPage>(new LoyaltyView())
                );
            });

        #endregion
    }
}
