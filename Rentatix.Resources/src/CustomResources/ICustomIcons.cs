/*
 * Lists four strings for each of nine buttons: a font and an icon for the selected state, and a
 * font and an icon for the not-selected state. Every member follows the pattern CustomFont or
 * CustomIcon, then the button name, then Selected or NotSelected. Adding a button therefore means
 * adding all four getters here and implementing them in every class that implements this
 * interface.
 */
using Xamarin.Forms;

namespace Rentatix.Resources.CustomResources
{
    public interface ICustomIcons
    {
        /// <summary>
        /// Font and icon are separate getters for each state, so a button that changes selection
        /// has to read both strings of the new state to redraw itself.
        /// </summary>
        string CustomFontHealthButtonSelected { get; }
        string CustomFontHealthButtonNotSelected { get; }
        string CustomIconHealthButtonSelected { get; }
        string CustomIconHealthButtonNotSelected { get; }

        string CustomFontRpm9HomeButtonSelected { get; }
        string CustomFontRpm9HomeButtonNotSelected { get; }
        string CustomIconRpm9HomeButtonSelected { get; }
        string CustomIconRpm9HomeButtonNotSelected { get; }

        string CustomFontPharmacyButtonSelected { get; }
        string CustomFontPharmacyButtonNotSelected { get; }
        string CustomIconPharmacyButtonSelected { get; }
        string CustomIconPharmacyButtonNotSelected { get; }

        string CustomFontFlyerButtonSelected { get; }
        string CustomFontFlyerButtonNotSelected { get; }
        string CustomIconFlyerButtonSelected { get; }
        string CustomIconFlyerButtonNotSelected { get; }

        string CustomFontShoppingButtonSelected { get; }
        string CustomFontShoppingButtonNotSelected { get; }
        string CustomIconShoppingButtonSelected { get; }
        string CustomIconShoppingButtonNotSelected { get; }

        string CustomFontLocatorButtonSelected { get; }
        string CustomFontLocatorButtonNotSelected { get; }
        string CustomIconLocatorButtonSelected { get; }
        string CustomIconLocatorButtonNotSelected { get; }

        string CustomFontOfferButtonSelected { get; }
        string CustomFontOfferButtonNotSelected { get; }
        string CustomIconOfferButtonSelected { get; }
        string CustomIconOfferButtonNotSelected { get; }

        string CustomFontSettingsButtonSelected { get; }
        string CustomFontSettingsButtonNotSelected { get; }
        string CustomIconSettingsButtonSelected { get; }
        string CustomIconSettingsButtonNotSelected { get; }

        /// <summary>
        /// Account ends the list, and it has the same four members as every other button.
        /// </summary>
        string CustomFontAccountButtonSelected { get; }
        string CustomFontAccountButtonNotSelected { get; }
        string CustomIconAccountButtonSelected { get; }
        string CustomIconAccountButtonNotSelected { get; }
    }
}
