/*
 * Adds the coupon values to StaticResource. Spacing and heights are built on each read. The colour
 * and the texture images forward to other members, so they always reflect the current source. The
 * texture URIs come from _imageService, which decides which brand's files are used.
 */
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public static partial class StaticResource
    {
        #region Coupons

        /// <summary>
        /// Spacing, heights and textures of the coupon list (CouponsView).
        /// </summary>
        public static Thickness FrameMargin => new Thickness(4);
        public static Thickness PaddingMedium => new Thickness(16);
        public static Thickness PaddingXLarge => new Thickness(32);
        /// <summary>
        /// Horizontal only: 16 on the left and right, 0 on the top and bottom.
        /// </summary>
        public static Thickness Mediumpx => new Thickness(16, 0);
        public static Thickness XlargePaddingLeftRight => new Thickness(32, 0);
        /// <summary>
        /// Pads only the top, by 4.
        /// </summary>
        public static Thickness XsmallPaddingTop => new Thickness(0, 4, 0, 0);
        public static double DefaultBoutiqueHeight => 200;
        public static double SmallBoutiqueHeight => 120;
        public static double Rpm9UsedCouponHeight => 136;
        /// <summary>
        /// An alias that reads Rpm9TextPrimaryColor on each access, so it follows any change to
        /// that colour.
        /// </summary>
        public static Color CydezaThemeBodyTextColor => Rpm9TextPrimaryColor;
        public static string TextureCenterImage => _imageService.TextureCenterImage;
        public static string TextureLeftImage => _imageService.TextureLeftImage;
        public static string TextureRightImage => _imageService.TextureRightImage;
        public static string TextureCountryLeftImage => _imageService.TextureCountryLeftImage;
        public static string TextureCountryRightImage => _imageService.TextureCountryRightImage;

        #endregion
    }
}
