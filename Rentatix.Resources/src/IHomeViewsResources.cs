/*
 * Declares a large set of read-only styling values for home and related views. It covers corner
 * radii, shadows, search bar and suggestion metrics, a panel with a handle and divider, filters,
 * the navigation title font, headers for several screens, bottom menu fonts and colors, quick
 * links and a carousel radius. Only getters exist, so an implementation fixes every value and
 * consumers just read them.
 */
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public interface IHomeViewsResources
    {        
        /// <summary>
        /// Corner radii come as five name-matched pairs, one Int and one Float each, because
        /// Xamarin.Forms takes an int radius on Button and a float radius on Frame.
        /// </summary>
        int CornerRadiusSmallInt { get; }
        int CornerRadiusMediumInt { get; }        
        int CornerRadiusLargeInt { get; }
        int CornerRadiusXLargeInt { get; }
        int CornerRadius12MELLARIX16GallaviaInt { get; }

        float CornerRadiusSmallFloat { get; }
        float CornerRadiusMediumFloat { get; }
        float CornerRadiusLargeFloat { get; }
        float CornerRadiusXLargeFloat { get; }
        float CornerRadius12MELLARIX16GallaviaFloat { get; }
        bool ShadowFrameAndroid_UseiOSShadowColor { get; }
        Color ShadowColor { get; }
        /// <summary>
        /// The gradient start and end give two colors for a shadow drawn as a gradient, separate
        /// from the single ShadowColor.
        /// </summary>
        Color ShadowGradientStart { get; }
        Color ShadowGradientEnd { get; }
        double SearchBarHeight { get; }
        float SearchBarCornerRadius { get; }
        Color SearchBarDividerColor { get; }
        Thickness SearchBarSuggestionsShadowFramePadding { get; }
        float SearchBarSuggestionsShadowFrameCornerRadius { get; }
        double SearchBarSuggestionsItemHeight { get; }
        Thickness SearchBarSuggestionsItemStackLayoutPadding { get; }
        CornerRadius PanelCustomCornerRadius { get; }
        bool PanelHasShadow { get; }
        /// <summary>
        /// This value is nullable, so an implementation can return null for no elevation value, and
        /// consumers must handle null before using it as a float.
        /// </summary>
        float? PanelAndroidElevation { get; }
        double PanelHandleWidth { get; }
        Color PanelHandleColor { get; }
        Color PanelDividerColor { get; }
        int IconButtonCornerRadius { get; }
        Color IconButtonTextColor { get; }
        Color DetailsButtonIconColor { get; }
        Color DetailsButtonIconPressedColor { get; }
        Color FiltersBackgroundColor { get; }
        Color FiltersHeaderTextColor { get; }
        Color FiltersDividerColor { get; }
        bool FiltersBottomShadowIsVisible { get; }
        /// <summary>
        /// A GridLength lets this column be absolute, auto or star-sized.
        /// </summary>
        GridLength FiltersBottomColumnDefinitionGridLength { get; }
        /// <summary>
        /// TextDecorations is a flags enum, so underline and strikethrough can be combined, or it
        /// can be set to None.
        /// </summary>
        TextDecorations NavigationServiceButtonTextDecorations { get; }
        Color FavoritePharmacyIconColor { get; }
        double HealthServiceButtonContentIconImageSize { get; }
        Color MyAccountFrameBorderColor { get; }
        Color NavigationPageTitleTextColor { get; }
        Color WebviewsHeaderColor { get; }
        string NavigationPageTitleFontFamily { get; }
        double NavigationPageTitleFontSize { get; }
        Color HealthRecordFrameBackgroundColor { get; }
        Color HealthRecordFrameTextColor { get; }
        /// <summary>
        /// These two visibility flags are independent, and nothing here stops both from being true
        /// or both false.
        /// </summary>
        bool HomeViewMELLARIXVisible { get; }
        bool HomeViewGallaviaVisible { get; }

        Color FindPharmacyHeaderColor { get; }
        Color FindPharmacyLoadingOverMap { get; }
        Color FindPharmacyHeaderTextColor { get; }
        Color FindPharmacyNoteTextColor { get; }
        bool FindPharmacyHasShadow { get; }
        Color HomeViewHeaderColor { get; }
        Color HomeHeaderTextColor { get; }
        double RentatixHeaderLogoHeight { get; }
        Color BackgroundHeaderColor { get; }
        Color LoadingPageNavigationBarColor { get; }
        string RenewButtonIcon { get; }
        string AddPhotoButtonIcon { get; }
        string TaxSlipsButtonIcon { get; }
        Color BottomMenuTextColor { get; }
        Color BottomMenuSelectedTextColor { get; }
        string BottomMenuFontFamily { get; }
        string BottomMenuSelectedFontFamily { get; }
        float MenuShadowRadius { get; }
        bool ShoppingMenuVisible { get; }
        Thickness DefaultActionFramePadding { get; }
        string QuickLinkAlternateFontFamily { get; }
        string FlyersQuickLinkIcon { get; }
        /// <summary>
        /// Xamarin.Forms Rotation is measured in degrees, so this value is an angle in degrees for
        /// the flyers icon.
        /// </summary>
        double FlyersQuickLinkRotation { get; }
        string LocatorQuickLinkIcon { get; }
        float CarouselCornerRadius { get; }
    }
}
