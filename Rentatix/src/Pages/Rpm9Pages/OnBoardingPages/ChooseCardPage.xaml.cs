/*
 * Offers the onboarding choices for a loyalty card: enter an existing card number, start a new
 * card through the profile form, or skip to the main page. On appearing, it styles the status bar
 * and records a page view inside UseLoadingAsync. Each button handler runs its navigation inside
 * UseLockAsync, and every handler is wrapped by HandleExceptionAsync. Where the back button goes
 * depends on a flag fixed at construction.
 */
using JalbeRa.Controls;
using JalbeRa.Enums;
using JalbeRa.Services;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using System;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.Rpm9Pages.OnBoardingPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChooseCardPage : CustomContentPage
    {
        /// <summary>
        /// Expression-bodied, so DependencyService is queried again on every access rather than
        /// cached in a field.
        /// </summary>
        private static ISystemBarsService _systemBarsService => Xamarin.Forms.DependencyService.Get<ISystemBarsService>();
        /// <summary>
        /// Set only by the constructor and read only by the back handler to pick its target.
        /// </summary>
        private bool _backToLandingPage;

        public ChooseCardPage(bool backToLandingPage = false)
        {
            InitializeComponent();
            _backToLandingPage = backToLandingPage;
        }

        protected async override Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    await _systemBarsService.TryMakeStatusBarOpaqueAsync(primaryColor: StaticResource.Rpm9PrimaryMainColor, textStyle: StatusBarTextStyleEnum.Black, backgroundColor: StaticResource.Rpm9BackgroundGreyColor);

                    // The null-conditional skips tracking when no tracking service is set, while
                    // the status bar styling above still runs.
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), @"app/onboarding/card-linking-options", @"loyalty onboarding"));
                });
            });
        }

        protected async void BackButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // When true, back opens a new LandingPage through
                    // App.NavigateToViewFromPageAsync<MasterPage> instead of popping this page off
                    // the navigation stack.
                    if (_backToLandingPage)
                    {
                        await App.NavigateToViewFromPageAsync<MasterPage>(new LandingPage());
                    }
                    else
                    {
                        await Navigation.PopAsync();
                    }
                });
            });
        }

        protected async void LinkCardButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await Navigation.PushAsync(new CardNumberPage());
                });
            });
        }

        protected async void AddCardButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Setup ProfilFormPage
                    await Navigation.PushAsync(new ProfilFormPage(new LoyaltyCardInfoViewModel(), false, string.Empty));
                });
            });
        }

        protected async void RegisterLater_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Skips card setup by going to MasterPage; no page is pushed onto this page's
                    // stack.
                    await App.NavigateToPageAsync<MasterPage>();
                });
            });
        }
    }
}
