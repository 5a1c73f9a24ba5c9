/*
 * A Button that applies the style service's default style at construction and declares bindable
 * properties for per-state colours and borders, text shadow, underline, gradient, rounded corners,
 * content alignment and Android_ options. None of these properties has a change callback, so
 * setting one only stores the value and raises PropertyChanged.
 */
using JalbeRa.Services;
using JalbeRa.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomButton : Button
    {
        /// <summary>
        /// Looked up through DependencyService on every access; when no service is registered, the
        /// null-conditional call yields null and the button keeps its own style.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomButton()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomButton>(this);

            // Assigned only when a style comes back, so an unstyled button keeps Style null; a
            // Style set after construction, as XAML does, replaces this one.
            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// Transparent is a real colour with zero alpha, unlike Color.Default, which most colour
        /// properties here use to mean unset; code that tests for Color.Default would treat this
        /// one as set.
        /// </summary>
        public static readonly BindableProperty Android_HighlightColorProperty =
          BindableProperty.Create("Android_HighlightColor", typeof(Color), typeof(CustomButton), Color.Transparent);
        /// <summary>
        /// The wrapper only forwards to GetValue and SetValue; bindings, styles and animations go
        /// through the BindableProperty, so code added to this setter would not run for them.
        /// </summary>
        public Color Android_HighlightColor { get { return (Color)GetValue(Android_HighlightColorProperty); } set { SetValue(Android_HighlightColorProperty, value); } }

        /// <summary>
        /// The string name must match the CLR property name, because it is the PropertyName that
        /// PropertyChanged reports.
        /// </summary>
        public static readonly BindableProperty BackgroundPressedColorProperty =
          BindableProperty.Create("BackgroundPressedColor", typeof(Color), typeof(CustomButton), Color.Default);
        public Color BackgroundPressedColor { get { return (Color)GetValue(BackgroundPressedColorProperty); } set { SetValue(BackgroundPressedColorProperty, value); } }

        /// <summary>
        /// This default is read once, when the static field initialiser runs, so a later change to
        /// DefaultResource.ButtonContainedBackgroundDisabledColor does not reach buttons; it is the
        /// only colour default here that is not fixed in this class.
        /// </summary>
        public static readonly BindableProperty BackgroundDisabledColorProperty =
          BindableProperty.Create("BackgroundDisabledColor", typeof(Color), typeof(CustomButton), DefaultResource.ButtonContainedBackgroundDisabledColor);
        public Color BackgroundDisabledColor { get { return (Color)GetValue(BackgroundDisabledColorProperty); } set { SetValue(BackgroundDisabledColorProperty, value); } }

        public static readonly BindableProperty BorderPressedColorProperty =
          BindableProperty.Create("BorderPressedColor", typeof(Color), typeof(CustomButton), Color.Default);
        public Color BorderPressedColor { get { return (Color)GetValue(BorderPressedColorProperty); } set { SetValue(BorderPressedColorProperty, value); } }

        public static readonly BindableProperty BorderDisabledColorProperty =
          BindableProperty.Create("BorderDisabledColor", typeof(Color), typeof(CustomButton), Color.Default);
        public Color BorderDisabledColor { get { return (Color)GetValue(BorderDisabledColorProperty); } set { SetValue(BorderDisabledColorProperty, value); } }

        /// <summary>
        /// BindableProperty.Create checks that the default fits the declared type, so 0.0 must stay
        /// a double literal; an int 0 would throw when the type initialises.
        /// </summary>
        public static readonly BindableProperty BorderPressedWidthProperty =
          BindableProperty.Create("BorderPressedWidth", typeof(double), typeof(CustomButton), 0.0);
        public double BorderPressedWidth { get { return (double)GetValue(BorderPressedWidthProperty); } set { SetValue(BorderPressedWidthProperty, value); } }

        public static readonly BindableProperty BorderDisabledWidthProperty =
          BindableProperty.Create("BorderDisabledWidth", typeof(double), typeof(CustomButton), 0.0);
        public double BorderDisabledWidth { get { return (double)GetValue(BorderDisabledWidthProperty); } set { SetValue(BorderDisabledWidthProperty, value); } }

        public static readonly BindableProperty TextPressedColorProperty =
          BindableProperty.Create("TextPressedColor", typeof(Color), typeof(CustomButton), Color.Default);
        public Color TextPressedColor { get { return (Color)GetValue(TextPressedColorProperty); } set { SetValue(TextPressedColorProperty, value); } }

        public static readonly BindableProperty TextDisabledColorProperty =
          BindableProperty.Create("TextDisabledColor", typeof(Color), typeof(CustomButton), Color.Default);
        public Color TextDisabledColor { get { return (Color)GetValue(TextDisabledColorProperty); } set { SetValue(TextDisabledColorProperty, value); } }

        /// <summary>
        /// ShadowColor and TextShadowColor also default to Transparent rather than Color.Default.
        /// </summary>
        public static readonly BindableProperty ShadowColorProperty =
          BindableProperty.Create("ShadowColor", typeof(Color), typeof(CustomButton), Color.Transparent);
        public Color ShadowColor { get { return (Color)GetValue(ShadowColorProperty); } set { SetValue(ShadowColorProperty, value); } }

        public static readonly BindableProperty TextShadowColorProperty =
          BindableProperty.Create("TextShadowColor", typeof(Color), typeof(CustomButton), Color.Transparent);
        public Color TextShadowColor { get { return (Color)GetValue(TextShadowColorProperty); } set { SetValue(TextShadowColorProperty, value); } }

        public static readonly BindableProperty TextHasShadowProperty =
          BindableProperty.Create("TextHasShadow", typeof(bool), typeof(CustomButton), false);
        public bool TextHasShadow { get { return (bool)GetValue(TextHasShadowProperty); } set { SetValue(TextHasShadowProperty, value); } }

        public static readonly BindableProperty TextUnderlinedProperty =
          BindableProperty.Create("TextUnderlined", typeof(bool), typeof(CustomButton), false);
        public bool TextUnderlined { get { return (bool)GetValue(TextUnderlinedProperty); } set { SetValue(TextUnderlinedProperty, value); } }

        /// <summary>
        /// TextHasGradient, the two gradient colours and the orientation are independent: setting
        /// the colours does not turn TextHasGradient on, and its default is false.
        /// </summary>
        public static readonly BindableProperty TextHasGradientProperty =
          BindableProperty.Create("TextHasGradient", typeof(bool), typeof(CustomButton), false);
        public bool TextHasGradient { get { return (bool)GetValue(TextHasGradientProperty); } set { SetValue(TextHasGradientProperty, value); } }

        public static readonly BindableProperty TextGradientStartColorProperty =
          BindableProperty.Create("TextGradientStartColor", typeof(Color), typeof(CustomButton), Color.Default);
        public Color TextGradientStartColor { get { return (Color)GetValue(TextGradientStartColorProperty); } set { SetValue(TextGradientStartColorProperty, value); } }

        public static readonly BindableProperty TextGradientEndColorProperty =
          BindableProperty.Create("TextGradientEndColor", typeof(Color), typeof(CustomButton), Color.Default);
        public Color TextGradientEndColor { get { return (Color)GetValue(TextGradientEndColorProperty); } set { SetValue(TextGradientEndColorProperty, value); } }

        /// <summary>
        /// The default is Horizontal; the type is TextGradientOrientationEnum, not the
        /// GradientOrientationEnum that the Android helper maps, so a value of one cannot be
        /// assigned to the other without a cast.
        /// </summary>
        public static readonly BindableProperty TextGradientOrientationProperty =
          BindableProperty.Create("TextGradientOrientation", typeof(TextGradientOrientationEnum), typeof(CustomButton), TextGradientOrientationEnum.Horizontal);
        public TextGradientOrientationEnum TextGradientOrientation { get { return (TextGradientOrientationEnum)GetValue(TextGradientOrientationProperty); } set { SetValue(TextGradientOrientationProperty, value); } }

        public static readonly BindableProperty RoundedCornersProperty =
          BindableProperty.Create("RoundedCorners", typeof(bool), typeof(CustomButton), false);
        public bool RoundedCorners { get { return (bool)GetValue(RoundedCornersProperty); } set { SetValue(RoundedCornersProperty, value); } }

        /// <summary>
        /// This and VerticalContentAlignment are declared on this class, separate from
        /// HorizontalOptions and VerticalOptions, which place the button itself; both default to
        /// Center.
        /// </summary>
        public static readonly BindableProperty HorizontalContentAlignmentProperty =
          BindableProperty.Create("HorizontalContentAlignment", typeof(TextAlignment), typeof(CustomButton), TextAlignment.Center);
        public TextAlignment HorizontalContentAlignment { get { return (TextAlignment)GetValue(HorizontalContentAlignmentProperty); } set { SetValue(HorizontalContentAlignmentProperty, value); } }

        public static readonly BindableProperty VerticalContentAlignmentProperty =
          BindableProperty.Create("VerticalContentAlignment", typeof(TextAlignment), typeof(CustomButton), TextAlignment.Center);
        public TextAlignment VerticalContentAlignment { get { return (TextAlignment)GetValue(VerticalContentAlignmentProperty); } set { SetValue(VerticalContentAlignmentProperty, value); } }

        /// <summary>
        /// Both Android_ switches are plain booleans that default to false.
        /// </summary>
        public static readonly BindableProperty Android_HasMinimalPaddingProperty =
          BindableProperty.Create("Android_HasMinimalPadding", typeof(bool), typeof(CustomButton), false);
        public bool Android_HasMinimalPadding { get { return (bool)GetValue(Android_HasMinimalPaddingProperty); } set { SetValue(Android_HasMinimalPaddingProperty, value); } }

        public static readonly BindableProperty Android_AlignImageWithTextProperty =
          BindableProperty.Create("Android_AlignImageWithText", typeof(bool), typeof(CustomButton), false);
        public bool Android_AlignImageWithText { get { return (bool)GetValue(Android_AlignImageWithTextProperty); } set { SetValue(Android_AlignImageWithTextProperty, value); } }

        /// <summary>
        /// Shows the activity indicator in place of the button's text and image until the
        /// returned handle is disposed.
        /// </summary>
        public IndicatorHandle UseIndicator(ActivityIndicator activityIndicator) => new IndicatorHandle(this, activityIndicator);
    }
}
