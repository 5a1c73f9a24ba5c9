/*
 * Home view of the bottom menu. Each time it appears, it records a page view. It then loads the
 * home tiles, the home summary and the favourite store one after another, inside the loading
 * wrapper and error handler, and stores them in bindable properties for the markup. The
 * quick-access buttons and the favourite-store tap navigate through the hosting MasterPage, each
 * under UseLockAsync. The sign-in button goes through App instead.
 */
using JalbeRa.Controls;
using Rentatix.Application.UseCases.Contents;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.UseCases.Stores;
using Rentatix.Application.ViewModels.Contents;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Pages.SignInPages;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages
{
    /// <summary>
    /// The home entry of the bottom menu: the content tiles, then the signed-in member's greeting,
    /// points and shortcuts, or an invitation to sign in.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LandingPage : CustomContentView
    {
        /// <summary>
        /// The location of the home tiles in the content service.
        /// </summary>
        private const string TileLocation = "HomePageHeaderItem";

        #region Services

        /// <summary>
        /// The three use cases are resolved from the DependencyService on each access.
        /// </summary>
        private static IGetHomeSummary _getHomeSummary => DependencyService.Get<IGetHomeSummary>();
        private static IGetTileCollection _getTileCollection => DependencyService.Get<IGetTileCollection>();
        private static IGetFavoriteStoreMinimalDetails _getFavoriteStoreMinimalDetails => DependencyService.Get<IGetFavoriteStoreMinimalDetails>();

        #endregion

        #region Bindable Properties

        /// <summary>
        /// A default value is created once, when the property is registered. So every LandingPage
        /// shares the same empty HomeViewModel and TileCollectionViewModel until it loads its own.
        /// </summary>
        public static readonly BindableProperty HomeViewModelProperty =
            BindableProperty.Create(nameof(HomeViewModel), typeof(HomeViewModel), typeof(LandingPage), new HomeViewModel());

        public static readonly BindableProperty TileCollectionProperty =
            BindableProperty.Create(nameof(TileCollection), typeof(TileCollectionViewModel), typeof(LandingPage), new TileCollectionViewModel());

        /// <summary>
        /// No default, so FavoriteStore is null until the first load sets it.
        /// </summary>
        public static readonly BindableProperty FavoriteStoreProperty =
            BindableProperty.Create(nameof(FavoriteStore), typeof(StoreMinimalViewModel), typeof(LandingPage));

        #endregion

        #region Properties

        public HomeViewModel HomeViewModel
        {
            get => (HomeViewModel)GetValue(HomeViewModelProperty);
            set => SetValue(HomeViewModelProperty, value);
        }

        public TileCollectionViewModel TileCollection
        {
            get => (TileCollectionViewModel)GetValue(TileCollectionProperty);
            set => SetValue(TileCollectionProperty, value);
        }

        public StoreMinimalViewModel FavoriteStore
        {
            get => (StoreMinimalViewModel)GetValue(FavoriteStoreProperty);
            set => SetValue(FavoriteStoreProperty, value);
        }

        #endregion

        public LandingPage()
        {
            InitializeComponent();
        }

        protected override async Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    // When the tracking service is null, no page view is recorded.
                    _trackingService?.Track(new PageViewTrackingModel(GetType(), "app/home", "home"));

                    // The loads run in sequence, not in parallel. If one fails, the loads after it
                    // are skipped, and the results already assigned stay set.
                    TileCollection = await _getTileCollection.ExecuteAsync(TileLocation, _cancellationToken);
                    HomeViewModel = await _getHomeSummary.ExecuteAsync(_cancellationToken);
                    // All three loads share the page's cancellation token.
                    FavoriteStore = await _getFavoriteStoreMinimalDetails.ExecuteAsync(null, _cancellationToken);
                });
            });
        }

        #region Events

        /// <summary>
        /// The cast requires the view to be hosted by a MasterPage. Under any other navigator it
        /// throws InvalidCastException, which goes to HandleExceptionAsync.
        /// </summary>
        private async void MyCouponsQuickAccessButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await ((MasterPage)InnerNavigation).ShowAllCouponsAsync()));

        /// <summary>
        /// Opens the loyalty programme rather than the coupons of the same offers entry.
        /// </summary>
        private async void MyLoyaltyQuickAccessButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await ((MasterPage)InnerNavigation).ShowPointCardFidelityAsync()));

        /// <summary>
        /// The favourite store's tile opens Find a store, as the bottom menu's entry does.
        /// </summary>
        private async void FavoriteStoreStackLayout_Tapped(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await ((MasterPage)InnerNavigation).ShowFindStoreAsync()));

        /// <summary>
        /// Navigates through App, not through InnerNavigation.
        /// </summary>
        private async void MyAccountBeginButton_Clicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(async () =>
                await App.NavigateToPageAsync<SignInPage>()));

        #endregion
    }
}
