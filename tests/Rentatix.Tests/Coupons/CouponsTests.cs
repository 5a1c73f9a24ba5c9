/*
 * Launches the app in a host, signs in, opens the offers and reads the coupon list's rendered
 * cells to check their texts. It then clips an unclipped coupon and taps the ad cell. The cell
 * views are read once, before clipping, and the same row view is read again afterwards, so the
 * test expects the row to change in place rather than be rebuilt. Cell contents are read and
 * tapped inside host.Run.
 */
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Definitions.Enums;
using Rentatix.Resources.Texts;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Tests.Start;
using Rentatix.Views.CouponsViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Coupons
{
    /// <summary>The coupons job through the started app (FakeData): the list, clipping a coupon, the ad.</summary>
    public class CouponsTests
    {
        /// <summary>The views of the coupon list's group headers and rows, as the list makes them from its templates.</summary>
        static List<View> Cells(Host host) => host.Run(() =>
        {
            // With grouping on, each group in TemplatedItems holds its header content and its row
            // cells.
            var groups = ((ITemplatedItemsView<Cell>)host.Find<ListView>("CouponsListView")).TemplatedItems;
            // For each group, the header comes first, then its rows; only ViewCells are kept. The
            // result is one flat list in display order: header, rows, next header, and so on.
            return Enumerable.Range(0, groups.Count).Select(groups.GetGroup)
                .SelectMany(g => new[] { g.HeaderContent }.Concat(g)).OfType<ViewCell>().Select(c => c.View).ToList();
        });

        static List<string> Texts(Host host, View cell) => host.Run(() => Host.VisibleTexts(cell).ToList());

        [Fact]
        public void Offers_ShowEndDatesAndClippedLabels_ClippingMarksACoupon_TheAdOpensTheOffers()
        {
            using (var host = Host.Launch())
            {
                host.Settle();
                host.Tap("SignInButton");
                host.Tap("OffersMenuButton");
                var cells = Cells(host);
                // Headers and the ad have no CouponViewModel as context, so the cast gives null
                // and they never match a status.
                View Row(CouponStatus status) => cells.First(x => (x.BindingContext as CouponViewModel)?.Status == status);
                var unclipped = Row(CouponStatus.Accessible);
                var coupon = (CouponViewModel)unclipped.BindingContext;

                // The end date follows the valid-until text, formatted day/month/year.
                Assert.Contains($"Label: {MELLARIXTextResource.CouponsView_ValidUntilText} {coupon.EndDate:dd/MM/yyyy}", Texts(host, unclipped));
                Assert.DoesNotContain("Label: " + MELLARIXTextResource.Coupon_Clipped, Texts(host, unclipped));
                Assert.Contains("Label: " + MELLARIXTextResource.Coupon_Clipped, Texts(host, Row(CouponStatus.CouponClipped)));
                // The used-coupons header is one of the cells, found by its label text.
                Assert.Contains(cells, x => Texts(host, x).Contains("Label: " + MELLARIXTextResource.CouponsView_Header_UsedCoupons));

                // Single throws unless the row holds exactly one CouponContentView.
                host.Run(() => Ui.Tap(Ui.Descendants(unclipped).OfType<CouponContentView>().Single().ClipButton));
                host.Settle();
                // The row captured before clipping now shows the clipped label.
                Assert.Contains("Label: " + MELLARIXTextResource.Coupon_Clipped, Texts(host, unclipped));

                // The ad is the cell whose context is an AdViewModel; the tap goes to its
                // AdContentView.
                host.Run(() => Ui.Tap(Ui.Descendants(cells.First(x => x.BindingContext is AdViewModel)).OfType<AdContentView>().Single()));
                host.Settle();
                // The offers URL is read from the environment config inside host.Run and compared
                // with the last URI the Browser opened.
                Assert.Equal(host.Run(() => DependencyService.Get<IEnvironmentConfigsService>().OffersFrUrl), Browser.LastOpenedUri.ToString());
            }
        }
    }
}
