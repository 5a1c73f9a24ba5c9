/*
 * Lets the user enter a loyalty card number, look the card up and move to the next onboarding
 * step. The number is validated through the view model of the LinkCardNumberForm, then sent to
 * IGetCardByNumber. The result decides where the user goes: a popup for a card with errors,
 * ZipCodePage when the card's next step is "ValidatePostalCode", and otherwise ProfilFormPage in
 * linking mode. On appearing, the page sets the status bar and records a page view.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Enums;
using JalbeRa.Services;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.Rpm9Pages.OnBoardingPages
{
    /// <summary>
    /// Onboarding step of linking an existing card: the card number is checked, then the postal
    /// code step or the profile form follows.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardNumberPage
    {
        /// <summary>
        /// Expression-bodied, so every access calls DependencyService.Get again; the service is
        /// never cached in this page.
        /// </summary>
        private static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        private static IGetCardByNumber _getCardByNumber => DependencyService.Get<IGetCardByNumber>();

        public CardNumberPage()
        {
            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    await _systemBarsService.TryMakeStatusBarOpaqueAsync(StaticResource.Rpm9PrimaryMainColor,
                        StatusBarTextStyleEnum.Dark, StaticResource.BackgroundPaper);
                    // The null-conditional call records no page view, and raises nothing, when no
                    // tracking service is set.
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/onboarding/card-linking-number", "loyalty onboarding"));
                });
            });
        }

        protected async void NextButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // When validation returns false, no lookup or navigation happens and the user
                    // stays on this page to correct the number.
                    if (await LinkCardNumberForm.LoyaltyCardNumberFormViewModel.ValidateAsync(false, true))
                    {
                        // The number read here is the one just validated; the second argument is
                        // passed as an empty string.
                        LoyaltyCardInfoViewModel card = await _getCardByNumber.ExecuteAsync(LinkCardNumberForm.LoyaltyCardNumberFormViewModel.CardNumber, string.Empty, GetType(), _cancellationToken);

                        // Errors are checked first, so Metadata is read only for a card without
                        // errors. The Rel check is an exact, case-sensitive string match: any
                        // other value goes to ProfilFormPage with linkCard true and an empty
                        // postal code, so that page keeps the card's own postal code.
                        if (card.HasErrors)
                            await PopupNavigation.Instance.PushAsync(new GenericErrorPopup(card.Errors), true);
                        else if (card.Metadata.NextStep.Rel == "ValidatePostalCode")
                            await Navigation.PushAsync(new ZipCodePage(card));
                        else
                            await Navigation.PushAsync(new ProfilFormPage(card, true, string.Empty));
                    }
                });
            });
        }

        /// <summary>
        /// Back only pops this page from the navigation stack; nothing entered is saved.
        /// </summary>
        private async void BackButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await Navigation.PopAsync();
                });
            });
        }
    }
}
