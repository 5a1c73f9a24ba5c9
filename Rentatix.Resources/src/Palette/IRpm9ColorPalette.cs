/*
 * Declares the read-only Color values for the Rpm9 palette, grouped by role: text, primary,
 * accent, divider, background, action states, greys and banners, then per-state colors for
 * contained, outlined and text buttons, check boxes, radio buttons, inputs and action buttons. An
 * implementation supplies every value, and IColorPaletteService exposes it through Rpm9Colors,
 * where callers only read it. Xamarin.Forms Color is a struct, so every getter returns a value and
 * a caller never has to test for null. Adding a member without a body forces every implementing
 * class to add a matching getter before it compiles.
 */
using Xamarin.Forms;

namespace Rentatix.Resources.Palette
{
    /// <summary>
    /// Palette for the Garronor brand variant, kept beside IColorPalette rather than merged with it.
    /// Every member is read-only, so implementations decide the values and screens only read them.
    /// </summary>
    public interface IRpm9ColorPalette
    {
        // Text
        Color Rpm9TextPrimaryColor { get; }
        /// <summary>
        /// The three text roles are separate getters and the interface links none of them, so
        /// deriving the secondary or disabled shade from the primary one is up to the
        /// implementation.
        /// </summary>
        Color Rpm9TextSecondaryColor { get; }
        Color Rpm9TextDisabledColor { get; }

        // Primary
        Color Rpm9PrimaryMainColor { get; }
        /// <summary>
        /// PrimaryMain has an Active form and a Contrast form; any further primary state needs a
        /// new getter that each implementing class must supply.
        /// </summary>
        Color Rpm9PrimaryMainActiveColor { get; }
        Color Rpm9PrimaryContrastMainColor { get; }

        // Accent
        Color Rpm9AccentMainBrandColor { get; }
        /// <summary>
        /// Accent splits into a brand color, which has an Active form, and a separate UI color,
        /// which has none.
        /// </summary>
        Color Rpm9AccentMainBrandActiveColor { get; }
        Color Rpm9AccentMainUIColor { get; }

        // Error
        Color Rpm9ErrorMainColor { get; }

        // Divider
        Color Rpm9DividerMainColor { get; }
        /// <summary>
        /// This is the only member of the palette whose name does not end in Color, so it has to be
        /// referenced by exactly this name.
        /// </summary>
        Color Rpm9DividerWhite { get; }

        // Background
        Color Rpm9BackgroundPaperColor { get; }
        /// <summary>
        /// The background group has six roles: paper and its active form, a text-active form with a
        /// reversed counterpart, grey, and backdrop.
        /// </summary>
        Color Rpm9BackgroundPaperActiveColor { get; }
        Color Rpm9BackgroundTextActiveColor { get; }
        Color Rpm9BackgroundTextReversedActiveColor { get; }
        Color Rpm9BackgroundGreyColor { get; }
        Color Rpm9BackgroundBackdropColor { get; }

        // Action
        Color Rpm9ActionActiveColor { get; }
        /// <summary>
        /// These five interaction states (active, hover, selected, disabled, focus) are general
        /// colors, kept apart from the per-control state colors further down.
        /// </summary>
        Color Rpm9ActionHoverColor { get; }
        Color Rpm9ActionSelectedColor { get; }
        Color Rpm9ActionDisabledColor { get; }
        Color Rpm9ActionFocusColor { get; }

        // Grey
        Color Rpm9Grey050Color { get; }
        /// <summary>
        /// The grey scale steps through 050, 100, 200, 300 and 400; Grey050T60 is a second form of
        /// step 050 kept beside it rather than a new step.
        /// </summary>
        Color Rpm9Grey050T60Color { get; }
        Color Rpm9Grey100Color { get; }
        Color Rpm9Grey200Color { get; }
        Color Rpm9Grey300Color { get; }
        Color Rpm9Grey400Color { get; }

        // Banner
        Color Rpm9BannerPrimaryColor { get; }
        /// <summary>
        /// Banners have two roles, primary and secondary.
        /// </summary>
        Color Rpm9BannerSecondaryColor { get; }

        // Buttons
        #region Contained

        Color Rpm9ButtonContainedHighlightColor { get; }
        Color Rpm9ButtonContainedBackgroundColor { get; }
        Color Rpm9ButtonContainedBackgroundDisabledColor { get; }
        Color Rpm9ButtonContainedBackgroundPressedColor { get; }
        Color Rpm9ButtonContainedShadowColor { get; }
        Color Rpm9ButtonContainedForegroundColor { get; }
        Color Rpm9ButtonContainedForegroundDisabledColor { get; }
        Color Rpm9ButtonContainedForegroundPressedColor { get; }
        Color Rpm9ButtonContainedBorderPressedColor { get; }
        /// <summary>
        /// The Reversed half repeats the nine roles of the normal half in the same order; when a
        /// state is added to one half, add it to the other so the two stay in step.
        /// </summary>
        Color Rpm9ButtonContainedReversedHighlightColor { get; }
        Color Rpm9ButtonContainedReversedBackgroundColor { get; }
        Color Rpm9ButtonContainedReversedBackgroundDisabledColor { get; }
        Color Rpm9ButtonContainedReversedBackgroundPressedColor { get; }
        Color Rpm9ButtonContainedReversedShadowColor { get; }
        Color Rpm9ButtonContainedReversedForegroundColor { get; }
        Color Rpm9ButtonContainedReversedForegroundDisabledColor { get; }
        Color Rpm9ButtonContainedReversedForegroundPressedColor { get; }
        Color Rpm9ButtonContainedReversedBorderPressedColor { get; }

        #endregion

        #region Outlined

        /// <summary>
        /// Outlined buttons use the same nine roles as contained buttons but have no Reversed set.
        /// </summary>
        Color Rpm9ButtonOutlinedHighlightColor { get; }
        Color Rpm9ButtonOutlinedBackgroundColor { get; }
        Color Rpm9ButtonOutlinedBackgroundDisabledColor { get; }
        Color Rpm9ButtonOutlinedBackgroundPressedColor { get; }
        Color Rpm9ButtonOutlinedShadowColor { get; }
        Color Rpm9ButtonOutlinedForegroundColor { get; }
        Color Rpm9ButtonOutlinedForegroundDisabledColor { get; }
        Color Rpm9ButtonOutlinedForegroundPressedColor { get; }
        Color Rpm9ButtonOutlinedBorderPressedColor { get; }
        /// <summary>
        /// Unlike the contained and text groups, outlined buttons also have a resting border color,
        /// not just a pressed one.
        /// </summary>
        Color Rpm9ButtonOutlinedBorderColor { get; }

        #endregion

        #region Text

        /// <summary>
        /// Text buttons follow the contained group's shape exactly: nine roles, then a Reversed
        /// copy in the same order, eighteen members in all.
        /// </summary>
        Color Rpm9ButtonTextHighlightColor { get; }
        Color Rpm9ButtonTextBackgroundColor { get; }
        Color Rpm9ButtonTextBackgroundDisabledColor { get; }
        Color Rpm9ButtonTextBackgroundPressedColor { get; }
        Color Rpm9ButtonTextShadowColor { get; }
        Color Rpm9ButtonTextForegroundColor { get; }
        Color Rpm9ButtonTextForegroundDisabledColor { get; }
        Color Rpm9ButtonTextForegroundPressedColor { get; }
        Color Rpm9ButtonTextBorderPressedColor { get; }
        Color Rpm9ButtonTextReversedHighlightColor { get; }
        Color Rpm9ButtonTextReversedBackgroundColor { get; }
        Color Rpm9ButtonTextReversedBackgroundDisabledColor { get; }
        Color Rpm9ButtonTextReversedBackgroundPressedColor { get; }
        Color Rpm9ButtonTextReversedShadowColor { get; }
        Color Rpm9ButtonTextReversedForegroundColor { get; }
        Color Rpm9ButtonTextReversedForegroundDisabledColor { get; }
        Color Rpm9ButtonTextReversedForegroundPressedColor { get; }
        Color Rpm9ButtonTextReversedBorderPressedColor { get; }

        #endregion

        #region CheckBox

        /// <summary>
        /// There are ten check box states; the checked state has its own disabled form, and the
        /// error state has its own pressed and checked forms.
        /// </summary>
        Color Rpm9CheckBoxButtonNormalColor { get; }
        Color Rpm9CheckBoxButtonDisabledColor { get; }
        Color Rpm9CheckBoxButtonPressedColor { get; }
        Color Rpm9CheckBoxButtonFocusedColor { get; }
        Color Rpm9CheckBoxButtonHoveredColor { get; }
        Color Rpm9CheckBoxButtonCheckedColor { get; }
        Color Rpm9CheckBoxButtonCheckedDisabledColor { get; }
        Color Rpm9CheckBoxButtonErrorColor { get; }
        Color Rpm9CheckBoxButtonErrorPressedColor { get; }
        Color Rpm9CheckBoxButtonErrorCheckedColor { get; }

        #endregion

        #region RadioButton

        /// <summary>
        /// Radio button colors are split by part (text, checkmark, outline); each part has normal,
        /// disabled and error forms, the checkmark and outline add a focused form, and only the
        /// outline has a checked form.
        /// </summary>
        Color Rpm9RadioButtonTextColor { get; }
        Color Rpm9RadioButtonTextDisabledColor { get; }
        Color Rpm9RadioButtonCheckmarkColor { get; }
        Color Rpm9RadioButtonCheckmarkDisabledColor { get; }
        Color Rpm9RadioButtonCheckmarkFocusedColor { get; }
        Color Rpm9RadioButtonOutlineColor { get; }
        Color Rpm9RadioButtonOutlineDisabledColor { get; }
        Color Rpm9RadioButtonOutlineFocusedColor { get; }
        Color Rpm9RadioButtonOutlineCheckedColor { get; }
        Color Rpm9RadioButtonTextErrorColor { get; }
        Color Rpm9RadioButtonCheckmarkErrorColor { get; }
        Color Rpm9RadioButtonOutlineErrorColor { get; }

        #endregion

        #region Input

        /// <summary>
        /// Input colors cover four parts (background, border, placeholder, text), and each part has
        /// both a disabled form and an error form.
        /// </summary>
        Color Rpm9InputBackgroundColor { get; }
        Color Rpm9InputBackgroundFocusedColor { get; }
        Color Rpm9InputBackgroundDisabledColor { get; }
        Color Rpm9InputBorderColor { get; }
        Color Rpm9InputBorderDisabledColor { get; }
        /// <summary>
        /// The border has the most states: normal, disabled, hover and hover-focused, and the error
        /// members below repeat hover and hover-focused for the error case.
        /// </summary>
        Color Rpm9InputBorderHoverFocusedColor { get; }
        Color Rpm9InputBorderHoverColor { get; }
        Color Rpm9InputPlaceholderColor { get; }
        Color Rpm9InputPlaceholderDisabledColor { get; }
        Color Rpm9InputTextColor { get; }
        Color Rpm9InputTextDisabledColor { get; }
        /// <summary>
        /// The error members follow the normal ones part by part; the background error color has a
        /// focused form to match BackgroundFocused, and no part has a form that is both disabled
        /// and in error.
        /// </summary>
        Color Rpm9InputBackgroundErrorColor { get; }
        Color Rpm9InputBackgroundFocusedErrorColor { get; }
        Color Rpm9InputBorderErrorColor { get; }
        Color Rpm9InputBorderHoverErrorColor { get; }
        Color Rpm9InputBorderHoverFocusedErrorColor { get; }
        Color Rpm9InputPlaceholderErrorColor { get; }
        Color Rpm9InputTextErrorColor { get; }

        #endregion

        #region Action

        #region PrimaryUnchecked

        /// <summary>
        /// Each of the three action button groups (PrimaryUnchecked, SecondaryUnchecked,
        /// PrimaryChecked) has the same eight roles, which are the contained-button roles without
        /// BorderPressed.
        /// </summary>
        Color Rpm9PrimaryUncheckedActionButtonHighlightColor { get; }
        Color Rpm9PrimaryUncheckedActionButtonBackgroundColor { get; }
        Color Rpm9PrimaryUncheckedActionButtonBackgroundDisabledColor { get; }
        Color Rpm9PrimaryUncheckedActionButtonBackgroundPressedColor { get; }
        Color Rpm9PrimaryUncheckedActionButtonShadowColor { get; }
        Color Rpm9PrimaryUncheckedActionButtonForegroundColor { get; }
        Color Rpm9PrimaryUncheckedActionButtonForegroundDisabledColor { get; }
        Color Rpm9PrimaryUncheckedActionButtonForegroundPressedColor { get; }

        #endregion

        #region SecondaryUnchecked

        Color Rpm9SecondaryUncheckedActionButtonHighlightColor { get; }
        Color Rpm9SecondaryUncheckedActionButtonBackgroundColor { get; }
        Color Rpm9SecondaryUncheckedActionButtonBackgroundDisabledColor { get; }
        Color Rpm9SecondaryUncheckedActionButtonBackgroundPressedColor { get; }
        Color Rpm9SecondaryUncheckedActionButtonShadowColor { get; }
        Color Rpm9SecondaryUncheckedActionButtonForegroundColor { get; }
        Color Rpm9SecondaryUncheckedActionButtonForegroundDisabledColor { get; }
        Color Rpm9SecondaryUncheckedActionButtonForegroundPressedColor { get; }

        #endregion

        #region PrimaryChecked

        Color Rpm9PrimaryCheckedActionButtonHighlightColor { get; }
        Color Rpm9PrimaryCheckedActionButtonBackgroundColor { get; }
        Color Rpm9PrimaryCheckedActionButtonBackgroundDisabledColor { get; }
        Color Rpm9PrimaryCheckedActionButtonBackgroundPressedColor { get; }
        Color Rpm9PrimaryCheckedActionButtonShadowColor { get; }
        Color Rpm9PrimaryCheckedActionButtonForegroundColor { get; }
        Color Rpm9PrimaryCheckedActionButtonForegroundDisabledColor { get; }
        Color Rpm9PrimaryCheckedActionButtonForegroundPressedColor { get; }
        /// <summary>
        /// This coupon pressed background is the only member outside the eight shared roles, and it
        /// appears only in the PrimaryChecked group.
        /// </summary>
        Color Rpm9PrimaryCheckedCouponButtonBackgroundPressedColor { get; }

        #endregion

        #endregion
    }
}
