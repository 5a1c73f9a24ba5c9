/*
 * Gathers the app's look-and-feel values behind one static class, so views can read them without
 * holding a service reference. The values are colors, corner radii, paddings, layout options, font
 * names, icon strings, image names and display flags. Each group of properties has a private
 * static accessor that calls Xamarin.Forms DependencyService.Get for one interface, and each
 * property in the group forwards to the matching member of the registered implementation. Nothing
 * is cached here, so the lookup repeats on every read. The only values built locally are the
 * button content layout and the five literal font names.
 */
using System;
using Rentatix.Resources.CustomResources;
using Xamarin.Forms;
using Rentatix.Resources.Services;
using Rentatix.Services.AppConfigs;

namespace Rentatix.Resources
{
    public static partial class StaticResource
    {
        #region AccountViewsResources

        /// <summary>
        /// Resolves the account-view resources on every access instead of storing them, so the
        /// properties below see whatever DependencyService hands out at that moment (with the
        /// default fetch target, one shared global instance). If no IAccountViewsResources
        /// implementation is registered, Get yields null. Any property below then throws a
        /// NullReferenceException at the point of use, usually when a page or binding first reads
        /// it.
        /// </summary>
        static IAccountViewsResources _accountViewsResources { get => DependencyService.Get<IAccountViewsResources>(); }
        /// <summary>
        /// The account block is pure pass-through, with no defaults, fallbacks or conversions. To
        /// change a value, change the registered implementation; editing this forwarding list alone
        /// changes nothing.
        /// </summary>
        public static Color SeparatorColor => _accountViewsResources.SeparatorColor;
        public static Color IconColor => _accountViewsResources.IconColor;
        public static Color SecondaryBackgroundColor => _accountViewsResources.SecondaryBackgroundColor;

        /// <summary>
        /// BlockCornerRadius is a float and AccountViewCornerRadius is an int, read from two
        /// separate interface members, so changing one never updates the other.
        /// </summary>
        public static float BlockCornerRadius => _accountViewsResources.BlockCornerRadius;
        public static int AccountViewCornerRadius => _accountViewsResources.AccountViewCornerRadius;

        public static Color TaxSlipsHeaderColor => _accountViewsResources.TaxSlipsHeaderColor;

        /// <summary>
        /// These flags and the AccessManagementNotice pair below are independent booleans read from
        /// separate members. This class does not enforce that only one of a pair is true, so a view
        /// that branches on them must cope with both or neither being set.
        /// </summary>
        public static bool TaxSlipsHeaderHasShadow => _accountViewsResources.TaxSlipsHeaderHasShadow;
        public static bool AddAddressIsButton => _accountViewsResources.AddAddressIsButton;
        public static bool AddAddressIsComplex => _accountViewsResources.AddAddressIsComplex;

        /// <summary>
        /// LayoutOptions is forwarded unchanged, so the implementation decides both the alignment
        /// and whether the add-address element expands.
        /// </summary>
        public static LayoutOptions AddAddressVerticalOptions => _accountViewsResources.AddAddressVerticalOptions;

        public static Thickness DeletePopupPadding => _accountViewsResources.DeletePopupPadding;
        public static CornerRadius DeletePopupCornerRadius => _accountViewsResources.DeletePopupCornerRadius;

        public static bool AccessManagementNoticeIsTextOnly => _accountViewsResources.AccessManagementNoticeIsTextOnly;
        public static bool AccessManagementNoticeIsIconBlock => _accountViewsResources.AccessManagementNoticeIsIconBlock;

        /// <summary>
        /// The header color, header text color and back-button flag are three separate reads, each
        /// doing its own lookup, so they stay consistent only as long as the registered
        /// implementation does not change between reads.
        /// </summary>
        public static Color AccountViewHeaderColor => _accountViewsResources.AccountViewHeaderColor;
        public static Color AccountViewHeaderTextColor => _accountViewsResources.AccountViewHeaderTextColor;
        public static bool AccountViewHasBackButton => _accountViewsResources.AccountViewHasBackButton;
        #endregion

        #region CustomIcons

        /// <summary>
        /// Resolves ICustomIcons on every read, like the other accessors. Each menu entry below
        /// exposes four strings: a CustomFont and a CustomIcon value for the selected state, and
        /// the same two for the not-selected state. Adding an entry needs those four members on the
        /// interface, on each implementation and in this forwarding list.
        /// </summary>
        static ICustomIcons _customIcons { get => DependencyService.Get<ICustomIcons>(); }

        /// Health
        public static string CustomFontHealthButtonSelected => _customIcons.CustomFontHealthButtonSelected;
        /// <summary>
        /// A view that switches between selected and not-selected states should take both the font
        /// and the icon string from the same state, since they are exposed as matched pairs per
        /// state.
        /// </summary>
        public static string CustomFontHealthButtonNotSelected => _customIcons.CustomFontHealthButtonNotSelected;
        public static string CustomIconHealthButtonSelected => _customIcons.CustomIconHealthButtonSelected;
        public static string CustomIconHealthButtonNotSelected => _customIcons.CustomIconHealthButtonNotSelected;

        /// Rpm9Home
        public static string CustomFontRpm9HomeButtonSelected => _customIcons.CustomFontRpm9HomeButtonSelected;
        /// <summary>
        /// Rpm9Home follows the same four-member pattern as every other entry in this region.
        /// </summary>
        public static string CustomFontRpm9HomeButtonNotSelected => _customIcons.CustomFontRpm9HomeButtonNotSelected;
        public static string CustomIconRpm9HomeButtonSelected => _customIcons.CustomIconRpm9HomeButtonSelected;
        public static string CustomIconRpm9HomeButtonNotSelected => _customIcons.CustomIconRpm9HomeButtonNotSelected;

        /// Pharmacy
        public static string CustomFontPharmacyButtonSelected => _customIcons.CustomFontPharmacyButtonSelected;
        public static string CustomFontPharmacyButtonNotSelected => _customIcons.CustomFontPharmacyButtonNotSelected;
        public static string CustomIconPharmacyButtonSelected => _customIcons.CustomIconPharmacyButtonSelected;
        public static string CustomIconPharmacyButtonNotSelected => _customIcons.CustomIconPharmacyButtonNotSelected;

        /// Flyer
        public static string CustomFontFlyerButtonSelected => _customIcons.CustomFontFlyerButtonSelected;
        public static string CustomFontFlyerButtonNotSelected => _customIcons.CustomFontFlyerButtonNotSelected;
        public static string CustomIconFlyerButtonSelected => _customIcons.CustomIconFlyerButtonSelected;
        public static string CustomIconFlyerButtonNotSelected => _customIcons.CustomIconFlyerButtonNotSelected;

        /// Shopping 
        public static string CustomFontShoppingButtonSelected => _customIcons.CustomFontShoppingButtonSelected;
        public static string CustomFontShoppingButtonNotSelected => _customIcons.CustomFontShoppingButtonNotSelected;
        public static string CustomIconShoppingButtonSelected => _customIcons.CustomIconShoppingButtonSelected;
        public static string CustomIconShoppingButtonNotSelected => _customIcons.CustomIconShoppingButtonNotSelected;

        /// Locator
        public static string CustomFontLocatorButtonSelected => _customIcons.CustomFontLocatorButtonSelected;
        public static string CustomFontLocatorButtonNotSelected => _customIcons.CustomFontLocatorButtonNotSelected;
        public static string CustomIconLocatorButtonSelected => _customIcons.CustomIconLocatorButtonSelected;
        public static string CustomIconLocatorButtonNotSelected => _customIcons.CustomIconLocatorButtonNotSelected;

        /// Offer
        public static string CustomFontOfferButtonSelected => _customIcons.CustomFontOfferButtonSelected;
        public static string CustomFontOfferButtonNotSelected => _customIcons.CustomFontOfferButtonNotSelected;
        public static string CustomIconOfferButtonSelected => _customIcons.CustomIconOfferButtonSelected;
        public static string CustomIconOfferButtonNotSelected => _customIcons.CustomIconOfferButtonNotSelected;

        /// Settings
        public static string CustomFontSettingsButtonSelected => _customIcons.CustomFontSettingsButtonSelected;
        public static string CustomFontSettingsButtonNotSelected => _customIcons.CustomFontSettingsButtonNotSelected;
        public static string CustomIconSettingsButtonSelected => _customIcons.CustomIconSettingsButtonSelected;
        public static string CustomIconSettingsButtonNotSelected => _customIcons.CustomIconSettingsButtonNotSelected;

        /// Account
        public static string CustomFontAccountButtonSelected => _customIcons.CustomFontAccountButtonSelected;
        /// <summary>
        /// Account is the last entry in the custom-icon region; each entry is read straight from
        /// ICustomIcons with no default when the implementation returns null.
        /// </summary>
        public static string CustomFontAccountButtonNotSelected => _customIcons.CustomFontAccountButtonNotSelected;
        public static string CustomIconAccountButtonSelected => _customIcons.CustomIconAccountButtonSelected;
        public static string CustomIconAccountButtonNotSelected => _customIcons.CustomIconAccountButtonNotSelected;

        #endregion

        #region GlobalControls

        static IAppConfigsService _appConfigsService { get => DependencyService.Get<IAppConfigsService>(); }

        /// <summary>
        /// Each read builds a new ButtonContentLayout that puts the image to the left of the text
        /// with 6 units of spacing. The Android check chooses which of the two constructions runs,
        /// so to give one platform its own spacing, edit that branch.
        /// </summary>
        public static Button.ButtonContentLayout LeftButtonContentLayout => Device.RuntimePlatform == Device.Android ? new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Left, 6) : new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Left, 6);

        #endregion

        #region FindPharmacyResources

        /// <summary>
        /// Resolves the find-pharmacy resources per read. The public names carry a FindPharmacy
        /// prefix that the interface members lack, so a usage search needs both forms, for example
        /// FindPharmacyStoreItemPadding and StoreItemPadding.
        /// </summary>
        static IFindPharmacyViewsResources _findPharmacyViewsResources { get => DependencyService.Get<IFindPharmacyViewsResources>(); }
        public static double FindPharmacySearchBarHeaderExtra => _findPharmacyViewsResources.SearchBarHeaderExtra;

        public static Thickness FindPharmacyStoreItemPadding => _findPharmacyViewsResources.StoreItemPadding;
        public static double FindPharmacyFavoriteStoreIconSize => _findPharmacyViewsResources.FavoriteStoreIconSize;
        public static double FindPharmacyStoreListSpacing => _findPharmacyViewsResources.StoreListSpacing;
        /// <summary>
        /// Returns a Style object rather than a plain value, so whatever the implementation hands
        /// back is applied as-is to the element that reads it.
        /// </summary>
        public static Style FindPharmacyPhoneIconButtonStyle => _findPharmacyViewsResources.PhoneIconButtonStyle;
        public static Button.ButtonContentLayout FindPharmacyDetailButtonContentLayout => _findPharmacyViewsResources.DetailButtonContentLayout;
        /// <summary>
        /// The detail-button icon is described by four separate values (glyph, font family, size
        /// and color) that a view combines, and each is read through its own lookup.
        /// </summary>
        public static string FindPharmacyDetailButtonIconGlyph => _findPharmacyViewsResources.DetailButtonIconGlyph;
        public static string FindPharmacyDetailButtonIconFontFamily => _findPharmacyViewsResources.DetailButtonIconFontFamily;
        public static double FindPharmacyDetailButtonIconSize => _findPharmacyViewsResources.DetailButtonIconSize;
        public static Color FindPharmacyDetailButtonIconColor => _findPharmacyViewsResources.DetailButtonIconColor;
        /// <summary>
        /// The favorite button has a font family and an icon string for each of its two states, and
        /// a view toggles between those pairs as the favorite status changes. Names are kept
        /// exactly as the interface spells them.
        /// </summary>
        public static string FindPharmacyFavoriteButtonFavoriteFontFamilly => _findPharmacyViewsResources.FavoriteButtonFavoriteFontFamilly;
        public static string FindPharmacyFavoriteButtonNotFavoriteFontFamilly => _findPharmacyViewsResources.FavoriteButtonNotFavoriteFontFamilly;
        public static string FindPharmacyFavoriteButtonFavoriteIcon => _findPharmacyViewsResources.FavoriteButtonFavoriteIcon;
        public static string FindPharmacyFavoriteButtonNotFavoriteIcon => _findPharmacyViewsResources.FavoriteButtonNotFavoriteIcon;
        public static double FindPharmacyFavoriteButtonSize => _findPharmacyViewsResources.FavoriteButtonSize;
        public static int FindPharmacyFavoriteButtonCornerRadius => _findPharmacyViewsResources.FavoriteButtonCornerRadius;
        public static string FindPharmacyDirectionsButtonIconFontFamilly => _findPharmacyViewsResources.DirectionsButtonIconFontFamilly;
        public static string FindPharmacyDirectionsButtontIconText => _findPharmacyViewsResources.DirectionsButtontIconText;

        public static Color FindPharmacyFacebookLinkColor => _findPharmacyViewsResources.FacebookLinkColor;
        public static bool FindPharmacyFacebookLinkUseUnderline => _findPharmacyViewsResources.FacebookLinkUseUnderline;

        /// <summary>
        /// The locator-service button values come from the find-pharmacy implementation even though
        /// their names have no FindPharmacy prefix.
        /// </summary>
        public static Color LocatorServiceButtonColor => _findPharmacyViewsResources.LocatorServiceButtonColor;
        public static int LocatorServiceButtonCornerRadius => _findPharmacyViewsResources.LocatorServiceButtonCornerRadius;

        #endregion

        #region HealthResources

        /// <summary>
        /// Resolves the health-view resources per read. Some properties are renamed with a
        /// HealthViews prefix (PopupBottomPadding becomes HealthViewsPopupBottomPadding), while
        /// others such as PopupBottomHeaderTextColor keep the interface name unchanged.
        /// </summary>
        static IHealthViewResources _healthViewsResources { get => DependencyService.Get<IHealthViewResources>(); }
        public static Color HealthRecordHeaderColor => _healthViewsResources.HealthRecordHeaderColor;
        public static bool HealthRecordHeaderHasShadow => _healthViewsResources.HealthRecordHeaderHasShadow;

        public static Color NavigationLinkMenuItemIconColor => _healthViewsResources.NavigationLinkMenuItemIconColor;
        public static Thickness HealthViewsPopupBottomPadding => _healthViewsResources.PopupBottomPadding;
        public static CornerRadius HealthViewsPopupBottomCornerRadius => _healthViewsResources.PopupBottomCornerRadius;
        public static Color PopupBottomHeaderTextColor => _healthViewsResources.PopupBottomHeaderTextColor;
        public static Color PopupBottomHeaderBackgroundColor => _healthViewsResources.PopupBottomHeaderBackgroundColor;
        /// <summary>
        /// PopupSideWidth is forwarded as a double with no range check, so any width the
        /// implementation supplies reaches the view unchanged.
        /// </summary>
        public static double HealthViewsPopupSideWidth => _healthViewsResources.PopupSideWidth;
        public static Color NoteTextColor => _healthViewsResources.NoteTextColor;

        #endregion

        #region HomeResources

        /// <summary>
        /// Resolves the home-view resources per read. This is the largest group, and it also
        /// supplies shared values such as shadows, the bottom menu and the find-pharmacy header.
        /// Those therefore come from IHomeViewsResources, not from IFindPharmacyViewsResources.
        /// </summary>
        static IHomeViewsResources _homeViewsResources { get => DependencyService.Get<IHomeViewsResources>(); }
        /// <summary>
        /// Each radius size has an Int variant here and a Float variant below. They are separate
        /// interface members, and nothing in this class derives one from the other or keeps them
        /// equal.
        /// </summary>
        public static int CornerRadiusSmallInt => _homeViewsResources.CornerRadiusSmallInt;
        public static int CornerRadiusMediumInt => _homeViewsResources.CornerRadiusMediumInt;
        public static int CornerRadiusLargeInt => _homeViewsResources.CornerRadiusLargeInt;
        public static int CornerRadiusXLargeInt => _homeViewsResources.CornerRadiusXLargeInt;
        /// <summary>
        /// Read from its own member, not derived from the sized radii above; its name is kept
        /// exactly as the interface defines it.
        /// </summary>
        public static int CornerRadius12MELLARIX16GallaviaInt => _homeViewsResources.CornerRadius12MELLARIX16GallaviaInt;

        public static float CornerRadiusSmallFloat => _homeViewsResources.CornerRadiusSmallFloat;
        public static float CornerRadiusMediumFloat => _homeViewsResources.CornerRadiusMediumFloat;
        public static float CornerRadiusLargeFloat => _homeViewsResources.CornerRadiusLargeFloat;
        public static float CornerRadiusXLargeFloat => _homeViewsResources.CornerRadiusXLargeFloat;
        public static float CornerRadius12MELLARIX16GallaviaFloat => _homeViewsResources.CornerRadius12MELLARIX16GallaviaFloat;

        // Shadow
        public static bool ShadowFrameAndroid_UseiOSShadowColor => _homeViewsResources.ShadowFrameAndroid_UseiOSShadowColor;
        public static Color ShadowColor => _homeViewsResources.ShadowColor;
        /// <summary>
        /// The gradient start and end are two independent colors, so a view drawing the gradient
        /// must read both.
        /// </summary>
        public static Color ShadowGradientStart => _homeViewsResources.ShadowGradientStart;
        public static Color ShadowGradientEnd => _homeViewsResources.ShadowGradientEnd;

        // Search View
        public static double SearchBarHeight => _homeViewsResources.SearchBarHeight;
        /// <summary>
        /// SearchBarCornerRadius is a float, while SearchBarHeight is a double.
        /// </summary>
        public static float SearchBarCornerRadius => _homeViewsResources.SearchBarCornerRadius;
        public static Color SearchBarDividerColor => _homeViewsResources.SearchBarDividerColor;
        public static Thickness SearchBarSuggestionsShadowFramePadding => _homeViewsResources.SearchBarSuggestionsShadowFramePadding;
        public static float SearchBarSuggestionsShadowFrameCornerRadius => _homeViewsResources.SearchBarSuggestionsShadowFrameCornerRadius;

        public static double SearchBarSuggestionsItemHeight => _homeViewsResources.SearchBarSuggestionsItemHeight;
        public static Thickness SearchBarSuggestionsItemStackLayoutPadding => _homeViewsResources.SearchBarSuggestionsItemStackLayoutPadding;

        // Panel Discount
        public static CornerRadius PanelCustomCornerRadius => _homeViewsResources.PanelCustomCornerRadius;
        public static bool PanelHasShadow => _homeViewsResources.PanelHasShadow;
        /// <summary>
        /// Nullable: a null elevation from the implementation passes through unchanged, so a
        /// consumer has to handle the missing case itself.
        /// </summary>
        public static float? PanelAndroidElevation => _homeViewsResources.PanelAndroidElevation;
        public static double PanelHandleWidth => _homeViewsResources.PanelHandleWidth;
        public static Color PanelHandleColor => _homeViewsResources.PanelHandleColor;
        public static Color PanelDividerColor => _homeViewsResources.PanelDividerColor;

        // Generic
        public static int IconButtonCornerRadius => _homeViewsResources.IconButtonCornerRadius;
        public static Color IconButtonTextColor => _homeViewsResources.IconButtonTextColor;
        public static Color DetailsButtonIconColor => _homeViewsResources.DetailsButtonIconColor;
        public static Color DetailsButtonIconPressedColor => _homeViewsResources.DetailsButtonIconPressedColor;

        public static Color FiltersBackgroundColor => _homeViewsResources.FiltersBackgroundColor;
        public static Color FiltersHeaderTextColor => _homeViewsResources.FiltersHeaderTextColor;
        public static Color FiltersDividerColor => _homeViewsResources.FiltersDividerColor;

        public static bool FiltersBottomShadowIsVisible => _homeViewsResources.FiltersBottomShadowIsVisible;

        /// <summary>
        /// GridLength can be absolute, star-sized or auto. It is forwarded unchanged, so the
        /// implementation decides how the bottom filter column sizes.
        /// </summary>
        public static GridLength FiltersBottomColumnDefinitionGridLength => _homeViewsResources.FiltersBottomColumnDefinitionGridLength;

        /// <summary>
        /// TextDecorations is a flags enum, so the implementation may return None, Underline,
        /// Strikethrough or a combination.
        /// </summary>
        public static TextDecorations NavigationServiceButtonTextDecorations => _homeViewsResources.NavigationServiceButtonTextDecorations;
        public static Color FavoritePharmacyIconColor => _homeViewsResources.FavoritePharmacyIconColor;

        public static double HealthServiceButtonContentIconImageSize => _homeViewsResources.HealthServiceButtonContentIconImageSize;

        public static Color MyAccountFrameBorderColor => _homeViewsResources.MyAccountFrameBorderColor;

        public static Color NavigationPageTitleTextColor => _homeViewsResources.NavigationPageTitleTextColor;
        public static Color WebviewsHeaderColor => _homeViewsResources.WebviewsHeaderColor;
        public static string NavigationPageTitleFontFamily => _homeViewsResources.NavigationPageTitleFontFamily;
        public static double NavigationPageTitleFontSize => _homeViewsResources.NavigationPageTitleFontSize;

        public static Color HealthRecordFrameBackgroundColor => _homeViewsResources.HealthRecordFrameBackgroundColor;
        public static Color HealthRecordFrameTextColor => _homeViewsResources.HealthRecordFrameTextColor;

        /// <summary>
        /// These two visibility flags are independent reads; this class does not require exactly
        /// one of them to be true.
        /// </summary>
        public static bool HomeViewMELLARIXVisible => _homeViewsResources.HomeViewMELLARIXVisible;
        public static bool HomeViewGallaviaVisible => _homeViewsResources.HomeViewGallaviaVisible;

        // Header
        public static Color FindPharmacyHeaderColor => _homeViewsResources.FindPharmacyHeaderColor;
        public static Color FindPharmacyLoadingOverMap => _homeViewsResources.FindPharmacyLoadingOverMap;
        public static Color FindPharmacyHeaderTextColor => _homeViewsResources.FindPharmacyHeaderTextColor;
        public static Color FindPharmacyNoteTextColor => _homeViewsResources.FindPharmacyNoteTextColor;
        public static bool FindPharmacyHasShadow => _homeViewsResources.FindPharmacyHasShadow;
        public static Color HomeViewHeaderColor => _homeViewsResources.HomeViewHeaderColor;
        public static Color HomeHeaderTextColor => _homeViewsResources.HomeHeaderTextColor;
        /// <summary>
        /// The header logo height is a double forwarded with no minimum, so a zero from the
        /// implementation reaches the view as-is.
        /// </summary>
        public static double RentatixHeaderLogoHeight => _homeViewsResources.RentatixHeaderLogoHeight;
        public static Color BackgroundHeaderColor => _homeViewsResources.BackgroundHeaderColor;
        public static Color LoadingPageNavigationBarColor => _homeViewsResources.LoadingPageNavigationBarColor;

        // Icons
        public static string RenewButtonIcon => _homeViewsResources.RenewButtonIcon;
        public static string AddPhotoButtonIcon => _homeViewsResources.AddPhotoButtonIcon;
        public static string TaxSlipsButtonIcon => _homeViewsResources.TaxSlipsButtonIcon;

        // Bottom menu
        public static Color BottomMenuTextColor => _homeViewsResources.BottomMenuTextColor;
        /// <summary>
        /// The selected and unselected text colors and font families form two pairs that a
        /// bottom-menu item switches between according to its selection state.
        /// </summary>
        public static Color BottomMenuSelectedTextColor => _homeViewsResources.BottomMenuSelectedTextColor;
        public static string BottomMenuFontFamily => _homeViewsResources.BottomMenuFontFamily;
        public static string BottomMenuSelectedFontFamily => _homeViewsResources.BottomMenuSelectedFontFamily;
        public static float MenuShadowRadius => _homeViewsResources.MenuShadowRadius;
        /// <summary>
        /// Forwarded flag: it reports the setting but does not hide any menu by itself.
        /// </summary>
        public static bool ShoppingMenuVisible => _homeViewsResources.ShoppingMenuVisible;

        // Default Action Frame
        public static Thickness DefaultActionFramePadding => _homeViewsResources.DefaultActionFramePadding;

        // Quicklink
        public static string QuickLinkAlternateFontFamily => _homeViewsResources.QuickLinkAlternateFontFamily;
        /// <summary>
        /// The quick-link icon and rotation are separate reads, and the rotation is a double passed
        /// through without normalization.
        /// </summary>
        public static string FlyersQuickLinkIcon => _homeViewsResources.FlyersQuickLinkIcon;
        public static double FlyersQuickLinkRotation => _homeViewsResources.FlyersQuickLinkRotation;
        public static string LocatorQuickLinkIcon => _homeViewsResources.LocatorQuickLinkIcon;

        // Carousel
        public static float CarouselCornerRadius => _homeViewsResources.CarouselCornerRadius;

        #endregion

        #region PageResources

        /// <summary>
        /// Resolves the page-level resources per read; the same missing-registration rule applies
        /// as for the other accessors.
        /// </summary>
        static IPageResources _pageResources { get => DependencyService.Get<IPageResources>(); }
        public static Color LoadingBackground => _pageResources.LoadingBackground;
        
        public static Color ApplicationBackground => _pageResources.ApplicationBackground;

        public static string ApplicationBackArrowIcon => _pageResources.ApplicationBackArrowIcon;

        #endregion

        #region RefilleViewResources

        /// <summary>
        /// Resolves the refill-view resources per read. WarningNoticeIconStyle and
        /// WarningExpandIconStyle are strings, while WarningTextStyle is a Style object, so the
        /// three cannot be used interchangeably.
        /// </summary>
        static IRefillViewsResources _refillViewsResources { get => DependencyService.Get<IRefillViewsResources>(); }

        public static Color RadioButtonFrameBorderColor => _refillViewsResources.RadioButtonFrameBorderColor;
        public static Color RadioButtonOutlineColor => _refillViewsResources.RadioButtonOutlineColor;
        public static Color RadioButtonOutlineCheckedColor => _refillViewsResources.RadioButtonOutlineCheckedColor;
        public static Color RadioButtonCheckmarkColor => _refillViewsResources.RadioButtonCheckmarkColor;
        public static float WarningConerRadius => _refillViewsResources.WarningConerRadius;
        public static string WarningNoticeIconStyle => _refillViewsResources.WarningNoticeIconStyle;
        public static string WarningExpandIconStyle => _refillViewsResources.WarningExpandIconStyle;
        public static Style WarningTextStyle => _refillViewsResources.WarningTextStyle;

        #endregion

        #region FontsResources
        /// <summary>
        /// A fixed literal that never changes with the registered services and needs no lookup.
        /// </summary>
        public static string FontMoi => "FontMoi";

        /// <summary>
        /// Resolves the font service per read. Only the properties from FontHeading down go through
        /// it.
        /// </summary>
        static IFontService _fontService { get => DependencyService.Get<IFontService>(); }
        /// <summary>
        /// These four names are literals rather than service values, so they stay the same
        /// whichever IFontService is registered.
        /// </summary>
        public static string FontAwesomeLight => "FontAwesomeLight";
        public static string FontAwesomeRegular => "FontAwesomeRegular";
        public static string FontAwesomeSolid => "FontAwesomeSolid";
        public static string FontAwesomeBrands => "FontAwesomeBrands";
        /// <summary>
        /// The heading, body and call-to-action fonts each come in a regular and a bold member.
        /// These are separate reads, so one can be changed in the implementation without touching
        /// the other.
        /// </summary>
        public static string FontHeading => _fontService.FontHeading;
        public static string FontHeadingBold => _fontService.FontHeadingBold;
        public static string FontBody => _fontService.FontBody;
        public static string FontBodyBold => _fontService.FontBodyBold;
        public static string FontCTA => _fontService.FontCTA;
        public static string FontCTABold => _fontService.FontCTABold;
        /// <summary>
        /// The Rpm9 heading and body fonts, and the carousel header font, are forwarded like the
        /// rest, with no fallback to FontHeading or FontBody when the service returns null.
        /// </summary>
        public static string Rpm9FontHeading => _fontService.Rpm9FontHeading;
        public static string Rpm9FontBody => _fontService.Rpm9FontBody;
        public static string CarouselHeaderFont => _fontService.CarouselHeaderFont;

        #endregion

        #region ImagesResources

        /// <summary>
        /// Resolves the image service per read. Each image property returns the string the
        /// implementation supplies, and the view that uses it resolves that string to an image.
        /// </summary>
        static IImageService _imageService { get => DependencyService.Get<IImageService>(); }
        public static string NotConnectedFavoriteImage => _imageService.NotConnectedFavoriteImage;
        public static string RentatixLogoImage => _imageService.RentatixLogoImage;
        public static string RentatixLogoDarkImage => _imageService.RentatixLogoDarkImage;
        public static string SleepBackgroundImage => _imageService.SleepBackgroundImage;
        public static string FaceIdImage => _imageService.FaceIdImage;

        /// Carousel Image
        public static string FirstSignInCarouselImage => _imageService.FirstSignInCarouselImage;
        public static string SecondSignInCarouselImage => _imageService.SecondSignInCarouselImage;
        public static string ThirdSignInCarouselImage => _imageService.ThirdSignInCarouselImage;
        public static string FourthSignInCarouselImage => _imageService.FourthSignInCarouselImage;
        public static string FifthSignInCarouselImage => _imageService.FifthSignInCarouselImage;

        /// Splash Screen Image
        public static string TrapezeImage => _imageService.TrapezeImage;
        /// <summary>
        /// The splash-screen images are a pair of separate strings, with one variant named for
        /// Rpm9Home.
        /// </summary>
        public static string TrapezeRpm9HomeImage => _imageService.TrapezeRpm9HomeImage;

        /// RentatixImage
        public static string CardMetroMoiMoiImage => _imageService.CardMetroMoiMoiImage;
        /// <summary>
        /// The remaining image names are forwarded one-to-one from the image service, kept exactly
        /// as the interface spells them, with no default when a value is null or empty.
        /// </summary>
        public static string CardMoiShadowLightMoiImage => _imageService.CardMoiShadowLightMoiImage;
        public static string CardMoiShadowLeftMoiImage => _imageService.CardMoiShadowLeftMoiImage;
        public static string MoiWhiteLogoMoiImage => _imageService.MoiWhiteLogoMoiImage;
        public static string FellowRoundMoiImage => _imageService.FellowRoundMoiImage;
        public static string FellowsMoiMoiImage => _imageService.FellowsMoiMoiImage;
        public static string RentatixMoiImage => _imageService.RentatixMoiImage;
        public static string RentatixMoiMauveImage => _imageService.RentatixMoiMauveImage;
        public static string RentatixMoiReversedImage => _imageService.RentatixMoiReversedImage;
        public static string PhotoMoi01MoiImage => _imageService.PhotoMoi01MoiImage;
        public static string CardMoiMoiImage => _imageService.CardMoiMoiImage;
        public static string CardVisaMoiImage => _imageService.CardVisaMoiImage;
        public static string PhotoMoi02MoiImage => _imageService.PhotoMoi02MoiImage;
        public static string PhotoMoi04MoiImage => _imageService.PhotoMoi04MoiImage;

        #endregion
    }
}
