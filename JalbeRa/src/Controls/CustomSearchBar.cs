/*
 * Search bar that takes a default style from the style service and keeps a derived IsBorderVisible
 * flag for the bottom-border variant. RefreshBorderVisible recomputes the flag whenever focus,
 * BorderMode or Text changes, and once more in the constructor after the style is applied. A flip
 * of the flag raises OnBorderVisibleChanged. The other members are bindable colour, size, padding
 * and placeholder properties, all two-way by default, whose values this class never reads.
 */
using JalbeRa.Services;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomSearchBar : SearchBar
    {
        /// <summary>
        /// Expression-bodied, so DependencyService is queried on every access rather than cached;
        /// the constructor's null-conditional call copes with a missing service.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        /// <summary>
        /// IsBorderVisible is a plain CLR property, not a bindable one, so PropertyChanged is never
        /// raised for it. This event, sent with the property name as its argument, is the only way
        /// listeners learn of a flip.
        /// </summary>
        public event PropertyChangedEventHandler OnBorderVisibleChanged;

        /// <summary>
        /// Starts false. It keeps its last value whenever Variant is not BottomBorder, because
        /// refreshes do nothing in that case.
        /// </summary>
        private bool _isBorderVisible;
        public CustomSearchBar()
        {
            // Applying the style can set BorderMode or Text, and each of those already triggers a
            // refresh. Depending on the order in which the style sets its values, those refreshes
            // may run while Variant is still FullBorder and do nothing.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomSearchBar>(this);

            if (defaultStyle != null)
                Style = defaultStyle;

            // A Variant change never triggers a refresh, so once the style may have switched to
            // BottomBorder the state is recomputed here. Every border mode is handled, for
            // instance a style that also sets Text or sets Always.
            if (Variant == VariantEnum.BottomBorder)
                RefreshBorderVisible();
        }

        /// <summary>
        /// Outlined and Filled share the values of FullBorder (0) and BottomBorder (1), so either
        /// name compares equal to its partner; only value 1 turns on border tracking.
        /// </summary>
        public enum VariantEnum
        {
            FullBorder = 0,
            BottomBorder = 1,
            Outlined = FullBorder,
            Filled = BottomBorder
        }

        /// <summary>
        /// Chooses the border state in the BottomBorder variant. IfText (0) is the default of
        /// BorderModeProperty.
        /// </summary>
        public enum BorderModeEnum
        {
            IfText = 0,
            Never = 1,
            Always = 2
        }

        /// <summary>
        /// Worked example in BottomBorder with IfText: Text null and unfocused gives false.
        /// Focusing with empty text gives true. Typing "a" and then unfocusing keeps it true.
        /// Clearing the text while unfocused gives false again.
        /// </summary>
        void RefreshBorderVisible()
        {
            if (Variant == VariantEnum.BottomBorder)
            {
                switch (BorderMode)
                {
                    case BorderModeEnum.IfText:
                        // Text and focus are alternatives, so an empty bar still shows its border
                        // while the user is in it.
                        IsBorderVisible = !string.IsNullOrEmpty(Text) || IsFocused;
                        break;
                    case BorderModeEnum.Always:
                        IsBorderVisible = true;
                        break;
                    // Never, and any integer cast to the enum outside 0 to 2, ends here and hides
                    // the border.
                    default:
                        IsBorderVisible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// This runs for every bindable property change, with the property's registered name.
        /// BorderModeProperty is registered as "BorderMode", which equals nameof(BorderMode), so
        /// the comparison catches it. Text is not listed here because OnTextChanged handles it.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(IsFocused) ||
                propertyName == nameof(BorderMode))
            {
                RefreshBorderVisible();
            }
        }

        /// <summary>
        /// Runs on every Text change, including clearing the text to null or empty, so the IfText
        /// rule sees each edit.
        /// </summary>
        protected override void OnTextChanged(string oldValue, string newValue)
        {
            base.OnTextChanged(oldValue, newValue);

            RefreshBorderVisible();
        }

        public bool IsBorderVisible
        {
            get
            {
                return _isBorderVisible;
            }
            set
            {
                // The equality guard keeps the event quiet when a refresh reaches the same result,
                // for example on every keystroke after the first one.
                if (value != _isBorderVisible)
                {
                    _isBorderVisible = value;
                    OnBorderVisibleChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsBorderVisible)));
                }
            }
        }

        /// <summary>
        /// FullBorder by default, so the border flag is never recomputed unless a style or a caller
        /// selects BottomBorder.
        /// </summary>
        public static readonly BindableProperty VariantProperty =
          BindableProperty.Create("Variant", typeof(VariantEnum), typeof(CustomSearchBar), VariantEnum.FullBorder, defaultBindingMode: BindingMode.TwoWay);
        public VariantEnum Variant { get { return (VariantEnum)GetValue(VariantProperty); } set { SetValue(VariantProperty, value); } }

        public static readonly BindableProperty SearchIconColorProperty =
          BindableProperty.Create("SearchIconColor", typeof(Color), typeof(CustomSearchBar), Color.Black, defaultBindingMode: BindingMode.TwoWay);
        public Color SearchIconColor { get { return (Color)GetValue(SearchIconColorProperty); } set { SetValue(SearchIconColorProperty, value); } }

        public static readonly BindableProperty SearchIconDisabledColorProperty =
          BindableProperty.Create("SearchIconDisabledColor", typeof(Color), typeof(CustomSearchBar), Color.White, defaultBindingMode: BindingMode.TwoWay);
        public Color SearchIconDisabledColor { get { return (Color)GetValue(SearchIconDisabledColorProperty); } set { SetValue(SearchIconDisabledColorProperty, value); } }

        public static readonly BindableProperty CloseIconColorProperty =
          BindableProperty.Create("CloseIconColor", typeof(Color), typeof(CustomSearchBar), Color.Black, defaultBindingMode: BindingMode.TwoWay);
        public Color CloseIconColor { get { return (Color)GetValue(CloseIconColorProperty); } set { SetValue(CloseIconColorProperty, value); } }

        public static readonly BindableProperty CloseIconDisabledColorProperty =
          BindableProperty.Create("CloseIconDisabledColor", typeof(Color), typeof(CustomSearchBar), Color.Black, defaultBindingMode: BindingMode.TwoWay);
        public Color CloseIconDisabledColor { get { return (Color)GetValue(CloseIconDisabledColorProperty); } set { SetValue(CloseIconDisabledColorProperty, value); } }

        /// <summary>
        /// Defaults taken from DefaultResource are evaluated once, when this static field is
        /// initialised. Later changes to those resources do not change the stored default.
        /// </summary>
        public static readonly BindableProperty BackgroundDisabledColorProperty =
          BindableProperty.Create("BackgroundDisabledColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedBackgroundDisabledColor, defaultBindingMode: BindingMode.TwoWay);
        public Color BackgroundDisabledColor { get { return (Color)GetValue(BackgroundDisabledColorProperty); } set { SetValue(BackgroundDisabledColorProperty, value); } }

        public static readonly BindableProperty BackgroundFocusedColorProperty =
          BindableProperty.Create("BackgroundFocusedColor", typeof(Color), typeof(CustomSearchBar), Color.White, defaultBindingMode: BindingMode.TwoWay);
        public Color BackgroundFocusedColor { get { return (Color)GetValue(BackgroundFocusedColorProperty); } set { SetValue(BackgroundFocusedColorProperty, value); } }

        /// <summary>
        /// A change here reaches OnPropertyChanged and recomputes IsBorderVisible at once.
        /// </summary>
        public static readonly BindableProperty BorderModeProperty =
          BindableProperty.Create("BorderMode", typeof(BorderModeEnum), typeof(CustomSearchBar), BorderModeEnum.IfText, defaultBindingMode: BindingMode.TwoWay);
        public BorderModeEnum BorderMode { get { return (BorderModeEnum)GetValue(BorderModeProperty); } set { SetValue(BorderModeProperty, value); } }

        public static readonly BindableProperty BorderWidthProperty =
          BindableProperty.Create("BorderWidth", typeof(double), typeof(CustomSearchBar), 1.0, defaultBindingMode: BindingMode.TwoWay);
        public double BorderWidth { get { return (double)GetValue(BorderWidthProperty); } set { SetValue(BorderWidthProperty, value); } }

        public static readonly BindableProperty BorderColorProperty =
          BindableProperty.Create("BorderColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedBorderColor, defaultBindingMode: BindingMode.TwoWay);
        public Color BorderColor { get { return (Color)GetValue(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }

        public static readonly BindableProperty BorderDisabledColorProperty =
          BindableProperty.Create("BorderDisabledColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedBorderDisabledColor, defaultBindingMode: BindingMode.TwoWay);
        public Color BorderDisabledColor { get { return (Color)GetValue(BorderDisabledColorProperty); } set { SetValue(BorderDisabledColorProperty, value); } }

        public static readonly BindableProperty BorderFocusedColorProperty =
          BindableProperty.Create("BorderFocusedColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedBorderHoverFocusedColor, defaultBindingMode: BindingMode.TwoWay);
        public Color BorderFocusedColor { get { return (Color)GetValue(BorderFocusedColorProperty); } set { SetValue(BorderFocusedColorProperty, value); } }

        /// <summary>
        /// Both Android pressed colours default to the same resource as BorderFocusedColor, so all
        /// three look alike until one is overridden.
        /// </summary>
        public static readonly BindableProperty Android_BorderPressedColorProperty =
          BindableProperty.Create("Android_BorderPressedColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedBorderHoverFocusedColor, defaultBindingMode: BindingMode.TwoWay);
        public Color Android_BorderPressedColor { get { return (Color)GetValue(Android_BorderPressedColorProperty); } set { SetValue(Android_BorderPressedColorProperty, value); } }

        public static readonly BindableProperty Android_BorderFocusedPressedColorProperty =
          BindableProperty.Create("Android_BorderFocusedPressedColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedBorderHoverFocusedColor, defaultBindingMode: BindingMode.TwoWay);
        public Color Android_BorderFocusedPressedColor { get { return (Color)GetValue(Android_BorderFocusedPressedColorProperty); } set { SetValue(Android_BorderFocusedPressedColorProperty, value); } }

        /// <summary>
        /// Integer radius, 4 by default; this class puts no bounds on it.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
          BindableProperty.Create("CornerRadius", typeof(int), typeof(CustomSearchBar), 4, defaultBindingMode: BindingMode.TwoWay);
        public int CornerRadius { get { return (int)GetValue(CornerRadiusProperty); } set { SetValue(CornerRadiusProperty, value); } }

        /// <summary>
        /// A separate string property with an empty default, distinct from SearchBar's own
        /// Placeholder; nothing here copies one into the other.
        /// </summary>
        public static readonly BindableProperty PlaceholderTextProperty =
          BindableProperty.Create("PlaceholderText", typeof(string), typeof(CustomSearchBar), string.Empty, defaultBindingMode: BindingMode.TwoWay);
        public string PlaceholderText { get { return (string)GetValue(PlaceholderTextProperty); } set { SetValue(PlaceholderTextProperty, value); } }

        public static readonly BindableProperty PlaceholderTextColorProperty =
          BindableProperty.Create("PlaceholderTextColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedPlaceholderColor, defaultBindingMode: BindingMode.TwoWay);
        public Color PlaceholderTextColor { get { return (Color)GetValue(PlaceholderTextColorProperty); } set { SetValue(PlaceholderTextColorProperty, value); } }

        public static readonly BindableProperty PlaceholderTextDisabledColorProperty =
          BindableProperty.Create("PlaceholderTextDisabledColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedPlaceholderDisabledColor, defaultBindingMode: BindingMode.TwoWay);
        public Color PlaceholderTextDisabledColor { get { return (Color)GetValue(PlaceholderTextDisabledColorProperty); } set { SetValue(PlaceholderTextDisabledColorProperty, value); } }

        public static readonly BindableProperty TextDisabledColorProperty =
          BindableProperty.Create("TextDisabledColor", typeof(Color), typeof(CustomSearchBar), DefaultResource.InputOutlinedTextDisabledColor, defaultBindingMode: BindingMode.TwoWay);
        public Color TextDisabledColor { get { return (Color)GetValue(TextDisabledColorProperty); } set { SetValue(TextDisabledColorProperty, value); } }

        /// <summary>
        /// Integer padding, 16 by default; like the other platform-prefixed properties, nothing in
        /// this class reads it.
        /// </summary>
        public static readonly BindableProperty IOS_LeftRightPaddingProperty =
          BindableProperty.Create("IOS_LeftRightPadding", typeof(int), typeof(CustomSearchBar), 16, defaultBindingMode: BindingMode.TwoWay);
        public int IOS_LeftRightPadding { get { return (int)GetValue(IOS_LeftRightPaddingProperty); } set { SetValue(IOS_LeftRightPaddingProperty, value); } }
    }
}
