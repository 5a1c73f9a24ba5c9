/*
 * Declares read-only values for store-search and store-detail views: list spacing and item
 * padding, the icon fonts, glyphs, sizes and colors of the detail, favorite and directions
 * buttons, and the styling of the link and the service button.
 */
using Xamarin.Forms;

namespace Rentatix.Resources.CustomResources
{
    public interface IFindPharmacyViewsResources
    {
        double SearchBarHeaderExtra { get; }
        double StoreListSpacing { get; }
        Thickness StoreItemPadding { get; }
        double FavoriteStoreIconSize { get; }
        Style PhoneIconButtonStyle { get; }
        /// <summary>
        /// A Xamarin.Forms ButtonContentLayout sets where a button's image sits relative to its
        /// text and the spacing between them.
        /// </summary>
        Button.ButtonContentLayout DetailButtonContentLayout { get; }
        string DetailButtonIconFontFamily { get; }
        string DetailButtonIconGlyph { get; }
        double DetailButtonIconSize { get; }
        Color DetailButtonIconColor { get; }
        /// <summary>
        /// Favorite and not-favorite each have their own font family and glyph, so toggling the
        /// state swaps both strings.
        /// </summary>
        string FavoriteButtonFavoriteFontFamilly { get; }
        string FavoriteButtonNotFavoriteFontFamilly { get; }
        string FavoriteButtonFavoriteIcon { get; }
        string FavoriteButtonNotFavoriteIcon { get; }
        double FavoriteButtonSize { get; }
        int FavoriteButtonCornerRadius { get; }
        string DirectionsButtonIconFontFamilly { get; }
        string DirectionsButtontIconText { get; }
        Color FacebookLinkColor { get; }
        bool FacebookLinkUseUnderline { get; }
        Color LocatorServiceButtonColor { get; }
        int LocatorServiceButtonCornerRadius { get; }
    }
}
