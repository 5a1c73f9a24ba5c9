/*
 * Lists the member's loyalty cards and lets the member act on each one. The constructor builds the
 * layout in code, with an empty card stack between the texts and the link button. Every appearance
 * fetches cards and points and rebuilds that stack, one CardManagementContent per card. Declaring
 * a card lost or stolen deactivates it and reruns the same load, so the list shows the new state.
 * Linking a card opens a popup, and showing a card pushes a full-screen page.
 */
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Components.Garronor;
using Rentatix.Components.Popup.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Pages;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Views.AccountViews
{
    /// <summary>
    /// The member's cards, one CardManagementContent each (number, activation date, declaring it
    /// lost or stolen, showing it full screen), and linking or adding a card.
    /// </summary>
    public class ParentCardsView : CustomContentView
    {
        private static IGetMemberCardsAndPoints _getMemberCardsAndPoints => DependencyService.Get<IGetMemberCardsAndPoints>();
        private static IDeactivateMemberCard _deactivateMemberCard => DependencyService.Get<IDeactivateMemberCard>();

        /// <summary>
        /// This stack holds only card views. LoadAsync clears it before each fill, so repeated
        /// appearances don't add duplicates.
        /// </summary>
        private readonly StackLayout _cardsLayout = new StackLayout { Spacing = 16 };

        public ParentCardsView()
        {
            BackgroundColor = StaticResource.Rpm9BackgroundGreyColor;

            var linkCardButton = new CustomButton
            {
                AutomationId = "LinkCardButton",
                Style = StaticStyle.Rpm9MediumContainedButton,
                Text = MELLARIXTextResource.CardManagementDefaultView_LinkCard
            };
            linkCardButton.Clicked += async (s, e) => await HandleExceptionAsync(() => UseLockAsync(() =>
                PopupNavigation.Instance.PushAsync(new ReplaceOrLinkCardPopup(MELLARIXTextResource.ReplaceOrLinkCardPopup_LinkCardTitle))));

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(16, 20, 16, 92),
                    Spacing = 24,
                    Children =
                    {
                        new Label { Style = StaticStyle.Rpm9FonctionnelHeadingMediumLabel, Text = MELLARIXTextResource.CardManagementPage_Title },
                        new Label { Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel, Text = MELLARIXTextResource.CardManagementPage_Description },
                        _cardsLayout,
                        linkCardButton
                    }
                }
            };
        }

        protected override async Task OnCustomAppearing()
        {
            _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/loyalty/cards", "loyalty"));
            // There is no first-time check here, so the cards are fetched and rebuilt on every
            // appearance.
            await UseLoadingAsync(LoadAsync);
        }

        private async Task LoadAsync()
        {
            var membership = await _getMemberCardsAndPoints.ExecuteAsync(_cancellationToken);

            // The stack is cleared only after the fetch, so if the fetch throws, the previous
            // cards stay on screen. An empty Cards collection leaves the stack empty.
            _cardsLayout.Children.Clear();
            foreach (var card in membership.Cards)
                _cardsLayout.Children.Add(CreateCardView(card));
        }

        private View CreateCardView(LoyaltyCardViewModel card)
        {
            var cardContent = new CardManagementContent { LoyaltyCardViewModel = card };
            // The content's frame binds to the content's BindingContext, which is the content itself.
            cardContent.BindingContext = cardContent;
            cardContent.LostOrStoleCardClicked += async (s, e) => await HandleExceptionAsync(() => UseLockAsync(async () =>
            {
                // Each handler captures its own card, so the number sent is that of the card whose
                // button was tapped. Reloading afterwards replaces every card view, this one
                // included.
                await _deactivateMemberCard.ExecuteAsync(GetType(), card.CardNumber, true, _cancellationToken);
                await LoadAsync();
            }));
            cardContent.ShowCardButtonClicked += async (s, e) => await HandleExceptionAsync(() => UseLockAsync(() =>
                App.Current.MainPage.Navigation.PushAsync(new FullScreenCardPage(0))));
            return cardContent;
        }
    }
}
