/*
 * Collects a loyalty card number, checks it, and routes the user to the next linking step. On
 * appearing it records a page view and a link-intent action. The next button validates the form,
 * looks the card up through the registered IGetCardByNumber service, and then shows an error popup
 * or pushes the next view chosen by the returned next-step relation. Both handlers run their work
 * inside the base class's HandleException and UseLock helpers or their async forms.
 */
using JalbeRa;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Tracking;
using MELLARIX.Views.RefillViews;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.Rpm9Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssociateCardCardNumberView : CustomContentView
    {
        /// <summary>
        /// Expression-bodied, so the service is fetched from DependencyService again on every
        /// access rather than stored.
        /// </summary>
        private static IGetCardByNumber _getCardByNumber => DependencyService.Get<IGetCardByNumber>();

        public AssociateCardCardNumberView()
        {
            InitializeComponent();
        }

        protected override Task OnCustomAppearing()
        {
            HandleException(() =>
            {
                UseLock(() =>
                {
                    // The null-conditional calls mean both tracking events are skipped when no
                    // tracking service is set.
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/loyalty/card/linking-number", "loyalty"));
                    _trackingService?.Track(new ActionTrackingModel(GetType(), "card_link_intent"));
                });
            });
            return Task.CompletedTask;
        }

        public override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        protected async void NextButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Only a Button sender proceeds; any other sender makes the click do nothing.
                    if (sender is Button)
                    {
                        //First step - Form validation
                        if (await LinkCardNumberForm.LoyaltyCardNumberFormViewModel.ValidateAsync(checkOnly: false, enableAutovalidation: true))
                        {
                            //Second step - Basic verification of the card
                            LoyaltyCardInfoViewModel loyaltyCardInfoViewModel = await _getCardByNumber.ExecuteAsync(LinkCardNumberForm.LoyaltyCardNumberFormViewModel.CardNumber, string.Empty, GetType(), _cancellationToken);

                            // On lookup errors the user stays on this view and only the popup is
                            // shown.
                            if (loyaltyCardInfoViewModel.HasErrors)
                            {
                                await PopupNavigation.Instance.PushAsync(new GenericErrorPopup(loyaltyCardInfoViewModel.Errors));
                            }
                            else
                            {
                                // An exact string match on the relation; any other value falls
                                // through to the card form view.
                                if (loyaltyCardInfoViewModel.Metadata.NextStep.Rel == "ValidatePostalCode")
                                {
                                    await InnerNavigation.PushAsync(new AssociateCardZipCodeView(loyaltyCardInfoViewModel));
                                }
                                else
                                {
                                    await InnerNavigation.PushAsync(new AssociateCardFormView(loyaltyCardInfoViewModel, true, ""));
                                }
                            }
                        }
                    }
                });
            });
        }
    }
}
