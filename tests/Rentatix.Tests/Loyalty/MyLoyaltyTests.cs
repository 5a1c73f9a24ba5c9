using System;
using System.IO;
using AndroidHost;
using JalbeRa.Controls;
using Rentatix.Application.Caches;
using Rentatix.Pages;
using Rentatix.Resources.Texts;
using Rentatix.Services.Enums;
using Rentatix.Services.FakeDataConfigs;
using Rentatix.Tests.Start;
using Rentatix.Views.AccountViews;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Loyalty
{
    /// <summary>Loyalty jobs in the started app (FakeData): the member's screens reached from the account menu, and a
    /// digital card added during onboarding.</summary>
    public class MyLoyaltyTests
    {
        /// <summary>Signed in, then the account menu's loyalty entry.</summary>
        static Host AtMyLoyalty()
        {
            var host = Host.Launch();
            host.Settle();
            host.Tap("SignInButton");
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
                Assert.Equal("Villeexemple", host.Run(() => host.Find<Entry>("CityEntry").Text));

                host.Enter("CityEntry", "Laval");
                host.Tap("SaveButton");

                Assert.IsType<LoyaltyView>(Shown(host));
                Assert.Empty(host.Popups);
            }
        }

        [Fact]
        public void HowItWorks_ShowsTheProgramsSteps()
        {
            using (var host = AtMyLoyalty())
            {
                var page = host.Tap(MELLARIXTextResource.LoyaltyView_PointBalanceHowItWorks);

                Assert.IsType<LoyaltyProgramHowItWorksView>(host.Run(() => ((ContentPage)page).Content));
                Assert.True(host.Shows(MELLARIXTextResource.HowToBenefitPopup_CollectPoints));
            }
        }

        [Fact]
        public void AddDigitalCard_ThroughTheProfileForm_MakesANonMemberAMember()
        {
            // The QA scenario of a signed-in user with no membership: signed in once, then started again.
            var dataFolder = Path.Combine(Path.GetTempPath(), "rentatix-" + Guid.NewGuid().ToString("N"));
            FakeDataConfigs.FakeDataTypeEnum = FakeDataTypeEnum.NoMember;
            try
            {
                using (var host = Host.Launch(dataFolder))
                {
                    host.Settle();
                    host.Tap("SignInButton");
                }
                using (var host = Host.Launch(dataFolder))
                {
                    Assert.Equal("OnBoardingPage", host.Settle().GetType().Name);
                    host.Tap("IAgreeButton");
                    Assert.Equal("ProfilFormPage", host.Tap(MELLARIXTextResource.ChooseCardPage_AddDigitalCardTextButton).GetType().Name);

                    host.Enter("Address1Entry", "12 Rue Principale");
                    host.Enter("CityEntry", "Laval");
                    host.Enter("PostalCodeEntry", "H7N 1A1");
                    host.Enter("PhoneEntry", "5145551234");
                    host.Enter("BirthYearEntry", "1980");
                    host.Run(() =>
                    {
                        host.Find<Picker>("ProvincePicker").SelectedIndex = 0;
                        host.Find<Picker>("PhoneTypePicker").SelectedIndex = 0;
                        host.Find<CheckBox>("ConsentToProgramCheckBox").IsChecked = true;
                    });

                    Assert.Equal("ConfirmationPage", host.Tap("NextButton").GetType().Name);
                    Assert.True(host.Run(() => DependencyService.Get<ILoyaltyCache>().HasMembership));
                }
            }
            finally
            {
                FakeDataConfigs.FakeDataTypeEnum = FakeDataTypeEnum.None;
            }
        }
    }
}
