/*
 * Declares the images the app asks for by role, as read-only strings an implementation resolves:
 * logos, a sleep background, Face ID, sign-in carousel slides, trapeze artwork, Moi card, photo
 * and coupon art, locator icons and banners, and coupon textures. Each value is a plain string, so
 * the interface fixes no format for it, and callers take it as given.
 */
namespace Rentatix.Resources.Services
{
    public interface IImageService
    {
        #region FAVORITES

        /// <summary>
        /// The image of the favorite not connected
        /// </summary>
        string NotConnectedFavoriteImage { get; }

        #endregion

        string RentatixLogoImage { get; }

        string RentatixLogoDarkImage { get; }

        string SleepBackgroundImage { get; }

        string FaceIdImage { get; }

        /// <summary>
        /// The five sign-in carousel slides are separate getters from First to Fifth, with no list
        /// or index, so adding a slide means a new member that every implementing class must
        /// supply.
        /// </summary>
        string FirstSignInCarouselImage { get; }

        string SecondSignInCarouselImage { get; }

        string ThirdSignInCarouselImage { get; }

        string FourthSignInCarouselImage { get; }

        string FifthSignInCarouselImage { get; }

        string TrapezeImage { get; }

        /// <summary>
        /// A separate trapeze image for the Garronor home screen, next to the base TrapezeImage.
        /// </summary>
        string TrapezeRpm9HomeImage { get; }

        #region Moi

        string CardMetroMoiMoiImage { get; }
        string CardMoiShadowLightMoiImage { get; }
        string CardMoiShadowLeftMoiImage { get; }
        string MoiWhiteLogoMoiImage { get; }
        string FellowRoundMoiImage { get; }
        string FellowsMoiMoiImage { get; }
        string RentatixMoiImage { get; }
        string RentatixMoiMauveImage { get; }
        string RentatixMoiReversedImage { get; }
        /// <summary>
        /// The photo numbers are only names: 01, 02 and 04 sit here, 03 is declared further down
        /// beside the coupon images, and the interface implies no order.
        /// </summary>
        string PhotoMoi01MoiImage { get; }
        string CardMoiMoiImage { get; }
        string CardVisaMoiImage { get; }
        string PhotoMoi02MoiImage { get; }
        string PhotoMoi04MoiImage { get; }
        string PointsCircleMoiImage { get; }
        string TextureMoiMoiImage { get; }
        string TextureMoi3x3MoiImage { get; }
        string MoiMoiImage { get; }
        string ChipRentatixImage { get; }
        string ChipMoiImage { get; }

        string TextureGridErrorImage { get; }
        string LoyaltyCardGestionDeCartesMoiImage { get; }
        string LoyaltyCardStolenOrLostMoiImage { get; }

        string PhotoMoi03MoiImage { get; }
        /// <summary>
        /// The five coupon images are separate numbered getters, so code that picks one by number
        /// has to map that number to a member itself.
        /// </summary>
        string MoiProductCoupon01Image { get; }
        string MoiProductCoupon02Image { get; }
        string MoiProductCoupon03Image { get; }
        string MoiProductCoupon04Image { get; }
        string MoiProductCoupon05Image { get; }
        string MoiPhotoshootDemiCircleImage { get; }
        string MoiPhotoshootComboRightImage { get; }
        string ImageDemiCircleImage { get; }
        string ImageComboRightImage { get; }

        string MoiCouponImage { get; }
        string PhotoSante01Image { get; }

        #endregion

        #region Locator

        string LocatorPharmacyIcon { get; }
        string LocatorUserLocationIcon { get; }

        #endregion

        #region Locator

        /// <summary>
        /// This second region reuses the Locator label of the one above; it holds three banners and
        /// Wow250points, all members of the same interface.
        /// </summary>
        string GallaviaClinicLocatorBanner { get; }
        string GallaviaLocatorBanner { get; }
        string GallaviaPlusLocatorBanner { get; }
        string Wow250points { get; }

        #endregion

        #region Coupons

        /// <summary>
        /// Textures come as center, left and right, plus country forms for left and right only.
        /// </summary>
        string TextureCenterImage { get; }
        string TextureLeftImage { get; }
        string TextureRightImage { get; }
        string TextureCountryLeftImage { get; }
        string TextureCountryRightImage { get; }

        #endregion
    }
}
