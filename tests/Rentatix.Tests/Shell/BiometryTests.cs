/*
 * Tests biometric sign-in with a fingerprint enrolled on the simulated sensor before each start.
 * One test turns biometry on through the profile switch and signs in again with it. Another
 * refuses the session and checks that nothing is written to Trace. A third changes the enrolment
 * between two resumes and expects a sign-out. Enrolments outlive the host, so each test removes
 * them in a finally block.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Hardware;
using AndroidHost;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.UseCases.Biometric;
using Rentatix.Gateway.APIClient.Gateways.Implementations.Accounts;
using Rentatix.Pages;
using Rentatix.Pages.SignInPages;
using Rentatix.Resources.Texts;
using Rentatix.Tests.Start;
using Xamarin.Forms;
using Xunit;

namespace Rentatix.Tests.Shell
{
    /// <summary>Biometric sign-in through the started app (FakeData) on a device with an enrolled fingerprint.</summary>
    [Collection("AppLayers")]
    public class BiometryTests
    {
        /// <summary>
        /// Enrols before the launch, so the app starts on a device that already has a fingerprint;
        /// the caller owns and disposes the returned host.
        /// </summary>
        static Host SignedInWithAFingerprint()
        {
            BiometricSensor.Enrol();
            var host = Ui.Launch();
            host.Settle();
            host.Tap("SignInButton");
            return host;
        }

        /// <summary>The user answers the one prompt shown with a recognised finger.</summary>
        static Page AnswerThePrompt(Host host)
        {
            // Single fails the test unless exactly one prompt is open.
            host.Run(() => BiometricSensor.Prompts.Single().Succeed());
            return host.Settle();
        }

        /// <summary>The app comes back to the foreground after being left.</summary>
        static Page Resume(Host host)
        {
            // The app is put in the background, then its activity gets OnStart and OnResume on the
            // main thread.
            host.Sleep();
            host.Run(() =>
            {
                var system = new Android.App.Instrumentation();
                system.CallActivityOnStart(host.Activity);
                system.CallActivityOnResume(host.Activity);
            });
            return host.Settle();
        }

        [Fact]
        public void TurningBiometryOn_LetsTheUserSignInWithIt()
        {
            try
            {
                using (var host = SignedInWithAFingerprint())
                {
                    host.Tap("AccountMenuButton");
                    host.Tap("ProfileNavigationButton");
                    // SetValueFromRenderer sets IsToggled as the native switch would, so the page
                    // reacts as it does to a user's flip.
                    host.Run(() => ((IElementController)host.Find<Switch>("BiometrySwitch")).SetValueFromRenderer(Switch.IsToggledProperty, true));
                    host.Settle();
                    AnswerThePrompt(host);
                    Assert.Equal(MELLARIXTextResource.ProfileView_BiometryEnabled, host.Run(() => host.Find<Label>("BiometryStateLabel").Text));

                    host.Tap("MasterPageBackButton");
                    Assert.IsType<SignInPage>(host.Tap("SignOutNavigationButton"));
                    // After sign-out with biometry on, the page also offers manual sign-in.
                    Assert.True(host.Run(() => host.Find<Button>("SignInManuallyButton").IsVisible));

                    host.Tap("SignInButton");
                    var master = Assert.IsType<MasterPage>(AnswerThePrompt(host));
                    Assert.IsType<LandingPage>(master.CurrentContentView);
                }
            }
            finally
            {
                // The enrolment is removed even when an assertion fails, so later tests start
                // without it.
                BiometricSensor.RemoveAll();
            }
        }

        [Fact]
        public void BiometricSignIn_RefusedByTheServer_IsNotTakenForOne()
        {
            try
            {
                using (var host = SignedInWithAFingerprint())
                {
                    // Biometry is turned on directly, without the profile page, and Wait blocks
                    // until that is done.
                    host.Run(() => DependencyService.Get<IActivateBiometry>().ExecuteAsync(default)).Wait();
                    host.Tap("AccountMenuButton");
                    Assert.IsType<SignInPage>(host.Tap("SignOutNavigationButton"));
                    // Swapped after the sign-out, so only the biometric sign-in meets the refusal.
                    host.Run(() => DependencyService.RegisterSingleton<IAccountApiGateway>(new RefusedSession()));

                    // A sign-in that did not happen must not be taken as one: the app reports no error.
                    var errors = new StringWriter();
                    // Everything written to Trace during the sign-in goes into errors.
                    var listener = new System.Diagnostics.TextWriterTraceListener(errors);
                    System.Diagnostics.Trace.Listeners.Add(listener);
                    try
                    {
                        host.Tap("SignInButton");
                        Assert.IsType<SignInPage>(AnswerThePrompt(host));
                    }
                    finally
                    {
                        // The listener is removed even if the sign-in throws, so it doesn't
                        // collect output after this test ends.
                        System.Diagnostics.Trace.Listeners.Remove(listener);
                    }
                    // Flush pushes buffered output into errors before it is read.
                    listener.Flush();
                    Assert.Equal("", errors.ToString());
                }
            }
            finally
            {
                BiometricSensor.RemoveAll();
            }
        }

        [Fact]
        public void ChangedEnrolment_OnResume_SignsTheUserOut()
        {
            try
            {
                using (var host = SignedInWithAFingerprint())
                {
                    host.Run(() => DependencyService.Get<IActivateBiometry>().ExecuteAsync(default)).Wait();
                    // The first resume matches the state saved here and stays signed in; after the
                    // second Enrol, the next resume signs the user out.
                    host.Run(() => DependencyService.Get<IBiometricService>().SaveBiometricState());

                    Assert.IsType<MasterPage>(Resume(host));

                    BiometricSensor.Enrol();
                    Assert.IsType<SignInPage>(Resume(host));
                    Assert.False(host.Run(() => DependencyService.Get<IUserCache>().IsUserLogged));
                }
            }
            finally
            {
                BiometricSensor.RemoveAll();
            }
        }

        /// <summary>The account server refuses every session.</summary>
        class RefusedSession : FakeAccountApiGateway
        {
            /// <summary>
            /// Every validation answers false, without a server.
            /// </summary>
            public override Task<bool> ValidateUserLoggedAsync(CancellationToken cancellationToken = default) => Task.FromResult(false);
        }
    }
}
