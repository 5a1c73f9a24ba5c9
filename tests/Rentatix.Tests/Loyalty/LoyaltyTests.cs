/*
 * Runs loyalty scenarios end to end in a launched app that uses FakeData: onboarding a non-member,
 * reading the member's points, managing cards and the full-screen card opened by rotation.
 * SignedIn signs in on a single launch. SignedInNonMember launches twice over one data folder, so
 * the second launch finds an earlier sign-in while the fake data says NoMember. Dispose puts the
 * fake data type back to None and drops the fake loyalty data, so the next test starts from the
 * default member. Each test disposes its Host with using.
 */
using System;
using System.IO;
using System.Linq;
using AndroidHost;
using Firebase.Analytics;
using Rentatix.Application.Caches;
using Rentatix.Gateway.APIClient.FakeData;
using Rentatix.Resources.Texts;
using Rentatix.Services.Enums;
using Rentatix.Services.FakeDataConfigs;
using Rentatix.Tests.Start;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Loyalty
{
    /// <summary>Loyalty jobs through the started app in FakeData: onboarding, points, cards.</summary>
    public class LoyaltyTests : IDisposable
    {
        /// <summary>The app started and signed in (fake sign-in): MasterPage is shown.</summary>
        internal static Host SignedIn()
        {
            // Settle runs before the tap so the sign-in page is in place when SignInButton is
            // looked up.
            var host = Host.Launch();
            host.Settle();
            host.Tap("SignInButton");
            return host;
        }

        /// <summary>The app started again for a user who signed in before and is no loyalty member (FakeData's
        /// NoMember): LoadingPage signs them in and shows the onboarding.</summary>
        internal static Host SignedInNonMember()
        {
            // A new GUID folder on each call, so only this method's first launch has signed in to
            // it.
            var folder = Path.Combine(Path.GetTempPath(), "rentatix-" + Guid.NewGuid().ToString("N"));
            // This launch only leaves a signed-in user in the folder. Disposing it ends that app
            // before the fake data type changes.
            using (var first = Host.Launch(folder))
            {
                first.Settle();
                first.Tap("SignInButton");
            }
            // Set after the first launch, which signed in with the default data, and before the
            // second launch, so this user now reads as a non-member.
            FakeDataConfigs.FakeDataTypeEnum = FakeDataTypeEnum.NoMember;
            // Drops the cached fake loyalty data, so it is rebuilt for NoMember on next use.
            FakeLoyaltyApiData.DisposeInstance();
            var host = Host.Launch(folder);
            host.Settle();
            return host;
        }

        /// <summary>Fills the new member's form (ProfilFormPage, AssociateCardFormView).</summary>
        static void FillMemberForm(Host host)
        {
            host.Enter("Address1Entry", "123 Rue Exemple");
            host.Enter("CityEntry", "Villeexemple");
            host.Enter("PostalCodeEntry", "H0H 0H0");
            host.Enter("PhoneEntry", "5555550100");
            host.Enter("BirthYearEntry", "1980");
            // The pickers and the checkbox are set directly on the controls inside Run, not typed
            // with Enter.
            host.Run(() =>
            {
                host.Find<Picker>("ProvincePicker").SelectedIndex = 0;
                host.Find<Picker>("PhoneTypePicker").SelectedIndex = 0;
                host.Find<CheckBox>("ConsentToProgramCheckBox").IsChecked = true;
            });
        }

        public void Dispose()
        {
            // Resets what SignedInNonMember changed, so NoMember does not reach the next test.
            FakeDataConfigs.FakeDataTypeEnum = FakeDataTypeEnum.None;
            FakeLoyaltyApiData.DisposeInstance();
        }

        [Fact]
        public void Onboarding_LinksCardByNumberAndPostalCode_WrongPostalCodeIsAnError()
        {
            using (var host = SignedInNonMember())
            {
                Assert.Equal("OnBoardingPage", host.ShownPage.GetType().Name);
                // IAgreeButton accepts the onboarding terms. The card tiles come next.
                host.Tap("IAgreeButton");
                // The add and link tiles' buttons share their name and text: the link tile's is tapped.
                host.Run(() => Ui.Tap(Ui.Descendants(host.Find<Element>("LinkCard")).OfType<Button>().First()));
                Assert.Equal("CardNumberPage", host.Settle().GetType().Name);

                host.Enter("CardNumberEntry", "123411111111111");
                // Tap returns the page shown after the tap, so its type name tells where
                // navigation went.
                Assert.Equal("ZipCodePage", host.Tap("NextButton").GetType().Name);

                // This postal code keeps the flow on ZipCodePage and raises GenericErrorPopup. OK
                // must close the popup before another try.
                host.Enter("ValidatePostalCode", "H1H 1H1");
                Assert.Equal("ZipCodePage", host.Tap("NextButton").GetType().Name);
                Assert.Contains(host.Popups, p => p.GetType().Name == "GenericErrorPopup");
                host.Tap("OkButton");

                // With the matching postal code the flow moves on to the profile form.
                host.Enter("ValidatePostalCode", "H0H 0H0");
                Assert.Equal("ProfilFormPage", host.Tap("NextButton").GetType().Name);

                // On this linked-card path, only the birth year and program consent are filled
                // before ConfirmationPage is reached.
                host.Enter("BirthYearEntry", "1980");
                host.Run(() => { host.Find<CheckBox>("ConsentToProgramCheckBox").IsChecked = true; });
                Assert.Equal("ConfirmationPage", host.Tap("NextButton").GetType().Name);
                // Crash is read after the whole flow, so an exception raised anywhere along it
                // fails the test.
                Assert.Null(host.Crash);
            }
        }

        [Fact]
        public void AddDigitalCard_ThroughTheProfileForm_MakesANonMemberAMember()
        {
            using (var host = SignedInNonMember())
            {
                Assert.Equal("OnBoardingPage", host.Settle().GetType().Name);
                host.Tap("IAgreeButton");
                // Tapped by its localised text, not by a name. This add-digital-card path goes
                // straight to the profile form.
                Assert.Equal("ProfilFormPage", host.Tap(MELLARIXTextResource.ChooseCardPage_AddDigitalCardTextButton).GetType().Name);

                FillMemberForm(host);

                Assert.Equal("ConfirmationPage", host.Tap("NextButton").GetType().Name);
                // Checks the loyalty cache as well as the page, so membership is shown to have
                // changed in app state.
                Assert.True(host.Run(() => DependencyService.Get<ILoyaltyCache>().HasMembership));
            }
        }

        [Fact]
        public void LoyaltyView_ShowsTheFakeMembersPoints()
        {
            using (var host = SignedIn())
            {
                host.Tap("AccountMenuButton");
                host.Tap("LoyaltyNavigationButton");

                Assert.Equal("LoyaltyView", host.Run(() => ((Rentatix.Pages.MasterPage)host.ShownPage).CurrentContentView.GetType().Name));
                // The signed-in member's point balance shows as 42.
                Assert.True(host.Shows("42"));
            }
        }

        [Fact]
        public void LinkOrReplaceCard_AddingACardAsANewMember_ShowsThePoints()
        {
            using (var host = SignedInNonMember())
            {
                // NotNow skips onboarding. Without a card, the loyalty view does not show the 42
                // points.
                host.Tap("NotNowButton");
                host.Tap("AccountMenuButton");
                host.Tap("LoyaltyNavigationButton");
                Assert.False(host.Shows("42"));
                host.Tap(MELLARIXTextResource.LoyaltyView_ManageMyCards);
                host.Tap("LinkCardButton");
                // Takes the first button under the AddCard element, found the same way as the link
                // tile during onboarding.
                host.Run(() => Ui.Tap(Ui.Descendants(host.Find<Element>("AddCard")).OfType<Button>().First()));
                host.Settle();

                FillMemberForm(host);
                host.Tap("NextButton");

                Assert.Equal("LoyaltyView", host.Run(() => ((Rentatix.Pages.MasterPage)host.ShownPage).CurrentContentView.GetType().Name));
                // Once the form is submitted, the loyalty view shows the new member's points.
                Assert.True(host.Shows("42"));
            }
        }

        [Fact]
        public void ManageCards_ShowsTheCardFullScreen_AndDeclaresItLostOrStolen()
        {
            using (var host = SignedIn())
            {
                host.Tap("AccountMenuButton");
                host.Tap("LoyaltyNavigationButton");
                host.Tap(MELLARIXTextResource.LoyaltyView_ManageMyCards);
                // The card list shows the number split into groups. The full-screen page shows the
                // same digits with no spaces.
                Assert.True(host.Shows("606171 - 12341 11111 11111"));

                Assert.Equal("FullScreenCardPage", host.Tap("ShowCardButton").GetType().Name);
                Assert.True(host.Shows("606171123411111111111"));
                Assert.Equal("MasterPage", host.Tap("BottomLeftCloseButton").GetType().Name);

                host.Tap("LostOrStoleCardButton");
                // The lost-or-stolen tap is checked through the analytics event it logs and that
                // event's description.
                var events = FirebaseAnalytics.GetInstance(null).LoggedEvents;
                Assert.Contains(events, x => x.Key == "card_disable" && x.Value.GetString("description") == "card lost or stolen");
            }
        }

        [Fact]
        public void FullScreenCard_OpensOnLandscapeWithMaxBrightness_ClosesOnPortraitRestoringIt()
        {
            using (var host = SignedIn())
            {
                // A local function, so each read goes through Run and sees the window brightness
                // at that moment.
                float Brightness() => host.Run(() => host.Activity.Window.Attributes.ScreenBrightness);
                // The system brightness setting runs from 0 to 255. Dividing by 255f gives the 0
                // to 1 scale of ScreenBrightness, so 128 becomes about 0.502.
                var system = host.Run(() => Android.Provider.Settings.System.GetInt(host.Activity.ContentResolver, Android.Provider.Settings.System.ScreenBrightness)) / 255f;

                // Rotating to 270 degrees opens the full-screen card and raises the window
                // brightness to its maximum, 1.
                host.Run(() => Android.Hardware.OrientationSensor.Rotate(270));
                Assert.Equal("FullScreenCardPage", host.Settle().GetType().Name);
                Assert.Equal(1f, Brightness());

                host.Run(() => Android.Hardware.OrientationSensor.Rotate(0));
                Assert.Equal("MasterPage", host.Settle().GetType().Name);
                // Back at 0 degrees, the window brightness is the system value read before
                // rotating.
                Assert.Equal(system, Brightness());
                Assert.Null(host.Crash);
            }
        }
    }
}
