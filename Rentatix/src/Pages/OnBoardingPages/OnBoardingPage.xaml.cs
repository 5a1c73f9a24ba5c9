/*
 * Onboarding screen that, when it appears, makes the status bar opaque in the primary color with
 * dark text and records a page view, then offers two exits: going to MasterPage through
 * App.NavigateToPageAsync or pushing ChooseCardPage onto the navigation stack. The appearing work
 * runs inside UseLoadingAsync, and each button's navigation runs inside UseLockAsync, all wrapped
 * in HandleExceptionAsync.
 */
using System;
using System.Threading.Tasks;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using JalbeRa.Controls;
using JalbeRa.Definitions.Models;
using JalbeRa.Enums;
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.OnBoardingPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnBoardingPage : CustomContentPage
    {
        /// <summary>
        /// Expression-bodied, so DependencyService is queried on every access rather than once.
        /// </summary>
        static ISystemBarsService _systemBarsService
            => DependencyService.Get<ISystemBarsService>();

        public OnBoardingPage()
        {
            InitializeComponent();
        }

        protected async override Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    await _systemBarsService.TryMakeStatusBarOpaqueAsync(
                        StaticResource.PrimaryMainColor,
                        StatusBarTextStyleEnum.Dark,
                        StaticResource.PrimaryMainColor);

                    // The null-conditional call skips tracking when no tracking service is set.
                    _trackingService?.Track(new PageViewTrackingModel(
                        GetType(),
                        $"app/onboarding/home",
                        "loyalty onboarding"));
                });
            });
        }

        /// <summary>
        /// Async void because it is an event handler, so nothing awaits it and its work is wrapped
        /// in HandleExceptionAsync.
        /// </summary>
        protected async void NotNowButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                    await App.NavigateToPageAsync<MasterPage>()
                );
            });
        }

        protected async void IAgreeButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                    await Navigation.PushAsync(new ChooseCardPage(false))
                );
            });
        }
    }
}
