/*
 * Two nested loaders build the cards of the loyalty summary carousel. CouponTemplateLoader makes a
 * coupon card whose labels bind by property name to the item it displays. AdCouponTemplateLoader
 * makes the final card, whose button calls the ShowAllCouponsButton_Clicked handler of
 * LoyaltyView. Both cards use the same margins, padding, corner radius and 235 height, so the
 * carousel items match in size. Their public fields are set by whoever creates the loader, before
 * LoadDataTemplate is called.
 */
using FFImageLoading.Svg.Forms;
using JalbeRa.Controls;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Views.AccountViews
{
    public partial class LoyaltyView
    {
        /// <summary>
        /// Builds a coupon card of the summary carousel, bound to its CouponViewModel.
        /// </summary>
        private class CouponTemplateLoader
        {
            public LoyaltyView root;
            public object[] parentValues;

            /// <summary>
            /// Returns a new card on each call; the bound text comes from the binding context the
            /// carousel gives it, not from this loader.
            /// </summary>
            public object LoadDataTemplate()
            {
                var line1 = new Label { Style = StaticStyle.Rpm9FonctionnelHeadingXLargeLabel };
                // Bindings are set by path string. A mistyped or missing property leaves the label
                // empty, with no exception.
                line1.SetBinding(Label.TextProperty, "CouponLine1");
                var line2 = new Label { Style = StaticStyle.Rpm9FonctionnelSemiBoldBodyMediumLabel };
                line2.SetBinding(Label.TextProperty, "CouponLine2");
                var endDate = new Label { Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel };
                endDate.SetBinding(Label.TextProperty, "DisplayedEndDate");

                // Margin is 26 on the left and right, 8 on top and 0 at the bottom; a change here
                // should be mirrored in the ad card so the carousel items stay aligned.
                return new Frame
                {
                    Margin = new Thickness(26, 8, 26, 0),
                    Padding = new Thickness(20),
                    BackgroundColor = StaticResource.Rpm9BackgroundPaperColor,
                    CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                    HasShadow = false,
                    HeightRequest = 235,
                    Content = new StackLayout
                    {
                        Spacing = 8,
                        Children =
                        {
                            new SvgCachedImage { HeightRequest = 57, HorizontalOptions = LayoutOptions.Start, Source = StaticResource.MoiCouponImage },
                            line1,
                            line2,
                            endDate
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Builds the last card of the summary carousel, which leads to all the coupons.
        /// </summary>
        private class AdCouponTemplateLoader
        {
            public LoyaltyView root;
            public object[] parentValues;

            public object LoadDataTemplate()
            {
                var seeAllButton = new CustomButton
                {
                    AutomationId = "SeeMyCouponsButton",
                    Style = StaticStyle.Rpm9MediumContainedButton,
                    Text = MELLARIXTextResource.LoyaltyView_SeeAllMyCoupons
                };
                // The root field must be set before this call, or dereferencing it throws
                // NullReferenceException. Each call makes and subscribes a new button.
                seeAllButton.Clicked += root.ShowAllCouponsButton_Clicked;

                // Same frame dimensions as the coupon card, so this card sits in the carousel at
                // the same size.
                return new Frame
                {
                    Margin = new Thickness(26, 8, 26, 0),
                    Padding = new Thickness(20),
                    BackgroundColor = StaticResource.Rpm9BackgroundPaperColor,
                    CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                    HasShadow = false,
                    HeightRequest = 235,
                    Content = new StackLayout
                    {
                        Spacing = 20,
                        Children =
                        {
                            new Label { Style = StaticStyle.HeadingMediumLabel, Text = MELLARIXTextResource.FifthCoupon_Text },
                            seeAllButton
                        }
                    }
                };
            }
        }
    }
}
