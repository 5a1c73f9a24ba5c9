/*
 * Extends the single-line entry with bindable styling values and with input masking. The styling
 * properties are only stored, while masking runs in OnTextChanged on each change of Text, whether
 * the change is typed, bound or set in code. Depending on MaskType, the new text is either rebuilt
 * to fit a Format pattern or, for Regex, kept only when it matches and otherwise rolled back.
 * Writing Text from inside the handler re-enters it, so each branch depends on its rewritten text
 * passing the next pass unchanged.
 */
using JalbeRa.Services;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomEntry : Entry
    {
        /// <summary>
        /// Null when no implementation is registered; the constructor's ?. then leaves Style
        /// untouched.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        /// <summary>
        /// Runs before XAML attributes are applied, so an explicit Style in XAML replaces the
        /// default, and local values override its setters.
        /// </summary>
        public CustomEntry()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomEntry>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        /// <summary>
        /// Outline is an alias with the same value as Outlined, 0. Comparisons cannot tell the two
        /// names apart, and ToString may return either one.
        /// </summary>
        public enum VariantEnum
        {
            Outlined,
            Filled,
            BottomBorder,
            Outline = Outlined
        }

        /// <summary>
        /// FilledInput is value 0 and is also set explicitly as the property's default.
        /// </summary>
        public enum BorderModeEnum
        {
            FilledInput,
            FilledError
        }

        /// <summary>
        /// Format: Mask is a pattern where each X takes one letter or digit of the input and any
        /// other character is written as is. Regex: a change is kept only if the whole text
        /// matches Mask.
        /// </summary>
        public enum MaskTypeEnum
        {
            /// <summary>
            /// The switch has no case for NoMask, so the text passes unchanged even when Mask is
            /// set.
            /// </summary>
            NoMask,
            Format,
            Regex
        }

        /// <summary>
        /// Defaults to Outlined, which is the same value as Outline.
        /// </summary>
        public static readonly BindableProperty VariantProperty =
          BindableProperty.Create("Variant", typeof(VariantEnum), typeof(CustomEntry), VariantEnum.Outlined);
        public VariantEnum Variant { get { return (VariantEnum)GetValue(VariantProperty); } set { SetValue(VariantProperty, value); } }

        public static readonly BindableProperty BorderModeProperty =
          BindableProperty.Create("BorderMode", typeof(BorderModeEnum), typeof(CustomEntry), BorderModeEnum.FilledInput);
        public BorderModeEnum BorderMode { get { return (BorderModeEnum)GetValue(BorderModeProperty); } set { SetValue(BorderModeProperty, value); } }

        /// <summary>
        /// Defaults are read once from DefaultResource, when the static field is initialized.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
          BindableProperty.Create("BorderColor", typeof(Color), typeof(CustomEntry), DefaultResource.InputOutlinedBorderColor);
        public Color BorderColor { get { return (Color)GetValue(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }

        public static readonly BindableProperty BorderFocusedColorProperty =
          BindableProperty.Create("BorderFocusedColor", typeof(Color), typeof(CustomEntry), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color BorderFocusedColor { get { return (Color)GetValue(BorderFocusedColorProperty); } set { SetValue(BorderFocusedColorProperty, value); } }

        public static readonly BindableProperty BorderDisabledColorProperty =
          BindableProperty.Create("BorderDisabledColor", typeof(Color), typeof(CustomEntry), DefaultResource.InputOutlinedBorderDisabledColor);
        public Color BorderDisabledColor { get { return (Color)GetValue(BorderDisabledColorProperty); } set { SetValue(BorderDisabledColorProperty, value); } }

        /// <summary>
        /// Both Android_ properties default to BorderFocusedColor's value.
        /// </summary>
        public static readonly BindableProperty Android_BorderPressedColorProperty =
          BindableProperty.Create("Android_BorderPressedColor", typeof(Color), typeof(CustomEntry), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color Android_BorderPressedColor { get { return (Color)GetValue(Android_BorderPressedColorProperty); } set { SetValue(Android_BorderPressedColorProperty, value); } }

        public static readonly BindableProperty Android_BorderFocusedPressedColorProperty =
          BindableProperty.Create("Android_BorderFocusedPressedColor", typeof(Color), typeof(CustomEntry), DefaultResource.InputOutlinedBorderHoverFocusedColor);
        public Color Android_BorderFocusedPressedColor { get { return (Color)GetValue(Android_BorderFocusedPressedColorProperty); } set { SetValue(Android_BorderFocusedPressedColorProperty, value); } }

        public static readonly BindableProperty BackgroundFocusedColorProperty =
          BindableProperty.Create("BackgroundFocusedColor", typeof(Color), typeof(CustomEntry), Color.Transparent);
        public Color BackgroundFocusedColor { get { return (Color)GetValue(BackgroundFocusedColorProperty); } set { SetValue(BackgroundFocusedColorProperty, value); } }

        public static readonly BindableProperty BackgroundDisabledColorProperty =
          BindableProperty.Create("BackgroundDisabledColor", typeof(Color), typeof(CustomEntry), DefaultResource.InputOutlinedBackgroundDisabledColor);
        public Color BackgroundDisabledColor { get { return (Color)GetValue(BackgroundDisabledColorProperty); } set { SetValue(BackgroundDisabledColorProperty, value); } }

        public static readonly BindableProperty PlaceholderDisabledColorProperty =
          BindableProperty.Create("PlaceholderDisabledColor", typeof(Color), typeof(CustomEntry), DefaultResource.InputOutlinedPlaceholderDisabledColor);
        public Color PlaceholderDisabledColor { get { return (Color)GetValue(PlaceholderDisabledColorProperty); } set { SetValue(PlaceholderDisabledColorProperty, value); } }

        public static readonly BindableProperty TextDisabledColorProperty =
          BindableProperty.Create("TextDisabledColor", typeof(Color), typeof(CustomEntry), DefaultResource.InputOutlinedTextDisabledColor);
        public Color TextDisabledColor { get { return (Color)GetValue(TextDisabledColorProperty); } set { SetValue(TextDisabledColorProperty, value); } }

        /// <summary>
        /// Must be a double literal, because a mismatched default fails Create's type check.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
          BindableProperty.Create("BorderWidth", typeof(double), typeof(CustomEntry), 1.0);
        public double BorderWidth { get { return (double)GetValue(BorderWidthProperty); } set { SetValue(BorderWidthProperty, value); } }

        public static readonly BindableProperty CornerRadiusProperty =
          BindableProperty.Create("CornerRadius", typeof(int), typeof(CustomEntry), 4);
        public int CornerRadius { get { return (int)GetValue(CornerRadiusProperty); } set { SetValue(CornerRadiusProperty, value); } }

        public static readonly BindableProperty IsBorderVisibleProperty =
          BindableProperty.Create("IsBorderVisible", typeof(bool), typeof(CustomEntry), true);
        public bool IsBorderVisible { get { return (bool)GetValue(IsBorderVisibleProperty); } set { SetValue(IsBorderVisibleProperty, value); } }

        /// <summary>
        /// new Thickness(12) puts 12 on all four sides.
        /// </summary>
        public static readonly BindableProperty PaddingProperty =
          BindableProperty.Create("Padding", typeof(Thickness), typeof(CustomEntry), new Thickness(12));
        public Thickness Padding { get { return (Thickness)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }

        public static readonly BindableProperty ImageSourceProperty =
          BindableProperty.Create("ImageSource", typeof(ImageSource), typeof(CustomEntry), null);
        public ImageSource ImageSource { get { return (ImageSource)GetValue(ImageSourceProperty); } set { SetValue(ImageSourceProperty, value); } }

        public static readonly BindableProperty LeftImageSourceProperty =
          BindableProperty.Create("LeftImageSource", typeof(ImageSource), typeof(CustomEntry), null);
        public ImageSource LeftImageSource { get { return (ImageSource)GetValue(LeftImageSourceProperty); } set { SetValue(LeftImageSourceProperty, value); } }

        public static readonly BindableProperty ImageSpacingProperty =
          BindableProperty.Create("ImageSpacing", typeof(double), typeof(CustomEntry), 8.0);
        public double ImageSpacing { get { return (double)GetValue(ImageSpacingProperty); } set { SetValue(ImageSpacingProperty, value); } }

        /// <summary>
        /// A null or empty Mask turns masking off regardless of MaskType.
        /// </summary>
        public static readonly BindableProperty MaskProperty =
          BindableProperty.Create("Mask", typeof(string), typeof(CustomEntry), null);
        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }

        /// <summary>
        /// Format is the default, so setting only Mask gives format masking. Changing Mask or
        /// MaskType does not reformat the current text until Text changes again.
        /// </summary>
        public static readonly BindableProperty MaskTypeProperty =
          BindableProperty.Create("MaskType", typeof(MaskTypeEnum), typeof(CustomEntry), MaskTypeEnum.Format);
        public MaskTypeEnum MaskType { get { return (MaskTypeEnum)GetValue(MaskTypeProperty); } set { SetValue(MaskTypeProperty, value); } }

        #region Mask

        protected override void OnTextChanged(string oldValue, string newValue)
        {
            base.OnTextChanged(oldValue, newValue);

            // Null or empty text is never masked, so clearing the field is always allowed. This
            // return also ends the re-entry after the Regex branch clears the text.
            if (string.IsNullOrEmpty(Mask) || string.IsNullOrEmpty(newValue))
                return;

            switch (MaskType)
            {
                case MaskTypeEnum.Format:
                    // Example with mask "(XXX) XXX-XXXX": after "(514" the user types 1, so
                    // newValue is "(5141". The letters and digits "5141" fill four slots, giving
                    // "(514) 1", which differs from newValue.
                    var masked = ApplyFormatMask(newValue, Mask);
                    // Setting Text calls this method again with "(514) 1". Its letters and digits
                    // are again "5141", so the result is equal and the comparison stops the loop.
                    // Deleting back to "(514) " yields "(514", because the trailing literals are
                    // dropped.
                    if (masked != newValue)
                        Text = masked;
                    break;
                case MaskTypeEnum.Regex:
                    // IsMatch succeeds when the pattern matches anywhere in the text, so without ^
                    // and $ in Mask, text that only contains a matching part is kept. A Mask that
                    // is not a valid pattern makes IsMatch throw an ArgumentException on each
                    // change.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(newValue, Mask))
                        Text = oldValue != null && System.Text.RegularExpressions.Regex.IsMatch(oldValue, Mask) ? oldValue : string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Lays the letters and digits of text into the X slots of mask, writing the mask's other
        /// characters between them; stops after the last input character, so "514" with
        /// "(XXX) XXX-XXXX" gives "(514".
        /// </summary>
        private static string ApplyFormatMask(string text, string mask)
        {
            // Keeps only letters and digits, dropping spaces, punctuation and the mask's own
            // literals from earlier passes. Because char.IsLetterOrDigit covers all Unicode
            // letters and digits, non-Latin characters also fill slots.
            var raw = new StringBuilder();
            foreach (var c in text)
                if (char.IsLetterOrDigit(c))
                    raw.Append(c);

            var result = new StringBuilder();
            var r = 0;
            // Only an uppercase 'X' is a slot. A lowercase 'x' and every other character are
            // copied literally.
            foreach (var m in mask)
            {
                // Checked before each mask character, so the output ends right after the last
                // input character, with no trailing literals. Input beyond the slots is dropped:
                // "51412345678" gives "(514) 123-4567".
                if (r >= raw.Length)
                    break;

                // r moves forward only when a slot consumes an input character; literals leave it
                // unchanged.
                result.Append(m == 'X' ? raw[r++] : m);
            }

            // For input without letters or digits, such as "--", raw is empty, the loop stops at
            // once and the result is an empty string. That string differs from the input, so
            // OnTextChanged sets Text to empty and then returns early.
            return result.ToString();
        }

        #endregion
    }
}
