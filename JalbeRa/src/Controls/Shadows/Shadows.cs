using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using JalbeRa.Services;

namespace JalbeRa.Controls.Shadows
{
    /// <summary>
    /// A content view that describes a shadow effect around its content.
    /// </summary>
    public class Shadows : ContentView
    {
        /// <summary>
        /// Defaults used by the bindable properties below until a style or caller overrides them.
        /// </summary>
        private const double DefaultShadowBlurRadius = 12;
        private const double DefaultShadowOpacity = 0.23999999463558197d;
        private const int DefaultCornerRadius = 0;

        /// <summary>
        /// No horizontal shift and 8 on the vertical axis; ShadowOffsetProperty reaches it through
        /// defaultValueCreator, with null as its plain default.
        /// </summary>
        private static readonly Point DefaultShadowOffset = new Point(0, 8);
        /// <summary>
        /// Its alpha equals DefaultShadowOpacity; ShadowColorProperty also reaches it through
        /// defaultValueCreator.
        /// </summary>
        private static readonly Color DefaultShadowColor = new Color(0, 0, 0, DefaultShadowOpacity);

        /// <summary>
        /// Resolved through DependencyService on every access and never cached; null when no
        /// implementation is registered.
        /// </summary>
        private static IDefaultStyleService _defaultStyleService =>
          DependencyService.Get<IDefaultStyleService>();

        /// <summary>
        /// initializes a new instance of the <see cref="Shadows"/> class
        /// </summary>
        public Shadows()
        {
            // The constructor runs before any XAML or initializer assignments, so a Style set
            // afterwards replaces this one. With no service, or no style returned, Style stays
            // unset.
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<Shadows>(this);
            if (defaultStyle != null)
            {
                Style = defaultStyle;
            }
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Identifies the <see cref="CornerRadius"/> bindable property.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
          BindableProperty.Create(nameof(CornerRadius), typeof(int), typeof(Shadows), DefaultCornerRadius);

        /// <summary>
        /// Gets or sets the corner radius of the shadow effect.
        /// </summary>
        public int CornerRadius
        {
            // Starts at DefaultCornerRadius, which is 0.
            get => (int)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="ShadowOffset"/> bindable property.
        /// </summary>
        public static readonly BindableProperty ShadowOffsetProperty =
          BindableProperty.Create(nameof(ShadowOffset), typeof(Point), typeof(Shadows), null, defaultValueCreator: _ => DefaultShadowOffset);

        /// <summary>
        /// Gets or sets the shadow offset of the shadow effect.
        /// </summary>
        public Point ShadowOffset
        {
            get => (Point)GetValue(ShadowOffsetProperty);
            set => SetValue(ShadowOffsetProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="ShadowColor"/> bindable property.
        /// </summary>
        public static readonly BindableProperty ShadowColorProperty =
          BindableProperty.Create(nameof(ShadowColor), typeof(Color), typeof(Shadows), null, defaultValueCreator: _ => DefaultShadowColor);

        /// <summary>
        /// Gets or sets the shadow color of the shadow effect.
        /// </summary>
        public Color ShadowColor
        {
            get => (Color)GetValue(ShadowColorProperty);
            set => SetValue(ShadowColorProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="ShadowOpacity"/> bindable property.
        /// </summary>
        public static readonly BindableProperty ShadowOpacityProperty =
          BindableProperty.Create(nameof(ShadowOpacity), typeof(double), typeof(Shadows), DefaultShadowOpacity);

        /// <summary>
        /// Gets or sets the shadow opacity of the shadow effect.
        /// </summary>
        public double ShadowOpacity
        {
            get => (double)GetValue(ShadowOpacityProperty);
            set => SetValue(ShadowOpacityProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="ShadowBlurRadius"/> bindable property.
        /// </summary>
        public static readonly BindableProperty ShadowBlurRadiusProperty =
          BindableProperty.Create(nameof(ShadowBlurRadius), typeof(double), typeof(Shadows), DefaultShadowBlurRadius);

        /// <summary>
        /// Gets or sets the shadow blur radius of the shadow effect.
        /// </summary>
        public double ShadowBlurRadius
        {
            get => (double)GetValue(ShadowBlurRadiusProperty);
            set => SetValue(ShadowBlurRadiusProperty, value);
        }

        /// <summary>
        /// Identifies the <see cref="HasShadow"/> bindable property.
        /// </summary>
        public static readonly BindableProperty HasShadowProperty =
          BindableProperty.Create(nameof(HasShadow), typeof(bool), typeof(Shadows), true);

        /// <summary>
        /// Gets or sets a value indicating whether or not the control should have a shadow.
        /// </summary>
        public bool HasShadow
        {
            // True by default, so the shadow shows unless it is turned off.
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }
    }
}
