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

                host.Sleep();
                Assert.Null(host.Crash);
            }
        }
    }
}
