/*
 * Builds Xamarin.Forms Style objects for labels, a custom navigation page and a filled date
 * picker, as static members of a partial class. Most label styles are built in two layers: a
 * private base property sets only the text color, and a private helper takes that base and adds
 * the font family, font size and line height read from _themeService.LabelTheme. Each public
 * property joins one base to one helper, so which helper a getter calls fixes the weight and size
 * tier. Every getter builds a fresh style on each read, so theme values are taken at the moment of
 * access, and any getter that reads _themeService throws if that field is still null. The date
 * picker style adds colors and a font-glyph image on top of a filled base that reads EntryTheme.
 */
using JalbeRa.Controls;
using JalbeRa.Definitions;
using JalbeRa.Helpers;
using Rentatix.Resources.Services;
using Rentatix.Services;
using Xamarin.Forms;

namespace Rentatix.Resources
{
    public static partial class StaticStyle
    {
        /// <summary>
        /// Built from plain Setter objects with no base style and no StyleBuilder, so it carries
        /// only the bold body font, the Body1 size and green text; no line height is set, unlike
        /// the body styles further down. The three LabelTest styles differ only in text color.
        /// </summary>
        public static Style LabelTestPressedFocused
        {
            get
            {
                return new Style(typeof(Label))
                {
                    Setters =
                    {
                        new Setter { Property = Label.FontFamilyProperty, Value = StaticResource.FontBodyBold },
                        new Setter { Property = Label.FontSizeProperty, Value = _themeService.LabelTheme.FontSizeBody1 },
                        new Setter { Property = Label.TextColorProperty, Value = Color.Green },
                    }
                };
            }
        }


        /// <summary>
        /// Same bold font and Body1 size as the pressed-focused style, with pink text, so a label
        /// switched between these two styles changes color only.
        /// </summary>
        public static Style LabelTestFocused
        {
            get
            {
                return new Style(typeof(Label))
                {
                    Setters =
                    {
                        new Setter { Property = Label.FontFamilyProperty, Value = StaticResource.FontBodyBold },
                        new Setter { Property = Label.FontSizeProperty, Value = _themeService.LabelTheme.FontSizeBody1 },
                        new Setter { Property = Label.TextColorProperty, Value = Color.Pink },
                    }
                };
            }
        }


        /// <summary>
        /// Gray text with the same font and size as the other two test styles. None of the three
        /// shares a base, so a change to their font or size must be repeated in each one.
        /// </summary>
        public static Style LabelTestDisabled
        {
            get
            {
                return new Style(typeof(Label))
                {
                    Setters =
                    {
                        new Setter { Property = Label.FontFamilyProperty, Value = StaticResource.FontBodyBold },
                        new Setter { Property = Label.FontSizeProperty, Value = _themeService.LabelTheme.FontSizeBody1 },
                        new Setter { Property = Label.TextColorProperty, Value = Color.Gray },
                    }
                };
            }
        }

        /// <summary>
        /// Sets only the TextPrimary color and leaves font and metrics to the helper it is passed
        /// to. Body1Label, Body2Label, Body1BoldLabel and Body2BoldLabel all start from this base,
        /// so changing the color here recolors all four.
        /// </summary>
        private static Style ParagraphLabelBase {
            get {
                return new StyleBuilder<Label> {
                    { Label.TextColorProperty, StaticResource.TextPrimary },

                };
            }
        }



        /// <summary>
        /// Passes the given base to StyleBuilder and adds the regular body font with the Body1 size
        /// and line height. The size and line height are read as a pair from the same theme tier.
        /// </summary>
        private static Style Body1(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.FontBody },
                { Label.FontSizeProperty, _themeService.LabelTheme.FontSizeBody1 },
                { Label.LineHeightProperty, _themeService.LabelTheme.LineHeightBody1 },
            };
        }
        /// <summary>
        /// Same shape as Body1, but reads the Body2 size and line-height pair; the font family is
        /// the same regular body font.
        /// </summary>
        private static Style Body2(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.FontBody },
                { Label.FontSizeProperty, _themeService.LabelTheme.FontSizeBody2 },
                { Label.LineHeightProperty, _themeService.LabelTheme.LineHeightBody2 },
            };
        }
        /// <summary>
        /// Example: Body1Label takes its text color from ParagraphLabelBase, then Body1 adds
        /// FontBody with FontSizeBody1 and LineHeightBody1.
        /// </summary>
        public static Style Body1Label => Body1(ParagraphLabelBase);
        public static Style Body2Label => Body2(ParagraphLabelBase);

        /// <summary>
        /// Identical to Body1 except for FontBodyBold, so the bold weight comes only from the font
        /// family and the metrics match the regular Body1 label.
        /// </summary>
        private static Style Body1Bold(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.FontBodyBold },
                { Label.FontSizeProperty, _themeService.LabelTheme.FontSizeBody1 },
                { Label.LineHeightProperty, _themeService.LabelTheme.LineHeightBody1 },
            };
        }
        /// <summary>
        /// Bold counterpart of Body2: the Body2 size and line height with the bold body font.
        /// </summary>
        private static Style Body2Bold(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.FontBodyBold },
                { Label.FontSizeProperty, _themeService.LabelTheme.FontSizeBody2 },
                { Label.LineHeightProperty, _themeService.LabelTheme.LineHeightBody2 },
            };
        }
        /// <summary>
        /// The bold public styles use the same base as the regular ones, so at each tier the
        /// regular and bold labels share color, size and line height and differ only in font.
        /// </summary>
        public static Style Body1BoldLabel => Body1Bold(ParagraphLabelBase);
        public static Style Body2BoldLabel => Body2Bold(ParagraphLabelBase);



        /// <summary>
        /// Unlike ParagraphLabelBase, this base also sets the body font and the text decorations
        /// from ParagraphLinkTextDecorations. That decoration setter is what sets Body1Link apart
        /// from Body1Label, since both end up with the same color and metrics.
        /// </summary>
        private static Style Body1LinkLabelBase {
            get {
                return new StyleBuilder<Label> {
                    { Label.FontFamilyProperty, StaticResource.FontBody },
                    { Label.TextColorProperty, StaticResource.TextPrimary },
                    { Label.TextDecorationsProperty, _themeService.LabelTheme.ParagraphLinkTextDecorations },
                };
            }
        }
        /// <summary>
        /// Same setters as Body1, so FontBody is named both here and in the link base; a change to
        /// the link font has to be made in both places to stay consistent.
        /// </summary>
        private static Style Body1LinkLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.FontBody },
                { Label.FontSizeProperty, _themeService.LabelTheme.FontSizeBody1 },
                { Label.LineHeightProperty, _themeService.LabelTheme.LineHeightBody1 },
            };
        }
        /// <summary>
        /// Joins the link base, which supplies color, font and decorations, with the Body1 metrics
        /// from the helper.
        /// </summary>
        public static Style Body1Link => Body1LinkLabel(Body1LinkLabelBase);



        /// <summary>
        /// Stands alone without a base: CTA font, TextSecondary color, and size and line height
        /// from the ButtonBadge pair in LabelTheme.
        /// </summary>
        public static Style ButtonBadgeLabel
        {
            get
            {
                return new StyleBuilder<Label>
                {
                    { Label.FontFamilyProperty, StaticResource.FontCTA },
                    { Label.TextColorProperty, StaticResource.TextSecondary },
                    { Label.FontSizeProperty, _themeService.LabelTheme.FontSizeButtonBadge },
                    { Label.LineHeightProperty, _themeService.LabelTheme.LineHeightButtonBadge },
                };
            }
        }









        /// <summary>
        /// Base for the functional body styles. It holds only the Garronor primary text colour, and the
        /// four body helpers below add the font and sizes.
        /// </summary>
        private static Style Rpm9FonctionnelBodyLabelBase
        {
            // Its only setter matches Rpm9FonctionnelHeadingLabelBase and both Promotionnel bases,
            // so all four currently give the same color; since they are separate, a change here
            // recolors only the functional body labels.
            get
            {
                return new StyleBuilder<Label>
                {
                    { Label.TextColorProperty, StaticResource.Rpm9TextPrimaryColor },

                };
            }
        }
        /// <summary>
        /// The semi-bold body variants use the Garronor heading font family. Weight is chosen by font
        /// family here, not by a font attribute.
        /// </summary>
        private static Style Rpm9FonctionnelSemiBoldBodyMLabel(Style baseStyle)
        {
            // Reads the BodyM pair of size and line height; the matching regular helper reads the
            // same pair with the body font.
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeBodyM },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightBodyM },
            };
        }
        /// <summary>
        /// Same as the semi-bold BodyM helper except that it reads the BodyS size and line-height
        /// keys.
        /// </summary>
        private static Style Rpm9FonctionnelSemiBoldBodySLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeBodyS },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightBodyS },
            };
        }
        /// <summary>
        /// The regular body variants use the Garronor body font. They share the BodyM and BodyS sizes
        /// with the semi-bold variants, so the two weights line up.
        /// </summary>
        private static Style Rpm9FonctionnelRegularBodyMLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontBody },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeBodyM },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightBodyM },
            };
        }
        /// <summary>
        /// Regular small tier: the body font with the BodyS pair, matching the semi-bold small
        /// label in size.
        /// </summary>
        private static Style Rpm9FonctionnelRegularBodySLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontBody },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeBodyS },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightBodyS },
            };
        }

        /// <summary>
        /// In each public functional body property, the helper the getter calls fixes both the
        /// weight and the tier; the Medium and Small names map to the BodyM and BodyS helpers.
        /// </summary>
        public static Style Rpm9FonctionnelSemiBoldBodyMediumLabel
        {
            get
            {
                return Rpm9FonctionnelSemiBoldBodyMLabel(Rpm9FonctionnelBodyLabelBase);
            }
        }

        public static Style Rpm9FonctionnelSemiBoldBodySmallLabel
        {
            get
            {
                return Rpm9FonctionnelSemiBoldBodySLabel(Rpm9FonctionnelBodyLabelBase);
            }
        }

        /// <summary>
        /// Same base as the semi-bold medium label, so the two differ only in font family.
        /// </summary>
        public static Style Rpm9FonctionnelRegularBodyMediumLabel
        {
            get
            {
                return Rpm9FonctionnelRegularBodyMLabel(Rpm9FonctionnelBodyLabelBase);
            }
        }

        public static Style Rpm9FonctionnelRegularBodySmallLabel
        {
            get
            {
                return Rpm9FonctionnelRegularBodySLabel(Rpm9FonctionnelBodyLabelBase);
            }
        }


        /// <summary>
        /// Same color setter as the functional body base, kept as a separate property so the
        /// headings' color can be changed without touching the body labels.
        /// </summary>
        private static Style Rpm9FonctionnelHeadingLabelBase
        {
            get
            {
                return new StyleBuilder<Label>
                {
                    { Label.TextColorProperty, StaticResource.Rpm9TextPrimaryColor },

                };
            }
        }
        /// <summary>
        /// All functional headings use the Garronor heading font. The size and line height come in
        /// pairs from the theme, so each tier must read matching keys, as in XXL with XXL.
        /// </summary>
        private static Style Rpm9FonctionnelHeadingXXLLabel(Style baseStyle)
        {
            // Example: Rpm9FonctionnelHeadingXXLargeLabel takes its color from
            // Rpm9FonctionnelHeadingLabelBase, then this helper adds Rpm9FontHeading with the
            // HeadingXXL size and line height.
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeHeadingXXL },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightHeadingXXL },
            };
        }
        /// <summary>
        /// Same shape as the XXL helper, reading the HeadingXL pair.
        /// </summary>
        private static Style Rpm9FonctionnelHeadingXLLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeHeadingXL },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightHeadingXL },
            };
        }
        /// <summary>
        /// Same shape, reading the HeadingL pair.
        /// </summary>
        private static Style Rpm9FonctionnelHeadingLLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeHeadingL },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightHeadingL },
            };
        }
        /// <summary>
        /// Same shape, reading the HeadingM pair.
        /// </summary>
        private static Style Rpm9FonctionnelHeadingMLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeHeadingM },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightHeadingM },
            };
        }
        /// <summary>
        /// Same shape, reading the HeadingS pair.
        /// </summary>
        private static Style Rpm9FonctionnelHeadingSLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeHeadingS },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightHeadingS },
            };
        }
        /// <summary>
        /// Smallest functional heading tier, reading the HeadingXS pair.
        /// </summary>
        private static Style Rpm9FonctionnelHeadingXSLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9FonctionnelFontSizeHeadingXS },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9FonctionnelLineHeightHeadingXS },
            };
        }

        /// <summary>
        /// The six public functional headings map XXLarge, XLarge, Large, Medium, Small and XSmall
        /// to the XXL through XS helpers, all on the same base.
        /// </summary>
        public static Style Rpm9FonctionnelHeadingXXLargeLabel
        {
            get
            {
                return Rpm9FonctionnelHeadingXXLLabel(Rpm9FonctionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9FonctionnelHeadingXLargeLabel
        {
            get
            {
                return Rpm9FonctionnelHeadingXLLabel(Rpm9FonctionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9FonctionnelHeadingLargeLabel
        {
            get
            {
                return Rpm9FonctionnelHeadingLLabel(Rpm9FonctionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9FonctionnelHeadingMediumLabel
        {
            get
            {
                return Rpm9FonctionnelHeadingMLabel(Rpm9FonctionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9FonctionnelHeadingSmallLabel
        {
            get
            {
                return Rpm9FonctionnelHeadingSLabel(Rpm9FonctionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9FonctionnelHeadingXSmallLabel
        {
            get
            {
                return Rpm9FonctionnelHeadingXSLabel(Rpm9FonctionnelHeadingLabelBase);
            }
        }






        /// <summary>
        /// Same color as the functional bases; as a separate base, a change here affects only the
        /// promotional body labels.
        /// </summary>
        private static Style Rpm9PromotionnelBodyLabelBase
        {
            get
            {
                return new StyleBuilder<Label>
                {
                    { Label.TextColorProperty, StaticResource.Rpm9TextPrimaryColor },

                };
            }
        }
        /// <summary>
        /// The promotional body helpers use only Rpm9FontBody and have no semi-bold variant, unlike
        /// the functional body labels. They add an L tier read from the Rpm9Promotionnel keys.
        /// </summary>
        private static Style Rpm9PromotionnelBodyLLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontBody },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeBodyL },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightBodyL },
            };
        }
        /// <summary>
        /// Reads the promotional BodyM pair, which is a separate key from the functional BodyM
        /// pair, so the two families can be sized independently in the theme.
        /// </summary>
        private static Style Rpm9PromotionnelBodyMLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontBody },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeBodyM },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightBodyM },
            };
        }
        /// <summary>
        /// Smallest promotional body tier, reading the BodyS pair.
        /// </summary>
        private static Style Rpm9PromotionnelBodySLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontBody },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeBodyS },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightBodyS },
            };
        }

        /// <summary>
        /// The three public promotional body properties map Large, Medium and Small to the L, M and
        /// S helpers on the shared promotional body base.
        /// </summary>
        public static Style Rpm9PromotionnelBodyLargeLabel
        {
            get
            {
                return Rpm9PromotionnelBodyLLabel(Rpm9PromotionnelBodyLabelBase);
            }
        }

        public static Style Rpm9PromotionnelBodyMediumLabel
        {
            get
            {
                return Rpm9PromotionnelBodyMLabel(Rpm9PromotionnelBodyLabelBase);
            }
        }

        public static Style Rpm9PromotionnelBodySmallLabel
        {
            get
            {
                return Rpm9PromotionnelBodySLabel(Rpm9PromotionnelBodyLabelBase);
            }
        }


        /// <summary>
        /// Color-only base for the promotional headings, separate from the promotional body base
        /// even though both set the same color.
        /// </summary>
        private static Style Rpm9PromotionnelHeadingLabelBase
        {
            get
            {
                return new StyleBuilder<Label>
                {
                    { Label.TextColorProperty, StaticResource.Rpm9TextPrimaryColor },

                };
            }
        }
        /// <summary>
        /// Promotional headings run from XL down to XXS, while functional headings run from XXL
        /// down to XS. Both families use Rpm9FontHeading, so they differ only in which LabelTheme
        /// keys they read.
        /// </summary>
        private static Style Rpm9PromotionnelHeadingXLLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeHeadingXL },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightHeadingXL },
            };
        }
        private static Style Rpm9PromotionnelHeadingLLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeHeadingL },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightHeadingL },
            };
        }
        private static Style Rpm9PromotionnelHeadingMLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeHeadingM },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightHeadingM },
            };
        }
        private static Style Rpm9PromotionnelHeadingSLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeHeadingS },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightHeadingS },
            };
        }
        private static Style Rpm9PromotionnelHeadingXSLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeHeadingXS },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightHeadingXS },
            };
        }
        /// <summary>
        /// The XXS tier exists only in the promotional family; the functional headings stop at XS.
        /// </summary>
        private static Style Rpm9PromotionnelHeadingXXSLabel(Style baseStyle)
        {
            return new StyleBuilder<Label>(baseStyle)
            {
                { Label.FontFamilyProperty, StaticResource.Rpm9FontHeading },
                { Label.FontSizeProperty, _themeService.LabelTheme.Rpm9PromotionnelFontSizeHeadingXXS },
                { Label.LineHeightProperty, _themeService.LabelTheme.Rpm9PromotionnelLineHeightHeadingXXS },
            };
        }

        /// <summary>
        /// The six public promotional headings map XLarge through XXSmall to the XL through XXS
        /// helpers, all on the same base.
        /// </summary>
        public static Style Rpm9PromotionnelHeadingXLargeLabel
        {
            get
            {
                return Rpm9PromotionnelHeadingXLLabel(Rpm9PromotionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9PromotionnelHeadingLargeLabel
        {
            get
            {
                return Rpm9PromotionnelHeadingLLabel(Rpm9PromotionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9PromotionnelHeadingMediumLabel
        {
            get
            {
                return Rpm9PromotionnelHeadingMLabel(Rpm9PromotionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9PromotionnelHeadingSmallLabel
        {
            get
            {
                return Rpm9PromotionnelHeadingSLabel(Rpm9PromotionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9PromotionnelHeadingXSmallLabel
        {
            get
            {
                return Rpm9PromotionnelHeadingXSLabel(Rpm9PromotionnelHeadingLabelBase);
            }
        }

        public static Style Rpm9PromotionnelHeadingXXSmallLabel
        {
            get
            {
                return Rpm9PromotionnelHeadingXXSLabel(Rpm9PromotionnelHeadingLabelBase);
            }
        }






        /// <summary>
        /// Mixes NavigationPage bar properties with CustomNavigationPage's own properties. It reads
        /// no _themeService value, so it does not depend on that field being set. The iOS- and
        /// Android-prefixed setters are all applied together, with no platform check here, and the
        /// shadow elevation is fixed at 4 instead of coming from a theme.
        /// </summary>
        public static Style CustomNavigationPageStyle
        {
            get
            {
                return new StyleBuilder<CustomNavigationPage>
                {
                    { NavigationPage.BarBackgroundColorProperty, StaticResource.NavigationBarBackground },
                    { NavigationPage.BarTextColorProperty, StaticResource.NavigationBarForeground },
                    { CustomNavigationPage.NavigationBarNavigationIconColorProperty, StaticResource.NavigationBarNavigationIcon },
                    { CustomNavigationPage.IOS_NavigationBarHasLineProperty, false },
                    { CustomNavigationPage.IOS_IgnoreDarkModeProperty, true },
                    { CustomNavigationPage.NavigationBarHasShadowProperty, true },
                    { CustomNavigationPage.Android_NavigationBarShadowElevationProperty, 4 },
                    { VisualElement.BackgroundColorProperty, StaticResource.BackgroundPaper },
                };
            }
        }


        /// <summary>
        /// Holds the filled variant, border width, corner radius, font, height and left padding,
        /// all from EntryTheme rather than LabelTheme, and no colors. Colors are added by
        /// FilledDatePickerNormal on top of this base.
        /// </summary>
        private static Style FilledDatePickerBase
        {
            get
            {
                return new StyleBuilder<CustomDatePicker>
                {
                    { CustomDatePicker.VariantProperty, CustomDatePicker.VariantEnum.Filled },
                    { CustomDatePicker.BorderWidthProperty, _themeService.EntryTheme.BorderWidth },
                    { CustomDatePicker.CornerRadiusProperty, _themeService.EntryTheme.CornerRadius },
                    { DatePicker.FontFamilyProperty, _themeService.EntryTheme.FontFamily },
                    { DatePicker.FontSizeProperty, _themeService.EntryTheme.FontSize },
                    { VisualElement.HeightRequestProperty, _themeService.EntryTheme.Height },
                    { CustomDatePicker.PaddingLeftProperty, _themeService.EntryTheme.DateSelectPaddingLeft },
                };
            }
        }

        /// <summary>
        /// Creates a new CustomFontImageSource on every call, with a fixed glyph in the
        /// FontAwesomeLight font and the given style, so each read of a picker style gets its own
        /// image source instead of a shared one.
        /// </summary>
        private static ImageSource FilledDatePickerImageSource(Style style)
        {
            var imageSource = new CustomFontImageSource();
            imageSource.Glyph = "\uF078";
            imageSource.FontFamily = StaticResource.FontAwesomeLight;
            imageSource.Style = style;
            return imageSource;
        }

        /// <summary>
        /// Adds state colors to the filled base. When the picker is focused, or focused and pressed
        /// on Android, the border uses InputFilledBorderHoverFocused; when it is pressed but not
        /// focused, it uses InputFilledBorderHover. Pressing an already focused picker therefore
        /// leaves the border color unchanged. The dropdown image is styled by
        /// EntryCustomFontImageSourceNormal.
        /// </summary>
        public static Style FilledDatePickerNormal
        {
            get
            {
                return new StyleBuilder<CustomDatePicker>(FilledDatePickerBase)
                {
                    { CustomDatePicker.BackgroundColorProperty, StaticResource.InputFilledBackground },
                    { CustomDatePicker.BackgroundDisabledColorProperty, StaticResource.InputFilledBackgroundDisabled },
                    { CustomDatePicker.BackgroundFocusedColorProperty, StaticResource.InputFilledBackgroundFocused },
                    { CustomDatePicker.BorderColorProperty, StaticResource.InputFilledBorder },
                    { CustomDatePicker.BorderDisabledColorProperty, StaticResource.InputFilledBorderDisabled },
                    { CustomDatePicker.BorderFocusedColorProperty, StaticResource.InputFilledBorderHoverFocused },
                    { CustomDatePicker.Android_BorderPressedColorProperty, StaticResource.InputFilledBorderHover },
                    { CustomDatePicker.Android_BorderFocusedPressedColorProperty, StaticResource.InputFilledBorderHoverFocused },
                    { CustomDatePicker.ImageSourceProperty, FilledDatePickerImageSource(EntryCustomFontImageSourceNormal) },
                    { CustomDatePicker.PlaceholderColorProperty, StaticResource.InputFilledPlaceholder },
                    { CustomDatePicker.PlaceholderDisabledColorProperty, StaticResource.InputFilledPlaceholderDisabled },
                    { CustomDatePicker.TextColorProperty, StaticResource.InputFilledText },
                    { CustomDatePicker.TextDisabledColorProperty, StaticResource.InputFilledTextDisabled },
                };
            }
        }


    }
}
