/*
 * Runs the app's use cases as the FakeData environment registers them, over SQLite repositories in
 * a new data folder. AppLayers.Start runs before every test, so each test begins with fresh
 * registrations and empty storage. A test that needs other gateway answers registers its own
 * gateway (DecreasingDistances, ForcedUpdate) after Start. Static device state a test changes,
 * such as VersionTracking.CurrentVersion, is put back in a finally block. Tests that need a
 * customer sign in first through ISignIn.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Definitions.Exceptions;
using JalbeRa.ViewModels;
using Rentatix.Application.Caches;
using Rentatix.Application.Caches.Implementations;
using Rentatix.Application.Gateways;
using Rentatix.Application.Repositories;
using Rentatix.Application.Services.Coupons;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.UseCases.Authentication;
using Rentatix.Application.UseCases.Coupons;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.UseCases.StoreLocator;
using Rentatix.Application.UseCases.Stores;
using Rentatix.Application.UseCases.Version;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.AppManagement;
using Rentatix.Gateway.APIClient.Gateways.Implementations.AppManagement;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using static Rentatix.Tests.Application.AppLayers;

namespace Rentatix.Tests.Application
{
    /// <summary>
    /// The use cases as the app registers them in the FakeData environment, over the real SQLite
    /// repositories in a new data folder.
    /// </summary>
    [Collection(nameof(AppLayers))]
    public class UseCaseTests
    {
        /// <summary>
        /// The test class's own type, passed as the view argument to the use cases that ask for
        /// one.
        /// </summary>
        static readonly Type View = typeof(UseCaseTests);
        /// <summary>
        /// Fixed origin for the store queries that compute distances.
        /// </summary>
        static readonly Location Here = new Location(45.5, -73.4);

        /// <summary>
        /// xUnit builds a new instance for every test, so every test runs Start and gets its own
        /// data folder.
        /// </summary>
        public UseCaseTests() => AppLayers.Start();

        static Task<bool> SignInAsync() => Get<ISignIn>().ExecuteAsync(View);

        /// <summary>
        /// Reads the count from the coupons service each time, so an assertion sees the state left
        /// by the last clip or unclip.
        /// </summary>
        static async Task<int> ClippedCountAsync() => (await Get<ICouponsService>().GetCouponsAsync()).ClippedCouponsCount;

        [Fact]
        public async Task SignIn_CachesTheFakeCustomerAndMember_SignOut_ClearsTheCaches()
        {
            var fetches = 0;
            // Taken before sign-in. The counter shows whether sign-out empties the cache: the
            // first fetch stores "value1", and if the cache was cleared the later fetch runs the
            // factory again and returns "value2" rather than the cached "value1".
            var lru = Get<LeastRecentlyUsedCacheFactory>().CacheFor<string>();

            Assert.True(await SignInAsync());
            var user = Get<IUserCache>();
            var loyalty = Get<ILoyaltyCache>();
            Assert.True(user.IsUserLogged);
            Assert.Equal("Martin", (await Get<IUserRepository>().GetAsync()).LastName);
            Assert.True(loyalty.HasMembership && loyalty.HasCard());
            Assert.Equal("606171123411111111111", await Get<IGetCardUserOffline>().ExecuteAsync());
            await lru.FetchAsync("key", () => Task.FromResult("value" + ++fetches));

            await Get<ISignOut>().ExecuteAsync(CancellationToken.None);

            Assert.False(user.IsUserLogged);
            Assert.False(loyalty.HasMembership);
            Assert.Equal("value2", await lru.FetchAsync("key", () => Task.FromResult("value" + ++fetches)));
        }

        [Fact]
        public async Task Coupons_ClipUnclipAndClipAll_ChangeStatusesAndCounts()
        {
            await SignInAsync();
            var coupons = (await Get<IGetCoupons>().ExecuteAsync()).CouponGroupsViewModel.CouponGroupViewModels
                .First(x => x.CouponGroupType == CouponGroupType.OrderBy).Cast<CouponViewModel>().ToList();
            // A baseline, since the fake coupons may already include clipped ones.
            var clipped = await ClippedCountAsync();
            var coupon = coupons.First(x => x.Status == CouponStatus.Accessible && !x.CannotUnclip);

            // The same use case toggles the coupon: this first call clips it, and the second call
            // below unclips it, bringing the count back to the baseline.
            await Get<IClipUnclipCoupon>().ExecuteAsync(coupon, View);
            Assert.Equal(CouponStatus.CouponClipped, coupon.Status);
            Assert.Equal(clipped + 1, await ClippedCountAsync());

            await Get<IClipUnclipCoupon>().ExecuteAsync(coupon, View);
            Assert.Equal(CouponStatus.Accessible, coupon.Status);
            Assert.Equal(clipped, await ClippedCountAsync());
            Assert.False(coupon.HasErrors);

            // Clip all takes the coupons that can be unclipped, so the fake coupons are left as found.
            var clippable = coupons.Where(x => x.Status == CouponStatus.Available && !x.CannotUnclip).ToList();
            // A view model holding only the coupons chosen above, so clip all acts on those alone.
            var groups = new CouponGroupsViewModel(new ObservableCollection<CouponGroupViewModel>
            {
                new CouponGroupViewModel(CouponGroupType.Clipped, "", Color.Transparent, new ObservableCollection<BaseViewModel>(clippable)),
            });
            // Every returned coupon must have left Available without errors, and the count must
            // grow by exactly the number taken.
            var result = await Get<IClipAllCoupons>().ExecuteAsync(new CouponsViewModel(0, 0, groups), View);
            Assert.DoesNotContain(result, x => x.Status == CouponStatus.Available || x.HasErrors);
            Assert.Equal(clipped + clippable.Count, await ClippedCountAsync());
            // Unclips each one again, leaving the fake coupons as they were found.
            foreach (var clippedCoupon in clippable)
                await Get<IClipUnclipCoupon>().ExecuteAsync(clippedCoupon, View);
        }

        [Fact]
        public async Task StoresMinimal_AreSortedByRoadDistance_OrListedWithoutOneWithNoLocation()
        {
            // With three stores the matrix gives 3000, 2000 and 1000. The assertion expects 1, 2
            // and 3, so the use case puts the list in ascending order and divides each value by
            // 1000.
            DependencyService.Register<IApiGateway, DecreasingDistances>();

            var stores = await Get<IGetStoresMinimal>().ExecuteAsync(null, Here, CancellationToken.None);

            Assert.Equal(Enumerable.Range(1, stores.Count).Select(x => (double)x), stores.Select(x => x.Distance));

            // With no origin there is nothing to measure from, yet the stores are still listed.
            var unlocated = await Get<IGetStoresMinimal>().ExecuteAsync(null, null, CancellationToken.None);
            Assert.NotEmpty(unlocated);
            Assert.DoesNotContain(unlocated, x => x.ShowDistance);
        }

        [Fact]
        public async Task StoreDetails_HaveJobsBrandsAndServices()
        {
            // "180" is a store id in the fake data that has jobs, brands and services.
            var details = await Get<IGetStoreDetails>().ExecuteAsync("180", Here, CancellationToken.None);
            Assert.True(details.HasProfessionalServices);
            Assert.NotEmpty(await Get<IGetStoreAvailableJobs>().ExecuteAsync("180", CancellationToken.None));
            Assert.True((await Get<IGetStoreCosmeticBrands>().ExecuteAsync("180", CancellationToken.None)).HasCosmeticBrands);
            Assert.True((await Get<IGetStoreGeneralServices>().ExecuteAsync("180", CancellationToken.None)).HasGeneralServices);

        }

        [Fact]
        public async Task CheckVersion_OptionalOrMandatory_ForcedBecomesValidAfterThreeValidations()
        {
            // CurrentVersion is static and outlives the test, so it is saved here and restored in
            // finally.
            var version = VersionTracking.CurrentVersion;
            try
            {
                // With the default gateway, 1.0.0 must be Obsolete and 1.5.0 an optional Update.
                VersionTracking.CurrentVersion = "1.0.0";
                Assert.Equal(VersionStateEnum.Obsolete, (await Get<ICheckVersion>().ExecuteAsync()).VersionState);
                VersionTracking.CurrentVersion = "1.5.0";
                Assert.Equal(VersionStateEnum.Update, (await Get<ICheckVersion>().ExecuteAsync()).VersionState);

                // ForcedUpdate reports 3.0.0 as a forced update. Each of the three checks is
                // Obsolete and is followed by one validation-count increase. After the third
                // increase the check reports ValidUse.
                DependencyService.Register<IAppManagementApiGateway, ForcedUpdate>();
                for (var validation = 0; validation < 3; validation++)
                {
                    Assert.Equal(VersionStateEnum.Obsolete, (await Get<ICheckVersion>().ExecuteAsync()).VersionState);
                    await Get<IIncreaseVersionValidationCount>().ExecuteAsync();
                }
                Assert.Equal(VersionStateEnum.ValidUse, (await Get<ICheckVersion>().ExecuteAsync()).VersionState);
            }
            finally
            {
                VersionTracking.CurrentVersion = version;
            }
        }

        [Fact]
        public async Task NetworkPolicies_RetryOnceAfterNetworkUnavailable()
        {
            // Counts attempts. Only the first attempt throws, so the result shows the policy
            // retried exactly once.
            var calls = 0;

            // The first call throws NetworkUnavailableException, and the policy runs the delegate
            // again. The second call returns "answer", leaving calls at 2.
            var answer = await Get<IResiliencyService>().NetworkPoliciesExecute(async () =>
            {
                if (++calls == 1)
                    throw new NetworkUnavailableException(true);
                return "answer";
            }, CancellationToken.None);

            Assert.Equal("answer", answer);
            Assert.Equal(2, calls);
        }

        /// <summary>
        /// Gateway that always demands a forced update to 3.0.0, whatever version is sent.
        /// </summary>
        class ForcedUpdate : FakeAppManagementApiGateway
        {
            public override Task<CheckVersionModel> CheckVersionAsync(string version, string platform, CancellationToken cancellationToken = default) =>
                Task.FromResult(new CheckVersionModel("3.0.0", RequiredActionEnum.Forced, "Forced update"));
        }
    }
}
