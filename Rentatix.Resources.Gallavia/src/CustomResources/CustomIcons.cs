/*
 * Pairs a font family with a glyph for each navigation button, in both its selected and unselected
 * state, to implement ICustomIcons. Most buttons take glyphs from the FontGallavia code table,
 * with the family written as the literal "FontGallavia". The offer button instead switches between
 * two FontAwesome families, and the shopping button returns string.Empty for all four of its
 * members.
 */
using Rentatix.Resources;
using Rentatix.Resources.CustomResources;

namespace Rentatix.Resources.Gallavia.CustomResources
{
    /// <summary>
    /// Each button takes a font family and a glyph as a pair; a glyph from the FontGallavia table
    /// renders correctly only when its font is "FontGallavia".
    /// </summary>
    public class CustomIcons : ICustomIcons
    {
        /// <summary>
        /// Kept equal to FontGallavia.FontName; the two must change together.
        /// </summary>
        public string CustomFontHealthButtonSelected => "FontGallavia";

        public string CustomFontHealthButtonNotSelected => "FontGallavia";

        /// <summary>
        /// Selected takes the Solid glyph and not-selected the Outlined one; the Flyer, Locator,
        /// Settings and Account buttons follow the same split.
        /// </summary>
        public string CustomIconHealthButtonSelected => Fonts.FontGallavia.IconMyHealthSolid;

        public string CustomIconHealthButtonNotSelected => Fonts.FontGallavia.IconMyHealthOutlined;

        public string CustomFontRpm9HomeButtonSelected => "FontGallavia";

        public string CustomFontRpm9HomeButtonNotSelected => "FontGallavia";

        /// <summary>
        /// Unlike the other buttons, the unselected Rpm9Home glyph is the Light variant rather than
        /// an Outlined one.
        /// </summary>
        public string CustomIconRpm9HomeButtonSelected => Fonts.FontGallavia.IconGallaviaSolid;

        public string CustomIconRpm9HomeButtonNotSelected => Fonts.FontGallavia.IconGallaviaLight;

        public string CustomFontPharmacyButtonSelected => "FontGallavia";

        public string CustomFontPharmacyButtonNotSelected => "FontGallavia";

        /// <summary>
        /// Pharmacy reuses the Health glyphs, so the two buttons show identical icons in both
        /// states.
        /// </summary>
        public string CustomIconPharmacyButtonSelected => Fonts.FontGallavia.IconMyHealthSolid;

        public string CustomIconPharmacyButtonNotSelected => Fonts.FontGallavia.IconMyHealthOutlined;

        public string CustomFontFlyerButtonSelected => "FontGallavia";

        public string CustomFontFlyerButtonNotSelected => "FontGallavia";

        public string CustomIconFlyerButtonSelected => Fonts.FontGallavia.IconFlyerSolid;

        public string CustomIconFlyerButtonNotSelected => Fonts.FontGallavia.IconFlyerOutlined;

        public string CustomFontShoppingButtonSelected => string.Empty;

        public string CustomFontShoppingButtonNotSelected => string.Empty;

        public string CustomIconShoppingButtonSelected => string.Empty;

        public string CustomIconShoppingButtonNotSelected => string.Empty;

        /// <summary>
        /// FindPharmacyViewsResources and HomeViewsResources also use the outlined locator code for
        /// their directions icon and quick link, so changing that table entry affects all three
        /// places.
        /// </summary>
        public string CustomFontLocatorButtonSelected => "FontGallavia";

        public string CustomFontLocatorButtonNotSelected => "FontGallavia";

        public string CustomIconLocatorButtonSelected => Fonts.FontGallavia.IconLocatorSolid;

        public string CustomIconLocatorButtonNotSelected => Fonts.FontGallavia.IconLocatorOutlined;


        /// <summary>
        /// The offer button is the one tab drawn from the FontAwesome families, so its glyph codes
        /// point into that font rather than FontGallavia.
        /// </summary>
        public string CustomFontOfferButtonSelected => StaticResource.FontAwesomeSolid;

        public string CustomFontOfferButtonNotSelected => StaticResource.FontAwesomeRegular;

        /// <summary>
        /// Selected and unselected share one code point, so the visible change of state comes only
        /// from the family switching between FontAwesomeSolid and FontAwesomeRegular.
        /// </summary>
        public string CustomIconOfferButtonSelected => "\uf762";

        public string CustomIconOfferButtonNotSelected => "\uf762";

        public string CustomFontSettingsButtonSelected => "FontGallavia";

        public string CustomFontSettingsButtonNotSelected => "FontGallavia";

        public string CustomIconSettingsButtonSelected => Fonts.FontGallavia.IconSettingsSolid;

        public string CustomIconSettingsButtonNotSelected => Fonts.FontGallavia.IconSettingsOutlined;

        public string CustomFontAccountButtonSelected => "FontGallavia";

        public string CustomFontAccountButtonNotSelected => "FontGallavia";

        public string CustomIconAccountButtonSelected => Fonts.FontGallavia.IconProfileSolid;

        public string CustomIconAccountButtonNotSelected => Fonts.FontGallavia.IconProfileOutlined;
    }
}
