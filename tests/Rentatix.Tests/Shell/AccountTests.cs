/*
 * Drives the started FakeData app through sign-up, sign-in as a non-member, a favourite store that
 * survives a restart, Find a store's back button and the account's link entries. Each test starts
 * a host through Launch, which settles before the first tap, and disposes it at the end of its
 * using block. Static fake-data settings that a test changes are reset in finally. The "AppLayers"
 * collection is shared with ShellTests, so xUnit runs these tests one after another rather than in
 * parallel.
 */
using System;
using System.IO;
using AndroidHost;
using JalbeRa.Resources.TranslateService;
using Rentatix.Gateway.APIClient.FakeData;
using Rentatix.MapHere;
using Rentatix.Pages;
using Rentatix.Pages.Rpm9Pages.OnBoardingPages;
using Rentatix.Resources.Texts;
using Rentatix.Services.Enums;
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.FakeDataConfigs;
using Rentatix.Tests.Start;
using Rentatix.Views.HomeViews.FindPharmacyViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Shell
{
    /// <summary>Sign-up, onboarding after sign-in, the favourite store, Find a store's way out and the
    /// account entries, through the started app (FakeData).</summary>
    [Collection("AppLayers")]
    public class AccountTests
    {
        /// <summary>
        /// Settling first lets the first Tap act on the page the start sequence lands on
        /// (SignInPage on a first start) rather than on LoadingPage.
        /// </summary>
        static Host Launch(string dataFolder = null)
        {
            var host = Ui.Launch(dataFolder);
            host.Settle();
            return host;
        }

        [Fact]
        public void CreatingAnAccount_OnAFirstStart_ShowsHome()
        {
            using (var host = Launch())
            {
                // Tap returns the page shown once the app has settled. Creating an account should
                // reach MasterPage with no popup open and LandingPage as its content.
                var master = Assert.IsType<MasterPage>(host.Tap("CreateAccountButton"));

                Assert.Empty(host.Popups);
                Assert.IsType<LandingPage>(master.CurrentContentView);
            }
        }

        [Fact]
        public void NonMember_SigningIn_IsOfferedOnboarding()
        {
            // Switches the fake data to the no-member profile and calls DisposeInstance on
            // FakeLoyaltyApiData before launching, so the launch does not work from the instance
            // that existed before.
            FakeDataConfigs.FakeDataTypeEnum = FakeDataTypeEnum.NoMember;
            FakeLoyaltyApiData.DisposeInstance();
            try
            {
                using (var host = Launch())
                    Assert.IsType<OnBoardingPage>(host.Tap("SignInButton"));
            }
            finally
            {
                // Resets the type to None and disposes again, so the no-member data does not carry
                // into later tests in the collection.
                FakeDataConfigs.FakeDataTypeEnum = FakeDataTypeEnum.None;
                FakeLoyaltyApiData.DisposeInstance();
            }
        }

        /// <summary>The home tile opens Find a store, where store 2 becomes the favourite; after a restart the
        /// home still names it and the account's entry opens its details.</summary>
        [Fact]
        public void FavoriteStore_OutlivesARestart_AndTheAccountEntryShowsIt()
        {
            // A folder that is unique to this test and used by both launches is what lets the
            // favourite carry over the restart. The "N" format gives 32 hex digits with no dashes.
            var dataFolder = Path.Combine(Path.GetTempPath(), "rentatix-" + Guid.NewGuid().ToString("N"));
            using (var host = Launch(dataFolder))
            {
                host.Tap("SignInButton");
                host.Tap("FavoriteStoreStackLayout");
                // The pin click runs on the main thread through Run. Settle then waits for store
                // 2's details, so that FavoriteButton is present when it is tapped.
                host.Run(() => host.Find<HereMap>("Map").PinClicked("2"));
                host.Settle();
                host.Tap("FavoriteButton");
            }

            // The second launch reuses the folder, which makes it a restart. The home is checked
            // for store 2's name without another SignInButton tap.
            using (var host = Launch(dataFolder))
            {
                Assert.True(host.Shows("Cash et fils"));

                host.Tap("AccountMenuButton");
                var master = Assert.IsType<MasterPage>(host.Tap("FavoriteStoreNavigationButton"));

                var details = host.Find<FindPharmacyDetailView>("PanelFindPharmacyDetailView");
                Assert.IsType<FindPharmacyView>(master.CurrentContentView);
                // Pharmacy is read on the main thread. With ?., a panel that has no store yields
                // null, so the assertion fails instead of the read throwing.
                Assert.Equal("2", host.Run(() => details.Pharmacy?.Number));
            }
        }

        /// <summary>Find a store has no bottom menu: its back button closes a store's details, then returns home.</summary>
        [Fact]
        public void FindStore_BackButton_ReturnsHome()
        {
            using (var host = Launch())
            {
                host.Tap("SignInButton");
                var master = Assert.IsType<MasterPage>(host.Tap("FindStoreMenuButton"));
                host.Run(() => host.Find<HereMap>("Map").PinClicked("2"));
                host.Settle();
                // Opening store 2's details makes the back button visible. The first back tap
                // should close the details and leave the result view; the second should go home.
                Assert.True(host.Run(() => host.Find<Button>("MasterPageBackButton").IsVisible));

                host.Tap("MasterPageBackButton");
                var findStore = Assert.IsType<FindPharmacyView>(master.CurrentContentView);
                Assert.True(host.Run(() => findStore.IsShowingResultView));

                host.Tap("MasterPageBackButton");
                Assert.IsType<LandingPage>(master.CurrentContentView);
            }
        }

        [Fact]
        public void AccountEntries_OpenTheirPages_WithoutAUser()
        {
            using (var host = Launch())
            {
                host.Tap("SkipButton");
                host.Tap("AccountMenuButton");
                // The config service and the app's language are read on the main thread before the
                // taps, so each expected link is the FR or EN URL that matches the language in
                // use.
                var urls = host.Run(() => DependencyService.Get<IEnvironmentConfigsService>());
                var french = host.Run(() => DependencyService.Get<ITranslateService>().Language.TwoLetterISOLanguageName == "fr");
                // After Skip there is no user, so the profile entry must not be shown.
                Assert.False(host.Shows(MELLARIXTextResource.AccountView_Profile));

                host.Tap("CommentsSuggestionsNavigationButton");
                Assert.Equal(french ? urls.CommentsSuggestionsFrUrl : urls.CommentsSuggestionsEnUrl, Browser.LastOpenedUri.ToString());

                // The privacy and terms entries are tapped after About. Each tap is checked
                // against the last URI the Browser opened.
                host.Tap("AboutNavigationButton");
                host.Tap("PrivacyPolicyNavigationButton");
                Assert.Equal(french ? urls.PrivacyPolicyFrUrl : urls.PrivacyPolicyEnUrl, Browser.LastOpenedUri.ToString());
                host.Tap("TermsAndConditionsNavigationButton");
                Assert.Equal(french ? urls.TermsAndConditionsLinkFrUrl : urls.TermsAndConditionsLinkEnUrl, Browser.LastOpenedUri.ToString());
            }
        }
    }
}
