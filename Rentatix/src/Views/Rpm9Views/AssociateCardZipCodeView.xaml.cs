/*
 * Collects a postal code to verify a loyalty card before linking it, then either shows an error
 * popup or moves on to the card form. On appearing, it records a page view and, on this instance's
 * first appearance, starts a fresh postal-code model. When the button is pressed, it validates the
 * model and then looks up the card using the held card number and the entered code. The result
 * decides the next step.
 */
namespace Rentatix.Views.Rpm9Views
{
	using JalbeRa.Controls;
	using JalbeRa.Controls.Popups.Services.Implementations;
	using MELLARIX.Views.RefillViews;
	using Rentatix.Application.UseCases.Loyalty;
	using Rentatix.Application.ViewModels;
	using Rentatix.Application.ViewModels.Loyalty;
	using Rentatix.Components.Garronor;
	using Rentatix.Definitions.Models.Tracking;
	using Rentatix.Resources;
	using Rentatix.Resources.Texts;
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AssociateCardZipCodeView : CustomContentView
	{
		public static readonly BindableProperty LoyaltyPostalCodeViewModelProperty =
			BindableProperty.Create(
				propertyName: nameof(LoyaltyPostalCodeViewModel),
				returnType: typeof(LoyaltyPostalCodeViewModel),
				declaringType: typeof(AssociateCardZipCodeView),
				defaultValue: new LoyaltyPostalCodeViewModel());

		/// <summary>
		/// Supplied by the caller. Its CardNumber is sent with the postal code, and the whole
		/// object is passed on to the form view.
		/// </summary>
		private readonly LoyaltyCardInfoViewModel _cardInfo;

		public AssociateCardZipCodeView(LoyaltyCardInfoViewModel cardInfo)
		{
			InitializeComponent();
			_cardInfo = cardInfo;
		}

		/// <summary>
		/// Resolved from DependencyService on every access rather than stored.
		/// </summary>
		private static IGetCardByNumber _getCardByNumber => DependencyService.Get<IGetCardByNumber>();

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
					_trackingService?.Track(new PageViewTrackingModel(GetType(), "app/loyalty/card/linking-validation", "loyalty"));
					// Later appearances of the same instance keep whatever postal code was already
					// entered.
					if (_firstTimeForInstance)
					{
						LoyaltyPostalCodeViewModel = new LoyaltyPostalCodeViewModel();
					}

					return Task.CompletedTask;
				});
			});
		}

		protected async void NextButton_Clicked(object sender, EventArgs e) => await HandleExceptionAsync(async () =>
		{
			await UseLockAsync(async () =>
			{
				if (sender is Button)
				{
					// If validation fails, no lookup runs and the user stays on this view.
					if (await LoyaltyPostalCodeViewModel.ValidateAsync(checkOnly: false, enableAutovalidation: true))
					{
						var validatedCard = await _getCardByNumber.ExecuteAsync(_cardInfo.CardNumber, LoyaltyPostalCodeViewModel.PostalCode, GetType(), _cancellationToken);

						// Any lookup error shows the same postal-code-not-associated message.
						if (validatedCard.HasErrors)
						{
							var errorPopup = new GenericErrorPopup(new List<ErrorViewModel>
							{
							new ErrorViewModel
							{
								ErrorMessage = MELLARIXTextResource.ErrorMessage_PostalCodeNotAssociated
							}
							});

							await PopupNavigation.Instance.PushAsync(errorPopup);
						}
						else
						{
							await InnerNavigation.PushAsync(new AssociateCardFormView(_cardInfo, confirmDetails: true, LoyaltyPostalCodeViewModel.PostalCode));
						}
					}
				}
			});
		});
	}
}
