/*
 * Shows a popup page split into three view slots (header, body and footer), each exposed as a
 * one-way bindable property, with its layout loaded from compiled XAML. A separate internal static
 * class builds two shared styles: one for a ShadowFrame that holds a profile icon, and one for the
 * SvgCachedImage icon inside it. The styles take sizes, corner radius, background and image source
 * from an IHealthViewResources implementation found through DependencyService. They are built
 * once, on first use, so that service must be registered before either style is read.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rentatix.Resources;
using JalbeRa.Controls.Popups.PopupPages;
using JalbeRa.Controls;
using JalbeRa.Helpers;
using FFImageLoading.Svg.Forms;

namespace Rentatix.Components.SidePanel
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SidePanel : CustomPopupPage
    {
        #region Bindable properties
        /// <summary>
        /// The default is null, so a slot stays empty until a view is set; OneWay carries changes
        /// from a binding source into the panel only.
        /// </summary>
        public static readonly BindableProperty HeaderProperty =
        BindableProperty.Create(nameof(Header), typeof(View), typeof(SidePanel), null, defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty BodyProperty =
        BindableProperty.Create(nameof(Body), typeof(View), typeof(SidePanel), null, defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty FooterProperty =
        BindableProperty.Create(nameof(Footer), typeof(View), typeof(SidePanel), null, defaultBindingMode: BindingMode.OneWay);

        #endregion

        #region Observable properties

        public View Header
        {
            // Reads from the bindable property store, so a value set by a binding or a style shows
            // up here as well.
            get { return (View)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public View Body
        {
            get { return (View)GetValue(BodyProperty); }
            set { SetValue(BodyProperty, value); }
        }

        public View Footer
        {
            get { return (View)GetValue(FooterProperty); }
            set { SetValue(FooterProperty, value); }
        }

        #endregion

        public SidePanel()
        {
            InitializeComponent();
        }
    }

    internal static class Styles
    {
        /// <summary>
        /// Each read calls DependencyService.Get again, since nothing is cached; here it is read
        /// only inside the static constructor.
        /// </summary>
        private static IHealthViewResources _healthViewResources => DependencyService.Get<IHealthViewResources>();
        public static Style ProfileIconContainer { get; }
        public static Style Icon { get; }

        /// <summary>
        /// Runs once, on the first access to either style; a failure here surfaces as a
        /// TypeInitializationException on that access.
        /// </summary>
        static Styles()
        {
            ProfileIconContainer = new StyleBuilder<ShadowFrame>()
            {
                [View.HorizontalOptionsProperty] = LayoutOptions.Center,
                [View.VerticalOptionsProperty] = LayoutOptions.Center,
                [Frame.CornerRadiusProperty] = _healthViewResources.ProfileIconContainerCornerRadius,
                [VisualElement.HeightRequestProperty] = _healthViewResources.ProfileIconContainerHeight,
                [VisualElement.WidthRequestProperty] = _healthViewResources.ProfileIconContainerWidth,
                [Layout.PaddingProperty] = new Thickness(0),
                [VisualElement.BackgroundColorProperty] = _healthViewResources.ProfileIconContainerBackground,
            };

            Icon = new StyleBuilder<SvgCachedImage>()
            {
                [View.HorizontalOptionsProperty] = LayoutOptions.Center,
                [View.VerticalOptionsProperty] = LayoutOptions.Center,
                [VisualElement.HeightRequestProperty] = _healthViewResources.ProfileIconIconHeight,
                [VisualElement.WidthRequestProperty] = _healthViewResources.ProfileIconIconWidth,
                [FFImageLoading.Forms.CachedImage.SourceProperty] = _healthViewResources.ProfileIconIconSource,
            };
        }
    }
}
