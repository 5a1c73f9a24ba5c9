/*
 * Exercises the started FakeData app's shell: sign-in and skipping it, each menu entry, the
 * language switch, the health button, the start-up version check and sign-out. SignIn expects
 * SignInPage after the first settle and returns the MasterPage reached by tapping SignInButton.
 * RestartAsVersion runs the start again from LoadingPage with a chosen installed version, which
 * drives the update and failure popups. Each test disposes its host through using. The tests share
 * the "AppLayers" collection with AccountTests, so none of them run in parallel.
 */
using System.Linq;
using AndroidHost;
using Rentatix.Pages;
using Rentatix.Pages.SignInPages;
using Rentatix.Resources.Texts;
using Rentatix.ReusableViews;
using Rentatix.ReusableViews.CheckVersion;
using Rentatix.Services.AppConfigs;
using Rentatix.Tests.Start;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Shell
{
    /// <summary>The shell's jobs through the started app (FakeData): sign-in or skipping it, the menu, language, health,
    /// version check, sign-out.</summary>
    [Collection("AppLayers")]
    public class ShellTests
    {
        /// <summary>Once the first start has settled, starts again from LoadingPage (as after an environment
        /// change) with the installed version reported as <paramref name="version"/>: the host installs the
        /// head's version, which the fake check knows as current.</summary>
        static void RestartAsVersion(Host host, string version)
        {
            // Settling before the version changes lets the first start's check finish with the
            // installed version. The second settle waits for the new check and any popup it
            // raises.
            host.Settle();
            VersionTracking.CurrentVersion = version;
            // The navigation is started on the main thread through Run, and its task is not
            // awaited here. The Settle that follows waits for the app to come to rest.
            host.Run(() => App.NavigateToPageAsync<LoadingPage>());
            host.Settle();
        }

        /// <summary>A new user sees SignInPage; signing in shows MasterPage's home with the fake member's points.</summary>
        static MasterPage SignIn(Host host)
        {
            Assert.IsType<SignInPage>(host.Settle());
            return Assert.IsType<MasterPage>(host.Tap("SignInButton"));
        }

        [Fact]
        public void SigningIn_ShowsHomeWithThePoints()
        {
            using (var host = Ui.Launch())
            {
                var master = SignIn(host);

                Assert.IsType<LandingPage>(master.CurrentContentView);
                Assert.Equal("42", host.Run(() => host.Find<Label>("PointsLabel").Text));
            }
        }

        [Fact]
        public void EachMenuEntry_ShowsItsView()
        {
            using (var host = Ui.Launch())
            {
                var master = SignIn(host);

                // Each pair holds a menu button's name and the type name of the view it should
                // show. Home comes last, so the loop also checks the way back from another view.
                foreach (var (button, view) in new[] { ("HealthMenuButton", "HealthView"), ("AccountMenuButton", "AccountView"),
                    ("OffersMenuButton", "CouponsView"), ("FindStoreMenuButton", "FindPharmacyView"), ("HomeMenuButton", "LandingPage") })
                {
                    host.Tap(button);
                    Assert.Equal(view, master.CurrentContentView.GetType().Name);
                }
            }
        }

        [Fact]
        public void ChoosingFrench_SwitchesTheTexts()
        {
            using (var host = Ui.Launch())
            {
                SignIn(host);

                // The home's greeting after choosing the language on the account's language view.
                string GreetingIn(string languageButton)
                {
                    // Each call goes from the account to its language view and taps the chosen
                    // language. That tap should lead back to MasterPage showing the home, whose
                    // greeting is read on the main thread.
                    host.Tap("AccountMenuButton");
                    host.Tap("LanguageNavigationButton");
                    var master = Assert.IsType<MasterPage>(host.Tap(languageButton));
                    Assert.IsType<LandingPage>(master.CurrentContentView);
                    var greeting = host.Find<Label>("GreetingLabel");
                    return host.Run(() => greeting.Text);
                }

                // English is chosen first, so the NotEqual check holds whatever language the
                // process started in.
                var english = GreetingIn("EnglishButton");
                var french = GreetingIn("FrenchButton");

                // After French is chosen, the text resources' culture must be French too, not only
                // the greeting.
                Assert.Equal("fr", MELLARIXTextResource.Culture.TwoLetterISOLanguageName);
                Assert.NotEqual(english, french);
            }
        }

        [Fact]
        public void HealthButton_OpensTheHealthApp_OrItsStore()
        {
            using (var host = Ui.Launch())
            {
                SignIn(host);
                host.Tap("HealthMenuButton");
                var package = host.Run(() => DependencyService.Get<IAppConfigsService>().HealthAppPackageNameAndroid);
                // The host's installed-package list is read so the health package can be added and
                // removed. When the package is missing, the first tap should open the store page
                // instead.
                var installed = Android.App.Application.Context.PackageManager.InstalledPackages;

                host.Tap(MELLARIXTextResource.MyHealth_ButtonApplication);
                Assert.Equal("https://play.google.com/store/apps/details?id=" + package, Browser.LastOpenedUri.ToString());

                // Once the package is in the list, the same tap should start an activity for it.
                // finally removes it so later tests see it as not installed.
                installed.Add(package);
                try
                {
                    host.Tap(MELLARIXTextResource.MyHealth_ButtonApplication);
                    Assert.Equal(package, Android.Content.Context.StartedActivities.Last().Package);
                }
                finally
                {
                    installed.Remove(package);
                }
            }
        }

        [Fact]
        public void OptionalUpdate_ShowsThePopup_AndLaterGoesOn()
        {
            using (var host = Ui.Launch())
            {
                // The fake check answers "2.0.0" with an optional update. That popup must be the
                // only one shown, and Later should close it and go on to SignInPage.
                RestartAsVersion(host, "2.0.0");
                Assert.IsType<UpdateAvailablePopup>(host.Popups.Single());

                Assert.IsType<SignInPage>(host.Tap("LaterButton"));
                Assert.Empty(host.Popups);
            }
        }

        [Fact]
        public void FailedVersionCheck_ShowsThePopup_AndRetryGoesOn()
        {
            using (var host = Ui.Launch())
            {
                // The fake check fails for a version it can't read.
                RestartAsVersion(host, null);
                Assert.IsType<CheckVersionFailedPopup>(host.Popups.Single());

                // A readable version is set before Retry so the repeated check succeeds. The start
                // then goes on to SignInPage and the popup closes.
                VersionTracking.CurrentVersion = "5.1.4";
                Assert.IsType<SignInPage>(host.Tap("RetryButton"));
                Assert.Empty(host.Popups);
            }
        }

        [Fact]
        public void SigningOut_ReturnsToSignInPage()
        {
            using (var host = Ui.Launch())
            {
                SignIn(host);
                host.Tap("AccountMenuButton");

                // The sign-out entry is tapped from the account view and should lead back to
                // SignInPage.
                Assert.IsType<SignInPage>(host.Tap("SignOutNavigationButton"));
            }
        }

        [Fact]
        public void Skip_ShowsHome_AndTheOffersAskForSignIn()
        {
            using (var host = Ui.Launch())
            {
                // The settle puts SignInPage on screen first, so SkipButton can be found.
                host.Settle();
                Assert.IsType<LandingPage>(Assert.IsType<MasterPage>(host.Tap("SkipButton")).CurrentContentView);

                // After Skip there is no user, so the offers entry leads to SignInPage instead of
                // the coupons view.
                Assert.IsType<SignInPage>(host.Tap("OffersMenuButton"));
            }
        }
    }
}

