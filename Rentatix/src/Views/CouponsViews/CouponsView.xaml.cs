/*
 * Shows the member's coupons and runs the clip actions on them. The coupon list is fetched on the
 * first appearance and again when the refresh button is tapped, replacing the CouponsViewModel
 * that the XAML binds to. Clipping one coupon or all of them goes through a use case. The totals
 * on the shared CouponsViewModel are then recounted, and any returned errors are shown in one
 * popup. The other handlers open the how-it-works page, open the offers site for the current
 * language, and refresh the totals as list cells appear.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Resources.TranslateService;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.Services.BrowserService;
using Rentatix.Application.UseCases.Coupons;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Views.AccountViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.CouponsViews
{
    /// <summary>
    /// The member's coupons: the list with its totals, clipping or unclipping one coupon, clipping
    /// all of them, and loading them again.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CouponsView : CustomContentView
    {
        #region Services

        /// <summary>
        /// Each service is resolved through DependencyService on every access.
        /// </summary>
        private static IGetCoupons _getCoupons => DependencyService.Get<IGetCoupons>();
        private static IClipUnclipCoupon _clipUnclipCoupon => DependencyService.Get<IClipUnclipCoupon>();
        private static IClipAllCoupons _clipAllCoupons => DependencyService.Get<IClipAllCoupons>();
        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        #endregion

        #region Bindable properties

        public static readonly BindableProperty HasBackButtonProperty =
            BindableProperty.Create(nameof(HasBackButton), typeof(bool), typeof(CouponsView), true);

        public bool HasBackButton
        {
            get => (bool)GetValue(HasBackButtonProperty);
            set => SetValue(HasBackButtonProperty, value);
        }

        /// <summary>
        /// This is null until LoadAsync finishes, which is why the item-appearing handler calls
        /// RefreshCounts through ?. on it.
        /// </summary>
        public static readonly BindableProperty CouponsViewModelProperty =
            BindableProperty.Create(nameof(CouponsViewModel), typeof(CouponsViewModel), typeof(CouponsView));

        public CouponsViewModel CouponsViewModel
        {
            get => (CouponsViewModel)GetValue(CouponsViewModelProperty);
            set => SetValue(CouponsViewModelProperty, value);
        }

        #endregion

        public CouponsView()
        {
            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/loyalty/coupons", "coupons"));

            // Later appearances keep the current list. RefreshOffersButton_Clicked is the way to
            // fetch it again.
            if (_firstTimeForInstance)
                await LoadAsync();
        }

        private async Task LoadAsync()
        {
            await UseLoadingAsync(async () =>
            {
                CouponsViewModel = await _getCoupons.ExecuteAsync(_cancellationToken);
            });
        }

        #region Handlers

        private async void CouponContentView_OnCouponClipped(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // The sender is the CouponContentView whose button raised OnCouponClipped. Its
                    // view model goes to the use case, which returns the coupon result checked
                    // below.
                    var coupon = await _clipUnclipCoupon.ExecuteAsync(((CouponContentView)sender).ViewModel, GetType(), _cancellationToken);
                    // Counts are recomputed before the error check, so the totals match the
                    // coupons' state even when the call reported errors.
                    CouponsViewModel.RefreshCounts();

                    if (coupon.HasErrors)
                        await PopupNavigation.Instance.PushAsync(new GenericErrorPopup(coupon.Errors), true);
                });
            });
        }

        private async void ClipAllButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // The button is replaced by the activity indicator during the call. The
                    // finally block swaps them back whether the call succeeds or throws.
                    ClipAllButton.IsVisible = false;
                    ClipAllButtonActivityIndicator.IsVisible = true;
                    try
                    {
                        var coupons = await _clipAllCoupons.ExecuteAsync(CouponsViewModel, GetType(), _cancellationToken);
                        CouponsViewModel.RefreshCounts();

                        // Errors from every coupon result are flattened into one list, so several
                        // failures give a single popup. With no errors, nothing is shown.
                        var errors = coupons.Where(x => x.HasErrors).SelectMany(x => x.Errors).ToList();
                        if (errors.Any())
                            await PopupNavigation.Instance.PushAsync(new GenericErrorPopup(errors), true);
                    }
                    finally
                    {
                        ClipAllButtonActivityIndicator.IsVisible = false;
                        ClipAllButton.IsVisible = true;
                    }
                });
            });
        }

        private async void RefreshOffersButton_Clicked(object sender, EventArgs e)
        {
            // Unlike the first-appearance path, this reloads on every tap and replaces
            // CouponsViewModel as a whole.
            await HandleExceptionAsync(() => UseLockAsync(LoadAsync));
        }

        private async void HowItWorks_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                // The how-it-works page is built here as a bare ContentPage and pushed on the
                // app's main navigation, not the view's inner one.
                await App.Current.MainPage.Navigation.PushAsync(new ContentPage
                {
                    Title = MELLARIXTextResource.LoyaltyView_RewardProgramHowItWorks,
                    Content = new LoyaltyProgramHowItWorksView(),
                    Style = StaticStyle.Rpm9EmptyContentPage
                });
            });
        }

        private async void AdContentView_OnAdAccessed(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                _trackingService?.Track(new ActionTrackingModel(GetType(), "ad_access"));

                // The offers page of the app's current language.
                var isFrench = _translateService.Language.TwoLetterISOLanguageName == "fr";
                // Only the two-letter code fr selects the French URL. Every other language falls
                // back to the English one.
                await _browserService.OpenAsync(isFrench ? _environmentConfigsService.OffersFrUrl : _environmentConfigsService.OffersEnUrl);
            });
        }

        private void CouponsListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Counts change in place when a coupon is clipped; a cell coming into view shows
            // the current totals.
            CouponsViewModel?.RefreshCounts();
        }

        #endregion
    }
}
