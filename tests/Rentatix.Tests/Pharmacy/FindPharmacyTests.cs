/*
 * Runs the store locator end to end in a launched app with FakeData. It covers listing nearest
 * first, pins, pin taps, town search, brands, directions, favourites, filters and professional
 * services. StartAtFindStore grants permission and fixes the device location before launch, then
 * signs in and opens find-a-store, so every test starts from the same store order. ClickPin
 * converts a pin's position to view pixels through the renderer's native view and taps there.
 * StoreNumbers reads the store numbers in the order of the result panel's list.
 */
using System.Linq;
using AndroidHost;
using Com.Here.Sdk.Core;
using Java.Interop;
using JalbeRa.Resources.TranslateService;
using Rentatix.MapHere;
using Rentatix.MapHere.Droid.Renderers;
using Rentatix.Resources.Texts;
using Rentatix.Tests.Start;
using Rentatix.Views.HomeViews.FindPharmacyViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Pharmacy
{
    /// <summary>The store locator in the started app (FakeData), reached from the master page's find-a-store entry.</summary>
    public class FindPharmacyTests
    {
        // Standing at store "3": the fake stores by straight-line distance are 3, 180, 4, 2.
        static readonly string[] NearestFirst = { "3", "180", "4", "2" };

        [Fact]
        public void FindStore_ListsStoresNearestFirst_WithTheirPinsOnTheMap()
        {
            using (var host = StartAtFindStore())
            {
                // The list order comes from the location fixed in StartAtFindStore.
                Assert.Equal(NearestFirst, StoreNumbers(host));
                var pins = host.Run(() => host.Find<HereMap>("Map").Pins.Select(x => x.IdentificationId).OrderBy(x => x).ToList());
                // Both sides are sorted, so the map's pin order need not match the list's order.
                Assert.Equal(NearestFirst.OrderBy(x => x), pins);
            }
        }

        [Fact]
        public void PinClick_OpensStoreDetails()
        {
            using (var host = StartAtFindStore())
            {
                ClickPin(host, "2");

                var details = host.Find<FindPharmacyDetailView>("PanelFindPharmacyDetailView");
                // The detail panel's Pharmacy may be null, so the null-conditional turns that case
                // into a failed comparison instead of an exception.
                Assert.Equal("2", host.Run(() => details.Pharmacy?.Number));
                // The visible texts are compared in the kind-prefixed form that VisibleTexts
                // returns.
                Assert.Contains("Label: Cash et fils", host.Run(() => Host.VisibleTexts(details).ToList()));
            }
        }

        [Fact]
        public void Search_PickingATownsSuggestion_ListsTheStoresNearestToIt()
        {
            using (var host = StartAtFindStore())
            {
                // The search entry is focused before text is entered, as a user would do.
                host.Run(() => host.Find<Entry>("SearchBarEntry").Focus());
                host.Enter("SearchBarEntry", "sherb");
                host.Settle();
                // "sherb" is enough to bring up Sherbrooke as a suggestion.
                Assert.True(host.Shows("Sherbrooke"));

                host.Tap("SuggestionButton");
                // From Sherbrooke, east of the stores, the fake stores by straight-line distance are 2, 4, 180, 3.
                Assert.Equal(new[] { "2", "4", "180", "3" }, StoreNumbers(host));
                // Picking the suggestion moves the map's coordinates to the town, checked here by
                // latitude.
                Assert.Equal(45.4017, host.Run(() => host.Find<HereMap>("Map").Coordinates.Latitude));
            }
        }

        [Fact]
        public void StoreBrands_ShowTheStoresBrands()
        {
            using (var host = StartAtFindStore())
            {
                ClickPin(host, "180");
                host.Tap("CosmeticBrandsButton");

                // Store 180's one brand, named in the app's language.
                var french = host.Run(() => DependencyService.Get<ITranslateService>().Language.TwoLetterISOLanguageName == "fr");
                Assert.True(host.Shows(MELLARIXTextResource.CosmeticBrandsView_NoBrand));
                Assert.True(host.Shows(french ? "Cesser de fumer" : "Quit smoking"));
            }
        }

        [Fact]
        public void Itinerary_AsksTheMapAppForDirectionsToTheStore()
        {
            using (var host = StartAtFindStore())
            {
                ClickPin(host, "2");
                host.Tap("ItineraryButton");

                // The directions request goes to store 2's position, not to the device location
                // set in StartAtFindStore.
                Assert.Equal((45.495, -73.406), (Map.LastLocation.Latitude, Map.LastLocation.Longitude));
                Assert.Equal(NavigationMode.Default, Map.LastOptions.NavigationMode);
            }
        }

        [Fact]
        public void FavoriteStore_ShowsOnHome_UntilRemoved()
        {
            using (var host = StartAtFindStore())
            {
                ClickPin(host, "2");
                // The favourite button toggles. The first round adds store 2 to Home, and the
                // second round on the same store removes it.
                host.Tap("FavoriteButton");
                host.Tap("HomeMenuButton");
                Assert.True(host.Shows("Cash et fils"));

                host.Tap("FindStoreMenuButton");
                ClickPin(host, "2");
                host.Tap("FavoriteButton");
                host.Tap("HomeMenuButton");
                Assert.False(host.Shows("Cash et fils"));
            }
        }

        [Fact]
        public void Filters_NarrowTheList_AndClearingRestoresIt()
        {
            using (var host = StartAtFindStore())
            {
                host.Tap("FilterButton");
                host.Tap("GeneralServicesButton");
                // The checkbox is set directly on the control inside Run.
                host.Run(() => host.Find<CheckBox>("GeneralServiceCheckBox").IsChecked = true);
                // The apply button's text includes the number of chosen filters, so one ticked
                // checkbox gives the text formatted with 1.
                host.Tap(string.Format(MELLARIXTextResource.FindPharmacyFiltersView_ApplyFilters, 1));
                Assert.Equal(new[] { "180" }, StoreNumbers(host));

                host.Tap("FilterButton");
                host.Tap(MELLARIXTextResource.FindPharmacyFiltersView_Clear);
                host.Tap(MELLARIXTextResource.FindPharmacyFiltersView_Apply);
                // Clearing and applying brings back all four stores in the first nearest-first
                // order.
                Assert.Equal(NearestFirst, StoreNumbers(host));
            }
        }

        [Fact]
        public void ProfessionalServices_ASectionsServiceOpensItsPage()
        {
            using (var host = StartAtFindStore())
            {
                ClickPin(host, "180");
                host.Tap("ProfessionalServicesButton");
                host.Tap("ProfessionalServiceButton");

                // The app starts in French (LoadAppSettings' default); the section holds one service.
                Assert.True(host.Shows("Cesser de fumer"));
                host.Tap("ServiceButton");
                // Browser.LastOpenedUri holds the address that the service button opened.
                Assert.Equal("https://www.pharmacy.example/sante/services/cesser-de-fumer/279/", Browser.LastOpenedUri.ToString());
            }
        }

        static Host StartAtFindStore()
        {
            // Set before Launch so the app sees a granted permission and this position from its
            // first location request.
            Permissions.RequestAnswer = PermissionStatus.Granted;
            Geolocation.IsEnabled = true;
            Geolocation.Location = new Location(45.497, -73.408);
            var host = Host.Launch();
            host.Settle();
            host.Tap("SignInButton");
            host.Tap("FindStoreMenuButton");
            return host;
        }

        /// <summary>Taps the store's pin where the map view draws it.</summary>
        static void ClickPin(Host host, string number)
        {
            host.Run(() =>
            {
                var map = host.Find<HereMap>("Map");
                // The renderer's native view converts geographic coordinates to view pixels,
                // matching where the pin is drawn.
                var view = ((MapRenderer)Xamarin.Forms.Platform.Android.Platform.GetRenderer(map)).Control;
                var pin = map.Pins.Single(x => x.IdentificationId == number);
                var point = view.GeoToViewCoordinates(new GeoCoordinates(pin.Position.Latitude, pin.Position.Longitude));
                // Sends a touch to the native map view at that point, which is how a pin tap
                // reaches the app.
                HereEngine.Tap(view.Handle, point.X, point.Y);
            });
            // Settle after the tap lets the store details open before the caller reads them.
            host.Settle();
        }

        /// <summary>
        /// Read from the result panel's view model, so the order is the order of its Stores list.
        /// </summary>
        static string[] StoreNumbers(Host host)
            => host.Run(() => host.Find<FindPharmacyResultView>("PanelFindPharmacyResultView").FindStoreResultViewModel.Stores.Select(x => x.Number).ToArray());
    }
}
