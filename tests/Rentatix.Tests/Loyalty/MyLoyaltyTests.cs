/*
 * Checks two of the member's loyalty screens reached from the account menu after the sign-in:
 * editing personal information and the program explanation. AtMyLoyalty reuses
 * LoyaltyTests.SignedIn and then opens the loyalty entry. Shown reads the content view that
 * MasterPage currently holds.
 */
using AndroidHost;
using JalbeRa.Controls;
using Rentatix.Pages;
using Rentatix.Resources.Texts;
using Rentatix.Tests.Start;
using Rentatix.Views.AccountViews;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Loyalty
{
    /// <summary>Loyalty jobs in the started app (FakeData): the member's screens reached from the account menu.</summary>
    public class MyLoyaltyTests
    {
        /// <summary>Signed in, then the account menu's loyalty entry.</summary>
        static Host AtMyLoyalty()
        {
            var host = LoyaltyTests.SignedIn();
            host.Tap("AccountMenuButton");
            host.Tap("LoyaltyNavigationButton");
            return host;
        }

        static CustomContentView Shown(Host host) => host.Run(() => ((MasterPage)host.ShownPage).CurrentContentView);

        [Fact]
        public void ModifyMyInformation_ShowsTheMembersAddress_AndSavingGoesBack()
        {
            using (var host = AtMyLoyalty())
            {
                host.Tap(MELLARIXTextResource.LoyaltyView_ModifyMyInformation);
                Assert.IsType<ModifyMyInformationView>(Shown(host));
                // The City field starts filled with the signed-in member's stored city.
                Assert.Equal("Villeexemple", host.Run(() => host.Find<Entry>("CityEntry").Text));

                host.Enter("CityEntry", "Laval");
                host.Tap("SaveButton");

                // Saving swaps MasterPage's content back to LoyaltyView. No popup means no error
                // was raised.
                Assert.IsType<LoyaltyView>(Shown(host));
                Assert.Empty(host.Popups);
            }
        }

        [Fact]
        public void HowItWorks_ShowsTheProgramsSteps()
        {
            using (var host = AtMyLoyalty())
            {
                // This entry opens a separate page instead of swapping MasterPage's content, so
                // the page returned by Tap is inspected.
                var page = host.Tap(MELLARIXTextResource.LoyaltyView_PointBalanceHowItWorks);

                Assert.IsType<LoyaltyProgramHowItWorksView>(host.Run(() => ((ContentPage)page).Content));
                Assert.True(host.Shows(MELLARIXTextResource.HowToBenefitPopup_CollectPoints));
            }
        }
    }
}
