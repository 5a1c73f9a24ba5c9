/*
 * Exposes app-wide image names, palette colors and one button layout as static read-only
 * properties, so XAML and code can read theme values without holding a service reference. Each
 * color property resolves IColorPaletteService through Xamarin.Forms' DependencyService at the
 * moment it is read, then reads either its Colors set or its Rpm9Colors set.
 * MenuButtonContentLayout resolves IThemeService the same way, and image properties forward to
 * _imageService. Nothing is cached, so the palette and theme registrations must exist before the
 * first color or layout read, and a later change inside a service shows up on the next read.
 */
using JalbeRa.Enums;
using Rentatix.Resources.Services;
using Xamarin.Forms;
using StatusBarTextStyleEnum = JalbeRa.Enums.StatusBarTextStyleEnum;

namespace Rentatix.Resources
{
    public static partial class StaticResource
    {
        #region ImageSource        
        /// <summary>
        /// These are typed as string rather than ImageSource. Xamarin.Forms' ImageSource converts
        /// implicitly from a string, so the values can be assigned wherever an ImageSource is
        /// expected. Each read goes to _imageService again, so the caller gets whatever that
        /// service returns at that moment.
        /// </summary>
        public static string PointsCircleMoiImage => _imageService.PointsCircleMoiImage;
        public static string TextureMoiMoiImage => _imageService.TextureMoiMoiImage;
        public static string TextureMoi3x3MoiImage => _imageService.TextureMoi3x3MoiImage;
        public static string MoiMoiImage => _imageService.MoiMoiImage;
        public static string ChipRentatixImage => _imageService.ChipRentatixImage;
        public static string ChipMoiImage => _imageService.ChipMoiImage;
        public static string TextureGridErrorImage => _imageService.TextureGridErrorImage;
        public static string LoyaltyCardGestionDeCartesMoiImage => _imageService.LoyaltyCardGestionDeCartesMoiImage;
        public static string LoyaltyCardStolenOrLostMoiImage => _imageService.LoyaltyCardStolenOrLostMoiImage;
        public static string PhotoMoi03MoiImage => _imageService.PhotoMoi03MoiImage;
        public static string MoiProductCoupon01Image => _imageService.MoiProductCoupon01Image;
        public static string MoiProductCoupon02Image => _imageService.MoiProductCoupon02Image;
        public static string MoiProductCoupon03Image => _imageService.MoiProductCoupon03Image;
        public static string MoiProductCoupon04Image => _imageService.MoiProductCoupon04Image;
        public static string MoiProductCoupon05Image => _imageService.MoiProductCoupon05Image;
        public static string MoiPhotoshootDemiCircleImage => _imageService.MoiPhotoshootDemiCircleImage;
        public static string MoiPhotoshootComboRightImage => _imageService.MoiPhotoshootComboRightImage;
        public static string ImageDemiCircleImage => _imageService.ImageDemiCircleImage;
        public static string ImageComboRightImage => _imageService.ImageComboRightImage;
        public static string MoiCouponImage => _imageService.MoiCouponImage;
        public static string PhotoSante01Image => _imageService.PhotoSante01Image;
        public static string LocatorPharmacyIcon => _imageService.LocatorPharmacyIcon;
        public static string LocatorUserLocationIcon => _imageService.LocatorUserLocationIcon;
        /// <summary>
        /// The three locator banners are separate service members. Each property here only
        /// forwards, so a new banner has to exist on the image service before a property can expose
        /// it.
        /// </summary>
        public static string GallaviaLocatorBanner => _imageService.GallaviaLocatorBanner;
        public static string GallaviaClinicLocatorBanner => _imageService.GallaviaClinicLocatorBanner;
        public static string GallaviaPlusLocatorBanner => _imageService.GallaviaPlusLocatorBanner;
        public static string Wow250points => _imageService.Wow250points;
        #endregion

        #region Colors

        /// <summary>
        /// This is an expression-bodied property, not a field, so every access calls
        /// DependencyService.Get again instead of storing the result. DependencyService.Get returns
        /// null when no implementation is registered. In that case, reading any palette color
        /// throws a NullReferenceException at the .Colors or .Rpm9Colors access.
        /// </summary>
        static IColorPaletteService _colorPaletteService =>
            DependencyService.Get<IColorPaletteService>();

        /// <summary>
        /// The theme service is resolved the same way, on every access, and separately from the
        /// palette service. The theme can therefore be registered or missing on its own, and only
        /// the members that read it depend on it.
        /// </summary>
        static IThemeService _themeService =>
            DependencyService.Get<IThemeService>();

        /// <summary>
        /// Each color read does two steps: it resolves the service, then reads the Colors property
        /// on the returned palette. Color is a struct, so the caller receives a copy that does not
        /// follow later palette changes. Read the property again to pick those changes up.
        /// </summary>
        public static Color BrandBlueColor => _colorPaletteService.Colors.BrandBlueColor;
        public static Color BrandBlueTextColor => _colorPaletteService.Colors.BrandBlueTextColor;
        public static Color BrandRedColor => _colorPaletteService.Colors.BrandRedColor;
        public static Color BrandDarkBlueColor => _colorPaletteService.Colors.BrandDarkBlueColor;

        /// <summary>
        /// Each property name matches the palette member it reads, one to one. Renaming on either
        /// side breaks compilation at this line rather than silently mapping to another color.
        /// </summary>
        public static Color TextPrimary => _colorPaletteService.Colors.TextPrimary;
        public static Color TextSecondary => _colorPaletteService.Colors.TextSecondary;
        public static Color TextPlaceholder => _colorPaletteService.Colors.TextPlaceholder;
        public static Color TextAccent => _colorPaletteService.Colors.TextAccent;
        public static Color TextAccentLight => _colorPaletteService.Colors.TextAccentLight;
        public static Color TextDisabled => _colorPaletteService.Colors.TextDisabled;
        /// <summary>
        /// Members with the Garronor prefix come from the separate Rpm9Colors set, not from Colors. The
        /// two sets are independent, so changing an entry in one leaves the same-looking entry in
        /// the other untouched.
        /// </summary>
        public static Color Rpm9TextPrimaryColor => _colorPaletteService.Rpm9Colors.Rpm9TextPrimaryColor;
        /// <summary>
        /// Reading one of these and one Colors entry in the same view resolves the service twice.
        /// Both reads go through the same _colorPaletteService property, so they see the same
        /// registration.
        /// </summary>
        public static Color Rpm9TextSecondaryColor => _colorPaletteService.Rpm9Colors.Rpm9TextSecondaryColor;
        public static Color Rpm9TextDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9TextDisabledColor;

        /// <summary>
        /// PrimaryLightT12 and PrimaryContrastT50Main are their own palette entries and are not
        /// computed here from PrimaryLight or PrimaryContrastMain. Changing a base color therefore
        /// does not move them.
        /// </summary>
        public static Color PrimaryLight => _colorPaletteService.Colors.PrimaryLight;
        public static Color PrimaryLightT12 => _colorPaletteService.Colors.PrimaryLightT12;
        public static Color PrimaryMain => _colorPaletteService.Colors.PrimaryMain;
        public static Color PrimaryDark => _colorPaletteService.Colors.PrimaryDark;
        public static Color PrimaryContrastLight => _colorPaletteService.Colors.PrimaryContrastLight;
        public static Color PrimaryContrastMain => _colorPaletteService.Colors.PrimaryContrastMain;
        public static Color PrimaryContrastT50Main => _colorPaletteService.Colors.PrimaryContrastT50Main;
        public static Color PrimaryContrastDark => _colorPaletteService.Colors.PrimaryContrastDark;
        /// <summary>
        /// These two Rpm9 primary entries are grouped with the Colors primaries by topic only.
        /// Their values come from Rpm9Colors and do not follow any entry above them.
        /// </summary>
        public static Color Rpm9PrimaryMainColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryMainColor;
        public static Color Rpm9PrimaryContrastMainColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryContrastMainColor;

        /// <summary>
        /// In the accent group, Colors supplies light and main tones with their contrast partners.
        /// Rpm9Colors supplies three separately named accent entries, one of them an active
        /// variant.
        /// </summary>
        public static Color AccentLight => _colorPaletteService.Colors.AccentLight;
        public static Color AccentMain => _colorPaletteService.Colors.AccentMain;
        public static Color AccentContrastLight => _colorPaletteService.Colors.AccentContrastLight;
        public static Color AccentContrastMain => _colorPaletteService.Colors.AccentContrastMain;
        public static Color Rpm9AccentMainBrandColor => _colorPaletteService.Rpm9Colors.Rpm9AccentMainBrandColor;
        public static Color Rpm9AccentMainBrandActiveColor => _colorPaletteService.Rpm9Colors.Rpm9AccentMainBrandActiveColor;
        public static Color Rpm9AccentMainUIColor => _colorPaletteService.Rpm9Colors.Rpm9AccentMainUIColor;

        /// <summary>
        /// The tertiary entries forward under the palette's own member names, including
        /// TertiaryConstratNormal. That spelling must match the palette member exactly for this
        /// line to compile.
        /// </summary>
        public static Color TertiaryLight => _colorPaletteService.Colors.TertiaryLight;
        public static Color TertiaryMain => _colorPaletteService.Colors.TertiaryMain;
        public static Color TertiaryConstratNormal => _colorPaletteService.Colors.TertiaryConstratNormal;
        public static Color TertiaryContrastLarge => _colorPaletteService.Colors.TertiaryContrastLarge;

        /// <summary>
        /// The error, warning, info and success groups each expose a light fill with a contrast
        /// partner. A main tone is exposed only for warning, from Colors, and for error, from
        /// Rpm9Colors.
        /// </summary>
        public static Color ErrorLight => _colorPaletteService.Colors.ErrorLight;
        public static Color ErrorContrastLight => _colorPaletteService.Colors.ErrorContrastLight;
        public static Color Rpm9ErrorMainColor => _colorPaletteService.Rpm9Colors.Rpm9ErrorMainColor;

        public static Color WarningLight => _colorPaletteService.Colors.WarningLight;
        public static Color WarningMain => _colorPaletteService.Colors.WarningMain;
        public static Color WarningContrastLight => _colorPaletteService.Colors.WarningContrastLight;

        public static Color InfoLight => _colorPaletteService.Colors.InfoLight;
        public static Color InfoContrastLight => _colorPaletteService.Colors.InfoContrastLight;

        public static Color SuccessLight => _colorPaletteService.Colors.SuccessLight;
        public static Color SuccessContrastLight => _colorPaletteService.Colors.SuccessContrastLight;

        /// <summary>
        /// Four divider tones come from Colors and two from Rpm9Colors. Rpm9DividerWhite drops the
        /// Color suffix its neighbours use, but it still reads the palette member with the same
        /// name.
        /// </summary>
        public static Color DividerLight => _colorPaletteService.Colors.DividerLight;
        public static Color DividerMain => _colorPaletteService.Colors.DividerMain;
        public static Color DividerDark => _colorPaletteService.Colors.DividerDark;
        public static Color DividerDisabled => _colorPaletteService.Colors.DividerDisabled;
        public static Color Rpm9DividerMainColor => _colorPaletteService.Rpm9Colors.Rpm9DividerMainColor;
        public static Color Rpm9DividerWhite => _colorPaletteService.Rpm9Colors.Rpm9DividerWhite;

        /// <summary>
        /// BackgroundBackdrop and Rpm9BackgroundBackdropColor are separate entries from the two
        /// sets. An overlay gets whichever one its caller names, and changing one leaves the other
        /// as it is.
        /// </summary>
        public static Color BackgroundDefault => _colorPaletteService.Colors.BackgroundDefault;
        public static Color BackgroundDark => _colorPaletteService.Colors.BackgroundDark;
        public static Color BackgroundPaper => _colorPaletteService.Colors.BackgroundPaper;
        public static Color BackgroundPaperDark => _colorPaletteService.Colors.BackgroundPaperDark;
        public static Color BackgroundBackdrop => _colorPaletteService.Colors.BackgroundBackdrop;
        public static Color Rpm9BackgroundPaperColor => _colorPaletteService.Rpm9Colors.Rpm9BackgroundPaperColor;
        public static Color Rpm9BackgroundGreyColor => _colorPaletteService.Rpm9Colors.Rpm9BackgroundGreyColor;
        public static Color Rpm9BackgroundBackdropColor => _colorPaletteService.Rpm9Colors.Rpm9BackgroundBackdropColor;

        /// <summary>
        /// Action colors come in families keyed by surface (paper, primary dark, main and light,
        /// accent light, link, border, card) and by state. Each state is its own palette entry, so
        /// focus, hover and active are never derived from one another here.
        /// </summary>
        public static Color ActionPaperFocus => _colorPaletteService.Colors.ActionPaperFocus;
        public static Color ActionPaperHover => _colorPaletteService.Colors.ActionPaperHover;
        public static Color ActionPaperActive => _colorPaletteService.Colors.ActionPaperActive;
        public static Color ActionDisabled => _colorPaletteService.Colors.ActionDisabled;

        public static Color ActionPrimaryDarkFocus => _colorPaletteService.Colors.ActionPrimaryDarkFocus;
        public static Color ActionPrimaryDarkHover => _colorPaletteService.Colors.ActionPrimaryDarkHover;
        public static Color ActionPrimaryDarkActive => _colorPaletteService.Colors.ActionPrimaryDarkActive;

        public static Color ActionPrimaryMainFocus => _colorPaletteService.Colors.ActionPrimaryMainFocus;
        public static Color ActionPrimaryMainHover => _colorPaletteService.Colors.ActionPrimaryMainHover;
        public static Color ActionPrimaryMainActive => _colorPaletteService.Colors.ActionPrimaryMainActive;

        public static Color ActionPrimaryLightFocus => _colorPaletteService.Colors.ActionPrimaryLightFocus;
        public static Color ActionPrimaryLightHover => _colorPaletteService.Colors.ActionPrimaryLightHover;
        public static Color ActionPrimaryLightActive => _colorPaletteService.Colors.ActionPrimaryLightActive;

        public static Color ActionAccentLightFocus => _colorPaletteService.Colors.ActionAccentLightFocus;
        public static Color ActionAccentLightHover => _colorPaletteService.Colors.ActionAccentLightHover;
        public static Color ActionAccentLightActive => _colorPaletteService.Colors.ActionAccentLightActive;

        public static Color ActionLinkFocus => _colorPaletteService.Colors.ActionLinkFocus;
        public static Color ActionLinkHover => _colorPaletteService.Colors.ActionLinkHover;
        public static Color ActionLinkActive => _colorPaletteService.Colors.ActionLinkActive;

        public static Color ActionBorderFocus => _colorPaletteService.Colors.ActionBorderFocus;
        public static Color ActionBorderHover => _colorPaletteService.Colors.ActionBorderHover;
        public static Color ActionBorderActive => _colorPaletteService.Colors.ActionBorderActive;

        /// <summary>
        /// Among these properties, the card family has hover and active entries but no focus entry,
        /// unlike the families above it.
        /// </summary>
        public static Color ActionCardHover => _colorPaletteService.Colors.ActionCardHover;
        public static Color ActionCardActive => _colorPaletteService.Colors.ActionCardActive;
        /// <summary>
        /// The Rpm9 action colors are keyed by state alone. They include a selected state that no
        /// Colors action entry has.
        /// </summary>
        public static Color Rpm9ActionActiveColor => _colorPaletteService.Rpm9Colors.Rpm9ActionActiveColor;
        public static Color Rpm9ActionHoverColor => _colorPaletteService.Rpm9Colors.Rpm9ActionHoverColor;
        public static Color Rpm9ActionSelectedColor => _colorPaletteService.Rpm9Colors.Rpm9ActionSelectedColor;
        public static Color Rpm9ActionDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ActionDisabledColor;
        public static Color Rpm9ActionFocusColor => _colorPaletteService.Rpm9Colors.Rpm9ActionFocusColor;

        /// <summary>
        /// The grey steps are read straight from Rpm9Colors. The numbers in the names are only part
        /// of the member names, and nothing here parses or orders them.
        /// </summary>
        public static Color Rpm9Grey050Color => _colorPaletteService.Rpm9Colors.Rpm9Grey050Color;
        public static Color Rpm9Grey050T60Color => _colorPaletteService.Rpm9Colors.Rpm9Grey050T60Color;
        public static Color Rpm9Grey100Color => _colorPaletteService.Rpm9Colors.Rpm9Grey100Color;
        public static Color Rpm9Grey200Color => _colorPaletteService.Rpm9Colors.Rpm9Grey200Color;
        public static Color Rpm9Grey300Color => _colorPaletteService.Rpm9Colors.Rpm9Grey300Color;
        public static Color Rpm9Grey400Color => _colorPaletteService.Rpm9Colors.Rpm9Grey400Color;

        /// <summary>
        /// Banner colors come from Rpm9Colors as a primary and secondary pair.
        /// </summary>
        public static Color Rpm9BannerPrimaryColor => _colorPaletteService.Rpm9Colors.Rpm9BannerPrimaryColor;
        public static Color Rpm9BannerSecondaryColor => _colorPaletteService.Rpm9Colors.Rpm9BannerSecondaryColor;

        /// <summary>
        /// System bar and navigation bar colors are only read here. Applying them to the platform
        /// bars is up to whatever consumes these properties.
        /// </summary>
        public static Color StatusBar => _colorPaletteService.Colors.StatusBar;
        public static Color NavigationBarBackground => _colorPaletteService.Colors.NavigationBarBackground;
        public static Color NavigationBarForeground => _colorPaletteService.Colors.NavigationBarForeground;
        public static Color SystemNavigationBar => _colorPaletteService.Colors.SystemNavigationBar;
        /// <summary>
        /// This is an enum, not a Color, and it has the same type as the palette's
        /// StatusBarTextStyle. The using alias at the top pins that name to JalbeRa.Enums.
        /// </summary>
        public static StatusBarTextStyleEnum StatusBarTextStyle => _colorPaletteService.Colors.StatusBarTextStyle;
        /// <summary>
        /// The navigation icon and the toolbar items have separate entries, so enabled and disabled
        /// toolbar items can differ from the icon.
        /// </summary>
        public static Color NavigationBarNavigationIcon => _colorPaletteService.Colors.NavigationBarNavigationIcon;
        public static Color NavigationBarEnabledToolbarItem => _colorPaletteService.Colors.NavigationBarEnabledToolbarItem;
        public static Color NavigationBarDisabledToolbarItem => _colorPaletteService.Colors.NavigationBarDisabledToolbarItem;
        public static Color HomeStatusBarColor => _colorPaletteService.Colors.HomeStatusBarColor;
        /// <summary>
        /// Start and end are read independently. A gradient built from them pairs whatever each
        /// property returns at the moment it is read.
        /// </summary>
        public static Color LoadingScreenActivityIndicator => _colorPaletteService.Colors.LoadingScreenActivityIndicator;
        public static Color LoadingScreenGradientStart => _colorPaletteService.Colors.LoadingScreenGradientStart;
        public static Color LoadingScreenGradientEnd => _colorPaletteService.Colors.LoadingScreenGradientEnd;

        /// <summary>
        /// Bottom menu text has four state entries. Pressed and selected are distinct, so a control
        /// in both states must pick which color wins.
        /// </summary>
        public static Color BottomMenuText => _colorPaletteService.Colors.BottomMenuText;
        public static Color BottomMenuTextPressed => _colorPaletteService.Colors.BottomMenuTextPressed;
        public static Color BottomMenuTextSelected => _colorPaletteService.Colors.BottomMenuTextSelected;
        public static Color BottomMenuTextDisabled => _colorPaletteService.Colors.BottomMenuTextDisabled;

        /// <summary>
        /// This is the one value here that reads _themeService.ButtonTheme rather than the palette,
        /// so it fails or changes with the theme registration, not the color palette.
        /// ButtonContentLayout is a class, so callers receive the instance that the theme exposes.
        /// </summary>
        public static Button.ButtonContentLayout MenuButtonContentLayout => _themeService.ButtonTheme.BottomMenuButtonContentLayout;

        /// <summary>
        /// For outlined text inputs, background, border, placeholder and text each have normal and
        /// disabled entries. Background also has a focused variant, and border has hover and
        /// hover-focused variants.
        /// </summary>
        public static Color InputTextBackground => _colorPaletteService.Colors.InputTextBackground;
        public static Color InputTextBackgroundFocused => _colorPaletteService.Colors.InputTextBackgroundFocused;
        public static Color InputTextBackgroundDisabled => _colorPaletteService.Colors.InputTextBackgroundDisabled;
        public static Color InputTextBorder => _colorPaletteService.Colors.InputTextBorder;
        public static Color InputTextBorderDisabled => _colorPaletteService.Colors.InputTextBorderDisabled;
        public static Color InputTextBorderHoverFocused => _colorPaletteService.Colors.InputTextBorderHoverFocused;
        public static Color InputTextBorderHover => _colorPaletteService.Colors.InputTextBorderHover;
        public static Color InputTextPlaceholder => _colorPaletteService.Colors.InputTextPlaceholder;
        public static Color InputTextPlaceholderDisabled => _colorPaletteService.Colors.InputTextPlaceholderDisabled;
        public static Color InputTextText => _colorPaletteService.Colors.InputTextText;
        public static Color InputTextTextDisabled => _colorPaletteService.Colors.InputTextTextDisabled;

        /// <summary>
        /// The error variants mirror the normal set without its disabled entries. They are separate
        /// palette entries, not tinted versions of the normal colors.
        /// </summary>
        public static Color InputTextBackgroundError => _colorPaletteService.Colors.InputTextBackgroundError;
        public static Color InputTextBackgroundFocusedError => _colorPaletteService.Colors.InputTextBackgroundFocusedError;
        public static Color InputTextBorderError => _colorPaletteService.Colors.InputTextBorderError;
        public static Color InputTextBorderHoverError => _colorPaletteService.Colors.InputTextBorderHoverError;
        public static Color InputTextBorderHoverFocusedError => _colorPaletteService.Colors.InputTextBorderHoverFocusedError;
        public static Color InputTextPlaceholderError => _colorPaletteService.Colors.InputTextPlaceholderError;
        public static Color InputTextTextError => _colorPaletteService.Colors.InputTextTextError;

        /// <summary>
        /// Filled inputs repeat the text-input layout entry for entry under the InputFilled prefix,
        /// so a change to one style does not carry over to the other.
        /// </summary>
        public static Color InputFilledBackground => _colorPaletteService.Colors.InputFilledBackground;
        public static Color InputFilledBackgroundFocused => _colorPaletteService.Colors.InputFilledBackgroundFocused;
        public static Color InputFilledBackgroundDisabled => _colorPaletteService.Colors.InputFilledBackgroundDisabled;
        public static Color InputFilledBorder => _colorPaletteService.Colors.InputFilledBorder;
        public static Color InputFilledBorderDisabled => _colorPaletteService.Colors.InputFilledBorderDisabled;
        public static Color InputFilledBorderHoverFocused => _colorPaletteService.Colors.InputFilledBorderHoverFocused;
        public static Color InputFilledBorderHover => _colorPaletteService.Colors.InputFilledBorderHover;
        public static Color InputFilledPlaceholder => _colorPaletteService.Colors.InputFilledPlaceholder;
        public static Color InputFilledPlaceholderDisabled => _colorPaletteService.Colors.InputFilledPlaceholderDisabled;
        public static Color InputFilledText => _colorPaletteService.Colors.InputFilledText;
        public static Color InputFilledTextDisabled => _colorPaletteService.Colors.InputFilledTextDisabled;

        public static Color InputFilledBackgroundError => _colorPaletteService.Colors.InputFilledBackgroundError;
        public static Color InputFilledBackgroundFocusedError => _colorPaletteService.Colors.InputFilledBackgroundFocusedError;
        public static Color InputFilledBorderError => _colorPaletteService.Colors.InputFilledBorderError;
        public static Color InputFilledBorderHoverError => _colorPaletteService.Colors.InputFilledBorderHoverError;
        public static Color InputFilledBorderHoverFocusedError => _colorPaletteService.Colors.InputFilledBorderHoverFocusedError;
        public static Color InputFilledPlaceholderError => _colorPaletteService.Colors.InputFilledPlaceholderError;
        public static Color InputFilledTextError => _colorPaletteService.Colors.InputFilledTextError;

        /// <summary>
        /// For primary buttons, background and foreground each have normal, pressed and disabled
        /// entries, plus one highlight and one shadow color. Pressed and disabled are explicit
        /// entries, not computed from the base.
        /// </summary>
        public static Color ButtonPrimaryBackground => _colorPaletteService.Colors.ButtonPrimaryBackground;
        public static Color ButtonPrimaryBackgroundPressed => _colorPaletteService.Colors.ButtonPrimaryBackgroundPressed;
        public static Color ButtonPrimaryHighlight => _colorPaletteService.Colors.ButtonPrimaryHighlight;
        public static Color ButtonPrimaryBackgroundDisabled => _colorPaletteService.Colors.ButtonPrimaryBackgroundDisabled;
        public static Color ButtonPrimaryForeground => _colorPaletteService.Colors.ButtonPrimaryForeground;
        public static Color ButtonPrimaryForegroundPressed => _colorPaletteService.Colors.ButtonPrimaryForegroundPressed;
        public static Color ButtonPrimaryForegroundDisabled => _colorPaletteService.Colors.ButtonPrimaryForegroundDisabled;
        public static Color ButtonPrimaryShadow => _colorPaletteService.Colors.ButtonPrimaryShadow;

        /// <summary>
        /// Secondary buttons have the primary button's entries plus border colors for the normal,
        /// pressed and disabled states.
        /// </summary>
        public static Color ButtonSecondaryBackground => _colorPaletteService.Colors.ButtonSecondaryBackground;
        public static Color ButtonSecondaryBackgroundDisabled => _colorPaletteService.Colors.ButtonSecondaryBackgroundDisabled;
        public static Color ButtonSecondaryHighlight => _colorPaletteService.Colors.ButtonSecondaryHighlight;
        public static Color ButtonSecondaryBackgroundPressed => _colorPaletteService.Colors.ButtonSecondaryBackgroundPressed;
        public static Color ButtonSecondaryForegroundDisabled => _colorPaletteService.Colors.ButtonSecondaryForegroundDisabled;
        public static Color ButtonSecondaryForeground => _colorPaletteService.Colors.ButtonSecondaryForeground;
        public static Color ButtonSecondaryForegroundPressed => _colorPaletteService.Colors.ButtonSecondaryForegroundPressed;
        public static Color ButtonSecondaryBorder => _colorPaletteService.Colors.ButtonSecondaryBorder;
        public static Color ButtonSecondaryBorderPressed => _colorPaletteService.Colors.ButtonSecondaryBorderPressed;
        public static Color ButtonSecondaryBorderDisabled => _colorPaletteService.Colors.ButtonSecondaryBorderDisabled;
        public static Color ButtonSecondaryShadow => _colorPaletteService.Colors.ButtonSecondaryShadow;

        /// <summary>
        /// Reverse buttons have border colors for the normal and pressed states only. Among these
        /// properties they have no disabled border and no shadow entry.
        /// </summary>
        public static Color ButtonReverseBackground => _colorPaletteService.Colors.ButtonReverseBackground;
        public static Color ButtonReverseBackgroundDisabled => _colorPaletteService.Colors.ButtonReverseBackgroundDisabled;
        public static Color ButtonReverseBackgroundPressed => _colorPaletteService.Colors.ButtonReverseBackgroundPressed;
        public static Color ButtonReverseHighlight => _colorPaletteService.Colors.ButtonReverseHighlight;
        public static Color ButtonReverseForeground => _colorPaletteService.Colors.ButtonReverseForeground;
        public static Color ButtonReverseForegroundPressed => _colorPaletteService.Colors.ButtonReverseForegroundPressed;
        public static Color ButtonReverseForegroundDisabled => _colorPaletteService.Colors.ButtonReverseForegroundDisabled;
        public static Color ButtonReverseBorder => _colorPaletteService.Colors.ButtonReverseBorder;
        public static Color ButtonReverseBorderPressed => _colorPaletteService.Colors.ButtonReverseBorderPressed;
        #endregion
    }
}
