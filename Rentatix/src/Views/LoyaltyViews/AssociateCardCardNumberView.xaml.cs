/*
 * Lets the user enter a loyalty card number to start linking a card. Appearing records a page view
 * and a link-intent event. Pressing Next checks the form and looks the card up by number, then
 * shows the lookup errors in a popup or pushes the postal-code step or the card form, as the
 * returned next step decides.
 */
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels.Loyalty;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.LoyaltyViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AssociateCardCardNumberView
	{
		/// <summary>
		/// Expression-bodied, so the service is fetched from DependencyService on every access
		/// rather than stored.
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
					_trackingService?.Track(new Definitions.Models.Tracking.PageViewTrackingModel(GetType(), "app/loyalty/card/linking-number", "loyalty"));
					_trackingService?.Track(new Definitions.Models.Tracking.ActionTrackingModel(this.GetType(), "card_link_intent", null));
				});
			});

			// Tracking runs synchronously, so an already completed task is returned.
			return Task.CompletedTask;
		}

		public override bool OnBackButtonPressed()
		{
			return base.OnBackButtonPressed();
		}

		protected async void NextButton_Clicked(object sender, EventArgs e)
		{
			await HandleExceptionAsync(async () => await UseLockAsync(async () =>
			{
				if (sender is Button)
				{
					// A failed check does nothing, since errors are not shown here.
					if (await LinkCardNumberForm.LoyaltyCardNumberFormViewModel.ValidateAsync(showErrors: false, skipCardValidation: true))
					{
						LoyaltyCardInfoViewModel card = await _getCardByNumber.ExecuteAsync(
							LinkCardNumberForm.LoyaltyCardNumberFormViewModel.CardNumber,
							string.Empty,
							currentPage: this.GetType(),
							cancellationToken: _cancellationToken);

						if (card.HasErrors)
						{
							await JalbeRa.Controls.Popups.Services.Implementations.PopupNavigation.Instance.PushAsync(new MELLARIX.Views.RefillViews.GenericErrorPopup(card.Errors), true);
						}
						else if (card.Metadata.NextStep.Rel == "ValidatePostalCode")
						{
							// Reached only when the lookup has no errors and its next-step
							// relation is exactly "ValidatePostalCode"; any other relation opens
							// the card form.
							await InnerNavigation.PushAsync(new AssociateCardZipCodeView(card));
						}
						else
						{
							await InnerNavigation.PushAsync(new AssociateCardFormView(card, true, ""));
						}
					}
				}
			}));
		}
	}
}
