/*
 * Sets font sizes and line heights for labels: a base heading and body scale, two Rpm9 scales
 * (Promotionnel and Fonctionnel) and carousel text. Line heights act as multipliers of the font
 * size, 1.2 for headings and 1.4 for body text. Some sizes share a value, such as HeadingXS and
 * Body1 at 16. They stay separate members so each can change on its own.
 */
using Rentatix.Resources.Theme;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.Theme
{
    public class LabelTheme : ILabelTheme
    {
        /// <summary>
        /// The headings step down 28, 22, 18 and 16 from L to XS.
        /// </summary>
        public double FontSizeHeadingL => 28;
        public double FontSizeHeadingM => 22;
        public double FontSizeHeadingS => 18;
        public double FontSizeHeadingXS => 16;
        public double FontSizeBody1 => 16;
        public double FontSizeBody2 => 14;
        public double FontSizeButtonBadge => 12;
        /// <summary>
        /// Worked example: a HeadingL line is 28 × 1.2 = 33.6 units high.
        /// </summary>
        public double LineHeightHeadingL => 1.2;
        public double LineHeightHeadingM => 1.2;
        public double LineHeightHeadingS => 1.2;
        public double LineHeightHeadingXS => 1.2;
        /// <summary>
        /// Worked example: a Body1 line is 16 × 1.4 = 22.4 units high.
        /// </summary>
        public double LineHeightBody1 => 1.4;
        public double LineHeightBody2 => 1.4;
        public double LineHeightButtonBadge => 1.4;
        /// <summary>
        /// 1 keeps validation messages fully opaque.
        /// </summary>
        public double ValidationMessageOpacity => 1;
        /// <summary>
        /// Centres the navigation page title horizontally.
        /// </summary>
        public LayoutOptions NavigationPageTitle => LayoutOptions.Center;
        public TextDecorations ParagraphLinkTextDecorations => TextDecorations.Underline;
        /// <summary>
        /// StaticStyle.Rpm9EightyPercentCouponContentLabel reads this 40 for a coupon's large
        /// discount figure.
        /// </summary>
        public double Rpm9PromotionnelFontSizeHeadingXL => 40;
        public double Rpm9PromotionnelFontSizeHeadingL => 32;
        public double Rpm9PromotionnelFontSizeHeadingM => 28;
        public double Rpm9PromotionnelFontSizeHeadingS => 24;
        public double Rpm9PromotionnelFontSizeHeadingXS => 20;
        /// <summary>
        /// Equal to Rpm9PromotionnelFontSizeBodyL (18) at present, but the two are independent
        /// members.
        /// </summary>
        public double Rpm9PromotionnelFontSizeHeadingXXS => 18;
        public double Rpm9PromotionnelFontSizeBodyL => 18;
        public double Rpm9PromotionnelFontSizeBodyM => 16;
        public double Rpm9PromotionnelFontSizeBodyS => 14;
        /// <summary>
        /// The Fonctionnel headings run 32, 28, 24, 20, 18 and 16 from XXL to XS, a smaller scale
        /// than Promotionnel's 40 down to 18.
        /// </summary>
        public double Rpm9FonctionnelFontSizeHeadingXXL => 32;
        public double Rpm9FonctionnelFontSizeHeadingXL => 28;
        public double Rpm9FonctionnelFontSizeHeadingL => 24;
        public double Rpm9FonctionnelFontSizeHeadingM => 20;
        public double Rpm9FonctionnelFontSizeHeadingS => 18;
        public double Rpm9FonctionnelFontSizeHeadingXS => 16;
        public double Rpm9FonctionnelFontSizeBodyM => 16;
        public double Rpm9FonctionnelFontSizeBodyS => 14;
        public double Rpm9PromotionnelLineHeightHeadingXL => 1.2;
        public double Rpm9PromotionnelLineHeightHeadingL => 1.2;
        public double Rpm9PromotionnelLineHeightHeadingM => 1.2;
        public double Rpm9PromotionnelLineHeightHeadingS => 1.2;
        public double Rpm9PromotionnelLineHeightHeadingXS => 1.2;
        public double Rpm9PromotionnelLineHeightHeadingXXS => 1.2;
        public double Rpm9PromotionnelLineHeightBodyL => 1.4;
        public double Rpm9PromotionnelLineHeightBodyM => 1.4;
        public double Rpm9PromotionnelLineHeightBodyS => 1.4;
        public double Rpm9FonctionnelLineHeightHeadingXXL => 1.2;
        public double Rpm9FonctionnelLineHeightHeadingXL => 1.2;
        public double Rpm9FonctionnelLineHeightHeadingL => 1.2;
        public double Rpm9FonctionnelLineHeightHeadingM => 1.2;
        public double Rpm9FonctionnelLineHeightHeadingS => 1.2;
        public double Rpm9FonctionnelLineHeightHeadingXS => 1.2;
        public double Rpm9FonctionnelLineHeightBodyM => 1.4;
        public double Rpm9FonctionnelLineHeightBodyS => 1.4;
        /// <summary>
        /// Carousel text uses 24, 16 and 14, following the same 1.2 heading and 1.4 body
        /// line-height rule.
        /// </summary>
        public double CarouselHeaderFontSize => 24;
        public double CarouselBodyFontSize => 16;
        public double CarouselDescriptionFontSize => 14;
        public double CarouselHeaderLineHeight => 1.2;
        public double CarouselBodyLineHeight => 1.4;
        public double CarouselDescriptionLineHeight => 1.4;
    }
}
