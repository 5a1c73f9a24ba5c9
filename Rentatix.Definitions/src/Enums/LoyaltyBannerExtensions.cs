namespace Rentatix.Definitions.Enums
{
    public static class LoyaltyBannerExtensions
    {
        /// <summary>
        /// The banner name in lower case, as the tracking banners are written (e.g. "moi").
        /// </summary>
        public static string ToTrackingString(this LoyaltyBanner banner) => banner.ToString().ToLowerInvariant();
    }
}
