/*
 * A reusable Xamarin.Forms view for managing a loyalty card. Parent pages set its bindable
 * automation ids and card view model, and subscribe to its two public events. The private click
 * handlers re-raise each button click as one of those events, with this view as the sender.
 */
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Resources;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Garronor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardManagementContent : ContentView
    {
        /// <summary>
        /// Defaults to null. OneWay lets changes flow only from the binding source into this view.
        /// </summary>
        public static readonly BindableProperty ChildLoyaltyTextTipAccordionContentAutomationIdProperty = BindableProperty.Create(nameof(ChildLoyaltyTextTipAccordionContentAutomationId), typeof(string), typeof(CardManagementContent), null, BindingMode.OneWay);
        public string ChildLoyaltyTextTipAccordionContentAutomationId
        {
            get => (string)GetValue(ChildLoyaltyTextTipAccordionContentAutomationIdProperty);
            set => SetValue(ChildLoyaltyTextTipAccordionContentAutomationIdProperty, value);
        }

        public static readonly BindableProperty ChildLostOrStoleCardButtonAutomationIdProperty = BindableProperty.Create(nameof(ChildLostOrStoleCardButtonAutomationId), typeof(string), typeof(CardManagementContent), default(string), BindingMode.OneWay);
        public string ChildLostOrStoleCardButtonAutomationId
        {
            get => (string)GetValue(ChildLostOrStoleCardButtonAutomationIdProperty);
            set => SetValue(ChildLostOrStoleCardButtonAutomationIdProperty, value);
        }

        public static readonly BindableProperty ChildShowCardButtonAutomationIdProperty = BindableProperty.Create(nameof(ChildShowCardButtonAutomationId), typeof(string), typeof(CardManagementContent), default(string), BindingMode.OneWay);
        public string ChildShowCardButtonAutomationId
        {
            get => (string)GetValue(ChildShowCardButtonAutomationIdProperty);
            set => SetValue(ChildShowCardButtonAutomationIdProperty, value);
        }

        /// <summary>
        /// The default view model is created once, when the static field initializes. It is
        /// therefore shared by every instance that is never given its own value.
        /// </summary>
        public static readonly BindableProperty LoyaltyCardViewModelProperty = BindableProperty.Create(nameof(LoyaltyCardViewModel), typeof(LoyaltyCardViewModel), typeof(CardManagementContent), new LoyaltyCardViewModel(), BindingMode.OneWay);
        public LoyaltyCardViewModel LoyaltyCardViewModel
        {
            get => (LoyaltyCardViewModel)GetValue(LoyaltyCardViewModelProperty);
            set => SetValue(LoyaltyCardViewModelProperty, value);
        }

        public CardManagementContent()
        {
            // Loads the compiled XAML. It must run before any named elements exist.
            InitializeComponent();
        }

        public event EventHandler LostOrStoleCardClicked;
        public event EventHandler ShowCardButtonClicked;

        private void LostOrStoleCard_Clicked(object sender, EventArgs e)
        {
            // If nothing has subscribed, the click is silently dropped. Subscribers receive this
            // view as sender, not the inner button.
            LostOrStoleCardClicked?.Invoke(this, e);
        }

        private void ShowCardButton_Clicked(object sender, EventArgs e)
        {
            // Forwards the show-card click the same way, keeping the original event args.
            ShowCardButtonClicked?.Invoke(this, e);
        }
    }
}
