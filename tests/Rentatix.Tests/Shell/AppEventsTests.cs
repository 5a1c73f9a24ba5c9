/*
 * Drives three app events through a started app: an expired session while the home loads, a server
 * answering 503 while member information loads, and idle expiry on resume. Each test signs in
 * through the sign-in page first. It then swaps one gateway in DependencyService for a fake, so
 * only the steps after that meet the event. Two tests start from a data folder that an earlier
 * start has already filled, so the app applies the stored environment and reloads its dependencies
 * on the second start.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AndroidHost;
using Flurl.Http.Testing;
using JalbeRa.Definitions.Exceptions;
using MELLARIX.Views.RefillViews;
using Rentatix.Application.Gateways;
using Rentatix.Application.UseCases.QA;
using Rentatix.Definitions.Models.Features;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Features;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Loyalty;
using Rentatix.Pages;
using Rentatix.Pages.SignInPages;
using Rentatix.Resources.Texts;
using Rentatix.Services.Enums;
using Rentatix.Tests.Start;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace Rentatix.Tests.Shell
{
    /// <summary>The app's events (session expired, service unavailable, idle expiry) through the started app.</summary>
    [Collection("AppLayers")]
    public class AppEventsTests
    {
        /// <summary>A data folder whose stored environment (FakeData) each start applies, reloading the dependencies.</summary>
        static string SavedEnvironment()
        {
            // A fresh folder for each call keeps one test's stored data out of the others.
            var dataFolder = Path.Combine(Path.GetTempPath(), "rentatix-" + Guid.NewGuid().ToString("N"));
            // The first host only writes the environment and is disposed before the folder is
            // returned, so the caller's start is the one that reads it back.
            using (var host = Ui.Launch(dataFolder))
            {
                host.Settle();
                // Wait blocks until the save has finished, before the host is disposed.
                host.Run(() => DependencyService.Get<ISaveEnvironment>().ExecuteAsync(EnvironmentEnum.FakeData)).Wait();
            }
            return dataFolder;
        }

        /// <summary>
        /// Returns the MasterPage so a caller can compare it with a later one.
        /// </summary>
        static MasterPage SignIn(Host host)
        {
            Assert.IsType<SignInPage>(host.Settle());
            return Assert.IsType<MasterPage>(host.Tap("SignInButton"));
        }

        [Fact]
        public void SessionExpiredDuringTheHomeLoad_AlertsThenShowsSignIn()
        {
            // The start applies the stored environment, so App's handler has to reach the reloaded events service.
            using (var host = Ui.Launch(SavedEnvironment()))
            {
                SignIn(host);
                // Registered after the sign-in, so the sign-in itself still runs against the
                // fake's normal answers.
                host.Run(() => DependencyService.RegisterSingleton<ILoyaltyApiGateway>(new ExpiredSession()));

                host.Tap("HomeMenuButton");
                // Single fails the test unless exactly one alert is waiting.
                var alert = host.Run(() => PopupManager.Alerts.Single());
                Assert.Equal(MELLARIXTextResource.Message_SessionExpired, alert.Message);
                // Answering the alert lets the handler go on to the sign-in page.
                host.Run(() => alert.SetResult(true));

                Assert.IsType<SignInPage>(host.Settle());
            }
        }

        [Fact]
        public void ServiceUnavailableAnswer_ShowsTheGenericErrorPopup()
        {
            // The HttpTest is disposed after the host, because the inner using ends first.
            using (var http = new HttpTest())
            using (var host = Ui.Launch())
            {
                // No server: every HTTP call answers 503.
                http.RespondWith("", 503);
                SignIn(host);
                // Only the member information goes to the real gateway, so only that call meets
                // the 503.
                host.Run(() => DependencyService.RegisterSingleton<ILoyaltyApiGateway>(new UnavailableMemberInfo()));
                host.Tap("AccountMenuButton");
                host.Tap("LoyaltyNavigationButton");

                host.Tap(MELLARIXTextResource.LoyaltyView_ModifyMyInformation);

                Assert.IsType<GenericErrorPopup>(host.Popups.Single());
                Assert.True(host.Shows(MELLARIXTextResource.ErrorPage_Error500));
                // The error shows as a popup while the MasterPage stays in place.
                Assert.IsType<MasterPage>(host.ShownPage);
            }
        }

        [Fact]
        public void WithASavedEnvironment_IdleExpiryOnResume_ReturnsToTheHome()
        {
            using (var host = Ui.Launch(SavedEnvironment()))
            {
                // Kept so it can be compared with the MasterPage shown after the resume.
                var home = SignIn(host);
                host.Tap("AccountMenuButton");
                host.Run(() => DependencyService.RegisterSingleton<IFeaturesApiGateway>(new NoIdleDelay()));

                host.Sleep();
                // More than a second passes in the background, longer than the zero idle time the
                // fake allows.
                Thread.Sleep(1100);
                // An optional update is offered on the way back; the user puts it off.
                VersionTracking.CurrentVersion = "2.0.0";
                host.Run(() =>
                {
                    // Calling OnStart and then OnResume on the activity plays the return to the
                    // foreground, on the main thread.
                    var android = new Android.App.Instrumentation();
                    android.CallActivityOnStart(host.Activity);
                    android.CallActivityOnResume(host.Activity);
                });
                host.Settle();

                var master = Assert.IsType<MasterPage>(host.Tap("LaterButton"));
                // A new MasterPage showing the LandingPage means the home was rebuilt, not
                // restored.
                Assert.NotSame(home, master);
                Assert.IsType<LandingPage>(master.CurrentContentView);
            }
        }

        /// <summary>The loyalty server refuses the session, and the session can't be renewed.</summary>
        class ExpiredSession : FakeLoyaltyApiGateway
        {
            /// <summary>
            /// The exception is thrown at the call itself, not returned as a faulted task.
            /// </summary>
            public override Task<LoyaltyMembershipInfoModel> GetMemberCardsAndPointsAsync(CancellationToken cancellationToken = default) =>
                throw new SessionExpiredException(null);
        }

        /// <summary>The member's information comes from the real gateway, whose server answers as the HttpTest says.</summary>
        class UnavailableMemberInfo : FakeLoyaltyApiGateway
        {
            /// <summary>
            /// Each call builds a new real gateway.
            /// </summary>
            public override Task<LoyaltyMemberInfoModel> GetMemberInfoAsync(CancellationToken cancellationToken = default) =>
                new LoyaltyApiGateway().GetMemberInfoAsync(cancellationToken);
        }

        /// <summary>The server lets the app idle for no time at all.</summary>
        class NoIdleDelay : FakeFeaturesApiGateway
        {
            public override Task<FeaturesModel> GetFeaturesAsync(CancellationToken cancellationToken = default) =>
                Task.FromResult(new FeaturesModel(new GenericFeaturesModel(0)));
        }
    }
}
