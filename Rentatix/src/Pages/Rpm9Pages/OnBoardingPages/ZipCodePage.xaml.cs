/*
 * Onboarding page that asks for a postal code to confirm a loyalty card chosen on an earlier page.
 * On appearing it styles the status bar, records a page view and, on the first appearance of this
 * instance only, gives the bound postal-code view model a fresh instance. The Next handler
 * validates that model, looks the card up by its stored number plus the entered postal code, and
 * either opens the profile form or shows an error popup. Both button handlers run inside
 * HandleExceptionAsync and UseLockAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;
using Rentatix.Views.Rpm9Views;
using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Definitions.Models;
using JalbeRa.Enums;
using JalbeRa.Services;
using Rentatix.Definitions.Models.Tracking;

namespace Rentatix.Pages.Rpm9Pages.OnBoardingPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZipCodePage
    {
        /// <summary>
        /// Card handed in by the caller; its CardNumber drives the lookup, and this same object,
        /// not the lookup result, is passed on to ProfilFormPage.
        /// </summary>
        private readonly LoyaltyCardInfoViewModel _cardInfo;

        /// <summary>
        /// Backing store for the view model that the page's XAML binds to; the default instance
        /// here is replaced on first appearance.
        /// </summary>
        public static readonly BindableProperty LoyaltyPostalCodeViewModelProperty =
            BindableProperty.Create(nameof(LoyaltyPostalCodeViewModel), typeof(LoyaltyPostalCodeViewModel),
                typeof(AssociateCardZipCodeView), new LoyaltyPostalCodeViewModel());

        public LoyaltyPostalCodeViewModel LoyaltyPostalCodeViewModel
        {
            get => (LoyaltyPostalCodeViewModel) GetValue(LoyaltyPostalCodeViewModelProperty);
            set => SetValue(LoyaltyPostalCodeViewModelProperty, value);
        }

        /// <summary>
        /// Resolved from DependencyService on every access rather than cached in a field.
        /// </summary>
        private static ISystemBarsService _systemBarsService =>
            DependencyService.Get<ISystemBarsService>();

        /// <summary>
        /// Same per-access resolution as the system bars service above.
        /// </summary>
        private static IGetCardByNumber _getCardByNumber
            => DependencyService.Get<IGetCardByNumber>();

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
                    await _systemBarsService.TryMakeStatusBarOpaqueAsync(StaticResource.Rpm9PrimaryMainColor,
                        StatusBarTextStyleEnum.Dark, StaticResource.BackgroundPaper);
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/onboarding/card-validation", "loyalty onboarding"));

                    // Later appearances, such as returning from the profile form, keep the postal
                    // code already entered.
                    if (_firstTimeForInstance)
                        LoyaltyPostalCodeViewModel = new LoyaltyPostalCodeViewModel();
                });
            });
        }

        protected async void NextButton_Clicked(object sender, System.EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Nothing happens unless the sender is a Button and validation passes.
                    if (sender is Button button
                                        && await LoyaltyPostalCodeViewModel.ValidateAsync(false, true)
                                        )
                    {
                        // Only HasErrors is read from this result.
                        LoyaltyCardInfoViewModel cardInfo = await _getCardByNumber.ExecuteAsync(_cardInfo.CardNumber,
                            LoyaltyPostalCodeViewModel.PostalCode, GetType(), _cancellationToken);

                        if (!cardInfo.HasErrors)
                        {
                            // Besides the original card, passes true and the entered postal code
                            // to the profile form.
                            await Navigation.PushAsync(new ProfilFormPage(_cardInfo, true, LoyaltyPostalCodeViewModel.PostalCode));
                        }
                        else
                        {
                            // The popup shows a single message saying the postal code is not
                            // associated with the card.
                            MELLARIX.Views.RefillViews.GenericErrorPopup errorPopup = new MELLARIX.Views.RefillViews.GenericErrorPopup(
                                new System.Collections.Generic.List<Rentatix.Application.ViewModels.ErrorViewModel>{
                                    new Rentatix.Application.ViewModels.ErrorViewModel(){ ErrorMessage = MELLARIXTextResource.ErrorMessage_PostalCodeNotAssociated }
                                });
                            await PopupNavigation.Instance.PushAsync(errorPopup, true);
                        }
                    }
                });
            });
        }

        private async void BackButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Pops just this page, going back to the previous onboarding step.
                    await Navigation.PopAsync();
                });
            });
        }
    }
}
