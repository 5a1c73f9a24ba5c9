/*
 * An onboarding page that offers card-setup choices: link an existing card, open a blank profile
 * form for a new card, go back, or skip to the main page. On each appearance it sets the status
 * bar colours and records a page-view event, wrapped in the base class's exception and loading
 * helpers. Every button handler runs its navigation inside HandleExceptionAsync and then
 * UseLockAsync. The constructor flag decides whether Back rebuilds the landing page or pops the
 * navigation stack.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Services;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Components.Card;
using Rentatix.Definitions.Models.Tracking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.OnBoardingPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChooseCardPage : CustomContentPage
    {
        /// <summary>
        /// Resolved from DependencyService on every access, because this is an expression-bodied
        /// property, not a stored field.
        /// </summary>
        private static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        /// <summary>
        /// Set only in the constructor and read only by BackButton_Clicked.
        /// </summary>
        private bool _backToLandingPage;

        public ChooseCardPage(bool backToLandingPage = false)
        {
            InitializeComponent();
            _backToLandingPage = backToLandingPage;
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(RefreshWithLoadingAsync);
        }

        async Task RefreshWithLoadingAsync()
        {
            await UseLoadingAsync(RefreshStatusBar);
        }

        async Task RefreshStatusBar()
        {
            await _systemBarsService.TryMakeStatusBarOpaqueAsync(Rentatix.Resources.StaticResource.PrimaryMainColor, JalbeRa.Enums.StatusBarTextStyleEnum.Dark, Rentatix.Resources.StaticResource.BackgroundGreyColor);

            // _trackingService comes from the base class, and the null-conditional skips tracking
            // when it is null.
            _trackingService?.Track(new PageViewTrackingModel(this.GetType(), "app/onboarding/card-linking-options", "loyalty onboarding"));
        }

        protected async void BackButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // When true, Back opens MasterPage with a new LandingPage instead of popping
                    // this page.
                    if (_backToLandingPage)
                        await App.NavigateToViewFromPageAsync<MasterPage>(new LandingPage());
                    else
                        await this.Navigation.PopAsync();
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
                    // Passes a fresh LoyaltyCardInfoViewModel with edit set to false and an empty
                    // string.
                    await Navigation.PushAsync(new ProfilFormPage(new LoyaltyCardInfoViewModel(), edit: false, ""));
                });
            });
        }

        protected async void RegisterLater_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Skips card setup and goes straight to MasterPage.
                    await App.NavigateToPageAsync<MasterPage>();
                });
            });
        }
    }
}
