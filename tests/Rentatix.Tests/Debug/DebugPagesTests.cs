/*
 * Drives the debug pages and the prescription scanner through a launched app. Most facts launch a
 * host, settle or sign in, push a debug page onto the main page's navigation, act on controls
 * found by automation id, then check the page shown or a service's state. One fact launches twice
 * over the same data folder, so a choice stored in the first run is checked in the second. The
 * scanner fact sets camera permission requests to be denied, then clears the stored statuses and
 * restores Granted in finally, so later facts find the camera granted.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AndroidHost;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Pages.DebugPages.ComponentPages;
using Rentatix.Pages.DebugPages.EnvironmentPages;
using Rentatix.Pages.DebugPages.FeaturePages;
using Rentatix.Pages.DebugPages.FeatureTogglesPages;
using Rentatix.Pages.ScannerPages;
using Rentatix.Resources;
using Rentatix.Services;
using Rentatix.Tests.Start;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace Rentatix.Tests.Debug
{
    /// <summary>The debug pages and the prescription scanner in the started app.</summary>
    public class DebugPagesTests
    {
        [Fact]
        public void EnvironmentPage_SwitchingToFakeData_MakesTheNextStartSignInWithFakeData()
        {
            // An explicit folder is used so that both launches share the stored environment choice
            // and user.
            var dataFolder = Path.Combine(Path.GetTempPath(), "rentatix-" + Guid.NewGuid().ToString("N"));
            using (var host = Host.Launch(dataFolder))
            {
                SignIn(host);
                Push(host, () => new EnvironmentPage());
                // The page shows the environment the app runs in (FakeData); a scenario picked, then put back, enables Confirm.
                Assert.True(host.Run(() => host.Find<RadioButton>("FakeDataRadioButton").IsChecked));
                // Selecting another scenario and then the first one again enables Confirm while
                // leaving the scenario as it was.
                host.Run(() => { var scenario = Ui.Descendants(host.ShownPage).OfType<Picker>().Single(); scenario.SelectedIndex = 1; scenario.SelectedIndex = 0; });

                // Signed out, as the account's sign-out does, on the sign-in page.
                Assert.Equal("SignInPage", host.Tap("ConfirmButton").GetType().Name);
                // No crash was recorded while signing out.
                Assert.Null(host.Crash);
            }

            // Started as the real environment: the stored choice turns it into FakeData, whose sign-in takes the
            // stored user back; the offers (whose texts go through the translate service) leave the app in French.
            using (var host = Host.Launch(dataFolder, fakeData: false))
            {
                // Launched as the real environment, the app reaches MasterPage without a sign-in
                // tap, because the stored FakeData choice and the stored user take effect.
                Assert.Equal("MasterPage", host.Settle().GetType().Name);
                Assert.Equal("testuser1@mail.example", host.Run(() => DependencyService.Get<IUserCache>().Email));

                host.Tap("OffersMenuButton");
                host.Tap("HomeMenuButton");
                // The French greeting shows that the app language changed after visiting the
                // offers.
                Assert.True(host.Shows("Bonjour Alex"));
                Assert.Null(host.Crash);
            }
        }

        [Fact]
        public void FeaturesPage_EntryMasksLink_OpensEntryMasks_WhosePhoneEntryFormatsTypedText()
        {
            using (var host = Host.Launch())
            {
                host.Settle();
                Push(host, () => new FeaturesPage());

                // The link's inner button carries its ChildAutomationId.
                host.Run(() => Ui.Tap(host.Find<Button>("EntryMaskLinkMenuItem")));
                // Settle returns the page that is shown once the app settles.
                Assert.IsType<EntryMasksPage>(host.Settle());
                host.Enter("PhoneEntry", "5145551234");

                // Ten typed digits become the area code in parentheses, then three digits, a dash
                // and four digits.
                Assert.Equal("(514) 555-1234", host.Run(() => host.Find<Entry>("PhoneEntry").Text));
            }
        }

        [Fact]
        public void FeatureTogglesPage_SwitchingGarronorOn_AppliesItSignsOutAndShowsSignIn()
        {
            using (var host = Host.Launch())
            {
                SignIn(host);
                Push(host, () => new FeatureTogglesPage());
                // The test expects this switch to control the "GARRONOR" feature checked below.
                host.Run(() => host.Find<Switch>("Rpm9FeatureToggleSwitch").IsToggled = true);

                Assert.Equal("SignInPage", host.Tap("ConfirmButton").GetType().Name);
                // After Confirm, the app is on the sign-in page and the toggle service reports the
                // feature as active.
                Assert.True(host.Run(() => DependencyService.Get<IFeatureTogglesService>().IsFeatureActivated("GARRONOR")));
            }
        }

        [Fact]
        public void ComponentPage_Opens_AndTogglesItsBackground()
        {
            using (var host = Host.Launch())
            {
                host.Settle();
                var page = Assert.IsType<PrimaryButtonsPage>(Push(host, () => new PrimaryButtonsPage()));
                var toggle = host.Run(() => page.ToolbarItems.Single(t => t.Text == "Toggle background"));

                // Activate runs the toolbar item as a tap would; the first call sets the dark
                // background.
                host.Run(() => ((IMenuItemController)toggle).Activate());
                Assert.Equal(StaticResource.BackgroundDark, host.Run(() => page.BackgroundColor));

                host.Run(() => ((IMenuItemController)toggle).Activate());
                // A second activation goes back to paper, so the item switches between the two
                // backgrounds.
                Assert.Equal(StaticResource.BackgroundPaper, host.Run(() => page.BackgroundColor));
            }
        }

        [Fact]
        public async Task ScanPrescription_ReturnsTheScannedDataMatrix_OrNullWhenTheCameraIsRefused()
        {
            using (var host = Host.Launch())
            {
                host.Settle();

                // Granted: the scanner page opens, and the code shown to its camera comes back.
                var scan = Scan(host);
                var scannerPage = Assert.IsType<ScanPrescriptionPage>(host.Settle());
                // The scanner view raises the result only while IsScanning is true and DATA_MATRIX
                // is among its allowed formats, or when none are set.
                host.Run(() => scannerPage.FindByName<ZXingScannerView>("ScannerZXingScannerView")
                    .Scan(new Result("1234567-8901", null, null, BarcodeFormat.DATA_MATRIX)));
                // The five-second timeout makes a result that never arrives fail the fact instead
                // of hanging.
                Assert.Equal("1234567-8901", await scan.WaitAsync(TimeSpan.FromSeconds(5)));
                Assert.IsNotType<ScanPrescriptionPage>(host.Settle());

                // Refused: the user declines to open the settings; no scanner opens and null comes back.
                lock (Permissions.Statuses) Permissions.Statuses.Clear();
                Permissions.RequestAnswer = PermissionStatus.Denied;
                try
                {
                    scan = Scan(host);
                    host.Settle();
                    // Exactly one alert is expected, the offer to open the settings; answering
                    // false declines it.
                    host.Run(() => Xamarin.Forms.Platform.Android.PopupManager.Alerts.Single().SetResult(false));
                    Assert.Null(await scan.WaitAsync(TimeSpan.FromSeconds(5)));
                    Assert.IsNotType<ScanPrescriptionPage>(host.Settle());
                }
                finally
                {
                    lock (Permissions.Statuses) Permissions.Statuses.Clear();
                    Permissions.RequestAnswer = PermissionStatus.Granted;
                }
            }
        }

        /// <summary>
        /// The scan task is returned without being awaited, so the caller can act on the scanner
        /// page while it is pending.
        /// </summary>
        static Task<string> Scan(Host host) =>
            host.Run(() => DependencyService.Get<IScannerService>().ScanPrescriptionAsync(Xamarin.Forms.Application.Current.MainPage.Navigation));

        static void SignIn(Host host)
        {
            host.Settle();
            // Tap returns the page shown after the tap.
            Assert.Equal("MasterPage", host.Tap("SignInButton").GetType().Name);
        }

        static Page Push(Host host, Func<Page> page)
        {
            // The page is built inside host.Run and PushAsync is not awaited; Settle then returns
            // the pushed page once it shows.
            host.Run(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(page()));
            return host.Settle();
        }
    }
}
