using System;
using System.Threading.Tasks;
using JalbeRa;
using JalbeRa.Controls;
using JalbeRa.Services;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.Rpm9Pages.OnBoardingPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnBoardingPage : CustomContentPage
    {
        /// <summary>
        /// Expression-bodied, so DependencyService is queried again on every access rather than
        /// resolved once.
        /// </summary>
        private static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        public OnBoardingPage()
        {
            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                // The method group is handed to the loading wrapper, which runs it.
                await UseLoadingAsync(ApplyStatusBarAndTrackAsync);
            });
        }
        protected async void NotNowButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await App.NavigateToPageAsync<MasterPage>();
                });
            });
        }

        protected async void IAgreeButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Pushes onto this page's own navigation stack, leaving the onboarding page
                    // beneath the card page.
                    await Navigation.PushAsync(new ChooseCardPage(false));
                });
            });
        }

        private async Task ApplyStatusBarAndTrackAsync()
        {
            await _systemBarsService.TryMakeStatusBarOpaqueAsync
                                (
                                    StaticResource.Rpm9PrimaryMainColor,
                                    JalbeRa.Enums.StatusBarTextStyleEnum.Light, StaticResource.Rpm9PrimaryMainColor);

            // The null-conditional skips tracking when no tracking service is set; the status bar
            // call above has no such guard.
            _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/onboarding/home", "loyalty onboarding"));
        }
    }
}
