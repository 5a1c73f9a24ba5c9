using JalbeRa.Enums;
using Xamarin.Forms;

namespace Rentatix.Resources.Palette
{
    /// <summary>
    /// Contract for a theme's full colour set. Every member is get-only, so consumers can read
    /// colours through this interface but never assign them. Adding a member here makes every
    /// implementing palette fail to compile until it supplies a value. Xamarin.Forms Color is a
    /// struct, so no getter can return null. A palette that wants to leave a slot unset has to
    /// return a Color value such as Color.Default, and each consumer decides what that means.
    /// </summary>
    public interface IColorPalette
    {
        #region Brand colors

        // Brand blue
        Color BrandBlueColor { get; }

        // Brand blue text
        Color BrandBlueTextColor { get; }

        // Brand red
        Color BrandRedColor { get; }

        // Brand dark blue
        Color BrandDarkBlueColor { get; }

        #endregion Brand colors

        #region Design system colors

        #region Text color

        // Text Primary
        Color TextPrimary { get; }

        // Text Secondary
        Color TextSecondary { get; }

        // Text Placeholder
        Color TextPlaceholder { get; }

        // Text Accent
        Color TextAccent { get; }

        // Text Accent light
        Color TextAccentLight { get; }

        // Text Disabled
        Color TextDisabled { get; }

        #endregion Text color

        #region Primary color

        // Primary Light
        Color PrimaryLight { get; }

        // Primary Light chat
        Color PrimaryLightT12 { get; }

        // Primary Main
        Color PrimaryMain { get; }

        // Primary Dark
        Color PrimaryDark { get; }

        // Primary Contrast Light
        Color PrimaryContrastLight { get; }

        // Primary Contrast Main
        Color PrimaryContrastMain { get; }

        // Primary Contrast T50 Main
        Color PrimaryContrastT50Main { get; }

        // Primary Contrast Dark
        Color PrimaryContrastDark { get; }

        #endregion Primary color

        #region Accent color

        // Accent Light
        Color AccentLight { get; }

        // Accent Main
        Color AccentMain { get; }

        // Accent Contrast Light
        Color AccentContrastLight { get; }

        // Accent Contrast Main
        Color AccentContrastMain { get; }

        // Tertiary Light
        Color TertiaryLight { get; }

        // Tertiary Main
        Color TertiaryMain { get; }

        // Tertiary Constrat Normal
        Color TertiaryConstratNormal { get; }

        // Tertiary Contrast Large
        Color TertiaryContrastLarge { get; }

        #endregion Accent color

        #region State color

        // Error Light
        Color ErrorLight { get; }

        // Error Contrast Light
        Color ErrorContrastLight { get; }

        // Warning Light
        Color WarningLight { get; }

        // Warning Main
        Color WarningMain { get; }

        // Warning Contrast Light
        Color WarningContrastLight { get; }

        // Info Light
        Color InfoLight { get; }

        // Info Contrast Light
        Color InfoContrastLight { get; }

        // Success Light
        Color SuccessLight { get; }

        // Success Contrast Light
        Color SuccessContrastLight { get; }

        #endregion State color

        #region Divider color

        // Divider Light
        Color DividerLight { get; }

        // Divider Main
        Color DividerMain { get; }

        // Divider Dark
        Color DividerDark { get; }

        // Divider Disabled
        Color DividerDisabled { get; }

        #endregion Divider color

        #region Background color

        // Background Default
        Color BackgroundDefault { get; }

        // Background Dark
        Color BackgroundDark { get; }

        // Background Paper
        Color BackgroundPaper { get; }

        // Background Paper Dark
        Color BackgroundPaperDark { get; }

        // Background Backdrop
        Color BackgroundBackdrop { get; }

        // Background Header
        Color BackgroundHeader { get; }

        #endregion Background color

        #region Action color

        // Action PaperFocus
        Color ActionPaperFocus { get; }

        // Action PaperHover
        Color ActionPaperHover { get; }

        // Action PaperActive
        Color ActionPaperActive { get; }

        // Action ActionDisabled
        Color ActionDisabled { get; }

        // Action PrimaryDarkFocus
        Color ActionPrimaryDarkFocus { get; }

        // Action PrimaryDarkHover
        Color ActionPrimaryDarkHover { get; }

        // Action PrimaryDarkActive
        Color ActionPrimaryDarkActive { get; }

        // Action PrimaryMainFocus
        Color ActionPrimaryMainFocus { get; }

        // Action PrimaryMainHover
        Color ActionPrimaryMainHover { get; }

        // Action PrimaryMainActive
        Color ActionPrimaryMainActive { get; }

        // Action PrimaryLightFocus
        Color ActionPrimaryLightFocus { get; }

        // Action PrimaryLightHover
        Color ActionPrimaryLightHover { get; }

        // Action PrimaryLightActive
        Color ActionPrimaryLightActive { get; }

        // Action AccentLightFocus
        Color ActionAccentLightFocus { get; }

        // Action AccentLightHover
        Color ActionAccentLightHover { get; }

        // Action AccentLightActive
        Color ActionAccentLightActive { get; }

        // Action LinkFocus
        Color ActionLinkFocus { get; }

        // Action LinkHover
        Color ActionLinkHover { get; }

        // Action LinkActive
        Color ActionLinkActive { get; }

        // Action BorderFocus
        Color ActionBorderFocus { get; }

        // Action BorderHover
        Color ActionBorderHover { get; }

        // Action BorderActive
        Color ActionBorderActive { get; }

        // Action CardHover
        Color ActionCardHover { get; }

        // Action CardActive
        Color ActionCardActive { get; }

        #endregion Action color

        #region Statusbar color

        // Statusbar
        Color StatusBar { get; }

        // NavigationBarBackground
        Color NavigationBarBackground { get; }

        // NavigationBarForeground
        Color NavigationBarForeground { get; }

        // SystemNavigationBar
        Color SystemNavigationBar { get; }

        // StatusBarTextStyle
        StatusBarTextStyleEnum StatusBarTextStyle { get; }

        // NavigationBarNavigationIcon
        Color NavigationBarNavigationIcon { get; }

        // NavigationBarEnabledToolbarItem
        Color NavigationBarEnabledToolbarItem { get; }

        // NavigationBarDisabledToolbarItem
        Color NavigationBarDisabledToolbarItem { get; }

        #endregion Statusbar color

        #region Home color

        // HomeStatusBarColor
        Color HomeStatusBarColor { get; }

        #endregion Home color

        #region LoadingScreen color

        // LoadingScreenActivityIndicator
        Color LoadingScreenActivityIndicator { get; }

        // LoadingScreenGradientStart
        Color LoadingScreenGradientStart { get; }

        // LoadingScreenGradientEnd
        Color LoadingScreenGradientEnd { get; }

        #endregion LoadingScreen color

        #region Navigation color

        // BottomMenuText
        Color BottomMenuText { get; }

        // BottomMenuTextPressed
        Color BottomMenuTextPressed { get; }

        // BottomMenuTextSelected
        Color BottomMenuTextSelected { get; }

        // BottomMenuTextDisabled
        Color BottomMenuTextDisabled { get; }
        #endregion Navigation color

        #region Input text colors

        // Background color
        // Input text background color
        Color InputTextBackground { get; }

        // Input text focused background color
        Color InputTextBackgroundFocused { get; }

        // Input text disabled background color
        Color InputTextBackgroundDisabled { get; }

        // Borders
        // Input text border color
        Color InputTextBorder { get; }

        // Input text disabled border color
        Color InputTextBorderDisabled { get; }

        // Input text hover focused border color
        Color InputTextBorderHoverFocused { get; }

        // Input text hover border color
        Color InputTextBorderHover { get; }

        // Input Placeholder
        // Input text placeholder color
        Color InputTextPlaceholder { get; }

        // Input text disabled placeholder color
        Color InputTextPlaceholderDisabled { get; }

        // Input entry text color
        // Input text entry color
        Color InputTextText { get; }

        // Input text entry disabled color
        Color InputTextTextDisabled { get; }

        // Input text error background color
        Color InputTextBackgroundError { get; }

        // Input text error focused background color
        Color InputTextBackgroundFocusedError { get; }

        // Input text error border color
        Color InputTextBorderError { get; }

        // Input text error hover border color
        Color InputTextBorderHoverError { get; }

        // Input text error hover focused border color
        Color InputTextBorderHoverFocusedError { get; }

        // Input text error placeholder color
        Color InputTextPlaceholderError { get; }

        // Input text error entry color
        Color InputTextTextError { get; }

        #endregion Input text colors

        #region Input filled colors

        // Background color

        // Input filled background color
        Color InputFilledBackground { get; }

        // Input filled focused background color
        Color InputFilledBackgroundFocused { get; }

        // Input filled disabled background color
        Color InputFilledBackgroundDisabled { get; }

        // Border colors

        // Input filled border color
        Color InputFilledBorder { get; }

        // Input filled disabled border color
        Color InputFilledBorderDisabled { get; }

        // Input filled hover focused border color
        Color InputFilledBorderHoverFocused { get; }

        // Input filled hover border color
        Color InputFilledBorderHover { get; }

        // Placeholder color

        // Input filled placeholder color
        Color InputFilledPlaceholder { get; }

        // Input filled disabled placeholder color
        Color InputFilledPlaceholderDisabled { get; }

        // Input entry filled text color
        Color InputFilledText { get; }

        // Input entry filled text disabled color
        Color InputFilledTextDisabled { get; }

        // Input filled error background color
        Color InputFilledBackgroundError { get; }

        // Input filled error focused background color
        Color InputFilledBackgroundFocusedError { get; }

        // Input filled error border color
        Color InputFilledBorderError { get; }

        // Input filled error hover border color
        Color InputFilledBorderHoverError { get; }

        // Input filled error hover focused border color
        Color InputFilledBorderHoverFocusedError { get; }

        // Input filled error placeholder color
        Color InputFilledPlaceholderError { get; }

        // Input entry filled error text color
        Color InputFilledTextError { get; }

        #endregion Input filled colors

        #region Buttons colors

        #region Button primary colors

        // Button background color

        // Button primary background color
        Color ButtonPrimaryBackground { get; }

        // Button primary background pressed color.
        Color ButtonPrimaryBackgroundPressed { get; }

        // Button primary highlight color.
        Color ButtonPrimaryHighlight { get; }

        // Button primary background disabled color
        Color ButtonPrimaryBackgroundDisabled { get; }

        // Foreground color

        //Button primary foreground color.
        Color ButtonPrimaryForeground { get; }

        //Button primary foreground pressed color.
        Color ButtonPrimaryForegroundPressed { get; }

        // Button primary foreground disabled color
        Color ButtonPrimaryForegroundDisabled { get; }

        // Button primary shadow color
        Color ButtonPrimaryShadow { get; }

        #endregion Button primary colors

        #region Button secondary colors

        // Button background color

        // Button secondary background color
        Color ButtonSecondaryBackground { get; }

        // Button secondary background disabled color
        Color ButtonSecondaryBackgroundDisabled { get; }

        // Button secondary highlight color.
        Color ButtonSecondaryHighlight { get; }

        // Button secondary background pressed color.
        Color ButtonSecondaryBackgroundPressed { get; }

        // Foreground color

        // Button secondary foreground disabled color
        Color ButtonSecondaryForegroundDisabled { get; }

        // Button secondary foreground color
        Color ButtonSecondaryForeground { get; }

        // Button secondary foreground pressed color
        Color ButtonSecondaryForegroundPressed { get; }

        // Border color

        // Button secondary border color
        Color ButtonSecondaryBorder { get; }

        // Button secondary border pressed color
        Color ButtonSecondaryBorderPressed { get; }

        // Button secondary border disabled color
        Color ButtonSecondaryBorderDisabled { get; }

        // Shadow color

        // Button secondary shadow color
        Color ButtonSecondaryShadow { get; }

        #endregion Button secondary colors

        #region Button reverse colors

        // Background color

        // Button reverse background color.
        Color ButtonReverseBackground { get; }

        // Button reverse background disabled color.
        Color ButtonReverseBackgroundDisabled { get; }

        // Button reverse background pressed color.
        Color ButtonReverseBackgroundPressed { get; }

        // Button reverse highlight color.
        Color ButtonReverseHighlight { get; }

        // Foreground color

        // Button reverse foreground color
        Color ButtonReverseForeground { get; }

        // Button reverse foreground pressed color
        Color ButtonReverseForegroundPressed { get; }

        // Button reverse foreground disabled color
        Color ButtonReverseForegroundDisabled { get; }

        // Border color

        // Button reverse border color
        Color ButtonReverseBorder { get; }

        // Button reverse border pressed color
        Color ButtonReverseBorderPressed { get; }

        // Button reverse border disabled color
        Color ButtonReverseBorderDisabled { get; }

        // Shadow color

        // Button reverse shadow color
        Color ButtonReverseShadow { get; }

        #endregion Button reverse colors

        #region Button text colors

        // Background color

        // Button text background pressed color.
        Color ButtonTextBackgroundPressed { get; }

        // Button text highlight color.
        Color ButtonTextHighlight { get; }

        // Foreground color

        // Button text foreground disabled color
        Color ButtonTextForegroundDisabled { get; }

        // Button text text color
        Color ButtonTextForeground { get; }

        // Button text text color pressed
        Color ButtonTextForegroundPressed { get; }

        // Button text background color
        Color ButtonTextBackground { get; }

        // Button text background disabled color
        Color ButtonTextBackgroundDisabled { get; }

        // Image

        // Button text shadow color
        Color ButtonTextShadow { get; }

        // Button text image color
        Color ButtonTextImage { get; }

        // Button text image disabled color
        Color ButtonTextImageDisabled { get; }

        // Button text image pressed color
        Color ButtonTextImagePressed { get; }

        #endregion Button text colors

        #region Button link colors

        // Background color

        // Link text background pressed color.
        Color ButtonLinkBackgroundPressed { get; }

        // Link text background color
        Color ButtonLinkBackground { get; }

        // Link text background disabled color
        Color ButtonLinkBackgroundDisabled { get; }

        // Image

        // Link text shadow color
        Color ButtonLinkShadow { get; }

        // Link text highlight color.
        Color ButtonLinkHighlight { get; }

        // Foreground color

        // Link text foreground color
        Color ButtonLinkForeground { get; }

        // Link text foreground disabled color
        Color ButtonLinkForegroundDisabled { get; }

        // Link text foreground color pressed
        Color ButtonLinkForegroundPressed { get; }

        // Link text image color
        Color ButtonLinkImage { get; }

        /// <summary>
        /// Link button image colour while disabled. It sits beside ButtonLinkImage and follows the
        /// same Disabled suffix used across the button groups.
        /// </summary>
        Color ButtonLinkImageDisabled { get; }

        /// <summary>
        /// Link button image colour while pressed. Pressed variants in this group are separate
        /// members, so changing the base image colour does not change this one.
        /// </summary>
        Color ButtonLinkImagePressed { get; }

        #endregion Button link colors

        #region Button toolbar colors

        // Background color

        // Toolbar text background pressed color.
        Color ButtonToolbarBackgroundPressedColor { get; }

        // Toolbar text highlight color.
        Color ButtonToolbarHighlightColor { get; }

        // Foreground color

        // Toolbar text foreground disabled color
        Color ButtonToolbarForegroundDisabledColor { get; }

        // Toolbar text text color
        Color ButtonToolbarForegroundColor { get; }

        // Toolbar text text color pressed
        Color ButtonToolbarForegroundPressedColor { get; }

        // Toolbar text background color
        Color ButtonToolbarBackgroundColor { get; }

        // Toolbar text background disabled color
        Color ButtonToolbarBackgroundDisabledColor { get; }

        // Image

        // Toolbar text shadow color
        Color ButtonToolbarShadowColor { get; }

        #endregion Button toolbar colors

        #region Primary icon button

        // Background color

        // Icon primary background color
        Color ButtonIconPrimaryBackground { get; }

        // Icon primary background pressed color.
        Color ButtonIconPrimaryBackgroundPressed { get; }

        // Icon primary background disabled color
        Color ButtonIconPrimaryBackgroundDisabled { get; }

        // Icon primary button highlight color.
        Color ButtonIconPrimaryHighlight { get; }

        // Foreground color

        // Icon primary foreground color
        Color ButtonIconPrimaryForeground { get; }

        // Icon primary foreground pressed color.
        Color ButtonIconPrimaryForegroundPressed { get; }

        // Icon primary foreground disabled color
        Color ButtonIconPrimaryForegroundDisabled { get; }

        // Shadow color

        // Icon primary shadow color
        Color ButtonIconPrimaryShadow { get; }

        #endregion Primary icon button

        #region Secondary icon button

        // Background color

        // Icon secondary background color
        Color ButtonIconSecondaryBackground { get; }

        // Icon secondary background pressed color.
        Color ButtonIconSecondaryBackgroundPressed { get; }

        // Icon secondary background disabled color
        Color ButtonIconSecondaryBackgroundDisabled { get; }

        // Icon secondary button highlight color.
        Color ButtonIconSecondaryHighlight { get; }

        // Foreground color

        // Icon secondary foreground color
        Color ButtonIconSecondaryForeground { get; }

        // Icon secondary foreground pressed color.
        Color ButtonIconSecondaryForegroundPressed { get; }

        // Icon secondary foreground disabled color
        Color ButtonIconSecondaryForegroundDisabled { get; }

        // Shadow color

        // Icon secondary shadow color
        Color ButtonIconSecondaryShadow { get; }

        #endregion Secondary icon button

        #region Stroke icon button

        // Background color

        // Icon stroke background color
        Color ButtonIconStrokeBackground { get; }

        // Icon stroke background pressed color.
        Color ButtonIconStrokeBackgroundPressed { get; }

        // Icon stroke background disabled color
        Color ButtonIconStrokeBackgroundDisabled { get; }

        // Border color

        // Icon stroke border color
        Color ButtonIconStrokeBorder { get; }

        // Icon stroke border pressed color
        Color ButtonIconStrokeBorderPressed { get; }

        // Icon stroke border disabled color
        Color ButtonIconStrokeBorderDisabled { get; }

        // Foreground color

        // Icon stroke foreground color
        Color ButtonIconStrokeForeground { get; }

        // Icon stroke foreground pressed color.
        Color ButtonIconStrokeForegroundPressed { get; }

        // Icon stroke foreground disabled color
        Color ButtonIconStrokeForegroundDisabled { get; }

        // Image color

        // Icon stroke shadow color
        Color ButtonIconStrokeShadow { get; }

        // Icon stroke button highlight color.
        Color ButtonIconStrokeHighlight { get; }

        // Icon stroke image color
        Color ButtonIconStrokeImageColor { get; }

        // Icon stroke pressed image color
        Color ButtonIconStrokeImageColorPressed { get; }

        // Icon stroke disabled image color
        Color ButtonIconStrokeImageColorDisabled { get; }

        #endregion Stroke icon button

        #endregion Buttons colors

        #region RadioButton colors

        #region State color

        // Not selected
        Color RadioButtonOutline { get; }

        // Not selected pressed
        Color RadioButtonOutlineFocused { get; }

        // Selected pressed
        Color RadioButtonOutlineChecked { get; }

        // Disabled
        Color RadioButtonOutlineDisabled { get; }

        // Error
        Color RadioButtonOutlineError { get; }

        /// <summary>
        /// Radio button checkmark in the normal state. It sits alongside the outline colours above,
        /// so checkmark and outline can differ in each state.
        /// </summary>
        Color RadioButtonCheckmark { get; }
        /// <summary>
        /// Checkmark while focused. The outline counterpart is RadioButtonOutlineFocused.
        /// </summary>
        Color RadioButtonCheckmarkFocused { get; }
        /// <summary>
        /// Checkmark while disabled.
        /// </summary>
        Color RadioButtonCheckmarkDisabled { get; }
        /// <summary>
        /// Checkmark in the error state. The outline counterpart is RadioButtonOutlineError.
        /// </summary>
        Color RadioButtonCheckmarkError { get; }

        // Selected pressed background
        Color RadioButtonCheckedFill { get; }

        // Not selected pressed background
        Color RadioButtonUncheckedFill { get; }

        #endregion State color

        #region Text color

        // Not selected
        Color RadioButtonText { get; }
        /// <summary>
        /// Radio button label text while disabled.
        /// </summary>
        Color RadioButtonTextDisabled { get; }
        /// <summary>
        /// Radio button label text in the error state.
        /// </summary>
        Color RadioButtonTextError { get; }

        #endregion Text color

        #region Special colors

        // Selected pressed background
        Color SpecialRadioButtonBackground { get; }

        // Not selected
        Color SpecialRadioButtonOutline { get; }

        // Not selected pressed
        Color SpecialRadioButtonOutlineFocused { get; }

        // Selected pressed
        Color SpecialRadioButtonOutlineChecked { get; }

        // Disabled
        Color SpecialRadioButtonOutlineDisabled { get; }
        /// <summary>
        /// Outline of the special radio button in the error state when not selected.
        /// </summary>
        Color SpecialRadioButtonOutlineError { get; }
        /// <summary>
        /// Outline of the special radio button when it is both selected and in error. The plain
        /// radio button set has no such combined member, so this group has one more outline state.
        /// </summary>
        Color SpecialRadioButtonOutlineCheckedError { get; }

        /// <summary>
        /// Checkmark of the special radio button in the normal state.
        /// </summary>
        Color SpecialRadioButtonCheckmark { get; }
        /// <summary>
        /// Checkmark of the special radio button while focused.
        /// </summary>
        Color SpecialRadioButtonCheckmarkFocused { get; }
        /// <summary>
        /// Checkmark of the special radio button while disabled.
        /// </summary>
        Color SpecialRadioButtonCheckmarkDisabled { get; }
        /// <summary>
        /// Checkmark of the special radio button in the error state.
        /// </summary>
        Color SpecialRadioButtonCheckmarkError { get; }

        // Selected pressed background
        Color SpecialRadioButtonCheckedFill { get; }
        /// <summary>
        /// Fill of a selected special radio button while disabled. The plain radio button has only
        /// a single checked fill, so this state exists only for the special variant.
        /// </summary>
        Color SpecialRadioButtonCheckedDisabledFill { get; }
        /// <summary>
        /// Fill of a selected special radio button in the error state.
        /// </summary>
        Color SpecialRadioButtonCheckedErrorFill { get; }

        // Not selected pressed background
        Color SpecialRadioButtonUncheckedFill { get; }
        /// <summary>
        /// Fill of an unselected special radio button while disabled.
        /// </summary>
        Color SpecialRadioButtonUncheckedDisabledFill { get; }
        /// <summary>
        /// Fill of an unselected special radio button in the error state.
        /// </summary>
        Color SpecialRadioButtonUncheckedErrorFill { get; }

        /// <summary>
        /// Special radio button label text in the normal state. It is kept separate from
        /// RadioButtonText, so the two variants can be themed independently.
        /// </summary>
        Color SpecialRadioButtonText { get; }
        /// <summary>
        /// Special radio button label text while disabled.
        /// </summary>
        Color SpecialRadioButtonTextDisabled { get; }
        /// <summary>
        /// Special radio button label text in the error state.
        /// </summary>
        Color SpecialRadioButtonTextError { get; }
        #endregion Special colors

        #endregion RadioButton colors

        #region Slider colors

        #region Slider background track color

        //Value
        Color SliderBackground { get; }

        // Disabled
        Color SliderBackgroundDisabled { get; }

        #endregion Slider background track color

        #region Slider track color

        // Value
        Color Slider { get; }

        // Disabled
        Color SliderDisabled { get; }

        // Selected
        Color SliderSelected { get; }

        #endregion Slider track color

        #region Thumb colors

        // Value
        Color ThumbDefault { get; }

        // Selected
        Color ThumbSelected { get; }

        // Disabled
        Color ThumbDisabled { get; }

        #endregion Thumb colors

        #endregion Slider colors

        #region ProgressBar colors

        // Track

        // Background color
        Color SliderTrackBackground { get; }

        // Progress color

        // Progress Bar Progress
        Color ProgressBarProgress { get; }

        // Progress Bar Progress Disabled
        Color ProgressBarProgressDisabled { get; }

        // Secondary

        // Progress Bar Secondary Progress
        Color ProgressBarSecondaryProgress { get; }

        // Progress Bar Secondary Progress Disabled
        Color ProgressBarSecondaryProgressDisabled { get; }

        #endregion ProgressBar colors

        #region CheckBoxButton colors

        /// <summary>
        /// Check box colour in the normal state. The members in this group carry no Background or
        /// Foreground suffix, so one colour per state covers the control.
        /// </summary>
        Color CheckBoxButtonNormal { get; }
        /// <summary>
        /// Check box colour in the error state.
        /// </summary>
        Color CheckBoxButtonError { get; }
        /// <summary>
        /// Check box colour when in error and pressed.
        /// </summary>
        Color CheckBoxButtonErrorPressed { get; }
        /// <summary>
        /// Check box colour when in error and checked.
        /// </summary>
        Color CheckBoxButtonErrorChecked { get; }
        /// <summary>
        /// Check box colour while disabled and unchecked. The checked and disabled case has its own
        /// member further down.
        /// </summary>
        Color CheckBoxButtonDisabled { get; }
        /// <summary>
        /// Check box colour while pressed.
        /// </summary>
        Color CheckBoxButtonPressed { get; }
        /// <summary>
        /// Check box colour while focused.
        /// </summary>
        Color CheckBoxButtonFocused { get; }
        /// <summary>
        /// Check box colour while hovered.
        /// </summary>
        Color CheckBoxButtonHovered { get; }
        /// <summary>
        /// Check box colour when checked.
        /// </summary>
        Color CheckBoxButtonChecked { get; }
        /// <summary>
        /// Check box colour when checked and disabled.
        /// </summary>
        Color CheckBoxButtonCheckedDisabled { get; }

        #endregion CheckBoxButton colors

        #region SearchBar colors

        /// <summary>
        /// Search bar search icon colour.
        /// </summary>
        Color SearchBarIcon { get; }
        /// <summary>
        /// Search bar search icon colour while disabled.
        /// </summary>
        Color SearchBarIconDisabled { get; }
        /// <summary>
        /// Colour of the close icon in the search bar group. The name carries no SearchBar prefix.
        /// </summary>
        Color CloseIcon { get; }
        /// <summary>
        /// Close icon colour while disabled.
        /// </summary>
        Color CloseIconDisabled { get; }
        /// <summary>
        /// Search bar background.
        /// </summary>
        Color SearchBarBackground { get; }
        /// <summary>
        /// Search bar background while disabled.
        /// </summary>
        Color SearchBarBackgroundDisabled { get; }
        /// <summary>
        /// Search bar background while focused.
        /// </summary>
        Color SearchBarBackgroundFocused { get; }
        /// <summary>
        /// Search bar border.
        /// </summary>
        Color SearchBarBorder { get; }
        /// <summary>
        /// Search bar border while disabled.
        /// </summary>
        Color SearchBarBorderDisabled { get; }
        /// <summary>
        /// Search bar border while focused.
        /// </summary>
        Color SearchBarBorderFocused { get; }
        /// <summary>
        /// Search bar entered text.
        /// </summary>
        Color SearchBarText { get; }
        /// <summary>
        /// Search bar entered text while disabled.
        /// </summary>
        Color SearchBarTextDisabled { get; }
        /// <summary>
        /// Search bar hint text, shown in place of entered text.
        /// </summary>
        Color SearchBarTextHint { get; }
        /// <summary>
        /// Search bar hint text while disabled.
        /// </summary>
        Color SearchBarTextHintDisabled { get; }

        #endregion SearchBar colors

        #region Switch colors

        /// <summary>
        /// Switch background.
        /// </summary>
        Color SwitchBackground { get; }
        /// <summary>
        /// Switch thumb when unchecked.
        /// </summary>
        Color SwitchThumbDefault { get; }
        /// <summary>
        /// Switch thumb when checked.
        /// </summary>
        Color SwitchThumbChecked { get; }
        /// <summary>
        /// Switch thumb while disabled and unchecked.
        /// </summary>
        Color SwitchThumbDisabled { get; }
        /// <summary>
        /// Switch thumb while checked and disabled.
        /// </summary>
        Color SwitchThumbCheckedDisabled { get; }
        /// <summary>
        /// Switch track when unchecked. The name carries no Switch prefix, unlike the thumb
        /// members.
        /// </summary>
        Color Track { get; }
        /// <summary>
        /// Switch track when checked.
        /// </summary>
        Color TrackChecked { get; }
        /// <summary>
        /// Switch track while disabled and unchecked.
        /// </summary>
        Color TrackDisabled { get; }
        /// <summary>
        /// Switch track while checked and disabled.
        /// </summary>
        Color TrackCheckedDisabled { get; }

        #endregion Switch colors

        #region FlatActivityIndicator colors

        /// <summary>
        /// Moving cursor of the flat activity indicator. It should contrast with the track below,
        /// or the cursor cannot be seen.
        /// </summary>
        Color FlatActivityIndicatorCursor { get; }
        /// <summary>
        /// Track behind the flat activity indicator cursor.
        /// </summary>
        Color FlatActivityIndicatorTrack { get; }

        #endregion FlatActivityIndicator colors

        #region Carousel color

        /// <summary>
        /// Carousel description text colour. The name keeps a Color suffix that most members here
        /// drop, so search for it by its full name.
        /// </summary>
        Color CarouselDescriptionColor { get; }
        /// <summary>
        /// Background of the carousel indicator for the current item. Keep it distinct from the
        /// inactive indicator below, or the current position cannot be told apart.
        /// </summary>
        Color CarouselActiveIndicatorBackgroundColor { get; }
        /// <summary>
        /// Background of carousel indicators for items that are not current.
        /// </summary>
        Color CarouselInactiveIndicatorBackgroundColor { get; }

        #endregion Carousel color

        #endregion Design system colors
    }
}
