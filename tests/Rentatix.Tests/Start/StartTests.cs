using AndroidHost;
using Xunit;

namespace Rentatix.Tests.Start
{
    /// <summary>The app started as the start command starts it (host stand-in -> MainActivity -> App).</summary>
    public class StartTests
    {
        [Fact]
        public void FirstStart_ShowsLoadingPage_ThenSignInPage()
        {
            using (var host = Host.Launch())
            {
                var shown = host.Settle();

                Assert.Null(host.Crash);
                Assert.Equal("LoadingPage", host.ShownPages[0].GetType().Name);
                Assert.Equal("SignInPage", shown.GetType().Name);
                // The platform renders the page's controls with JalbeRa.Droid's renderers.
                var signIn = host.Find<Xamarin.Forms.Button>("SignInButton");
                Assert.IsType<global::JalbeRa.Droid.Renderers.CustomButtonRenderer>(host.Run(() => Xamarin.Forms.Platform.Android.Platform.GetRenderer(signIn)));
                // LoadingPage leaves the window with the default background (JalbeRa.Droid's BackgroundService).
                var background = host.Run(() => host.Activity.Window.DecorView.Background) as Android.Graphics.Drawables.ColorDrawable;
                Assert.Equal(host.Run(() => Xamarin.Forms.Platform.Android.ColorExtensions.ToAndroid(Rentatix.Resources.StaticResource.BackgroundDefault)), background?.Color);

                host.Sleep();
                Assert.Null(host.Crash);
            }
        }
    }
}
