/*
 * Declares the label typography values screens read: font sizes and line heights for base
 * headings, body text and button badges, the Rpm9 promotional and functional scales, and carousel
 * text, plus a validation message opacity, a navigation title layout and a paragraph link
 * decoration. Sizes and line heights sit in separate regions but pair by name, so every font size
 * member has a line-height member with the same suffix.
 */
using Xamarin.Forms;

namespace Rentatix.Resources.Theme
{
    public interface ILabelTheme
    {
        #region HEADING

        /// <summary>
        /// Nothing in the interface makes L larger than M, S or XS; the implementation alone sets
        /// any ordering.
        /// </summary>
        double FontSizeHeadingL { get; }
        double FontSizeHeadingM { get; }
        double FontSizeHeadingS { get; }
        double FontSizeHeadingXS { get; }

        #endregion

        #region BODY

        double FontSizeBody1 { get; }
        double FontSizeBody2 { get; }

        #endregion

        #region NAVIGATION BUTTON

        double FontSizeButtonBadge { get; }

        #endregion

        #region HEADING

        /// <summary>
        /// In Xamarin.Forms, Label.LineHeight is a multiplier of the font's default line height, so
        /// if these values are bound there, 1.2 means 120 percent rather than 1.2 points.
        /// </summary>
        double LineHeightHeadingL { get; }
        double LineHeightHeadingM { get; }
        double LineHeightHeadingS { get; }
        double LineHeightHeadingXS { get; }

        #endregion

        #region BODY

        double LineHeightBody1 { get; }
        double LineHeightBody2 { get; }

        #endregion

        #region NAVIGATION BUTTON

        double LineHeightButtonBadge { get; }

        #endregion

        #region INPUT

        /// <summary>
        /// Xamarin.Forms opacity runs from 0 (invisible) to 1 (opaque), so this value belongs in
        /// that range when applied to an element's Opacity.
        /// </summary>
        double ValidationMessageOpacity { get; }

        #endregion

        #region NAVIGATION BAR

        /// <summary>
        /// LayoutOptions holds an alignment and an expand flag, so this member sets where the title
        /// sits in its container, not how large it is.
        /// </summary>
        LayoutOptions NavigationPageTitle { get; }

        #endregion

        #region PARAGRAPH

        /// <summary>
        /// TextDecorations is a flags enum, so one value can combine underline and strikethrough.
        /// </summary>
        TextDecorations ParagraphLinkTextDecorations { get; }

        #endregion

        #region 9_RPM Heading

        /// <summary>
        /// Garronor text is split into promotional and functional scales, each running from XXL or XL
        /// down to XS or XXS. Member names are kept as declared.
        /// </summary>
        double Rpm9PromotionnelFontSizeHeadingXL { get; }
        double Rpm9PromotionnelFontSizeHeadingL { get; }
        double Rpm9PromotionnelFontSizeHeadingM { get; }
        double Rpm9PromotionnelFontSizeHeadingS { get; }
        double Rpm9PromotionnelFontSizeHeadingXS { get; }
        double Rpm9PromotionnelFontSizeHeadingXXS { get; }

        double Rpm9PromotionnelFontSizeBodyL { get; }
        double Rpm9PromotionnelFontSizeBodyM { get; }
        double Rpm9PromotionnelFontSizeBodyS { get; }

        /// <summary>
        /// The functional scale starts one step higher, at XXL, stops at XS, and has body sizes M
        /// and S only, so its step names differ from the promotional scale's.
        /// </summary>
        double Rpm9FonctionnelFontSizeHeadingXXL { get; }
        double Rpm9FonctionnelFontSizeHeadingXL { get; }
        double Rpm9FonctionnelFontSizeHeadingL { get; }
        double Rpm9FonctionnelFontSizeHeadingM { get; }
        double Rpm9FonctionnelFontSizeHeadingS { get; }
        double Rpm9FonctionnelFontSizeHeadingXS { get; }

        double Rpm9FonctionnelFontSizeBodyM { get; }
        double Rpm9FonctionnelFontSizeBodyS { get; }

        #endregion

        #region 9_RPM Body

        /// <summary>
        /// Line heights matching the Garronor font sizes one for one, even though this region is named
        /// Body.
        /// </summary>
        double Rpm9PromotionnelLineHeightHeadingXL { get; }
        double Rpm9PromotionnelLineHeightHeadingL { get; }
        double Rpm9PromotionnelLineHeightHeadingM { get; }
        double Rpm9PromotionnelLineHeightHeadingS { get; }
        double Rpm9PromotionnelLineHeightHeadingXS { get; }
        double Rpm9PromotionnelLineHeightHeadingXXS { get; }

        double Rpm9PromotionnelLineHeightBodyL { get; }
        double Rpm9PromotionnelLineHeightBodyM { get; }
        double Rpm9PromotionnelLineHeightBodyS { get; }

        double Rpm9FonctionnelLineHeightHeadingXXL { get; }
        double Rpm9FonctionnelLineHeightHeadingXL { get; }
        double Rpm9FonctionnelLineHeightHeadingL { get; }
        double Rpm9FonctionnelLineHeightHeadingM { get; }
        double Rpm9FonctionnelLineHeightHeadingS { get; }
        double Rpm9FonctionnelLineHeightHeadingXS { get; }

        double Rpm9FonctionnelLineHeightBodyM { get; }
        double Rpm9FonctionnelLineHeightBodyS { get; }

        #endregion

        /// <summary>
        /// Carousel text has three parts (header, body, description), each with a font size and a
        /// matching line height declared just below.
        /// </summary>
        double CarouselHeaderFontSize { get; }

        double CarouselBodyFontSize { get; }

        double CarouselDescriptionFontSize { get; }

        double CarouselHeaderLineHeight { get; }

        double CarouselBodyLineHeight { get; }

        double CarouselDescriptionLineHeight { get; }
    }
}
