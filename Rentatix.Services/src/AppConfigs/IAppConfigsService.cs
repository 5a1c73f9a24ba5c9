namespace Rentatix.Services.AppConfigs
{
    /// <summary>
    /// App configurations class, contain global configurations for all Rentatix apps
    /// </summary>
    public interface IAppConfigsService
    {
        /// <summary>
        /// Selects which pharmacy chain the shared apps are built for.
        /// </summary>
        Enums.RentatixType RentatixType { get; }

        /// <summary>
        /// Banner type in use; the values it takes are not fixed by this interface.
        /// </summary>
        string BannerType { get; }

        /// <summary>
        /// Link to  Open in a stores
        /// </summary>
        string StoreURL { get; }

        /// <summary>
        /// SQLite connection string.
        /// </summary>
        string SQLiteConnectionStringPath { get; }

        /// <summary>
        /// Health app package name iOS.
        /// </summary>
        string HealthAppPackageNameIOS { get; }

        /// <summary>
        /// Health  App id iOS.
        /// </summary>
        string HealthAppIdIOS { get; }

        /// <summary>
        /// Health app package name Android.
        /// </summary>
        string HealthAppPackageNameAndroid { get; }

        /// <summary>
        /// Path to localization resource file.
        /// </summary>
        string TextResourcePath { get; }

        /// <summary>
        /// User agent for API request
        /// </summary>
        string UserAgent { get; }

        /// <summary>
        /// Minimal point required acces to rewards
        /// </summary>
        int MinimalPointsRequiredForRewardsAccess { get; }

        /// <summary>
        /// Minimal point required for reward value
        /// </summary>
        int MinimalPointsRequiredForValue { get; }

        /// <summary>
        /// Max coupon count for loyalty summary coupon list form
        /// </summary>
        int LoyaltySummaryMaxCouponCount { get; }

        /// <summary>
        /// Max coupon count for home page summary coupon list form
        /// </summary>
        int HomeSummaryMaxCouponCount { get; }

        /// <summary>
        /// Maximum coupon update count
        /// </summary>
        int MaximumUpdateValidationCount { get; }

        /// <summary>
        /// Minimum points required to redeem coupons
        /// </summary>
        int MinimumPointValueForRedeem { get; }

        /// <summary>
        /// QRCode Barcode Format
        /// </summary>
        ZXing.BarcodeFormat BarCodeFormat { get; }
    }
}
