/*
 * A Xamarin.Forms Switch subclass with seven extra Color bindable properties for thumb and track
 * colors in checked, disabled and combined states. Its constructor first applies a default style
 * obtained from an IDefaultStyleService found through DependencyService, then fixes its requested
 * size. Within this file the colors are only stored and read through their property wrappers;
 * nothing here paints with them.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalbeRa.Services;
namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomSwitch : Switch
    {
        /// <summary>
        /// Expression-bodied, so every access calls DependencyService.Get again rather than caching
        /// one instance; if no implementation is registered this yields null.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomSwitch()
        {
            // The null-conditional call leaves defaultStyle null when the service is missing, and
            // the service may also return null for this control.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomSwitch>(this);
            // Style is assigned only for a non-null result, so a missing style keeps whatever
            // Style the control already had.
            if (defaultStyle != null)
            {
                Style = defaultStyle;
            }
            // These are local values, so they take precedence over any WidthRequest or
            // HeightRequest setters in the applied style, giving 61 by 40 unless changed after
            // construction.
            WidthRequest = 61;
            HeightRequest = 40;
        }

        /// <summary>
        /// Each property is typed Color and registered on CustomSwitch with its own distinct
        /// default, so a value of another type fails validation when set.
        /// </summary>
        public static readonly BindableProperty ThumbCheckedColorProperty=
            BindableProperty.Create(
                nameof(ThumbCheckedColor),
                typeof(Color),
                typeof(CustomSwitch),
                defaultValue: Color.Blue);

        public static readonly BindableProperty ThumbDisabledColorProperty=
            BindableProperty.Create(
                nameof(ThumbDisabledColor),
                typeof(Color),
                typeof(CustomSwitch),
                defaultValue: Color.Green);

        public static readonly BindableProperty ThumbCheckedDisabledColorProperty =
            BindableProperty.Create(
                nameof(ThumbCheckedDisabledColor),
                typeof(Color),
                typeof(CustomSwitch),
                defaultValue: Color.Yellow);

        /// <summary>
        /// The track has four color slots (plain, checked, disabled, checked and disabled), while
        /// the thumb has three, with no unchecked enabled thumb color here.
        /// </summary>
        public static readonly BindableProperty TrackColorProperty =
            BindableProperty.Create(
                nameof(TrackColor),
                typeof(Color),
                typeof(CustomSwitch),
                defaultValue: Color.Purple);

        public static readonly BindableProperty TrackCheckedColorProperty =
            BindableProperty.Create(
                nameof(TrackCheckedColor),
                typeof(Color),
                typeof(CustomSwitch),
                defaultValue: Color.Orange);

        public static readonly BindableProperty TrackDisabledColorProperty =
            BindableProperty.Create(
                nameof(TrackDisabledColor),
                typeof(Color),
                typeof(CustomSwitch),
                defaultValue: Color.HotPink);

        public static readonly BindableProperty TrackCheckedDisabledColorProperty =
            BindableProperty.Create(
                nameof(TrackCheckedDisabledColor),
                typeof(Color),
                typeof(CustomSwitch),
                defaultValue: Color.Black);

        /// <summary>
        /// Each wrapper goes only through GetValue and SetValue, so bindings, styles and change
        /// notifications see every assignment.
        /// </summary>
        public Color ThumbCheckedColor
        {
            get => (Color)GetValue(CustomSwitch.ThumbCheckedColorProperty);
            set => SetValue(CustomSwitch.ThumbCheckedColorProperty, value);
        }

        public Color ThumbDisabledColor
        {
            get => (Color)GetValue(CustomSwitch.ThumbDisabledColorProperty);
            set => SetValue(CustomSwitch.ThumbDisabledColorProperty, value);
        }

        public Color ThumbCheckedDisabledColor
        {
            get => (Color)GetValue(CustomSwitch.ThumbCheckedDisabledColorProperty);
            set => SetValue(CustomSwitch.ThumbCheckedDisabledColorProperty, value);
        }

        public Color TrackColor
        {
            get => (Color)GetValue(CustomSwitch.TrackColorProperty);
            set => SetValue(CustomSwitch.TrackColorProperty, value);
        }

        public Color TrackCheckedColor
        {
            get => (Color)GetValue(CustomSwitch.TrackCheckedColorProperty);
            set => SetValue(CustomSwitch.TrackCheckedColorProperty, value);
        }

        public Color TrackDisabledColor
        {
            get => (Color)GetValue(CustomSwitch.TrackDisabledColorProperty);
            set => SetValue(CustomSwitch.TrackDisabledColorProperty, value);
        }

        public Color TrackCheckedDisabledColor
        {
            get => (Color)GetValue(CustomSwitch.TrackCheckedDisabledColorProperty);
            set => SetValue(CustomSwitch.TrackCheckedDisabledColorProperty, value);
        }
    }
}
