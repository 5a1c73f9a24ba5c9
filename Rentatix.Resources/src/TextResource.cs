using System.Resources;
using JalbeRa.Helpers;
using Rentatix.Resources.Texts;
using Rentatix.Services.AppConfigs;
using Xamarin.Forms;

namespace Rentatix.Resources
{
    /// <summary>
    /// TextResource.
    /// </summary>
    public class TextResource : MELLARIXTextResource
    {
        /// <summary>
        /// Gets AppConfig.
        /// </summary>
        private static IAppConfigsService _appConfig => DependencyService.Get<IAppConfigsService>();

        /// <summary>
        /// TextResource.
        /// </summary>
        static TextResource() => ((dynamic)typeof(MELLARIXTextResource).AsStaticWhiteBox()).resourceMan = new ResourceManager(_appConfig.TextResourcePath, typeof(MELLARIXTextResource).Assembly);

        /// <summary>
        /// Initialize.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}
