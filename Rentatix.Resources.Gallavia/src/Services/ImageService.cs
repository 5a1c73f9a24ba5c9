/*
 * Builds each image's resource URI from the property's own name through nameof. Renaming a
 * property therefore changes the URI it returns, and the embedded file must be renamed to match.
 * All properties use the SVG form except three: LocatorPharmacyIcon, LocatorUserLocationIcon and
 * Wow250points use PNG. Every read formats a new string, and nothing here checks that the named
 * file exists.
 */
namespace Rentatix.Resources.Gallavia.Services
{
    /// <summary>
    /// Each image is a blank placeholder embedded in this assembly under Images/, named after the
    /// member that returns it; the value is the resource:// form the image views and
    /// ImageResourceExtension load.
    /// </summary>
    public class ImageService : Rentatix.Resources.Services.IImageService
    {
        static string Svg(string name) => $"resource://Rentatix.Resources.Gallavia.Images.{name}.svg?assembly=Rentatix.Resources.Gallavia";
        static string Png(string name) => $"resource://Rentatix.Resources.Gallavia.Images.{name}.png?assembly=Rentatix.Resources.Gallavia";

        /// <summary>
        /// nameof yields the bare property name, here NotConnectedFavoriteImage, so the file under
        /// Images/ must carry exactly that name with an .svg extension. The same rule holds for
        /// every SVG property below.
        /// </summary>
        public string NotConnectedFavoriteImage => Svg(nameof(NotConnectedFavoriteImage));
        public string RentatixLogoImage => Svg(nameof(RentatixLogoImage));
        public string RentatixLogoDarkImage => Svg(nameof(RentatixLogoDarkImage));
        public string SleepBackgroundImage => Svg(nameof(SleepBackgroundImage));
        public string FaceIdImage => Svg(nameof(FaceIdImage));
        public string FirstSignInCarouselImage => Svg(nameof(FirstSignInCarouselImage));
        public string SecondSignInCarouselImage => Svg(nameof(SecondSignInCarouselImage));
        public string ThirdSignInCarouselImage => Svg(nameof(ThirdSignInCarouselImage));
        public string FourthSignInCarouselImage => Svg(nameof(FourthSignInCarouselImage));
        public string FifthSignInCarouselImage => Svg(nameof(FifthSignInCarouselImage));
        public string TrapezeImage => Svg(nameof(TrapezeImage));
        public string TrapezeRpm9HomeImage => Svg(nameof(TrapezeRpm9HomeImage));
        public string CardMetroMoiMoiImage => Svg(nameof(CardMetroMoiMoiImage));
        public string CardMoiShadowLightMoiImage => Svg(nameof(CardMoiShadowLightMoiImage));
        public string CardMoiShadowLeftMoiImage => Svg(nameof(CardMoiShadowLeftMoiImage));
        public string MoiWhiteLogoMoiImage => Svg(nameof(MoiWhiteLogoMoiImage));
        public string FellowRoundMoiImage => Svg(nameof(FellowRoundMoiImage));
        public string FellowsMoiMoiImage => Svg(nameof(FellowsMoiMoiImage));
        public string RentatixMoiImage => Svg(nameof(RentatixMoiImage));
        public string RentatixMoiMauveImage => Svg(nameof(RentatixMoiMauveImage));
        public string RentatixMoiReversedImage => Svg(nameof(RentatixMoiReversedImage));
        public string PhotoMoi01MoiImage => Svg(nameof(PhotoMoi01MoiImage));
        public string CardMoiMoiImage => Svg(nameof(CardMoiMoiImage));
        public string CardVisaMoiImage => Svg(nameof(CardVisaMoiImage));
        public string PhotoMoi02MoiImage => Svg(nameof(PhotoMoi02MoiImage));
        public string PhotoMoi04MoiImage => Svg(nameof(PhotoMoi04MoiImage));
        public string PointsCircleMoiImage => Svg(nameof(PointsCircleMoiImage));
        public string TextureMoiMoiImage => Svg(nameof(TextureMoiMoiImage));
        public string TextureMoi3x3MoiImage => Svg(nameof(TextureMoi3x3MoiImage));
        public string MoiMoiImage => Svg(nameof(MoiMoiImage));
        public string ChipRentatixImage => Svg(nameof(ChipRentatixImage));
        public string ChipMoiImage => Svg(nameof(ChipMoiImage));
        public string TextureGridErrorImage => Svg(nameof(TextureGridErrorImage));
        public string LoyaltyCardGestionDeCartesMoiImage => Svg(nameof(LoyaltyCardGestionDeCartesMoiImage));
        public string LoyaltyCardStolenOrLostMoiImage => Svg(nameof(LoyaltyCardStolenOrLostMoiImage));
        public string PhotoMoi03MoiImage => Svg(nameof(PhotoMoi03MoiImage));
        public string MoiProductCoupon01Image => Svg(nameof(MoiProductCoupon01Image));
        public string MoiProductCoupon02Image => Svg(nameof(MoiProductCoupon02Image));
        public string MoiProductCoupon03Image => Svg(nameof(MoiProductCoupon03Image));
        public string MoiProductCoupon04Image => Svg(nameof(MoiProductCoupon04Image));
        public string MoiProductCoupon05Image => Svg(nameof(MoiProductCoupon05Image));
        public string MoiPhotoshootDemiCircleImage => Svg(nameof(MoiPhotoshootDemiCircleImage));
        public string MoiPhotoshootComboRightImage => Svg(nameof(MoiPhotoshootComboRightImage));
        public string ImageDemiCircleImage => Svg(nameof(ImageDemiCircleImage));
        public string ImageComboRightImage => Svg(nameof(ImageComboRightImage));
        public string MoiCouponImage => Svg(nameof(MoiCouponImage));
        public string PhotoSante01Image => Svg(nameof(PhotoSante01Image));
        /// <summary>
        /// One of the three PNG entries. Switching it to Svg would point at an .svg file of the
        /// same name, which must then be embedded.
        /// </summary>
        public string LocatorPharmacyIcon => Png(nameof(LocatorPharmacyIcon));
        public string LocatorUserLocationIcon => Png(nameof(LocatorUserLocationIcon));
        public string GallaviaClinicLocatorBanner => Svg(nameof(GallaviaClinicLocatorBanner));
        public string GallaviaLocatorBanner => Svg(nameof(GallaviaLocatorBanner));
        public string GallaviaPlusLocatorBanner => Svg(nameof(GallaviaPlusLocatorBanner));
        /// <summary>
        /// The name is used verbatim, capital W and digits included, so the embedded file is
        /// Wow250points.png.
        /// </summary>
        public string Wow250points => Png(nameof(Wow250points));
        public string TextureCenterImage => Svg(nameof(TextureCenterImage));
        public string TextureLeftImage => Svg(nameof(TextureLeftImage));
        public string TextureRightImage => Svg(nameof(TextureRightImage));
        public string TextureCountryLeftImage => Svg(nameof(TextureCountryLeftImage));
        public string TextureCountryRightImage => Svg(nameof(TextureCountryRightImage));
    }
}
