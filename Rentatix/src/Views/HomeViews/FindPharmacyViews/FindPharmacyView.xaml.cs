/*
 * Centres the store search on FindStoreViewModel, whose SearchCoordinates and Filters feed every
 * load. The first appearance locates the user and loads. A suggestion, the search button, the
 * location button or applied filters each change that shared state, switch the panel back to the
 * list and call LoadStoresAsync again. A click on a map pin or a listed store goes through
 * ShowStoreDetailsAsync, which switches the panel to the detail view. The detail buttons then act
 * on whatever store that view currently holds. Most handlers run inside the base view's
 * HandleExceptionAsync, and most also inside UseLockAsync.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.Services.Implementations;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Services.BrowserService;
using Rentatix.Application.UseCases.StoreLocator;
using Rentatix.Application.UseCases.Stores;
using Rentatix.Application.ViewModels.StoreLocator;
using Rentatix.Application.ViewModels.Stores;
using Rentatix.Application.ViewModels.Views;
using Rentatix.Helpers;
using Rentatix.MapHere;
using Rentatix.Pages;
using Rentatix.Resources.Texts;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    /// <summary>
    /// The store locator: a map with the stores' pins and the user's position, a search bar with
    /// address suggestions, location and filter buttons, and a sliding panel that shows either the
    /// stores found (FindPharmacyResultView) or one store (FindPharmacyDetailView).
    /// The layout is built in FindPharmacyView.Layout.cs.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FindPharmacyView : CustomContentView
    {
        #region Services

        /// <summary>
        /// Each service is looked up through DependencyService on every access, because these are
        /// expression-bodied properties and not cached fields.
        /// </summary>
        private static IGetStoresMinimal _getStoresMinimal => DependencyService.Get<IGetStoresMinimal>();
        private static IGetStoresPin _getStoresPin => DependencyService.Get<IGetStoresPin>();
        private static IGetStoreDetails _getStoreDetails => DependencyService.Get<IGetStoreDetails>();
        private static IGetStoreGeneralServices _getStoreGeneralServices => DependencyService.Get<IGetStoreGeneralServices>();
        private static IGetStoreCosmeticBrands _getStoreCosmeticBrands => DependencyService.Get<IGetStoreCosmeticBrands>();
        private static IGetStoreAvailableJobs _getStoreAvailableJobs => DependencyService.Get<IGetStoreAvailableJobs>();
        private static IGetFilterInformation _getFilterInformation => DependencyService.Get<IGetFilterInformation>();
        private static ISaveStoreDetailAsFavorite _saveStoreDetailAsFavorite => DependencyService.Get<ISaveStoreDetailAsFavorite>();
        private static IRemoveFavoriteStore _removeFavoriteStore => DependencyService.Get<IRemoveFavoriteStore>();
        private static IBrowserService _browserService => DependencyService.Get<IBrowserService>();
        private static IXamarijalbeRaPhoneService _phoneService => DependencyService.Get<IXamarijalbeRaPhoneService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();

        #endregion

        #region Fields

        /// <summary>
        /// The constructor reads the two panel views right after InitializeComponent. Both must be
        /// set by then, or it throws a NullReferenceException.
        /// </summary>
        private HereMap Map;
        private CustomScrollView SuggestionsScrollView;
        private StackLayout SearchHeaderControlStackLayout;
        private CustomButton SearchButton;
        private CustomEntry SearchBarEntry;
        private CustomButton ClearButton;
        private CustomButton LocationButton;
        private CustomButton FilterButton;
        private ShadowFrame SuccessToast;
        private Label SuccessToastLabel;
        private CustomButton CloseToastButton;
        private ShadowFrame PanelContentFrame;
        private FindPharmacyResultView PanelFindPharmacyResultView;
        private FindPharmacyDetailView PanelFindPharmacyDetailView;

        /// <summary>
        /// The panel height when a drag starts. Each Running update measures from it, because
        /// PanUpdatedEventArgs.TotalY is the offset since the start of the drag, not the change
        /// since the last update.
        /// </summary>
        private double _panelStartHeight;

        #endregion

        #region Bindable Properties

        /// <summary>
        /// Never set directly here. It follows the inverse of IsShowingResultView through that
        /// property's changed callback.
        /// </summary>
        public static readonly BindableProperty HasBackButtonProperty = BindableProperty.Create(nameof(HasBackButton), typeof(bool), typeof(FindPharmacyView), false);
        public bool HasBackButton
        {
            get => (bool)GetValue(HasBackButtonProperty);
            set => SetValue(HasBackButtonProperty, value);
        }

        /// <summary>
        /// True while the panel shows the stores found, false while it shows one store; the back
        /// button is shown with the store.
        /// </summary>
        public static readonly BindableProperty IsShowingResultViewProperty = BindableProperty.Create(nameof(IsShowingResultView), typeof(bool), typeof(FindPharmacyView), true,
            propertyChanged: (bindable, oldValue, newValue) => ((FindPharmacyView)bindable).HasBackButton = !(bool)newValue);
        public bool IsShowingResultView
        {
            get => (bool)GetValue(IsShowingResultViewProperty);
            set => SetValue(IsShowingResultViewProperty, value);
        }

        #endregion

        #region Properties

        /// <summary>
        /// State shared by every search path: coordinates, filters, suggestions, search text and
        /// pins.
        /// </summary>
        public FindStoreViewModel FindStoreViewModel { get; } = new FindStoreViewModel();

        #endregion

        #region Constructor

        public FindPharmacyView()
        {
            InitializeComponent();

            // One-way binding from this view's IsLoading, so the list shows the same loading state
            // as the view around it.
            PanelFindPharmacyResultView.SetBinding(FindPharmacyResultView.IsLoadingProperty, new Binding(nameof(IsLoading), source: this));
            // The store number is the same key that a pin click passes, so both paths open details
            // the same way.
            PanelFindPharmacyResultView.StoreClicked += async (sender, store) => await ShowStoreDetailsAsync(store.Number);

            // Wired once for the view's lifetime. Each handler reads the detail view's Pharmacy at
            // click time, so it acts on the store currently shown.
            var pharmacyDetails = PanelFindPharmacyDetailView.PharmacyDetails;
            pharmacyDetails.PhoneButtonClicked += PharmacyDetails_PhoneButtonClicked;
            pharmacyDetails.FavoriteButtonClicked += PharmacyDetails_FavoriteButtonClicked;
            pharmacyDetails.ItineraryButtonClicked += PharmacyDetails_ItineraryButtonClicked;
            pharmacyDetails.FacebookButtonClicked += PharmacyDetails_FacebookButtonClicked;
            pharmacyDetails.GeneralServicesButtonClicked += PharmacyDetails_GeneralServicesButtonClicked;
            pharmacyDetails.ProfessionalServicesButtonClicked += PharmacyDetails_ProfessionalServicesButtonClicked;
            pharmacyDetails.CosmeticBrandsButtonClicked += PharmacyDetails_CosmeticBrandsButtonClicked;
            pharmacyDetails.AvailableJobsButtonClicked += PharmacyDetails_AvailableJobsButtonClicked;
        }

        #endregion

        #region Lifecycle

        protected override async Task OnCustomAppearing()
        {
            // Only the first appearance of this instance asks for permission and loads. Later
            // appearances keep the current results and position.
            if (!_firstTimeForInstance)
                return;

            // If permission is refused or location is off, no dialog is shown and the stores are
            // loaded around the SearchCoordinates the view model already holds.
            await LocationHelper.AskForLocationPermissionAsync();
            if (await LocationHelper.VerifyLocationPermissionAndEnabledForMapSilentAsync())
                await SetUserLocationAsync();

            await LoadStoresAsync();
        }

        public override bool OnBackButtonPressed()
        {
            // Returning false leaves the back press to the caller while the list is shown. From a
            // store's details it returns to the list and reports the press as handled.
            if (IsShowingResultView)
                return false;

            IsShowingResultView = true;
            return true;
        }

        #endregion

        #region Stores

        /// <summary>
        /// Lists the stores around the search position, nearest first, and pins them on the map,
        /// both narrowed by the chosen filters.
        /// </summary>
        private Task LoadStoresAsync() => UseLoadingAsync(async () =>
        {
            // Both values are read once before any await, so the list and the pins are fetched for
            // the same place and filters.
            var location = FindStoreViewModel.SearchCoordinates;
            var filters = FindStoreViewModel.Filters;

            PanelFindPharmacyResultView.FindStoreResultViewModel.Stores = await _getStoresMinimal.ExecuteAsync(filters, location, _cancellationToken);
            FindStoreViewModel.StorePins = await _getStoresPin.ExecuteAsync(filters, location, _cancellationToken);
        });

        private async Task ShowStoreDetailsAsync(string number)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Pharmacy is cleared before the panel switches, so the previous store is not
                    // shown while the new one loads.
                    PanelFindPharmacyDetailView.Pharmacy = null;
                    IsShowingResultView = false;
                    PanelFindPharmacyDetailView.Pharmacy = await _getStoreDetails.ExecuteAsync(number, FindStoreViewModel.SearchCoordinates, _cancellationToken);
                });
            });
        }

        private async Task SetUserLocationAsync()
        {
            // Only the last known fix is read; no new one is requested. With none, both
            // coordinates keep their old values.
            var location = await Geolocation.GetLastKnownLocationAsync();
            if (location is null)
                return;

            FindStoreViewModel.UserCoordinates = location;
            FindStoreViewModel.SearchCoordinates = location;
        }

        #endregion

        #region Map and panel

        /// <summary>
        /// The pin's identification id is a store number, passed straight to the details.
        /// </summary>
        private async void Map_OnPinClicked(object sender, string identificationId)
            => await ShowStoreDetailsAsync(identificationId);

        private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            switch (e.StatusType)
            {
                case GestureStatus.Started:
                    // Height is not yet above zero before the first layout, so the requested
                    // height is used instead.
                    _panelStartHeight = PanelContentFrame.Height > 0 ? PanelContentFrame.Height : PanelContentFrame.HeightRequest;
                    break;
                case GestureStatus.Running:
                    // Dragging up grows the panel, from its minimum height to the height of the view.
                    var maximumHeight = Height > 0 ? Height : double.MaxValue;
                    // Dragging up gives a negative TotalY. For example, a start of 300 and TotalY
                    // of -100 requests 400, which a view of height 350 caps at 350. A drag down
                    // never goes below MinimumHeightRequest.
                    PanelContentFrame.HeightRequest = Math.Max(PanelContentFrame.MinimumHeightRequest, Math.Min(maximumHeight, _panelStartHeight - e.TotalY));
                    break;
            }
        }

        private void CloseToastButton_Clicked(object sender, EventArgs e)
        {
            SuccessToast.Opacity = 0;
            SuccessToast.IsVisible = false;
        }

        /// <summary>
        /// The toast stays until CloseToastButton hides it.
        /// </summary>
        private void ShowSuccessToast(string text)
        {
            SuccessToastLabel.Text = text;
            SuccessToast.IsVisible = true;
            SuccessToast.Opacity = 1;
        }

        #endregion

        #region Search

        /// <summary>
        /// Every text change asks for new suggestions. Exceptions are caught here because an async
        /// void handler would otherwise throw them on the UI thread.
        /// </summary>
        private async void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
            => await HandleExceptionAsync(() => FindStoreViewModel.SuggestAsync(e.NewTextValue));

        /// <summary>
        /// Handles both Focused and Unfocused; suggestions show only while the bar has the focus.
        /// </summary>
        private void SearchBar_Focused(object sender, FocusEventArgs e)
            => FindStoreViewModel.IsSearchBarFocused = e.IsFocused;

        /// <summary>
        /// Searches around the first suggestion; with no suggestion for the text, nothing is searched.
        /// </summary>
        private async void SearchButton_Clicked(object sender, EventArgs e)
        {
            // Uses the suggestions from the latest SuggestAsync. If none have arrived yet, the
            // click does nothing.
            var suggestion = FindStoreViewModel.Suggestions.FirstOrDefault();
            if (suggestion != null)
                await SearchAroundAsync(suggestion);
        }

        internal async void SuggestionButton_Clicked(object sender, EventArgs e)
        {
            // Internal so that SuggestionTemplateLoader can attach it to each suggestion row's
            // button.
            if ((sender as BindableObject)?.BindingContext is SuggestionResult suggestion)
                await SearchAroundAsync(suggestion);
        }

        private async Task SearchAroundAsync(SuggestionResult suggestion)
        {
            await HandleExceptionAsync(async () =>
            {
                // Unfocusing first sets IsSearchBarFocused to false, which hides the suggestions.
                // The bar then shows the chosen address, and the list is reset before the new
                // search coordinates are loaded.
                SearchBarEntry.Unfocus();
                FindStoreViewModel.SearchBarText = suggestion.Address;
                FindStoreViewModel.Suggestions = new ObservableCollection<SuggestionResult>();
                FindStoreViewModel.SearchCoordinates = suggestion.Coordinates;
                IsShowingResultView = true;
                await LoadStoresAsync();
            });
        }

        private void ClearButton_Clicked(object sender, EventArgs e)
        {
            // Only the text and the suggestions are cleared. The search coordinates and the stores
            // shown stay as they are.
            FindStoreViewModel.SearchBarText = string.Empty;
            FindStoreViewModel.Suggestions = new ObservableCollection<SuggestionResult>();
        }

        private async void LocationButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Only the description of the permission dialog differs by platform. The
                    // titles and buttons are shared.
                    var permissionDescription = Device.RuntimePlatform == Device.iOS
                        ? MELLARIXTextResource.FindPharmacyView_GeolocationPermission_Description_iOS
                        : MELLARIXTextResource.FindPharmacyView_GeolocationPermission_Description_Android;

                    // A false result means the user refused permission or location stays off. The
                    // dialogs are shown on MasterPage.Current and nothing is reloaded.
                    if (!await LocationHelper.VerifyLocationPermissionAndEnabledForMapAsync(MasterPage.Current,
                                                                                            MELLARIXTextResource.FindPharmacyView_GeolocationPermission_Title,
                                                                                            permissionDescription,
                                                                                            MELLARIXTextResource.FindPharmacyView_GeolocationPermission_OpenSettings,
                                                                                            MELLARIXTextResource.FindPharmacyView_GeolocationPermission_Refuse,
                                                                                            MELLARIXTextResource.FindPharmacyView_GeolocationOff_Title,
                                                                                            MELLARIXTextResource.FindPharmacyView_GeolocationOff_Description,
                                                                                            MELLARIXTextResource.FindPharmacyView_GeolocationOff_Ok))
                        return;

                    // If no last known location exists, the reload runs around the previous search
                    // coordinates.
                    await SetUserLocationAsync();
                    IsShowingResultView = true;
                    await LoadStoresAsync();
                });
            });
        }

        #endregion

        #region Filters

        private async void FilterButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // Filter choices are fetched each time the popup opens. They are combined with
                    // the current filters, so the popup starts from the filters applied before.
                    var serviceInformation = await _getFilterInformation.ExecuteAsync(_cancellationToken);
                    var filterInformation = new FilterInformationViewModel(serviceInformation, FindStoreViewModel.Filters);
                    var viewModel = new FindPharmacyFiltersViewModel(filterInformation);
                    var filtersView = new FindPharmacyFiltersView
                    {
                        FilterInformationViewModel = filterInformation,
                        ViewModel = viewModel
                    };

                    // The filters view raises these from a worker thread.
                    viewModel.Removed += async (s, args) => await Device.InvokeOnMainThreadAsync(() => HandleExceptionAsync(filtersView.RemoveSelfFromPopupNavigation));
                    // The popup is closed before the filters change and the stores reload, so the
                    // reload runs with the popup already off the stack.
                    viewModel.Applied += async (s, filters) => await Device.InvokeOnMainThreadAsync(() => HandleExceptionAsync(async () =>
                    {
                        await filtersView.RemoveSelfFromPopupNavigation();
                        FindStoreViewModel.Filters = filters;
                        IsShowingResultView = true;
                        await LoadStoresAsync();
                    }));

                    // Both handlers are attached before the push, so no event from the popup can
                    // be missed.
                    await PopupNavigation.Instance.PushAsync(filtersView);
                });
            });
        }

        #endregion

        #region Store details

        /// <summary>
        /// Uses the synchronous HandleException, since opening the phone returns no task.
        /// </summary>
        private void PharmacyDetails_PhoneButtonClicked(object sender, EventArgs e)
            => HandleException(() => _phoneService.Open(PanelFindPharmacyDetailView.Pharmacy.PhoneNumber));

        private async void PharmacyDetails_FacebookButtonClicked(object sender, EventArgs e)
            => await HandleExceptionAsync(() => _browserService.OpenAsync(PanelFindPharmacyDetailView.Pharmacy.FacebookUrl));

        /// <summary>
        /// Opens the directions to the store in the device's map app.
        /// </summary>
        private async void PharmacyDetails_ItineraryButtonClicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                var store = PanelFindPharmacyDetailView.Pharmacy;
                // The coordinates are cast to double for Xamarin.Essentials.Map.OpenAsync, and the
                // store name labels the destination.
                await Xamarin.Essentials.Map.OpenAsync((double)store.Latitude, (double)store.Longitude, new MapLaunchOptions { Name = store.Name, NavigationMode = NavigationMode.Default });
            });
        }

        private async void PharmacyDetails_GeneralServicesButtonClicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    // General services are fetched on every click by store number. Professional
                    // services below come from the loaded store without a request.
                    var generalServices = await _getStoreGeneralServices.ExecuteAsync(PanelFindPharmacyDetailView.Pharmacy.Number, _cancellationToken);
                    await InnerNavigation.PushAsync(new GeneralServicesView(generalServices));
                });
            });
        }

        private async void PharmacyDetails_ProfessionalServicesButtonClicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    await InnerNavigation.PushAsync(new ProfessionalServicesView(PanelFindPharmacyDetailView.Pharmacy.ProfessionalServices));
                });
            });
        }

        private async void PharmacyDetails_CosmeticBrandsButtonClicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    var cosmeticBrands = await _getStoreCosmeticBrands.ExecuteAsync(PanelFindPharmacyDetailView.Pharmacy.Number, _cancellationToken);
                    await InnerNavigation.PushAsync(new CosmeticBrandsView(cosmeticBrands));
                });
            });
        }

        private async void PharmacyDetails_AvailableJobsButtonClicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    var availableJobs = await _getStoreAvailableJobs.ExecuteAsync(PanelFindPharmacyDetailView.Pharmacy.Number, _cancellationToken);
                    // The jobs are wrapped in a view model before the view is pushed onto the
                    // inner navigation.
                    await InnerNavigation.PushAsync(new AvailableJobsView(new AvailableJobsViewModel(availableJobs)));
                });
            });
        }

        /// <summary>
        /// Makes the shown store the user's favourite store, or removes it when it already is.
        /// </summary>
        private async void PharmacyDetails_FavoriteButtonClicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () =>
            {
                await UseLockAsync(async () =>
                {
                    var store = PanelFindPharmacyDetailView.Pharmacy;
                    // The favourite indicator is disposed at the end of the using block, even when
                    // a call throws.
                    using (PanelFindPharmacyDetailView.PharmacyDetails.UseFavoriteActivityIndicator())
                    {
                        // Removal takes no store, so it clears the user's favourite. Saving takes
                        // the cached user id and the store. IsFavorite and the toast change only
                        // when the call returns true.
                        if (store.IsFavorite)
                        {
                            if (await _removeFavoriteStore.ExecuteAsync())
                            {
                                store.IsFavorite = false;
                                ShowSuccessToast(MELLARIXTextResource.FindPharmacyDetailView_FavoriteStoreUnselected);
                            }
                        }
                        else if (await _saveStoreDetailAsFavorite.ExecuteAsync(_userCache.UserId, store))
                        {
                            store.IsFavorite = true;
                            ShowSuccessToast(MELLARIXTextResource.FindPharmacyDetailView_FavoriteStoreSelected);
                        }
                    }
                });
            });
        }

        #endregion
    }
}
