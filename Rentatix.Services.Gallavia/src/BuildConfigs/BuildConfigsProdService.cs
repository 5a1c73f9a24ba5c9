/*
 * Supplies production build settings behind IBuildConfigsService: the build kind, per-platform App
 * Center keys, an iOS access key pair, and a version and key for PELDEFEN.
 */
using Rentatix.Services.BuildConfigs;
using Rentatix.Services.Enums;

namespace Rentatix.Services.Gallavia.BuildConfigs
{
    public class BuildConfigsProdService : IBuildConfigsService
    {
        public BuildEnum Build => BuildEnum.Prod;
        /// <summary>
        /// The platform prefix stays part of the value.
        /// </summary>
        public string AndroidAppCenter => "android=YOUR_APPCENTER_ANDROID_SECRET";
        public string iOSAppCenter => "ios=YOUR_APPCENTER_IOS_SECRET";

        public string HEREiOSAccessKeyId => "YOUR_HERE_ACCESS_KEY_ID";
        public string HEREiOSAccessKeySecret => "YOUR_HERE_ACCESS_KEY_SECRET";

        public string PELDEFENAppVersion => "6.0.0";
        public string PELDEFENApiKey => "YOUR_GJC_API_KEY";
    }
}
