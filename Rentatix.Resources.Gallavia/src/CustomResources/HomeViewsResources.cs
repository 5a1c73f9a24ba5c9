/*
 * Supplies values for home views and shared navigation, search bar, panel, filter, menu and header
 * styling through IHomeViewsResources. Three header colors come from the IColorPaletteService,
 * which is resolved through DependencyService on every read, while most other colors come from
 * StaticResource. Corner radii appear twice, once as int and once as float, so either numeric type
 * yields the same numbers.
 */
using Xamarin.Forms;
using Rentatix.Resources;
using Rentatix.Resources.CustomResources;
using Rentatix.Resources.Services;

namespace Rentatix.Resources.Gallavia.CustomResources
{
    public class HomeViewsResources : IHomeViewsResources
    {
        /// <summary>
        /// Resolved on every access; only the home header, background-header and loading navigation
        /// bar colors go through it.
        /// </summary>
        static IColorPaletteService _colorPaletteService => DependencyService.Get<IColorPaletteService>();

        /// <summary>
        /// Each int radius has a float twin below with the same value (8, 12, 20, 24, 16); change
        /// both together.
        /// </summary>
        public int CornerRadiusSmallInt => 8;
        public int CornerRadiusMediumInt => 12;
        public int CornerRadiusLargeInt => 20;
        public int CornerRadiusXLargeInt => 24;
        public int CornerRadius12MELLARIX16GallaviaInt => 16;

        public float CornerRadiusSmallFloat => 8;
        public float CornerRadiusMediumFloat => 12;
        public float CornerRadiusLargeFloat => 20;
        public float CornerRadiusXLargeFloat => 24;
        public float CornerRadius12MELLARIX16GallaviaFloat => 16;

        public bool ShadowFrameAndroid_UseiOSShadowColor => true;

        public Color ShadowColor => StaticResource.PrimaryMain;

        /// <summary>
        /// MultiplyAlpha scales the color's alpha, so a fully opaque PrimaryMain (alpha 1.0) starts
        /// the gradient at alpha 0.1 and fades to transparent.
        /// </summary>
        public Color ShadowGradientStart => StaticResource.PrimaryMain.MultiplyAlpha(0.1);

        public Color ShadowGradientEnd => Color.Transparent;

        public double SearchBarHeight => 48;

        public float SearchBarCornerRadius => 20;

        public Color SearchBarDividerColor => StaticResource.PrimaryLight;

        /// <summary>
        /// The top inset of 48 is the same number as SearchBarHeight; the left, right and bottom
        /// insets are 0.
        /// </summary>
        public Thickness SearchBarSuggestionsShadowFramePadding => new Thickness(0,48,0,0);

        public float SearchBarSuggestionsShadowFrameCornerRadius => 20;

        public double SearchBarSuggestionsItemHeight => 40;

        public Thickness SearchBarSuggestionsItemStackLayoutPadding => new Thickness(16,10);

        /// <summary>
        /// Rounds only the top two corners, by 20, the same value as SearchBarCornerRadius and
        /// CornerRadiusLarge.
        /// </summary>
        public CornerRadius PanelCustomCornerRadius => new CornerRadius(20, 20, 0, 0);

        public bool PanelHasShadow => false;

        /// <summary>
        /// Returns 0 rather than null, alongside PanelHasShadow being false.
        /// </summary>
        public float? PanelAndroidElevation => 0;

        public double PanelHandleWidth => 102;

        public Color PanelHandleColor => StaticResource.TextPrimary;

        public Color PanelDividerColor => StaticResource.PrimaryLight;

        public int IconButtonCornerRadius => 20;

        public Color IconButtonTextColor => StaticResource.PrimaryMain;

        public Color DetailsButtonIconColor => Color.Transparent;

        public Color DetailsButtonIconPressedColor => Color.Transparent;

        public Color FiltersBackgroundColor => StaticResource.BackgroundDefault;

        public Color FiltersHeaderTextColor => StaticResource.PrimaryMain;

        public Color FiltersDividerColor => Color.Transparent;

        public bool FiltersBottomShadowIsVisible => true;

        /// <summary>
        /// GridLength.Star gives the column one share of whatever space is left after fixed and
        /// auto-sized columns.
        /// </summary>
        public GridLength FiltersBottomColumnDefinitionGridLength => GridLength.Star;

        public TextDecorations NavigationServiceButtonTextDecorations => TextDecorations.Underline;

        public Color FavoritePharmacyIconColor => StaticResource.PrimaryMain;

        public double HealthServiceButtonContentIconImageSize => 20;

        public Color MyAccountFrameBorderColor => Color.Transparent;

        public Color NavigationPageTitleTextColor => StaticResource.PrimaryDark;

        public Color WebviewsHeaderColor => StaticResource.BackgroundPaper;

        public string NavigationPageTitleFontFamily => StaticResource.FontCTA;

        public double NavigationPageTitleFontSize => 24;

        public Color HealthRecordFrameBackgroundColor => StaticResource.BackgroundPaperDark;

        public Color HealthRecordFrameTextColor => StaticResource.TextPrimary;

        /// <summary>
        /// Of these two visibility flags, only HomeViewGallaviaVisible is true.
        /// </summary>
        public bool HomeViewMELLARIXVisible => false;

        public bool HomeViewGallaviaVisible => true;

        public Color FindPharmacyHeaderColor => StaticResource.BackgroundPaper;

        public Color FindPharmacyLoadingOverMap => StaticResource.BackgroundDark;

        public Color FindPharmacyHeaderTextColor => StaticResource.TextAccentLight;

        public Color FindPharmacyNoteTextColor => StaticResource.TextPrimary;

        public bool FindPharmacyHasShadow => true;

        public Color HomeViewHeaderColor => _colorPaletteService.Colors.BackgroundPaper;

        public Color HomeHeaderTextColor => StaticResource.TextAccent;

        public double RentatixHeaderLogoHeight => 24;

        public Color BackgroundHeaderColor => _colorPaletteService.Colors.BackgroundHeader;

        public Color LoadingPageNavigationBarColor => _colorPaletteService.Colors.BackgroundDefault;

        /// <summary>
        /// These three are raw code points from the Unicode private-use range, so what they show
        /// depends entirely on the font family they are drawn with.
        /// </summary>
        public string RenewButtonIcon => "\uf01e";

        public string AddPhotoButtonIcon => "\ue0da";

        public string TaxSlipsButtonIcon => "\uf15c";

        /// <summary>
        /// The selected state differs from the unselected one in both color (PrimaryDark vs
        /// PrimaryMain) and font (FontBodyBold vs FontBody).
        /// </summary>
        public Color BottomMenuTextColor => StaticResource.PrimaryMain;

        public Color BottomMenuSelectedTextColor => StaticResource.PrimaryDark;

        public string BottomMenuFontFamily => StaticResource.FontBody;

        public string BottomMenuSelectedFontFamily => StaticResource.FontBodyBold;

        public float MenuShadowRadius => 8;

        public bool ShoppingMenuVisible => false;

        public Thickness DefaultActionFramePadding => new Thickness(20,24);

        /// <summary>
        /// This is the same name as FontGallavia.FontName, the table that both quick-link glyphs
        /// below come from; rotation 0 leaves the flyer glyph unrotated.
        /// </summary>
        public string QuickLinkAlternateFontFamily => "FontGallavia";

        public string FlyersQuickLinkIcon => Fonts.FontGallavia.IconFlyerOutlined;

        public double FlyersQuickLinkRotation => 0;

        public string LocatorQuickLinkIcon => Fonts.FontGallavia.IconLocatorOutlined;

        public float CarouselCornerRadius => 16;
    }
}
