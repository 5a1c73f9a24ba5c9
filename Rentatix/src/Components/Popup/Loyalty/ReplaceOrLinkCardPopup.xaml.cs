/*
 * Presents a loyalty-card choice as a popup with a bindable title, and records a page view when
 * its appearing animation begins. Each button handler runs inside HandleExceptionAsync and first
 * removes every open popup. The add and link handlers then push a card view onto the current
 * content view's inner navigation, so the order is always close, then navigate.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.PopupPages;
using JalbeRa.Controls.Popups.Services;
using JalbeRa.Controls.Popups.Services.Implementations;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Rentatix.Views.Rpm9Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Popup.Loyalty
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ReplaceOrLinkCardPopup : CustomPopupPage
	{
		/// <summary>
		/// Defaults to an empty string and binds one way. The Title wrapper below reads and writes
		/// this store.
		/// </summary>
		public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(ReplaceOrLinkCardPopup), string.Empty, BindingMode.OneWay);

		public ReplaceOrLinkCardPopup(string title) : base()
		{
			InitializeComponent();
            this.Title = title;
        }

        protected override async Task OnAppearingAnimationBeginAsync()
        {
            await HandleExceptionAsync(async () =>
            {
                // If _trackingService is null, no page view is recorded and no exception is
                // raised.
                _trackingService?.Track(new PageViewTrackingModel(this.GetType(), $"app/loyalty/linking-options", "loyalty"));
            });
        }

        public string Title
		{
			get => (string)GetValue(TitleProperty);
			set => SetValue(TitleProperty, value);
		}


		private async void CloseButton_Clicked(object sender, EventArgs e)
		{
            await HandleExceptionAsync(async () =>
            {
                await PopupNavigation.Instance.PopAllAsync(true);
            });
        }

		private async void AddCardButton_Clicked(object sender, EventArgs e)
		{
            await HandleExceptionAsync(async () =>
            {
                // Closing the popups first means the pushed form is not left underneath the popup
                // stack.
                await PopupNavigation.Instance.PopAllAsync(true);
                // Opens the form with a new, empty view model, passing false and an empty string
                // as they stand.
                await App.MasterPage.CurrentContentView.InnerNavigation.PushAsync(new AssociateCardFormView(new LoyaltyCardInfoViewModel(), false, ""));
            });
        }

        private async void LinkCardButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await PopupNavigation.Instance.PopAllAsync(true);
                await App.MasterPage.CurrentContentView.InnerNavigation.PushAsync(new AssociateCardCardNumberView());
            });
        }
    }
}
