/*
 * Confirms a loyalty card from the previous onboarding step by asking for its postal code. Each
 * time the page appears it styles the status bar and records a page view, and on the first
 * appearance it installs a fresh postal code view model. The next button validates that view
 * model, then looks the card up by its number and the entered code. A failed lookup shows an error
 * popup, and a successful one opens the profile form with the card and code. Both button handlers
 * run inside the page's exception and lock helpers.
 */
using JalbeRa.Enums;
using JalbeRa.Services;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Resources;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources.Texts;

namespace Rentatix.Pages.OnBoardingPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZipCodePage
    {
        /// <summary>
        /// Xamarin shares this default instance across every page that has not set its own value,
        /// so OnCustomAppearing replaces it per page.
        /// </summary>
        public static readonly BindableProperty LoyaltyPostalCodeViewModelProperty =
            BindableProperty.Create(nameof(LoyaltyPostalCodeViewModel),
                                    typeof(LoyaltyPostalCodeViewModel),
                                    typeof(ZipCodePage),
                                    new LoyaltyPostalCodeViewModel());

        /// <summary>
        /// Its CardNumber is sent with the postal code in the lookup, and the same object is passed
        /// on to ProfilFormPage.
        /// </summary>
        private readonly LoyaltyCardInfoViewModel _cardInfo;

        /// <summary>
        /// Both services are resolved from DependencyService on each access rather than stored.
        /// </summary>
        private static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();
        private static IGetCardByNumber _getCardByNumber => DependencyService.Get<IGetCardByNumber>();
        
        public ZipCodePage(LoyaltyCardInfoViewModel cardInfo)
        {
            InitializeComponent();

            _cardInfo = cardInfo;
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                 {
                     await _systemBarsService.TryMakeStatusBarOpaqueAsync(StaticResource.PrimaryMainColor,
                                                                          StatusBarTextStyleEnum.Dark,
                                                                          StaticResource.BackgroundPaper);
                     // The null-conditional call skips tracking when no tracking service is
                     // present.
                     _trackingService?.Track(new PageViewTrackingModel(GetType(),
                                                                      "app/onboarding/card-validation",
                                                                      "loyalty onboarding"));

                     // Later appearances keep the existing view model and whatever code it already
                     // holds.
                     if(_firstTimeForInstance)
                        LoyaltyPostalCodeViewModel = new LoyaltyPostalCodeViewModel();
                 });
            });
        }

        #region Properties
        public LoyaltyPostalCodeViewModel LoyaltyPostalCodeViewModel
        {
            get { return (LoyaltyPostalCodeViewModel)GetValue(LoyaltyPostalCodeViewModelProperty); }
            set { SetValue(LoyaltyPostalCodeViewModelProperty, value); }
        }
        #endregion

        protected async void NextButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Any sender that is not a Button ends the handler without validating or
                    // navigating.
                    if (sender is Button)
                    {
                        // A false result ends the handler with no lookup and no navigation.
                        var result = await LoyaltyPostalCodeViewModel.ValidateAsync(false, true);

                        if (result)
                        {
                            var loyaltyCardResult = await _getCardByNumber.ExecuteAsync(_cardInfo.CardNumber, LoyaltyPostalCodeViewModel.PostalCode, GetType(), _cancellationToken);

                            // Every lookup error produces the same message, which says the postal
                            // code is not associated with the card, whatever the actual cause.
                            if (loyaltyCardResult.HasErrors)
                            {
                                var genericErrorPopup = new GenericErrorPopup(new List<ErrorViewModel> { new ErrorViewModel { ErrorMessage = MELLARIXTextResource.ErrorMessage_PostalCodeNotAssociated } });
                                await JalbeRa.Controls.Popups.Services.Implementations.PopupNavigation.Instance.PushAsync(genericErrorPopup, true);
                            }
                            else
                            {
                                // Navigation happens only after the lookup succeeds, so the
                                // profile form never receives a code that failed it.
                                await Navigation.PushAsync(new ProfilFormPage(_cardInfo, true, LoyaltyPostalCodeViewModel.PostalCode));
                            }
                        }
                    }
                });
            });
        }

        /// <summary>
        /// Goes back one page so the user can re-enter earlier details.
        /// </summary>
        private async void BackButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    //Below code mean "the user pressed back button and is trying to come back to the previous page to re enter his informations".
                    await Navigation.PopAsync();
                });
            });
        }
    }
}
