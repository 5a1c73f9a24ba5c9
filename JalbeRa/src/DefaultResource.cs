using Xamarin.Forms;

namespace JalbeRa
{
    /// <summary>
    /// Colours the controls fall back to when no style sets them (Material defaults: black at
    /// various opacities and a primary colour).
    /// </summary>
    public static class DefaultResource
    {
        public static readonly Color PrimaryColor = Color.FromHex("#6200EE");
        public static readonly Color ForegroundColor = Color.FromRgba(0, 0, 0, 0.87);

        public static readonly Color InputOutlinedBorderColor = Color.FromRgba(0, 0, 0, 0.38);
        public static readonly Color InputOutlinedBorderHoverFocusedColor = PrimaryColor;
        public static readonly Color InputOutlinedBorderDisabledColor = Color.FromRgba(0, 0, 0, 0.12);
        public static readonly Color InputOutlinedBackgroundDisabledColor = Color.FromRgba(0, 0, 0, 0.04);
        public static readonly Color InputOutlinedPlaceholderColor = Color.FromRgba(0, 0, 0, 0.6);
        public static readonly Color InputOutlinedPlaceholderDisabledColor = Color.FromRgba(0, 0, 0, 0.38);
        public static readonly Color InputOutlinedTextDisabledColor = Color.FromRgba(0, 0, 0, 0.38);

        public static readonly Color ButtonContainedBackgroundDisabledColor = Color.FromRgba(0, 0, 0, 0.12);
    }
}
