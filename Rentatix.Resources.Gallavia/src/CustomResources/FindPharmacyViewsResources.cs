/*
 * Provides fonts, glyphs, colors and sizes for the pharmacy-finder views. The favorite and
 * directions icons pair "FontGallavia" with FontGallavia codes, while the detail icon pairs a
 * FontAwesome family with its own code.
 */
using Xamarin.Forms;
using Rentatix.Resources;
using Rentatix.Resources.CustomResources;

namespace Rentatix.Resources.Gallavia.CustomResources
{
    public class FindPharmacyViewsResources : IFindPharmacyViewsResources
    {
        public string FavoriteButtonFavoriteFontFamilly => "FontGallavia";

        public string FavoriteButtonNotFavoriteFontFamilly => "FontGallavia";

        public string FavoriteButtonFavoriteIcon => Fonts.FontGallavia.IconFavoriteStoreSolid;

        public string FavoriteButtonNotFavoriteIcon => Fonts.FontGallavia.IconFavoriteStoreOutlined;

        /// <summary>
        /// Auto-property initializers read StaticStyle and StaticResource once, when the object is
        /// built, and keep those values; the expression-bodied members re-read on every access.
        /// </summary>
        public Style PhoneIconButtonStyle { get; } = StaticStyle.MediumPrimaryIconButton;

        public string DirectionsButtonIconFontFamilly => "FontGallavia";

        public string DirectionsButtontIconText => Fonts.FontGallavia.IconLocatorOutlined;

        /// <summary>
        /// Places the image to the right of the text, with 10 units of spacing between them.
        /// </summary>
        public Button.ButtonContentLayout DetailButtonContentLayout => new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 10);

        public string DetailButtonIconFontFamily { get; } = StaticResource.FontAwesomeRegular;

        public string DetailButtonIconGlyph => "\uf105";

        public double DetailButtonIconSize => 16;

        public Color DetailButtonIconColor { get; } = StaticResource.PrimaryMain;

        public Color FacebookLinkColor => StaticResource.TextPrimary;

        public bool FacebookLinkUseUnderline => false;

        public Color LocatorServiceButtonColor => StaticResource.BackgroundPaper;

        public int LocatorServiceButtonCornerRadius => 16;

        public double FavoriteButtonSize => 54;

        /// <summary>
        /// 27 is half of FavoriteButtonSize 54, so a 54 by 54 button with this radius is fully
        /// round; keep it at half if the size changes.
        /// </summary>
        public int FavoriteButtonCornerRadius => 27;

        public double SearchBarHeaderExtra => 25;

        public double StoreListSpacing => 20;

        public Thickness StoreItemPadding => new Thickness(20,0);

        public double FavoriteStoreIconSize => 24;
    }
}
