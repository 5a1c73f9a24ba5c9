/*
 * Adds the coupon styles to StaticStyle. Each property builds a new Style on every read, taking
 * the StaticResource and theme values current at that moment. Each caller therefore gets its own
 * instance. Rpm9CouponAdFrame reads Rpm9CouponActiveFrame as its BasedOn, so each ad-frame read
 * also builds a fresh active-frame style.
 */
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public static partial class StaticStyle
    {
        #region Coupons

        /// <summary>
        /// Zero padding lets the content reach the frame's edges. The frame draws no shadow, and
        /// its rounding comes from StaticResource.CornerRadiusXLargeFloat.
        /// </summary>
        public static Style Rpm9CouponActiveFrame => new Style(typeof(Frame))
        {
            Setters =
            {
                new Setter() { Property = Frame.PaddingProperty, Value = new Thickness(0) },
                new Setter() { Property = Frame.HasShadowProperty, Value = false },
                new Setter() { Property = Frame.CornerRadiusProperty, Value = StaticResource.CornerRadiusXLargeFloat },
                new Setter() { Property = VisualElement.BackgroundColorProperty, Value = StaticResource.Rpm9BackgroundPaperColor },
            }
        };

        /// <summary>
        /// Inherits the padding, shadow and corner radius from Rpm9CouponActiveFrame. Its own
        /// background setter takes precedence over the base style's, giving grey in place of paper.
        /// </summary>
        public static Style Rpm9CouponAdFrame => new Style(typeof(Frame))
        {
            BasedOn = Rpm9CouponActiveFrame,
            Setters =
            {
                new Setter() { Property = VisualElement.BackgroundColorProperty, Value = StaticResource.Rpm9BackgroundGreyColor },
            }
        };

        /// <summary>
        /// The large discount figure of a coupon.
        /// </summary>
        public static Style Rpm9EightyPercentCouponContentLabel => new Style(typeof(Label))
        {
            Setters =
            {
                new Setter() { Property = Label.FontFamilyProperty, Value = StaticResource.Rpm9FontHeading },
                new Setter() { Property = Label.FontSizeProperty, Value = _themeService.LabelTheme.Rpm9PromotionnelFontSizeHeadingXL },
                new Setter() { Property = Label.TextColorProperty, Value = StaticResource.Rpm9PrimaryMainColor },
            }
        };

        /// <summary>
        /// Sets only the text colour. Every other span property keeps its own value.
        /// </summary>
        public static Style Rpm9UnselectedEightyPercentTextStyle => new Style(typeof(Span))
        {
            Setters =
            {
                new Setter() { Property = Span.TextColorProperty, Value = StaticResource.Rpm9TextSecondaryColor },
            }
        };

        /// <summary>
        /// Uses the same paper background as Rpm9CouponActiveFrame, so an active coupon frame on
        /// this page has the same colour as the page.
        /// </summary>
        public static Style Rpm9EmptyContentPage => new Style(typeof(ContentPage))
        {
            Setters =
            {
                new Setter() { Property = VisualElement.BackgroundColorProperty, Value = StaticResource.Rpm9BackgroundPaperColor },
            }
        };

        #endregion
    }
}
