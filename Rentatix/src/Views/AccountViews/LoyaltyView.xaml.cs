/*
 * Builds the loyalty screen in code, loads the loyalty summary into LoyaltySummaryViewModel, and
 * keeps the coupon carousel's arrow buttons in step with its position. The view binds to itself,
 * so every "LoyaltySummaryViewModel.*" path in the layout follows whatever instance the property
 * holds. Loads happen at construction, on appearing, a few seconds after an app resume, and on
 * customer changes. Only the appearing and resume paths skip a load when the last one is recent.
 * The buttons push other views for coupons, cards, personal information and the program
 * explanation.
 */
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using JalbeRa;
using JalbeRa.Controls;
using JalbeRa.Services;
using Rentatix.Application.Extensions;
using Rentatix.Application.UseCases.Loyalty;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.DataTemplateSelectors;
using Rentatix.Pages;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Rentatix.Services.Events;
using Rentatix.Views.CouponsViews;
using PanCardView.Extensions;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.AccountViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoyaltyView : CustomContentView
    {
        public LoyaltyView()
        {
            // Must run before the two calls below, because it creates CouponsCarouselView and the
            // arrow buttons that RequestRefreshIndicatorViews reads and subscribes to.
            InitializeComponent();

            // Prepares the indicator views and then loads data once at construction, before the
            // view first appears.
            RequestRefreshIndicatorViews();
            Update();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Set before the Update call below so that call already uses the ten-minute duration.
            EnableUpdateDuration = TimeSpan.FromMinutes(10);

            // Every subscription here is removed in OnDisappearing. Without that, each appearance
            // would add another handler, and the view would stay referenced by these shared
            // services.
            DependencyService.Get<IEventsService>().OnResume += LoyaltyView_ApplicationResuming;
            LoyaltySummaryViewModel.PropertyChanged += LoyaltyView_PropertyChanged;
            DependencyService.Get<IEventsService>().OnUserLoyaltyChange += LoyaltyView_CustomerUpdated;
            DependencyService.Get<IEventsService>().OnUserSignedUp += LoyaltyView_CustomerUpdated;

            // Passes updateIfDisabled: false, unlike the constructor and the customer-updated
            // handler, which call Update with its default.
            Update(updateIfDisabled: false);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            DependencyService.Get<IEventsService>().OnResume -= LoyaltyView_ApplicationResuming;
            LoyaltySummaryViewModel.PropertyChanged -= LoyaltyView_PropertyChanged;
            DependencyService.Get<IEventsService>().OnUserLoyaltyChange -= LoyaltyView_CustomerUpdated;
            DependencyService.Get<IEventsService>().OnUserSignedUp -= LoyaltyView_CustomerUpdated;
        }

        /// <summary>
        /// UpdateTime is a plain property, not a bindable one, so this override is how its change
        /// reaches the label; Update raises the notification by hand after each load.
        /// </summary>
        protected override async void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(UpdateTime):
                {
                    await DisplayDateTimeAsync(UpdateTime);
                    break;
                }
            }
        }

        /// <summary>
        /// Passes the date, as ToDisplayDate renders it, as the single argument of the localized
        /// last-update pattern. The method awaits nothing and completes synchronously.
        /// </summary>
        async Task DisplayDateTimeAsync(DateTime date)
        {
            UpdateTimeLabel.Text = String.Format(Rentatix.Resources.Texts.MELLARIXTextResource.LoyaltyView_LastUpdate, date.ToDisplayDate());
        }

        #region (event) LoyaltyView_ApplicationResuming

        /// <summary>
        /// The delayed call is throttled: if the last load finished 4 minutes before, 4 is under
        /// the 10-minute duration and nothing is fetched; after 11 minutes it loads again.
        /// </summary>
        private async void LoyaltyView_ApplicationResuming()
        {
            // The refresh runs five seconds after the resume event fires, not at once.
            await Task.Delay(5000);

            Update(updateIfDisabled: false);
        }

        #endregion

        #region LoyaltyView_CustomerUpdated

        /// <summary>
        /// Returns at once with a completed task, so whoever raises the event does not wait for the
        /// queued load to finish.
        /// </summary>
        private Task LoyaltyView_CustomerUpdated()
        {
            // Update touches bound UI, so it is queued onto the main thread whatever thread raised
            // the loyalty change.
            Device.BeginInvokeOnMainThread(() => Update());
            return Task.CompletedTask;
        }

        #endregion

        #region LoyaltyView_PropertyChanged

        private void LoyaltyView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only a change to SummaryCoupons refreshes the carousel arrows. Other view-model
                // property changes are ignored here.
                case nameof(LoyaltySummaryViewModel.SummaryCoupons):
                {
                    RequestRefreshIndicatorViews();
                    break;
                }
            }
        }

        #endregion

        #region (override) On[...]IsCurrentChanged

        /// <summary>
        /// The first position dims and disables the left arrow. OnIndicatorView3IsCurrentChanged
        /// does the same to the right arrow, so the arrows assume four carousel positions, 0 to 3.
        /// </summary>
        protected void OnIndicatorView0IsCurrentChanged()
        {
            CouponsLeftArrowIndicatorButton.IsEnabled = false;
            CouponsRightArrowIndicatorButton.IsEnabled = true;

            CouponsLeftArrowIndicatorButton.Opacity = 0.3;
            CouponsRightArrowIndicatorButton.Opacity = 1;
        }

        /// <summary>
        /// The middle positions enable both arrows at full opacity.
        /// </summary>
        protected void OnIndicatorView1IsCurrentChanged()
        {
            CouponsLeftArrowIndicatorButton.IsEnabled = true;
            CouponsRightArrowIndicatorButton.IsEnabled = true;

            CouponsLeftArrowIndicatorButton.Opacity = 1;
            CouponsRightArrowIndicatorButton.Opacity = 1;
        }

        protected void OnIndicatorView2IsCurrentChanged()
        {
            CouponsLeftArrowIndicatorButton.IsEnabled = true;
            CouponsRightArrowIndicatorButton.IsEnabled = true;

            CouponsLeftArrowIndicatorButton.Opacity = 1;
            CouponsRightArrowIndicatorButton.Opacity = 1;
        }

        /// <summary>
        /// The last position dims and disables the right arrow.
        /// </summary>
        protected void OnIndicatorView3IsCurrentChanged()
        {
            CouponsLeftArrowIndicatorButton.IsEnabled = true;
            CouponsRightArrowIndicatorButton.IsEnabled = false;

            CouponsLeftArrowIndicatorButton.Opacity = 1;
            CouponsRightArrowIndicatorButton.Opacity = 0.3;
        }

        #endregion

        #region (event) HowItWorksButton_Clicked

        void HowItWorksButton_Clicked(object sender, EventArgs e)
        {
            // Pushes onto the main page's navigation, unlike the other buttons, which push onto
            // the master page.
            _ = App.Current.MainPage.Navigation.PushAsync(new ContentPage
            {
                Title = Rentatix.Resources.Texts.MELLARIXTextResource.LoyaltyView_RewardProgramHowItWorks,
                Content = new LoyaltyProgramHowItWorksView(),
                Style = Rentatix.Resources.StaticStyle.Rpm9EmptyContentPage
            });
        }

        #endregion

        #region (event) ModifyMyInformationButton_Clicked

        private void ModifyMyInformationButton_Clicked(object? sender, EventArgs e)
        {
            // This pushes onto the master page that shows this view. ShowAllCoupons and
            // ManageMyCards do the same.
            _ = InnerNavigation.PushAsync(new ModifyMyInformationView
            {
                Title = Rentatix.Resources.Texts.MELLARIXTextResource.LoyaltyView_ModifyMyInformation
            });
        }

        #endregion

        #region (event) ShowAllCouponsButton_Clicked

        /// <summary>
        /// Also the Clicked handler of the button inside each ad-coupon cell built by
        /// LoadDataTemplate, so both buttons open the same coupons list.
        /// </summary>
        void ShowAllCouponsButton_Clicked(object? sender, EventArgs e)
        {
            _ = InnerNavigation.PushAsync(new CouponsView());
        }

        #endregion

        #region (event) ManageMyCardsButton_Clicked

        private void ManageMyCardsButton_Clicked(object? sender, EventArgs e)
        {
            _ = InnerNavigation.PushAsync(new ParentCardsView
            {
                Title = Rentatix.Resources.Texts.MELLARIXTextResource.LoyaltyView_ManageMyCards
            });
        }

        #endregion

        #region Fields and update

        /// <summary>
        /// Resolved through DependencyService on every access rather than stored.
        /// </summary>
        private static IGetLoyaltySummary _getLoyaltySummary => DependencyService.Get<IGetLoyaltySummary>();

        /// <summary>
        /// These fields stay null until InitializeComponent assigns them, so nothing may touch them
        /// before that call.
        /// </summary>
        private LoyaltyDataTemplateSelector LoyaltyDataTemplateSelector;
        private CustomScrollView MainCustomScrollView;
        private CustomButton ShowHowItWorksButton;
        private IndicatorView CouponsIndicatorView;
        private PanCardView.CarouselView CouponsCarouselView;
        private CustomButton CouponsLeftArrowIndicatorButton;
        private CustomButton CouponsRightArrowIndicatorButton;
        private CustomButton ShowAllCouponsButton;
        private CustomButton ManageMyCardsButton;
        private CustomButton ModifyMyInformationButton;
        /// <summary>
        /// Created by the field initializer, before the constructor body runs, so the label already
        /// exists when InitializeComponent places it in the main layout.
        /// </summary>
        private readonly Label UpdateTimeLabel = new Label { HorizontalOptions = LayoutOptions.Start, Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel };

        /// <summary>
        /// The default value creator gives each view its own empty view model, so the bindings
        /// resolve against an object before the first load completes.
        /// </summary>
        public static readonly BindableProperty LoyaltySummaryViewModelProperty =
            BindableProperty.Create(nameof(LoyaltySummaryViewModel), typeof(LoyaltySummaryViewModel), typeof(LoyaltyView), defaultValueCreator: b => new LoyaltySummaryViewModel());

        public LoyaltySummaryViewModel LoyaltySummaryViewModel
        {
            get => (LoyaltySummaryViewModel)GetValue(LoyaltySummaryViewModelProperty);
            set => SetValue(LoyaltySummaryViewModelProperty, value);
        }

        /// <summary>
        /// Within this time after the last update, Update(updateIfDisabled: false) does nothing.
        /// </summary>
        public TimeSpan EnableUpdateDuration { get; set; } = TimeSpan.Zero;

        /// <summary>
        /// MinValue makes the first throttled Update always load, since the time elapsed from it
        /// exceeds any EnableUpdateDuration.
        /// </summary>
        public DateTime UpdateTime { get; private set; } = DateTime.MinValue;

        /// <summary>
        /// Loads the points and the coupons of the summary again; updateIfDisabled forces it
        /// while the last update is more recent than EnableUpdateDuration.
        /// </summary>
        private async void Update(bool updateIfDisabled = true)
        {
            // The skip needs both a non-forced call and a recent load. Example: duration 10
            // minutes, last load 3 minutes ago, non-forced call returns here; a forced call loads
            // anyway.
            if (!updateIfDisabled && DateTime.Now - UpdateTime < EnableUpdateDuration)
                return;

            await HandleExceptionAsync(async () =>
            {
                await UseLoadingAsync(async () =>
                {
                    // Assigns a new instance rather than changing the old one, which raises the
                    // bindable change so every "LoyaltySummaryViewModel.*" binding reads from the
                    // new object.
                    LoyaltySummaryViewModel = await _getLoyaltySummary.ExecuteAsync(_cancellationToken);
                    UpdateTime = DateTime.Now;
                    OnPropertyChanged(nameof(UpdateTime));
                    // The new coupon list can change the carousel, so the arrows are recomputed
                    // from its current SelectedIndex.
                    RequestRefreshIndicatorViews();
                });
            });
        }

        /// <summary>
        /// Sets the coupon arrows for the carousel position: the first and last of the four
        /// positions disable one arrow.
        /// </summary>
        private void RequestRefreshIndicatorViews()
        {
            // Removing before adding keeps exactly one subscription however often this runs;
            // removing a handler that is not attached does nothing.
            CouponsCarouselView.PropertyChanged -= CouponsCarouselView_PropertyChanged;
            CouponsCarouselView.PropertyChanged += CouponsCarouselView_PropertyChanged;

            switch (CouponsCarouselView.SelectedIndex)
            {
                case 0: OnIndicatorView0IsCurrentChanged(); break;
                case 1: OnIndicatorView1IsCurrentChanged(); break;
                case 2: OnIndicatorView2IsCurrentChanged(); break;
                // Catches index 3 and every other value, so an index of -1 or above 3 also
                // disables the right arrow and enables the left one.
                default: OnIndicatorView3IsCurrentChanged(); break;
            }
        }

        private void CouponsCarouselView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other carousel property changes are ignored; only a new position needs the arrows
            // recomputed.
            if (e.PropertyName == nameof(PanCardView.CardsView.SelectedIndex))
                RequestRefreshIndicatorViews();
        }

        private void CouponsLeftArrowIndicator_Clicked(object sender, EventArgs e)
        {
            // The guard stops at position 0. The decrement changes SelectedIndex, which comes back
            // through CouponsCarouselView_PropertyChanged and updates the arrows.
            if (CouponsCarouselView.SelectedIndex > 0)
                CouponsCarouselView.SelectedIndex--;
        }

        private void CouponsRightArrowIndicator_Clicked(object sender, EventArgs e)
        {
            // With 4 items the index stops at 3; with no items the bound is -1, so the index never
            // moves.
            if (CouponsCarouselView.SelectedIndex < CouponsCarouselView.ItemsCount - 1)
                CouponsCarouselView.SelectedIndex++;
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Builds the view in code. Each template is created before its loader's parentValues are
        /// set, because that array holds the template itself. Both templates exist before the
        /// selector that references them. The selector is stored in a field because the
        /// PropertyChanged handler calls it when coupons change.
        /// </summary>
        private void InitializeComponent()
        {
            // Resources

            var resources = new ResourceDictionary();
            Resources = resources;

            var couponTemplateLoader = new CouponTemplateLoader { root = this };
            var couponTemplate = new DataTemplate(couponTemplateLoader.LoadDataTemplate);
            couponTemplateLoader.parentValues = new object[] { couponTemplate, resources, this };
            resources.Add("CouponTemplate", couponTemplate);

            var adCouponTemplateLoader = new AdCouponTemplateLoader { root = this };
            var adCouponTemplate = new DataTemplate(adCouponTemplateLoader.LoadDataTemplate);
            adCouponTemplateLoader.parentValues = new object[] { adCouponTemplate, resources, this };
            resources.Add("AdCouponTemplate", adCouponTemplate);

            LoyaltyDataTemplateSelector = new LoyaltyDataTemplateSelector
            {
                AdCouponTemplate = adCouponTemplate,
                CouponTemplate = couponTemplate
            };
            resources.Add("LoyaltyDataTemplateSelector", LoyaltyDataTemplateSelector);

            // View

            SetValue(MasterPage.HeaderBackgroundColorProperty, StaticResource.BackgroundHeaderColor);
            BackgroundColor = StaticResource.BackgroundDefault;
            SetBinding(BindingContextProperty, new Binding(".", source: RelativeBindingSource.Self));

            var titleView = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Orientation = StackOrientation.Horizontal,
                Spacing = 8,
                Children =
                {
                    new SvgCachedImage
                    {
                        Margin = new Thickness(-55, 0, 0, 0),
                        HeightRequest = 30,
                        Source = StaticResource.RentatixMoiImage,
                        VerticalOptions = LayoutOptions.Center
                    }
                }
            };
            SetValue(MasterPage.TitleViewProperty, titleView);

            // Reward program and point balance

            var displayedPointsLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.Rpm9FonctionnelHeadingLargeLabel
            };
            displayedPointsLabel.SetBinding(Label.TextProperty, "LoyaltySummaryViewModel.DisplayedPoints");

            var displayedPointValueLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.Rpm9FonctionnelHeadingLargeLabel
            };
            displayedPointValueLabel.SetBinding(Label.TextProperty, "LoyaltySummaryViewModel.DisplayedPointValue");

            var pointsGrid = new Grid
            {
                Children =
                {
                    new StackLayout
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        Spacing = 16,
                        VerticalOptions = LayoutOptions.Center,
                        Children =
                        {
                            new StackLayout
                            {
                                Children =
                                {
                                    displayedPointsLabel,
                                    new Label
                                    {
                                        HorizontalTextAlignment = TextAlignment.Center,
                                        Style = StaticStyle.Rpm9FonctionnelSemiBoldBodyMediumLabel,
                                        Text = MELLARIXTextResource.LoyaltyView_Points
                                    }
                                }
                            },
                            new Label
                            {
                                FontFamily = StaticResource.FontMoi,
                                FontSize = 21,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Text = "\uE902",
                                TextColor = StaticResource.Rpm9AccentMainBrandColor
                            },
                            new StackLayout
                            {
                                Children =
                                {
                                    displayedPointValueLabel,
                                    new Label
                                    {
                                        HorizontalTextAlignment = TextAlignment.Center,
                                        Style = StaticStyle.Rpm9FonctionnelSemiBoldBodyMediumLabel,
                                        Text = MELLARIXTextResource.LoyaltyView_Reward
                                    }
                                }
                            }
                        }
                    },
                    new SvgCachedImage
                    {
                        Aspect = Aspect.AspectFit,
                        HeightRequest = 354,
                        Source = StaticResource.PointsCircleMoiImage
                    }
                }
            };

            var pointsRemainingEllipse = new Xamarin.Forms.Shapes.Ellipse
            {
                Margin = new Thickness(-20, -60, 0, -20),
                Fill = new SolidColorBrush(StaticResource.Rpm9PrimaryMainColor),
                Opacity = 0.2,
                TranslationX = -25,
                TranslationY = 20,
                WidthRequest = 84
            };
            Grid.SetColumn(pointsRemainingEllipse, 0);

            var pointsRemainingIconLabel = new Label
            {
                FontFamily = StaticResource.FontAwesomeLight,
                FontSize = 24,
                Text = "\uF05A",
                TextColor = StaticResource.Rpm9TextPrimaryColor,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(pointsRemainingIconLabel, 0);

            var pointsRemainingSpan = new Span { Style = StaticStyle.Rpm9FonctionnelSemiBoldBodyMediumLabel };
            pointsRemainingSpan.SetBinding(Span.TextProperty, "LoyaltySummaryViewModel.DisplayedPointsRemaining");

            var pointsRemainingMessageLabel = new Label
            {
                TextColor = StaticResource.TextPrimary,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span
                        {
                            Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel,
                            Text = MELLARIXTextResource.LoyaltyView_PointsRemainingMessage1
                        },
                        pointsRemainingSpan,
                        new Span
                        {
                            Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel,
                            Text = MELLARIXTextResource.LoyaltyView_PointsRemainingMessage2
                        }
                    }
                }
            };
            Grid.SetColumn(pointsRemainingMessageLabel, 1);

            var pointsRemainingGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            pointsRemainingGrid.Children.Add(pointsRemainingEllipse);
            pointsRemainingGrid.Children.Add(pointsRemainingIconLabel);
            pointsRemainingGrid.Children.Add(pointsRemainingMessageLabel);

            var pointsRemainingFrame = new Frame
            {
                Padding = new Thickness(20, 16),
                BackgroundColor = StaticResource.Rpm9Grey050T60Color,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = pointsRemainingGrid
            };
            pointsRemainingFrame.SetBinding(VisualElement.IsVisibleProperty, "LoyaltySummaryViewModel.ShowPointsRemainingMessage");

            ShowHowItWorksButton = new CustomButton
            {
                HorizontalOptions = LayoutOptions.Center,
                Style = StaticStyle.Rpm9MediumTextButton,
                Text = MELLARIXTextResource.LoyaltyView_PointBalanceHowItWorks
            };
            ShowHowItWorksButton.Clicked += HowItWorksButton_Clicked;

            var pointBalanceFrame = new Frame
            {
                BackgroundColor = StaticResource.BackgroundPaper,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = new StackLayout
                {
                    Children =
                    {
                        new StackLayout
                        {
                            HorizontalOptions = LayoutOptions.Center,
                            Children =
                            {
                                new Label
                                {
                                    HorizontalTextAlignment = TextAlignment.Center,
                                    Style = StaticStyle.Rpm9FonctionnelHeadingSmallLabel,
                                    Text = MELLARIXTextResource.LoyaltyView_PointBalanceTitle
                                },
                                new Label
                                {
                                    HorizontalTextAlignment = TextAlignment.Center,
                                    Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel,
                                    Text = MELLARIXTextResource.LoyaltyView_PointBalanceLabel
                                }
                            }
                        },
                        pointsGrid,
                        pointsRemainingFrame,
                        ShowHowItWorksButton
                    }
                }
            };

            // Coupons

            var cardImage = new CachedImage
            {
                Rotation = -6,
                Source = StaticResource.CardMoiMoiImage,
                WidthRequest = 98
            };
            Grid.SetRow(cardImage, 0);

            var displayedCouponCountLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = StaticStyle.Rpm9FonctionnelHeadingLargeLabel
            };
            displayedCouponCountLabel.SetBinding(Label.TextProperty, "LoyaltySummaryViewModel.DisplayedCouponCount");

            var couponsHeaderLayout = new StackLayout
            {
                Padding = new Thickness(20, 20),
                HeightRequest = 70.9,
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Spacing = 24,
                Children =
                {
                    cardImage,
                    new StackLayout
                    {
                        Spacing = 0,
                        Children =
                        {
                            displayedCouponCountLabel,
                            new Label
                            {
                                HorizontalOptions = LayoutOptions.StartAndExpand,
                                Style = StaticStyle.Rpm9FonctionnelSemiBoldBodyMediumLabel,
                                Text = MELLARIXTextResource.LoyaltyView_AddedCoupons
                            }
                        }
                    }
                }
            };
            Grid.SetRow(couponsHeaderLayout, 0);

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
                ItemTemplate = LoyaltyDataTemplateSelector,
                SlideShowDuration = 5000
            };
            CouponsCarouselView.SetBinding(PanCardView.CardsView.ItemsSourceProperty, "LoyaltySummaryViewModel.SummaryCoupons");

            CouponsLeftArrowIndicatorButton = new CustomButton
            {
                FontSize = 24,
                HeightRequest = 24,
                Style = StaticStyle.Rpm9SmallTextIconButton,
                Text = "\uE90C",
                TextColor = StaticResource.PrimaryContrastMain
            };
            CouponsLeftArrowIndicatorButton.Clicked += CouponsLeftArrowIndicator_Clicked;

            CouponsRightArrowIndicatorButton = new CustomButton
            {
                FontSize = 24,
                HeightRequest = 24,
                Style = StaticStyle.Rpm9SmallTextIconButton,
                Text = "\uE90D",
                TextColor = StaticResource.PrimaryContrastMain
            };
            CouponsRightArrowIndicatorButton.Clicked += CouponsRightArrowIndicator_Clicked;

            ShowAllCouponsButton = new CustomButton
            {
                Padding = new Thickness(0, 8, 0, 12),
                HeightRequest = 44,
                HorizontalOptions = LayoutOptions.Center,
                Style = StaticStyle.Rpm9MediumTextReversedButton,
                Text = MELLARIXTextResource.LoyaltyView_SeeAllMyCoupons
            };
            ShowAllCouponsButton.Clicked += ShowAllCouponsButton_Clicked;

            var couponsContentLayout = new StackLayout
            {
                Padding = new Thickness(0, 20),
                BackgroundColor = StaticResource.Rpm9PrimaryMainColor,
                Spacing = 24,
                Children =
                {
                    new StackLayout
                    {
                        Padding = new Thickness(0, 4, 0, 0),
                        Spacing = 20,
                        Children =
                        {
                            CouponsCarouselView,
                            new StackLayout
                            {
                                Padding = new Thickness(8, 0),
                                Orientation = StackOrientation.Horizontal,
                                Spacing = 16,
                                Children =
                                {
                                    CouponsLeftArrowIndicatorButton,
                                    CouponsIndicatorView,
                                    CouponsRightArrowIndicatorButton
                                }
                            }
                        }
                    },
                    ShowAllCouponsButton
                }
            };
            Grid.SetRow(couponsContentLayout, 1);

            var couponsGrid = new Grid
            {
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            couponsGrid.Children.Add(couponsHeaderLayout);
            couponsGrid.Children.Add(couponsContentLayout);

            var couponsFrame = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = StaticResource.Rpm9BackgroundPaperColor,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = couponsGrid
            };

            // My cards

            ManageMyCardsButton = new CustomButton
            {
                HorizontalContentAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.Rpm9MediumTextButton,
                Text = MELLARIXTextResource.LoyaltyView_ManageMyCards
            };
            ManageMyCardsButton.Clicked += ManageMyCardsButton_Clicked;

            var myCardsFrame = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = StaticResource.BackgroundPaper,
                BorderColor = StaticResource.DividerMain,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = new StackLayout
                {
                    Children =
                    {
                        new Label
                        {
                            Padding = new Thickness(20, 32, 20, 12),
                            HorizontalOptions = LayoutOptions.Start,
                            Style = StaticStyle.Rpm9FonctionnelHeadingSmallLabel,
                            Text = MELLARIXTextResource.LoyaltyView_MyCardsTitle
                        },
                        new Label
                        {
                            Padding = new Thickness(20, 0, 20, 20),
                            HorizontalOptions = LayoutOptions.Start,
                            Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel,
                            Text = MELLARIXTextResource.LoyaltyView_MyCardsLabel
                        },
                        new StackLayout
                        {
                            Padding = new Thickness(12, 0, 12, 32),
                            Children = { ManageMyCardsButton }
                        }
                    }
                }
            };

            // My information

            ModifyMyInformationButton = new CustomButton
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.Rpm9MediumTextButton,
                Text = MELLARIXTextResource.LoyaltyView_ModifyMyInformation
            };
            ModifyMyInformationButton.Clicked += ModifyMyInformationButton_Clicked;

            var myInformationFrame = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = StaticResource.BackgroundPaper,
                BorderColor = StaticResource.DividerMain,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = new StackLayout
                {
                    Children =
                    {
                        new Label
                        {
                            Padding = new Thickness(20, 32, 20, 12),
                            HorizontalOptions = LayoutOptions.Start,
                            Style = StaticStyle.Rpm9FonctionnelHeadingSmallLabel,
                            Text = MELLARIXTextResource.LoyaltyView_MyInformationTitle
                        },
                        new Label
                        {
                            Padding = new Thickness(20, 0, 20, 20),
                            HorizontalOptions = LayoutOptions.Start,
                            Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel,
                            Text = MELLARIXTextResource.LoyaltyView_MyInformationLabel
                        },
                        new StackLayout
                        {
                            Padding = new Thickness(12, 0, 12, 32),
                            Children = { ModifyMyInformationButton }
                        }
                    }
                }
            };

            // Main layout

            MainCustomScrollView = new CustomScrollView
            {
                Padding = new Thickness(0, 0, 0, 92),
                Content = new StackLayout
                {
                    Padding = new Thickness(16, 20, 16, 20),
                    CascadeInputTransparent = true,
                    Spacing = 24,
                    Children =
                    {
                        new Label
                        {
                            HorizontalOptions = LayoutOptions.Start,
                            Style = StaticStyle.Rpm9FonctionnelHeadingMediumLabel,
                            Text = MELLARIXTextResource.LoyaltyView_RewardProgramTitle
                        },
                        new Label
                        {
                            HorizontalOptions = LayoutOptions.Start,
                            Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel,
                            Text = MELLARIXTextResource.LoyaltyView_RewardProgramLabel
                        },
                        UpdateTimeLabel,
                        pointBalanceFrame,
                        couponsFrame,
                        myCardsFrame,
                        myInformationFrame
                    }
                }
            };

            Content = MainCustomScrollView;
        }

        #endregion
    }
}
