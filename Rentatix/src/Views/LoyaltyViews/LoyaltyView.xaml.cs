/*
 * Builds the loyalty screen in code: a point balance card, a coupon carousel, and "my cards" and
 * "my information" sections, all bound to a LoyaltySummaryViewModel read from the view itself. The
 * constructor builds the layout, can queue the how-it-works popin, and subscribes to repository
 * summary changes. Button handlers forward to the tabbed-bar popin or the current MasterPage and
 * return quietly when either is null.
 */
using JalbeRa.Click;
using JalbeRa.Helpers;
using Rentatix.Application.Helpers;
using Rentatix.Application.Repositories;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Application.ViewModels.Shared;
using Rentatix.Components.LoyaltyTabCardsPopup;
using Rentatix.DataTemplateSelectors;
using Rentatix.Definitions.Enumerations;
using Rentatix.Pages;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.LoyaltyViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoyaltyView : JalbeRa.Controls.CustomContentView
    {
        LoyaltyDataTemplateSelector LoyaltyDataTemplateSelector;
        JalbeRa.Controls.CustomScrollView MainCustomScrollView;
        JalbeRa.Controls.CustomButton ShowHowItWorksButton;
        PanCardView.CarouselView CouponsCarouselView;
        JalbeRa.Controls.CustomButton CouponsLeftArrowIndicatorButton;
        IndicatorView CouponsIndicatorView;
        JalbeRa.Controls.CustomButton CouponsRightArrowIndicatorButton;
        JalbeRa.Controls.CustomButton ShowAllCouponsButton;
        JalbeRa.Controls.CustomButton ManageMyCardsButton;
        JalbeRa.Controls.CustomButton ModifyMyInformationButton;

        public LoyaltyView(
            bool showHowItWorks)
        {
            // The layout is built first, and BeginInvokeOnMainThread defers the popin until after
            // construction returns.
            InitializeComponent();

            // Show how it works popin
            if (showHowItWorks)
                Device.BeginInvokeOnMainThread(ShowHowItWorksPopin);

            // Event
            LoyaltySummaryRepository.Current.SummaryChanged += LoyaltySummaryRepository_SummaryChanged;
        }

        #region Layout

        /// <summary>
        /// The two coupon templates are made first so the selector and the carousel can share them,
        /// and BindingContext is bound to the view itself so each "LoyaltySummaryViewModel..." path
        /// resolves against this view.
        /// </summary>
        void InitializeComponent()
        {
            // Resources
            DataTemplate couponTemplate =
                new DataTemplate(new CouponTemplateLoader { root = this }.LoadDataTemplate);

            DataTemplate adCouponTemplate =
                new DataTemplate(new AdCouponTemplateLoader { root = this }.LoadDataTemplate);

            LoyaltyDataTemplateSelector = new LoyaltyDataTemplateSelector
            {
                AdCouponTemplate = adCouponTemplate,
                CouponTemplate = couponTemplate
            };

            Resources = new ResourceDictionary
            {
                { "CouponTemplate", couponTemplate },
                { "AdCouponTemplate", adCouponTemplate },
                { "LoyaltyDataTemplateSelector", LoyaltyDataTemplateSelector }
            };

            // Root
            SetValue(MasterPage.HeaderBackgroundColorProperty, StaticResource.BackgroundHeaderColor);
            BackgroundColor = StaticResource.BackgroundDefault;
            SetBinding(BindingContextProperty, new Binding(".", source: RelativeBindingSource.Self));

            // Title view
            StackLayout titleStackLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Orientation = StackOrientation.Horizontal,
                Spacing = 8
            };

            titleStackLayout.Children.Add(new FFImageLoading.Svg.Forms.SvgCachedImage
            {
                Margin = new Thickness(-55, 0, 0, 0),
                HeightRequest = 30,
                Source = StaticResource.RentatixMoiImage,
                VerticalOptions = LayoutOptions.Center
            });

            SetValue(MasterPage.TitleViewProperty, titleStackLayout);

            // Main content
            StackLayout mainStackLayout = new StackLayout
            {
                Padding = new Thickness(16, 20, 16, 20),
                CascadeInputTransparent = true,
                Spacing = 24
            };

            mainStackLayout.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.FonctionnelHeadingMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_RewardProgramTitle
            });

            mainStackLayout.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.FonctionnelRegularBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_RewardProgramLabel
            });

            // Point balance
            StackLayout pointBalanceTitleStackLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center
            };

            pointBalanceTitleStackLayout.Children.Add(new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.FonctionnelHeadingSmallLabel,
                Text = MELLARIXTextResource.LoyaltyView_PointBalanceTitle
            });

            pointBalanceTitleStackLayout.Children.Add(new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.FonctionnelRegularBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_PointBalanceLabel
            });

            Label displayedPointsLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.FonctionnelHeadingLargeLabel
            };
            displayedPointsLabel.SetBinding(Label.TextProperty, new Binding("LoyaltySummaryViewModel.DisplayedPoints"));

            StackLayout pointsStackLayout = new StackLayout();
            pointsStackLayout.Children.Add(displayedPointsLabel);
            pointsStackLayout.Children.Add(new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.FonctionnelSemiBoldBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_Points
            });

            Label displayedPointValueLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.FonctionnelHeadingLargeLabel
            };
            displayedPointValueLabel.SetBinding(Label.TextProperty, new Binding("LoyaltySummaryViewModel.DisplayedPointValue"));

            StackLayout rewardStackLayout = new StackLayout();
            rewardStackLayout.Children.Add(displayedPointValueLabel);
            rewardStackLayout.Children.Add(new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.FonctionnelSemiBoldBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_Reward
            });

            StackLayout pointsSummaryStackLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Center,
                Spacing = 16,
                VerticalOptions = LayoutOptions.Center
            };
            pointsSummaryStackLayout.Children.Add(pointsStackLayout);
            pointsSummaryStackLayout.Children.Add(new Label
            {
                FontFamily = StaticResource.FontMoi,
                FontSize = 21,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "\uE902",
                TextColor = StaticResource.AccentMainBrandColor
            });
            pointsSummaryStackLayout.Children.Add(rewardStackLayout);

            Grid pointsGrid = new Grid();
            pointsGrid.Children.Add(pointsSummaryStackLayout);
            pointsGrid.Children.Add(new FFImageLoading.Svg.Forms.SvgCachedImage
            {
                Aspect = Aspect.AspectFit,
                HeightRequest = 354,
                Source = StaticResource.PointsCircleMoiImage
            });

            // Points remaining
            Grid pointsRemainingGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            Xamarin.Forms.Shapes.Ellipse pointsRemainingEllipse = new Xamarin.Forms.Shapes.Ellipse
            {
                Margin = new Thickness(-20, -60, 0, -20),
                Fill = StaticResource.PrimaryMainColor,
                Opacity = 0.2,
                TranslationX = -25,
                TranslationY = 20,
                WidthRequest = 84
            };
            Grid.SetColumn(pointsRemainingEllipse, 0);
            pointsRemainingGrid.Children.Add(pointsRemainingEllipse);

            Label pointsRemainingIconLabel = new Label
            {
                FontFamily = StaticResource.FontAwesomeLight,
                FontSize = 24,
                Text = "\uF05A",
                TextColor = StaticResource.TextPrimaryColor,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(pointsRemainingIconLabel, 0);
            pointsRemainingGrid.Children.Add(pointsRemainingIconLabel);

            Span pointsRemainingSpan = new Span
            {
                Style = StaticStyle.FonctionnelSemiBoldBodyMediumLabel
            };
            pointsRemainingSpan.SetBinding(Span.TextProperty, new Binding("LoyaltySummaryViewModel.DisplayedPointsRemaining"));

            FormattedString pointsRemainingFormattedString = new FormattedString();
            pointsRemainingFormattedString.Spans.Add(new Span
            {
                Style = StaticStyle.FonctionnelRegularBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_PointsRemainingMessage1
            });
            pointsRemainingFormattedString.Spans.Add(pointsRemainingSpan);
            pointsRemainingFormattedString.Spans.Add(new Span
            {
                Style = StaticStyle.FonctionnelRegularBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_PointsRemainingMessage2
            });

            Label pointsRemainingLabel = new Label
            {
                TextColor = StaticResource.TextPrimary,
                FormattedText = pointsRemainingFormattedString
            };
            Grid.SetColumn(pointsRemainingLabel, 1);
            pointsRemainingGrid.Children.Add(pointsRemainingLabel);

            Frame pointsRemainingFrame = new Frame
            {
                Padding = new Thickness(20, 16),
                BackgroundColor = StaticResource.Grey050T60Color,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = pointsRemainingGrid
            };
            pointsRemainingFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("LoyaltySummaryViewModel.ShowPointsRemainingMessage"));

            ShowHowItWorksButton = new JalbeRa.Controls.CustomButton
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = StaticStyle.MediumTextButton,
                Text = MELLARIXTextResource.LoyaltyView_PointBalanceHowItWorks
            };
            ShowHowItWorksButton.Clicked += HowItWorksButton_Clicked;

            StackLayout pointBalanceStackLayout = new StackLayout();
            pointBalanceStackLayout.Children.Add(pointBalanceTitleStackLayout);
            pointBalanceStackLayout.Children.Add(pointsGrid);
            pointBalanceStackLayout.Children.Add(pointsRemainingFrame);
            pointBalanceStackLayout.Children.Add(ShowHowItWorksButton);

            mainStackLayout.Children.Add(new Frame
            {
                BackgroundColor = StaticResource.BackgroundPaper,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = pointBalanceStackLayout
            });

            // Coupons
            Label displayedCouponCountLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = StaticStyle.FonctionnelHeadingLargeLabel
            };
            displayedCouponCountLabel.SetBinding(Label.TextProperty, new Binding("LoyaltySummaryViewModel.DisplayedCouponCount"));

            StackLayout couponCountStackLayout = new StackLayout
            {
                Spacing = 0
            };
            couponCountStackLayout.Children.Add(displayedCouponCountLabel);
            couponCountStackLayout.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = StaticStyle.FonctionnelSemiBoldBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_AddedCoupons
            });

            FFImageLoading.Forms.CachedImage cardImage = new FFImageLoading.Forms.CachedImage
            {
                Rotation = -6,
                Source = StaticResource.CardMoiMoiImage,
                WidthRequest = 98
            };
            Grid.SetRow(cardImage, 0);

            StackLayout couponHeaderStackLayout = new StackLayout
            {
                Padding = new Thickness(20, 20),
                HeightRequest = 70.9,
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Spacing = 24
            };
            Grid.SetRow(couponHeaderStackLayout, 0);
            couponHeaderStackLayout.Children.Add(cardImage);
            couponHeaderStackLayout.Children.Add(couponCountStackLayout);

            CouponsIndicatorView = new IndicatorView
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                IndicatorColor = StaticResource.PrimaryContrastT50Main,
                SelectedIndicatorColor = StaticResource.PrimaryContrastMain,
                VerticalOptions = LayoutOptions.Center
            };

            CouponsCarouselView = new PanCardView.CarouselView
            {
                IndicatorView = CouponsIndicatorView,
                ItemTemplate = LoyaltyDataTemplateSelector
            };
            CouponsCarouselView.SetBinding(PanCardView.CardsView.ItemsSourceProperty, new Binding("LoyaltySummaryViewModel.SummaryCoupons"));
            CouponsCarouselView.SetValue(PanCardView.CardsView.SlideShowDurationProperty, 5000);

            CouponsLeftArrowIndicatorButton = new JalbeRa.Controls.CustomButton
            {
                FontSize = 24,
                HeightRequest = 24,
                Style = StaticStyle.SmallTextIconButton,
                Text = "\uE90C",
                TextColor = StaticResource.PrimaryContrastMain
            };
            CouponsLeftArrowIndicatorButton.Clicked += CouponsLeftArrowIndicator_Clicked;

            CouponsRightArrowIndicatorButton = new JalbeRa.Controls.CustomButton
            {
                FontSize = 24,
                HeightRequest = 24,
                Style = StaticStyle.SmallTextIconButton,
                Text = "\uE90D",
                TextColor = StaticResource.PrimaryContrastMain
            };
            CouponsRightArrowIndicatorButton.Clicked += CouponsRightArrowIndicator_Clicked;

            StackLayout couponsIndicatorStackLayout = new StackLayout
            {
                Padding = new Thickness(8, 0),
                Orientation = StackOrientation.Horizontal,
                Spacing = 16
            };
            couponsIndicatorStackLayout.Children.Add(CouponsLeftArrowIndicatorButton);
            couponsIndicatorStackLayout.Children.Add(CouponsIndicatorView);
            couponsIndicatorStackLayout.Children.Add(CouponsRightArrowIndicatorButton);

            StackLayout couponsCarouselStackLayout = new StackLayout
            {
                Padding = new Thickness(0, 4, 0, 0),
                Spacing = 20
            };
            couponsCarouselStackLayout.Children.Add(CouponsCarouselView);
            couponsCarouselStackLayout.Children.Add(couponsIndicatorStackLayout);

            ShowAllCouponsButton = new JalbeRa.Controls.CustomButton
            {
                Padding = new Thickness(0, 8, 0, 12),
                HeightRequest = 44,
                HorizontalOptions = LayoutOptions.Center,
                Style = StaticStyle.MediumTextReversedButton,
                Text = MELLARIXTextResource.LoyaltyView_SeeAllMyCoupons
            };
            ShowAllCouponsButton.Clicked += ShowAllCouponsButton_Clicked;

            StackLayout couponsStackLayout = new StackLayout
            {
                Padding = new Thickness(0, 20),
                BackgroundColor = StaticResource.PrimaryMainColor,
                Spacing = 24
            };
            Grid.SetRow(couponsStackLayout, 1);
            couponsStackLayout.Children.Add(couponsCarouselStackLayout);
            couponsStackLayout.Children.Add(ShowAllCouponsButton);

            Grid couponsGrid = new Grid
            {
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            couponsGrid.Children.Add(couponHeaderStackLayout);
            couponsGrid.Children.Add(couponsStackLayout);

            mainStackLayout.Children.Add(new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = StaticResource.BackgroundPaperColor,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = couponsGrid
            });

            // My cards
            ManageMyCardsButton = new JalbeRa.Controls.CustomButton
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.MediumTextButton,
                Text = MELLARIXTextResource.LoyaltyView_ManageMyCards
            };
            ManageMyCardsButton.SetValue(JalbeRa.Controls.CustomButton.HorizontalContentAlignmentProperty, TextAlignment.Start);
            ManageMyCardsButton.Clicked += ManageMyCardsButton_Clicked;

            StackLayout manageMyCardsStackLayout = new StackLayout
            {
                Padding = new Thickness(12, 0, 12, 32)
            };
            manageMyCardsStackLayout.Children.Add(ManageMyCardsButton);

            StackLayout myCardsStackLayout = new StackLayout();
            myCardsStackLayout.Children.Add(new Label
            {
                Padding = new Thickness(20, 32, 20, 12),
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.FonctionnelHeadingSmallLabel,
                Text = MELLARIXTextResource.LoyaltyView_MyCardsTitle
            });
            myCardsStackLayout.Children.Add(new Label
            {
                Padding = new Thickness(20, 0, 20, 20),
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.FonctionnelRegularBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_MyCardsLabel
            });
            myCardsStackLayout.Children.Add(manageMyCardsStackLayout);

            mainStackLayout.Children.Add(new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = StaticResource.BackgroundPaper,
                BorderColor = StaticResource.DividerMain,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = myCardsStackLayout
            });

            // My information
            ModifyMyInformationButton = new JalbeRa.Controls.CustomButton
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.MediumTextButton,
                Text = MELLARIXTextResource.LoyaltyView_ModifyMyInformation
            };
            ModifyMyInformationButton.Clicked += ModifyMyInformationButton_Clicked;

            StackLayout modifyMyInformationStackLayout = new StackLayout
            {
                Padding = new Thickness(12, 0, 12, 32)
            };
            modifyMyInformationStackLayout.Children.Add(ModifyMyInformationButton);

            StackLayout myInformationStackLayout = new StackLayout();
            myInformationStackLayout.Children.Add(new Label
            {
                Padding = new Thickness(20, 32, 20, 12),
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.FonctionnelHeadingSmallLabel,
                Text = MELLARIXTextResource.LoyaltyView_MyInformationTitle
            });
            myInformationStackLayout.Children.Add(new Label
            {
                Padding = new Thickness(20, 0, 20, 20),
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.FonctionnelRegularBodyMediumLabel,
                Text = MELLARIXTextResource.LoyaltyView_MyInformationLabel
            });
            myInformationStackLayout.Children.Add(modifyMyInformationStackLayout);

            mainStackLayout.Children.Add(new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = StaticResource.BackgroundPaper,
                BorderColor = StaticResource.DividerMain,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = myInformationStackLayout
            });

            // Scroll view
            MainCustomScrollView = new JalbeRa.Controls.CustomScrollView
            {
                Padding = new Thickness(0, 0, 0, 92),
                Content = mainStackLayout
            };

            Content = MainCustomScrollView;
        }

        #endregion


        #region Event methods

        async void HowItWorksButton_Clicked(object sender, EventArgs e)
        {
            UITabbedBarCardsPopin? popin =
                UITabbedBarCardsPopin.Instance;

            if (popin is null)
                return;

            // With no view model, a null identifier is passed on instead of aborting.
            string? userIdentifier =
                LoyaltySummaryViewModel?.UserIdentifier;

            await popin.ShowHowItWorksPopinAsync(userIdentifier);
        }

        async void ShowAllCouponsButton_Clicked(object sender, EventArgs e)
        {
            // With no current master page the tap is ignored; the next two handlers follow the
            // same rule.
            MasterPage? masterPage = MasterPage.Current;
            if (masterPage is null)
                return;

            await masterPage.ShowAllCouponsAsync();
        }

        async void ManageMyCardsButton_Clicked(object sender, EventArgs e)
        {
            MasterPage? masterPage = MasterPage.Current;
            if (masterPage is null)
                return;

            await masterPage.ShowPointCardFidelityAsync();
        }

        async void ModifyMyInformationButton_Clicked(object sender, EventArgs e)
        {
            MasterPage? masterPage = MasterPage.Current;
            if (masterPage is null)
                return;

            await masterPage.ShowParametersAsync();
        }

        #endregion
    }
}
