/*
 * Asks for a postal code for a loyalty card whose number arrives through the constructor, and
 * checks the pair before going on. On appearing, it records a page view and, the first time only,
 * gives the view a fresh postal code model. The Next button validates that model and looks the
 * card up by number and code. It then either shows an error popup or opens AssociateCardFormView
 * with the same card info and code.
 */
using JalbeRa;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources.Texts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.LoyaltyViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssociateCardZipCodeView : JalbeRa.Controls.CustomContentView
    {
        /// <summary>
        /// The default value is one instance, built when the property is registered and shared by
        /// every view that hasn't set its own; the first-time assignment in OnCustomAppearing gives
        /// each view its own model.
        /// </summary>
        public static readonly BindableProperty LoyaltyPostalCodeViewModelProperty = BindableProperty.Create(
        propertyName: nameof(LoyaltyPostalCodeViewModel),
        returnType: typeof(LoyaltyPostalCodeViewModel),
        declaringType: typeof(AssociateCardZipCodeView),
        defaultBindingMode: BindingMode.OneWay,
        validateValue: null,
        propertyChanged: null,
        defaultValue: new LoyaltyPostalCodeViewModel(),
        propertyChanging: null,
        coerceValue: null,
        defaultValueCreator: null);

        private readonly LoyaltyCardInfoViewModel _cardInfo;

        /// <summary>
        /// Resolved from DependencyService on each access; GlobalInstance returns the shared
        /// registered instance rather than a new one per call.
        /// </summary>
        private static IGetCardByNumber _getCardByNumber => DependencyService.Get<IGetCardByNumber>(DependencyFetchTarget.GlobalInstance);

        public AssociateCardZipCodeView(LoyaltyCardInfoViewModel cardInfo)
        {
            InitializeComponent();

            _cardInfo = cardInfo;
        }

        public LoyaltyPostalCodeViewModel LoyaltyPostalCodeViewModel
        {
            get => (LoyaltyPostalCodeViewModel)GetValue(LoyaltyPostalCodeViewModelProperty);
            set => SetValue(LoyaltyPostalCodeViewModelProperty, value);
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(() =>
                {
                    // When no tracking service is set, the page view is not recorded and appearing
                    // goes on.
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/loyalty/card/linking-validation", "loyalty"));

                    if (_firstTimeForInstance)
                    {
                        LoyaltyPostalCodeViewModel = new LoyaltyPostalCodeViewModel();
                    }

                    return Task.CompletedTask;
                });
            });
        }

        protected async void NextButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Only a Button sender goes on; any other sender leaves the click with no
                    // effect.
                    if (sender is Button)
                    {
                        if (await LoyaltyPostalCodeViewModel.ValidateAsync(forceValidation: false, validateRequired: true))
                        {
                            // The result is only checked for HasErrors; the next view gets the
                            // original _cardInfo, not this returned model.
                            LoyaltyCardInfoViewModel loyaltyCardInfoViewModel = await _getCardByNumber.ExecuteAsync(_cardInfo.CardNumber, LoyaltyPostalCodeViewModel.PostalCode, GetType(), _cancellationToken);

                            // Every lookup error is shown as one postal-code-not-associated
                            // message, whatever the lookup reported.
                            if (loyaltyCardInfoViewModel.HasErrors)
                            {
                                GenericErrorPopup popup = new GenericErrorPopup(new List<ErrorViewModel>()
                                            {
                                                new ErrorViewModel()
                                                {
                                                    ErrorMessage = MELLARIXTextResource.ErrorMessage_PostalCodeNotAssociated
                                                }
                                            });
                                await JalbeRa.Controls.Popups.Services.Implementations.PopupNavigation.Instance.PushAsync(popup, true);
                            }
                            else
                            {
                                // The entered code and validateZipCode: true go to the form, so it
                                // receives the code that just matched the card.
                                await InnerNavigation.PushAsync(new AssociateCardFormView(_cardInfo, validateZipCode: true, LoyaltyPostalCodeViewModel.PostalCode));
                            }
                        }
                    }
                });
            });
        }
    }
}
