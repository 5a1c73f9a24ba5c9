/*
 * Supplies the MELLARIX variant's fixed app settings through IAppConfigsService: store and
 * health-app identifiers, the text resource path, loyalty thresholds and the barcode format. Most
 * members return constants. StoreURL, SQLiteConnectionStringPath and UserAgent are computed again
 * on every read.
 */
using JalbeRa.Services;
using JalbeRa.Services.Xamarin.Essentials;
using Rentatix.Services.AppConfigs;
using Rentatix.Services.Enums;
using System.IO;
using Xamarin.Forms;
using ZXing;

namespace Rentatix.Services.MELLARIX.AppConfigs
{
    public class AppConfigsService : IAppConfigsService
    {
        /// <summary>
        /// Both services are looked up in DependencyService on every access rather than cached, so
        /// they must be registered before UserAgent is first read.
        /// </summary>
        private static IVersionTrackingService _versionTrackingService => DependencyService.Get<IVersionTrackingService>();
        private static IXamarijalbeRaDeviceInfoService _deviceInfo => DependencyService.Get<IXamarijalbeRaDeviceInfoService>();

        /// <summary>
        /// Any platform other than Android gets the second link, not only iOS.
        /// </summary>
        public string StoreURL => Device.RuntimePlatform == "Android" ? "https://play.google.com/store/apps/details?id=com.alvira.mobile" : "https://apps.apple.com/us/app/idYOUR_APP_STORE_ID";
        public string SQLiteConnectionStringPath => Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "SQLite.db3");

        public RentatixType RentatixType => RentatixType.MELLARIX;

        public string BannerType => "alvira";

        public string HealthAppPackageNameIOS => "mellarix-santé";

        public string HealthAppIdIOS => "idYOUR_HEALTH_APP_STORE_ID";

        public string HealthAppPackageNameAndroid => "com.alvira.mellarix";

        public string TextResourcePath => "Rentatix.Resources.Texts.MELLARIXTextResource";

        /// <summary>
        /// Joins the current app version with the device's manufacturer, model, platform and OS
        /// version in the form name/version(maker, model; platform osversion), and rebuilds it on
        /// each read.
        /// </summary>
        public string UserAgent => $"AlviRa/{_versionTrackingService.CurrentVersion}({_deviceInfo.Manufacturer}, {_deviceInfo.Model}; {_deviceInfo.Platform} {_deviceInfo.VersionString})";

        public int MinimalPointsRequiredForRewardsAccess => 500;

        public int MinimalPointsRequiredForValue => 125;

        public int LoyaltySummaryMaxCouponCount => 4;

        public int HomeSummaryMaxCouponCount => 4;

        public int MaximumUpdateValidationCount => 3;

        public int MinimumPointValueForRedeem => 4;
        public BarcodeFormat BarCodeFormat => BarcodeFormat.CODE_128;
    }
}
