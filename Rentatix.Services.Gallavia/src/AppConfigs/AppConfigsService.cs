/*
 * Supplies the fixed Gallavia app settings behind IAppConfigsService: the store link, the local
 * database path, the text resource name, the user-agent text and the loyalty and coupon limits.
 * Every member is an expression-bodied getter, so each value is worked out again on every read.
 * The two service properties look themselves up through the Xamarin.Forms DependencyService on
 * each access. Those services must therefore be registered before UserAgent is read.
 */
using System;
using JalbeRa.Services;
using JalbeRa.Services.Xamarin.Essentials;
using Rentatix.Services.AppConfigs;
using Rentatix.Services.Gallavia.Constants;
using Rentatix.Services.Enums;
using Xamarin.Forms;
using ZXing;

namespace Rentatix.Services.Gallavia.AppConfigs
{
    public class AppConfigsService : IAppConfigsService
    {
        /// <summary>
        /// Not cached: DependencyService.Get runs again on every use, so UserAgent pays four
        /// lookups of device info per read.
        /// </summary>
        private static IVersionTrackingService _versionTrackingService => DependencyService.Get<IVersionTrackingService>();
        private static IXamarijalbeRaDeviceInfoService _deviceInfo => DependencyService.Get<IXamarijalbeRaDeviceInfoService>();

        /// <summary>
        /// Only Android gets the first link; iOS and every other runtime platform fall to the
        /// second.
        /// </summary>
        public string StoreURL => Device.RuntimePlatform == Device.Android ? "https://play.google.com/store/apps/details?id=ca.gallavia.mobile" : "https://apps.apple.com/us/app/YOUR_APP_STORE_ID";
        /// <summary>
        /// The database file sits in the platform's local application data folder, joined with
        /// Path.Combine so the separator suits the platform.
        /// </summary>
        public string SQLiteConnectionStringPath => System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SQLite.db3");
        public RentatixType RentatixType => RentatixType.GALLAVIA;
        public string BannerType => "gallavia";
        public string HealthAppPackageNameIOS => "gallavia-masanté";
        public string HealthAppIdIOS => "YOUR_HEALTH_APP_IOS_ID";
        public string HealthAppPackageNameAndroid => "ca.gallavia.appmobile";
        public string TextResourcePath => "Rentatix.Resources.Texts.GallaviaTextResource";
        /// <summary>
        /// The layout is name/version(manufacturer, model; platform osversion), with no space
        /// before the parenthesis.
        /// </summary>
        public string UserAgent => $"Gallavia/{_versionTrackingService.CurrentVersion}({_deviceInfo.Manufacturer}, {_deviceInfo.Model}; {_deviceInfo.Platform} {_deviceInfo.VersionString})";

        public int MinimalPointsRequiredForRewardsAccess => 500;
        public int MinimalPointsRequiredForValue => 125;
        public int LoyaltySummaryMaxCouponCount => 4;
        public int HomeSummaryMaxCouponCount => 4;
        public int MaximumUpdateValidationCount => 3;
        public int MinimumPointValueForRedeem => 4;
        public BarcodeFormat BarCodeFormat => BarcodeFormat.CODE_128;
    }
}
