/*
 * Builds the list cell template for the loyalty view's promotional coupon card. LoadDataTemplate
 * reads colours, styles and localized texts once, then returns a DataTemplate whose factory
 * creates a new cell tree each time it runs. Each cell is a frame holding a grid that layers a
 * faint, oversized ellipse under a two-row card: the coupon icon and heading text sit in the first
 * row, and a full-width button sits in the second. The button's click goes to
 * ShowAllCouponsButton_Clicked on this LoyaltyView, and the button is registered by name in a name
 * scope set on the cell.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;
using FFImageLoading.Svg.Forms;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using JalbeRa.Controls;

namespace Rentatix.Views.AccountViews
{
    public partial class LoyaltyView : CustomContentView
    {		
    	private DataTemplate LoadDataTemplate()
		{		
            // These values are read into locals outside the factory, so every cell the template
            // creates uses the values as they stood when LoadDataTemplate ran.
            Color backgroundPaperColor = StaticResource.Rpm9BackgroundPaperColor;
            float cornerRadiusXLargeFloat = StaticResource.CornerRadiusXLargeFloat;
            Color primaryMainColor = StaticResource.Rpm9PrimaryMainColor;
            Style headingMediumLabelStyle = StaticStyle.HeadingMediumLabel;
            string fifthCoupon_Text = MELLARIXTextResource.FifthCoupon_Text;   
            Style rpm9MediumContainedButtonStyle = StaticStyle.Rpm9MediumContainedButton;
            string loyaltyView_SeeAllMyCoupons = MELLARIXTextResource.LoyaltyView_SeeAllMyCoupons;

            // The factory runs once per created cell, so each cell gets its own controls and its
            // own Clicked subscription.
            var template =  new DataTemplate(() =>
            {
                Grid cardContainer = new Grid { Margin = new Thickness(16, 0), HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand };

                // Row 0 holds the icon and text, and row 1 holds the button. Both rows size to
                // their content.
                cardContainer.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                cardContainer.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") } );

                // The Auto column shrinks to the icon's width, and the star column gives the
                // remaining width to the text.
                cardContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
                cardContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") });

                // The fixed 315 by 275 size and zero padding let the decoration grid fill the
                // whole frame.
                var cardFrame = new Frame
                {
                    Margin = new Thickness(10, 8, 10, 0),
                    Padding = new Thickness(0),
                    BackgroundColor = backgroundPaperColor,
                    CornerRadius = cornerRadiusXLargeFloat,
                    HasShadow = false,
                    HeightRequest = 275,
                    VerticalOptions = LayoutOptions.Start,
                    WidthRequest = 315
                };

                // Ellipse decoration behind current coupon
                Grid decoGrid = new Grid();

                // The negative margins push the 478-unit circle far past the grid: 321 above it
                // and 193 past its right edge, so only its lower-left arc shows. An opacity of
                // 0.08 keeps it a faint tint.
                Ellipse ellipse = new Ellipse
                {
                    Margin = new Thickness(-5, -321, -193, -40),
                    Aspect = Stretch.Fill,
                    Fill = primaryMainColor,
                    HeightRequest = 478,
                    Opacity = 0.08,
                    WidthRequest = 478
                };

                // The ellipse is added to decoGrid before cardContainer, so it is drawn underneath
                // the card content.
                decoGrid.Children.Add(ellipse);

                // Coupon icon for current coupon
                SvgCachedImage couponIconImage = new SvgCachedImage();

                // Grid.Row and Grid.Column are attached properties, so they are set through
                // SetValue. They are read by cardContainer once the icon is added.
                couponIconImage.SetValue(Grid.RowProperty, 0);
                couponIconImage.SetValue(Grid.ColumnProperty, 0);
                couponIconImage.SetValue(View.MarginProperty, new Thickness(30, 20, 0, 0));
                couponIconImage.SetValue(VisualElement.HeightRequestProperty, 57.0);
                couponIconImage.SetValue(View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand);
                couponIconImage.SetValue(VisualElement.RotationProperty, -6.0);
                couponIconImage.SetValue(FFImageLoading.Forms.CachedImage.SourceProperty, (ImageSource)StaticResource.MoiCouponImage);
                couponIconImage.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                couponIconImage.SetValue(VisualElement.WidthRequestProperty, 58.0);
                cardContainer.Children.Add(couponIconImage);

                // Description text for current coupon
                StackLayout couponDescriptionContainer = new StackLayout
                {
                    Margin = new Thickness(0, 20, 15, 0),
                    Padding = new Thickness(16),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.Center
                };

                Label textLabel = new Label 
                { 
                    Style = headingMediumLabelStyle,
                    Text = fifthCoupon_Text,
                    VerticalOptions = LayoutOptions.EndAndExpand
                };

                couponDescriptionContainer.Children.Add(textLabel);

                // Column 1 places the text beside the icon. The calls after these two set the same
                // margin, padding and options already given in the initializer.
                couponDescriptionContainer.SetValue(Grid.RowProperty, 0);
                couponDescriptionContainer.SetValue(Grid.ColumnProperty, 1);
                couponDescriptionContainer.SetValue(View.MarginProperty, new Thickness(0, 20, 15, 0));
                couponDescriptionContainer.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(16));
                couponDescriptionContainer.SetValue(View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand);
                couponDescriptionContainer.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                cardContainer.Children.Add(couponDescriptionContainer);

                // Button to view all coupons                   
                CustomButton seeAllButton = new CustomButton 
                { 
                    Style = rpm9MediumContainedButtonStyle,
                    Text = loyaltyView_SeeAllMyCoupons
                };

                seeAllButton.SetValue(Grid.RowProperty, 1);
                seeAllButton.SetValue(Grid.ColumnProperty, 0);
                // Spanning both columns lets the button use the full card width. The 55.5 bottom
                // margin keeps space under it inside the fixed-height frame.
                seeAllButton.SetValue(Grid.ColumnSpanProperty, 2);
                seeAllButton.SetValue(View.MarginProperty, new Thickness(29.5, 0, 29.5, 55.5));
                seeAllButton.Clicked += ShowAllCouponsButton_Clicked;
                seeAllButton.SetValue(CustomButton.RoundedCornersProperty, true);
                cardContainer.Children.Add(seeAllButton);

                decoGrid.Children.Add(cardContainer);

                cardFrame.Content = decoGrid;

                // The AutomationId gives UI automation a stable way to find this cell.
                var viewCell = new CustomViewCell
                {
                    AutomationId = "AdCouponCell",
                    Android_HighlightColor = Color.Transparent,
                    BackgroundPressedColor = Color.Transparent,
                    View = cardFrame
                };

                // A separate scope per cell lets every cell register the same button name.
                // Registering a name twice in one scope throws.
                var nameScope = new NameScope();
                NameScope.SetNameScope(viewCell, nameScope);
                ((INameScope)nameScope).RegisterName("SeeMyCouponsButton", seeAllButton);
                // StyleId is filled only when nothing has assigned it yet, so an existing value is
                // kept.
                if (seeAllButton.StyleId == null)
                    seeAllButton.StyleId = "SeeMyCouponsButton";

                return viewCell;
            });

            // The template itself holds no views. The list that uses it calls the factory whenever
            // it needs a cell.
            return template;
		}
	}
}
