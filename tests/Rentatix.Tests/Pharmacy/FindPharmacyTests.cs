using System.Linq;
using AndroidHost;
using Rentatix.MapHere;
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
                Assert.Equal(NearestFirst, StoreNumbers(host));
                var pins = host.Run(() => host.Find<HereMap>("Map").Pins.Select(x => x.IdentificationId).OrderBy(x => x).ToList());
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
                Assert.Equal("2", host.Run(() => details.Pharmacy?.Number));
                Assert.Contains("Label: Cash et fils", host.Run(() => Host.VisibleTexts(details).ToList()));
            }
        }

        [Fact]
        public void FavoriteStore_ShowsOnHome_UntilRemoved()
        {
            using (var host = StartAtFindStore())
            {
                ClickPin(host, "2");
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
                host.Run(() => host.Find<CheckBox>("GeneralServiceCheckBox").IsChecked = true);
                host.Tap(string.Format(MELLARIXTextResource.FindPharmacyFiltersView_ApplyFilters, 1));
                Assert.Equal(new[] { "180" }, StoreNumbers(host));

                host.Tap("FilterButton");
                host.Tap(MELLARIXTextResource.FindPharmacyFiltersView_Clear);
                host.Tap(MELLARIXTextResource.FindPharmacyFiltersView_Apply);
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
                Assert.Equal("https://www.pharmacy.example/sante/services/cesser-de-fumer/279/", Browser.LastOpenedUri.ToString());
            }
        }

        static Host StartAtFindStore()
        {
            Permissions.RequestAnswer = PermissionStatus.Granted;
            Geolocation.IsEnabled = true;
            Geolocation.Location = new Location(45.497, -73.408);
            var host = Host.Launch();
            host.Settle();
            host.Tap("SignInButton");
            host.Tap("FindStoreMenuButton");
            return host;
        }

        static void ClickPin(Host host, string number)
        {
            host.Run(() => host.Find<HereMap>("Map").PinClicked(number));
            host.Settle();
        }

        static string[] StoreNumbers(Host host)
            => host.Run(() => host.Find<FindPharmacyResultView>("PanelFindPharmacyResultView").FindStoreResultViewModel.Stores.Select(x => x.Number).ToArray());
    }
}
