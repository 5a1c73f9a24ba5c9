/*
 * Maps a control instance to the shared default Style for its type, so callers can get a style
 * without knowing which StaticStyle member applies. The match is on the runtime type of element,
 * and any type not listed yields null.
 */
using JalbeRa.Controls;
using JalbeRa.Services;
using Xamarin.Forms;

namespace Rentatix.Resources
{
    /// <summary>
    /// DefaultStyleService.
    /// </summary>
    public class DefaultStyleService : IDefaultStyleService
    {
        /// <summary>
        /// Gets GetDefaultStyle.
        /// </summary>
        /// <typeparam name="TElement">TElement.</typeparam>
        /// <param name="element">element.</param>
        /// <returns>Style.</returns>
        public Style GetDefaultStyle<TElement>(TElement element)
            where TElement : Element => element switch
            {
                // Arms are tested from top to bottom and the first matching type wins. An instance
                // of a subclass is caught by its base class's arm if that arm comes first, so a
                // more derived type must sit above its base to get its own style.
                CustomButton => StaticStyle.MediumPrimaryButton,
                CustomCheckBox => StaticStyle.CheckBoxNormal,
                CustomEditor => StaticStyle.OutlinedEditorNormal,
                CustomEntry => StaticStyle.OutlinedEntryNormal,
                FlatActivityIndicator => StaticStyle.FlatActivityIndicatorFaded,
                CustomNavigationPage => StaticStyle.CustomNavigationPageStyle,
                CustomDatePicker => StaticStyle.OutlinedDatePickerNormal,
                CustomPicker => StaticStyle.OutlinedPickerNormal,
                CustomRadioButton => StaticStyle.CustomRadioButtonNormal,
                SpecialRadioButton => StaticStyle.SpecialRadioButtonNormal,
                CustomTimePicker => StaticStyle.OutlinedTimePickerNormal,
                CustomProgressBar => StaticStyle.ProgressBarStyle,
                CustomSearchBar => StaticStyle.SearchBarOutlinedStyle,
                CustomSlider => StaticStyle.SliderStyle,
                CustomSwitch => StaticStyle.SwitchStyle,
                FramePlaceholder => StaticStyle.FramePlaceholderStyle,
                _ => null,
            };
    }
}
