/*
 * Reusable card-management view that lets a host page set automation ids for child controls and
 * supply a loyalty card view model through bindable properties. It also turns two private click
 * handlers into public events that name this view as sender. None of its members share state
 * beyond the bindable property store.
 */
using Rentatix.Resources;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rentatix.Resources.Texts;
using Rentatix.Application.ViewModels.Loyalty;

namespace Rentatix.Components.Card
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardManagementContent : ContentView
    {
        /// <summary>
        /// These automation id properties default to null and have no change callback, so setting
        /// one only stores the value and runs no code in this class.
        /// </summary>
        public static readonly BindableProperty ChildLoyaltyTextTipAccordionContentAutomationIdProperty = BindableProperty.Create(nameof(ChildLoyaltyTextTipAccordionContentAutomationId), typeof(string), typeof(CardManagementContent), default(string), BindingMode.OneWay, propertyChanged: null);
        public static readonly BindableProperty ChildLostOrStoleCardButtonAutomationIdProperty = BindableProperty.Create(nameof(ChildLostOrStoleCardButtonAutomationId), typeof(string), typeof(CardManagementContent), default(string), BindingMode.OneWay, propertyChanged: null);
        public static readonly BindableProperty ChildShowCardButtonAutomationIdProperty = BindableProperty.Create(nameof(ChildShowCardButtonAutomationId), typeof(string), typeof(CardManagementContent), default(string), BindingMode.OneWay, propertyChanged: null);
        /// <summary>
        /// The default view model is one instance created when the static field initializes, so
        /// every instance never given its own view model reads that same object.
        /// </summary>
        public static readonly BindableProperty LoyaltyCardViewModelProperty = BindableProperty.Create(nameof(LoyaltyCardViewModel), typeof(LoyaltyCardViewModel), typeof(CardManagementContent), new LoyaltyCardViewModel(), BindingMode.OneWay);

        public event EventHandler LostOrStoleCardClicked;
        public event EventHandler ShowCardButtonClicked;

        public string ChildLoyaltyTextTipAccordionContentAutomationId
        {
            get => (string)GetValue(ChildLoyaltyTextTipAccordionContentAutomationIdProperty);
            set => SetValue(ChildLoyaltyTextTipAccordionContentAutomationIdProperty, value);
        }

        public string ChildLostOrStoleCardButtonAutomationId
        {
            get => (string)GetValue(ChildLostOrStoleCardButtonAutomationIdProperty);
            set => SetValue(ChildLostOrStoleCardButtonAutomationIdProperty, value);
        }

        public string ChildShowCardButtonAutomationId
        {
            get => (string)GetValue(ChildShowCardButtonAutomationIdProperty);
            set => SetValue(ChildShowCardButtonAutomationIdProperty, value);
        }

        public LoyaltyCardViewModel LoyaltyCardViewModel
        {
            get => (LoyaltyCardViewModel)GetValue(LoyaltyCardViewModelProperty);
            set => SetValue(LoyaltyCardViewModelProperty, value);
        }

        public CardManagementContent()
        {
            // Builds the compiled XAML; child controls do not exist until this returns.
            InitializeComponent();
        }

        void LostOrStoleCard_Clicked(object sender, EventArgs e)
        {
            // With no subscriber the click is dropped. Passing this rather than sender hides the
            // inner control from listeners.
            LostOrStoleCardClicked?.Invoke(this, e);
        }

        void ShowCardButton_Clicked(object sender, EventArgs e)
        {
            // Same re-raise pattern as the lost or stolen card handler.
            ShowCardButtonClicked?.Invoke(this, e);
        }
    }
}
