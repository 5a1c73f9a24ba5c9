/*
 * Exposes the Rpm9 palette colours, fixed paddings, spacings and brand flags as static members for
 * shared UI code, and registers two service implementations with the Xamarin.Forms
 * DependencyService. Every colour property is a getter that reads through
 * _colorPaletteService.Rpm9Colors on each call, so the result reflects what that object holds at
 * the moment of the read, not at class initialisation. A caller that reads a colour once and
 * stores it will not see later palette changes. The Thickness and spacing values are plain numbers
 * set once by field initialisers. DependencyInjection.Inject has to run before code relies on
 * DependencyService to resolve the two interfaces it maps to these implementations.
 */
using Rentatix.Resources.Services;
using Rentatix.Services.Enums;

using Xamarin.Forms;

namespace Rentatix.Resources
{
    public static partial class StaticResource
    {
        #region Properties and Fields
        /// <summary>
        /// Each colour property forwards to the member of the same name on Rpm9Colors and caches
        /// nothing, so renaming a property on either side needs the matching change on the other.
        /// For the normal button text set, this block exposes only the pressed background, along
        /// with shadow, foreground and pressed border colours.
        /// </summary>
        public static Color Rpm9ButtonTextBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextBackgroundPressedColor;
        public static Color Rpm9ButtonTextShadowColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextShadowColor;
        public static Color Rpm9ButtonTextForegroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextForegroundColor;
        public static Color Rpm9ButtonTextForegroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextForegroundDisabledColor;
        public static Color Rpm9ButtonTextForegroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextForegroundPressedColor;
        public static Color Rpm9ButtonTextBorderPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextBorderPressedColor;

        /// <summary>
        /// The reversed highlight stands alone. The reversed group that follows is fuller than the
        /// normal one.
        /// </summary>
        public static Color Rpm9ButtonTextReversedHighlightColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedHighlightColor;

        /// <summary>
        /// Unlike the normal set, the reversed set exposes normal, disabled and pressed
        /// backgrounds, plus shadow, three foreground states and a pressed border.
        /// </summary>
        public static Color Rpm9ButtonTextReversedBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedBackgroundColor;
        public static Color Rpm9ButtonTextReversedBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedBackgroundDisabledColor;
        public static Color Rpm9ButtonTextReversedBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedBackgroundPressedColor;
        public static Color Rpm9ButtonTextReversedShadowColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedShadowColor;
        public static Color Rpm9ButtonTextReversedForegroundColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedForegroundColor;
        public static Color Rpm9ButtonTextReversedForegroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedForegroundDisabledColor;
        public static Color Rpm9ButtonTextReversedForegroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedForegroundPressedColor;
        public static Color Rpm9ButtonTextReversedBorderPressedColor => _colorPaletteService.Rpm9Colors.Rpm9ButtonTextReversedBorderPressedColor;

        /// <summary>
        /// Checkbox colours cover the interaction states normal, disabled, pressed, focused and
        /// hovered, followed by checked and checked-disabled.
        /// </summary>
        public static Color Rpm9CheckBoxButtonNormalColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonNormalColor;
        public static Color Rpm9CheckBoxButtonDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonDisabledColor;
        public static Color Rpm9CheckBoxButtonPressedColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonPressedColor;
        public static Color Rpm9CheckBoxButtonFocusedColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonFocusedColor;
        public static Color Rpm9CheckBoxButtonHoveredColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonHoveredColor;
        public static Color Rpm9CheckBoxButtonCheckedColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonCheckedColor;
        public static Color Rpm9CheckBoxButtonCheckedDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonCheckedDisabledColor;
        /// <summary>
        /// The error variants are separate properties, not a tint of the normal ones. A view
        /// showing a validation error has to switch to these three itself.
        /// </summary>
        public static Color Rpm9CheckBoxButtonErrorColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonErrorColor;
        public static Color Rpm9CheckBoxButtonErrorPressedColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonErrorPressedColor;
        public static Color Rpm9CheckBoxButtonErrorCheckedColor => _colorPaletteService.Rpm9Colors.Rpm9CheckBoxButtonErrorCheckedColor;

        /// <summary>
        /// Radio button colours are grouped by part: text, checkmark and outline. Each part has its
        /// own disabled, focused, checked or error variants, so the set of states differs from part
        /// to part.
        /// </summary>
        public static Color Rpm9RadioButtonTextColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonTextColor;
        public static Color Rpm9RadioButtonTextDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonTextDisabledColor;
        public static Color Rpm9RadioButtonCheckmarkColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonCheckmarkColor;
        public static Color Rpm9RadioButtonCheckmarkDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonCheckmarkDisabledColor;
        public static Color Rpm9RadioButtonCheckmarkFocusedColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonCheckmarkFocusedColor;
        public static Color Rpm9RadioButtonOutlineColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonOutlineColor;
        public static Color Rpm9RadioButtonOutlineDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonOutlineDisabledColor;
        public static Color Rpm9RadioButtonOutlineFocusedColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonOutlineFocusedColor;
        public static Color Rpm9RadioButtonOutlineCheckedColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonOutlineCheckedColor;
        /// <summary>
        /// The error colours for all three radio parts come last, after the focused and checked
        /// variants.
        /// </summary>
        public static Color Rpm9RadioButtonTextErrorColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonTextErrorColor;
        public static Color Rpm9RadioButtonCheckmarkErrorColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonCheckmarkErrorColor;
        public static Color Rpm9RadioButtonOutlineErrorColor => _colorPaletteService.Rpm9Colors.Rpm9RadioButtonOutlineErrorColor;

        /// <summary>
        /// Input colours split into background, border, placeholder and text. Each has a disabled
        /// form, and border carries hover and hover-focused forms.
        /// </summary>
        public static Color Rpm9InputBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9InputBackgroundColor;
        public static Color Rpm9InputBackgroundFocusedColor => _colorPaletteService.Rpm9Colors.Rpm9InputBackgroundFocusedColor;
        public static Color Rpm9InputBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9InputBackgroundDisabledColor;
        public static Color Rpm9InputBorderColor => _colorPaletteService.Rpm9Colors.Rpm9InputBorderColor;
        public static Color Rpm9InputBorderDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9InputBorderDisabledColor;
        public static Color Rpm9InputBorderHoverFocusedColor => _colorPaletteService.Rpm9Colors.Rpm9InputBorderHoverFocusedColor;
        public static Color Rpm9InputBorderHoverColor => _colorPaletteService.Rpm9Colors.Rpm9InputBorderHoverColor;
        public static Color Rpm9InputPlaceholderColor => _colorPaletteService.Rpm9Colors.Rpm9InputPlaceholderColor;
        public static Color Rpm9InputPlaceholderDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9InputPlaceholderDisabledColor;
        public static Color Rpm9InputTextColor => _colorPaletteService.Rpm9Colors.Rpm9InputTextColor;
        public static Color Rpm9InputTextDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9InputTextDisabledColor;
        /// <summary>
        /// Every input part except the plain border-disabled group has an error counterpart here,
        /// including separate hover and hover-focused error borders.
        /// </summary>
        public static Color Rpm9InputBackgroundErrorColor => _colorPaletteService.Rpm9Colors.Rpm9InputBackgroundErrorColor;
        public static Color Rpm9InputBackgroundFocusedErrorColor => _colorPaletteService.Rpm9Colors.Rpm9InputBackgroundFocusedErrorColor;
        public static Color Rpm9InputBorderErrorColor => _colorPaletteService.Rpm9Colors.Rpm9InputBorderErrorColor;
        public static Color Rpm9InputBorderHoverErrorColor => _colorPaletteService.Rpm9Colors.Rpm9InputBorderHoverErrorColor;
        public static Color Rpm9InputBorderHoverFocusedErrorColor => _colorPaletteService.Rpm9Colors.Rpm9InputBorderHoverFocusedErrorColor;
        public static Color Rpm9InputPlaceholderErrorColor => _colorPaletteService.Rpm9Colors.Rpm9InputPlaceholderErrorColor;
        public static Color Rpm9InputTextErrorColor => _colorPaletteService.Rpm9Colors.Rpm9InputTextErrorColor;

        /// <summary>
        /// Action button colours come in four groups: primary and secondary, each unchecked and
        /// checked. Each group has highlight, three background states, shadow and three foreground
        /// states.
        /// </summary>
        public static Color Rpm9PrimaryUncheckedActionButtonHighlightColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryUncheckedActionButtonHighlightColor;
        public static Color Rpm9PrimaryUncheckedActionButtonBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryUncheckedActionButtonBackgroundColor;
        public static Color Rpm9PrimaryUncheckedActionButtonBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryUncheckedActionButtonBackgroundDisabledColor;
        public static Color Rpm9PrimaryUncheckedActionButtonBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryUncheckedActionButtonBackgroundPressedColor;
        public static Color Rpm9PrimaryUncheckedActionButtonShadowColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryUncheckedActionButtonShadowColor;
        public static Color Rpm9PrimaryUncheckedActionButtonForegroundColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryUncheckedActionButtonForegroundColor;
        public static Color Rpm9PrimaryUncheckedActionButtonForegroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryUncheckedActionButtonForegroundDisabledColor;
        public static Color Rpm9PrimaryUncheckedActionButtonForegroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryUncheckedActionButtonForegroundPressedColor;

        /// <summary>
        /// The secondary unchecked group mirrors the primary unchecked group member for member,
        /// reading from the secondary-named members of Rpm9Colors.
        /// </summary>
        public static Color Rpm9SecondaryUncheckedActionButtonHighlightColor => _colorPaletteService.Rpm9Colors.Rpm9SecondaryUncheckedActionButtonHighlightColor;
        public static Color Rpm9SecondaryUncheckedActionButtonBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9SecondaryUncheckedActionButtonBackgroundColor;
        public static Color Rpm9SecondaryUncheckedActionButtonBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9SecondaryUncheckedActionButtonBackgroundDisabledColor;
        public static Color Rpm9SecondaryUncheckedActionButtonBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9SecondaryUncheckedActionButtonBackgroundPressedColor;
        public static Color Rpm9SecondaryUncheckedActionButtonShadowColor => _colorPaletteService.Rpm9Colors.Rpm9SecondaryUncheckedActionButtonShadowColor;
        public static Color Rpm9SecondaryUncheckedActionButtonForegroundColor => _colorPaletteService.Rpm9Colors.Rpm9SecondaryUncheckedActionButtonForegroundColor;
        public static Color Rpm9SecondaryUncheckedActionButtonForegroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9SecondaryUncheckedActionButtonForegroundDisabledColor;
        public static Color Rpm9SecondaryUncheckedActionButtonForegroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9SecondaryUncheckedActionButtonForegroundPressedColor;

        /// <summary>
        /// Only a primary checked group is exposed. There is no secondary checked counterpart among
        /// these properties.
        /// </summary>
        public static Color Rpm9PrimaryCheckedActionButtonHighlightColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedActionButtonHighlightColor;
        public static Color Rpm9PrimaryCheckedActionButtonBackgroundColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedActionButtonBackgroundColor;
        public static Color Rpm9PrimaryCheckedActionButtonBackgroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedActionButtonBackgroundDisabledColor;
        public static Color Rpm9PrimaryCheckedActionButtonBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedActionButtonBackgroundPressedColor;
        public static Color Rpm9PrimaryCheckedActionButtonShadowColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedActionButtonShadowColor;
        public static Color Rpm9PrimaryCheckedActionButtonForegroundColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedActionButtonForegroundColor;
        public static Color Rpm9PrimaryCheckedActionButtonForegroundDisabledColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedActionButtonForegroundDisabledColor;
        /// <summary>
        /// Split over two lines only for length. It forwards the same way as the others.
        /// </summary>
        public static Color Rpm9PrimaryCheckedActionButtonForegroundPressedColor =>
            _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedActionButtonForegroundPressedColor;

        /// <summary>
        /// The coupon button exposes a single colour, its pressed background in the primary checked
        /// state.
        /// </summary>
        public static Color Rpm9PrimaryCheckedCouponButtonBackgroundPressedColor => _colorPaletteService.Rpm9Colors.Rpm9PrimaryCheckedCouponButtonBackgroundPressedColor;
        #endregion

        /// <summary>
        /// The single-argument Thickness puts 16 on all four sides. Thickness is a struct, so every
        /// read hands out a copy.
        /// </summary>
        public static Thickness Padding = new Thickness(16);
        /// <summary>
        /// The four-argument Thickness is ordered left, top, right, bottom. Here that gives 16, 16,
        /// 16, 0, leaving the bottom at zero.
        /// </summary>
        public static Thickness PaddingLeftTopRight = new Thickness(16, 16, 16, 0);
        /// <summary>
        /// The two-argument Thickness is horizontal, then vertical. It gives 16 on left and right
        /// and 0 on top and bottom.
        /// </summary>
        public static Thickness PaddingLeftRight = new Thickness(16, 0);
        /// <summary>
        /// The icon variants cut the icon side from 16 to 4 and keep the other sides as in the
        /// matching plain padding. For example, (16, 16, 4, 16) is Padding with the right side
        /// lowered.
        /// </summary>
        public static Thickness PaddingWithRightIcon = new Thickness(16, 16, 4, 16);
        public static Thickness PaddingLeftTopRightWithRightIcon = new Thickness(16, 16, 4, 0);
        public static Thickness PaddingLeftRightWithRightIcon = new Thickness(16, 0, 4, 0);
        /// <summary>
        /// The left-icon variants mirror the right-icon ones, with 4 on the left and 16 on the
        /// right.
        /// </summary>
        public static Thickness PaddingWithLeftIcon = new Thickness(4, 16, 16, 16);
        public static Thickness PaddingLeftTopRightWithLeftIcon = new Thickness(4, 16, 16, 0);
        public static Thickness PaddingLeftRightWithLeftIcon = new Thickness(4, 0, 16, 0);
        /// <summary>
        /// With icons on both sides, left and right are both 4. Top and bottom follow the plain
        /// versions (16/16, 16/0, 0/0).
        /// </summary>
        public static Thickness PaddingWithIcons = new Thickness(4, 16, 4, 16);
        public static Thickness PaddingLeftTopRightWithIcons = new Thickness(4, 16, 4, 0);
        public static Thickness PaddingLeftRightWithIcons = new Thickness(4, 0, 4, 0);
        /// <summary>
        /// Icon margin is a uniform 4, the same value the icon variants use on the icon side.
        /// </summary>
        public static Thickness MarginIcon = new Thickness(4);
        /// <summary>
        /// Spacing matches the 16 used for plain padding, and SpacingWithIcon matches the 4 used on
        /// icon sides.
        /// </summary>
        public static double Spacing = 16;
        public static double SpacingWithIcon = 4;
        /// <summary>
        /// Unlike the colour properties, these two flags are static fields, so each is computed
        /// once when the class is first initialised and keeps that value. A later change to
        /// RentatixType is not reflected here. The flags also depend on _appConfigsService already
        /// holding its value at that point.
        /// </summary>
        public static bool IsGallavia = _appConfigsService.RentatixType == RentatixType.GALLAVIA;
        /// <summary>
        /// The brand flags are independent comparisons. When RentatixType is any other value, both
        /// are false, so code checking them needs a fallback branch.
        /// </summary>
        public static bool IsMELLARIX = _appConfigsService.RentatixType == RentatixType.MELLARIX;
    }

    /// <summary>
    /// Maps service interfaces to their implementations in the Xamarin.Forms DependencyService.
    /// </summary>
    public static class DependencyInjection
    {
        /// <summary>
        /// Must be called before any DependencyService.Get for these interfaces, otherwise those
        /// lookups cannot rely on these mappings. A later Register for the same interface replaces
        /// the earlier mapping.
        /// </summary>
        public static void Inject()
        {
            // With the default fetch target, DependencyService creates DefaultStyleService on the
            // first Get and hands back that same global instance afterwards.
            DependencyService.Register<JalbeRa.Services.IDefaultStyleService, DefaultStyleService>();
            // Both names are written out in full because neither namespace is covered by this
            // file's using directives.
            DependencyService.Register<JalbeRa.Resources.TranslateService.ITranslateService, Rentatix.Resources.Services.Implementations.TranslateService>();
        }
    }
}
