#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
using JalbeRa.Controls;
using JalbeRa.Converters;
using Rentatix.Extensions;
using Rentatix.MapHere;
using Rentatix.Pages;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Rentatix.Views.HomeViews.FindPharmacyViews {
    public partial class FindPharmacyView : CustomContentView {
        /// <summary>
        /// Each named element is registered for FindByName and takes its name as StyleId when it
        /// has none.
        /// </summary>
        private void InitializeComponent() {
            Map = new HereMap();
            SuggestionsScrollView = new CustomScrollView();
            SearchHeaderControlStackLayout = new StackLayout();
            SearchButton = new CustomButton();
            SearchBarEntry = new CustomEntry();
            ClearButton = new CustomButton();
            LocationButton = new CustomButton();
            FilterButton = new CustomButton();
            SuccessToast = new ShadowFrame();
            SuccessToastLabel = new Label();
            CloseToastButton = new CustomButton();
            PanelContentFrame = new ShadowFrame();
            PanelFindPharmacyResultView = new FindPharmacyResultView();
            PanelFindPharmacyDetailView = new FindPharmacyDetailView();

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            void Register(string name, Element element) {
                nameScope.RegisterName(name, element);
                if (element.StyleId == null)
                    element.StyleId = name;
            }
            Register("Map", Map);
            Register("SuggestionsScrollView", SuggestionsScrollView);
            Register("SearchHeaderControlStackLayout", SearchHeaderControlStackLayout);
            Register("SearchButton", SearchButton);
            Register("SearchBarEntry", SearchBarEntry);
            Register("ClearButton", ClearButton);
            Register("LocationButton", LocationButton);
            Register("FilterButton", FilterButton);
            Register("SuccessToast", SuccessToast);
            Register("SuccessToastLabel", SuccessToastLabel);
            Register("CloseToastButton", CloseToastButton);
            Register("PanelContentFrame", PanelContentFrame);
            Register("PanelFindPharmacyResultView", PanelFindPharmacyResultView);
            Register("PanelFindPharmacyDetailView", PanelFindPharmacyDetailView);

            SetValue(CustomContentView.TitleProperty, MELLARIXTextResource.FindPharmacyView_Title);
            this.SetBinding(MasterPage.HasBackButtonProperty, "HasBackButton");
            SetValue(MasterPage.HasBottomMenuProperty, false);
            SetValue(MasterPage.HasShadowProperty, false);
            SetValue(MasterPage.HeaderBackgroundColorProperty, StaticResource.FindPharmacyHeaderColor);
            this.SetBinding(BindingContextProperty, new Binding { Path = ".", Source = RelativeBindingSource.Self });

            var rootGrid = new Grid();

            var mainGrid = new Grid { RowSpacing = 0 };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Map
            Grid.SetRow(Map, 0);
            Grid.SetRowSpan(Map, 2);
            Map.SetBinding(HereMap.CoordinatesProperty, "FindStoreViewModel.MapCoordinates");
            Map.ImageSource = (ImageSource)new ImageResourceExtension { Source = StaticResource.LocatorPharmacyIcon }.ProvideValue(null);
            Map.OnPinClicked += Map_OnPinClicked;
            Map.SetBinding(HereMap.PinsProperty, "FindStoreViewModel.Pins");
            Map.SetBinding(HereMap.PositionCoordinatesProperty, "FindStoreViewModel.UserCoordinates");
            Map.PositionImageSource = (ImageSource)new ImageResourceExtension { Source = StaticResource.LocatorUserLocationIcon }.ProvideValue(null);
            Map.VerticalOptions = LayoutOptions.FillAndExpand;
            mainGrid.Children.Add(Map);

            // Loading overlay
            var loadingGrid = new Grid { BackgroundColor = StaticResource.FindPharmacyLoadingOverMap };
            Grid.SetRow(loadingGrid, 0);
            Grid.SetRowSpan(loadingGrid, 2);
            loadingGrid.SetBinding(IsVisibleProperty, "IsLoading");
            mainGrid.Children.Add(loadingGrid);

            // Header background and shadow
            var headerStack = new StackLayout { Spacing = 0 };
            Grid.SetRow(headerStack, 0);
            var headerBackgroundGrid = new Grid {
                BackgroundColor = StaticResource.FindPharmacyHeaderColor,
                HeightRequest = StaticResource.FindPharmacySearchBarHeaderExtra
            };
            headerBackgroundGrid.SetBinding(IsVisibleProperty, "IsShowingResultView");
            headerStack.Children.Add(headerBackgroundGrid);
            var shadowBrush = new LinearGradientBrush {
                StartPoint = new Point(0, 0),
                EndPoint = new Point(0, 1)
            };
            shadowBrush.GradientStops.Add(new GradientStop { Offset = 0f, Color = StaticResource.ShadowGradientStart });
            shadowBrush.GradientStops.Add(new GradientStop { Offset = 1f, Color = StaticResource.ShadowGradientEnd });
            var shadowGrid = new Grid {
                HeightRequest = 8,
                IsVisible = StaticResource.FindPharmacyHasShadow,
                VerticalOptions = LayoutOptions.Start,
                Background = shadowBrush
            };
            headerStack.Children.Add(shadowGrid);
            mainGrid.Children.Add(headerStack);

            // Search area
            var searchGrid = new Grid { Margin = new Thickness(16, 0), RowSpacing = 0 };
            Grid.SetRow(searchGrid, 0);
            searchGrid.SetBinding(IsVisibleProperty, "IsShowingResultView");
            searchGrid.RowDefinitions.Add(new RowDefinition { Height = StaticResource.SearchBarHeight });
            searchGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Suggestions
            var suggestionsFrame = new ShadowFrame();
            Grid.SetRow(suggestionsFrame, 0);
            Grid.SetRowSpan(suggestionsFrame, 2);
            suggestionsFrame.SetValue(Xamarin.Forms.Layout.PaddingProperty, StaticResource.SearchBarSuggestionsShadowFramePadding);
            suggestionsFrame.SetValue(ShadowFrame.Android_UseiOSShadowColorProperty, StaticResource.ShadowFrameAndroid_UseiOSShadowColor);
            suggestionsFrame.SetValue(BackgroundColorProperty, StaticResource.BackgroundPaper);
            suggestionsFrame.SetValue(Frame.BorderColorProperty, StaticResource.BackgroundPaper);
            suggestionsFrame.SetValue(Xamarin.Forms.Layout.CascadeInputTransparentProperty, true);
            suggestionsFrame.SetValue(Frame.CornerRadiusProperty, StaticResource.SearchBarSuggestionsShadowFrameCornerRadius);
            suggestionsFrame.SetValue(Frame.HasShadowProperty, true);
            suggestionsFrame.SetValue(ShadowFrame.IOS_ShadowColorProperty, StaticResource.ShadowColor);
            suggestionsFrame.SetBinding(InputTransparentProperty, "IsLockInUse");
            suggestionsFrame.SetValue(Xamarin.Forms.Layout.IsClippedToBoundsProperty, true);
            suggestionsFrame.SetBinding(IsVisibleProperty, "FindStoreViewModel.ShowSuggestions");

            var suggestionsStack = new StackLayout { Spacing = 0 };
            suggestionsStack.SetBinding(BindableLayout.ItemsSourceProperty, "FindStoreViewModel.Suggestions");
            var suggestionTemplate = new DataTemplate();
            ((IDataTemplate)suggestionTemplate).LoadTemplate = new SuggestionTemplateLoader {
                parentValues = new object[] {
                    suggestionTemplate,
                    suggestionsStack,
                    SuggestionsScrollView,
                    suggestionsFrame,
                    searchGrid,
                    mainGrid,
                    rootGrid,
                    this
                },
                root = this
            }.LoadDataTemplate;
            BindableLayout.SetItemTemplate(suggestionsStack, suggestionTemplate);
            SuggestionsScrollView.Content = suggestionsStack;
            suggestionsFrame.SetValue(ContentView.ContentProperty, SuggestionsScrollView);
            searchGrid.Children.Add(suggestionsFrame);

            // Search bar
            Grid.SetRow(SearchHeaderControlStackLayout, 0);
            SearchHeaderControlStackLayout.SetBinding(IsVisibleProperty, "IsShowingResultView");
            SearchHeaderControlStackLayout.Spacing = 0;
            SearchHeaderControlStackLayout.VerticalOptions = LayoutOptions.Center;

            var searchBarFrame = new ShadowFrame();
            searchBarFrame.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(4, 4));
            searchBarFrame.SetValue(ShadowFrame.Android_UseiOSShadowColorProperty, StaticResource.ShadowFrameAndroid_UseiOSShadowColor);
            searchBarFrame.SetValue(BackgroundColorProperty, StaticResource.BackgroundPaper);
            searchBarFrame.SetValue(Frame.BorderColorProperty, StaticResource.BackgroundPaper);
            searchBarFrame.SetValue(Frame.CornerRadiusProperty, StaticResource.SearchBarCornerRadius);
            searchBarFrame.SetValue(Frame.HasShadowProperty, true);
            searchBarFrame.SetValue(HeightRequestProperty, 48d);
            searchBarFrame.SetValue(ShadowFrame.IOS_ShadowColorProperty, StaticResource.ShadowColor);

            var searchBarGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            searchBarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            searchBarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            searchBarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            searchBarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            searchBarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            searchBarGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            Grid.SetColumn(SearchButton, 0);
            SearchButton.Clicked += SearchButton_Clicked;
            SearchButton.FontSize = 20;
            SearchButton.HorizontalOptions = LayoutOptions.Start;
            SearchButton.Style = StaticStyle.LargeTextIconButton;
            SearchButton.Text = "\uF002";
            searchBarGrid.Children.Add(SearchButton);

            Grid.SetColumn(SearchBarEntry, 1);
            SearchBarEntry.SetValue(CustomEntry.PaddingProperty, new Thickness(4, 0));
            SearchBarEntry.SetValue(CustomEntry.Android_BorderFocusedPressedColorProperty, Color.Transparent);
            SearchBarEntry.SetValue(CustomEntry.Android_BorderPressedColorProperty, Color.Transparent);
            SearchBarEntry.SetValue(CustomEntry.BorderColorProperty, Color.Transparent);
            SearchBarEntry.SetValue(CustomEntry.BorderFocusedColorProperty, Color.Transparent);
            SearchBarEntry.Focused += SearchBar_Focused;
            SearchBarEntry.SetValue(Entry.FontSizeProperty, 14d);
            SearchBarEntry.SetBinding(IsEnabledProperty, "IsShowingResultView");
            SearchBarEntry.SetValue(Entry.PlaceholderProperty, MELLARIXTextResource.FindPharmacyView_SearchPlaceholder);
            SearchBarEntry.SetValue(StyleProperty, StaticStyle.OutlinedEntryNormal);
            SearchBarEntry.SetBinding(Entry.TextProperty, "FindStoreViewModel.SearchBarText");
            SearchBarEntry.TextChanged += SearchBar_TextChanged;
            SearchBarEntry.Unfocused += SearchBar_Focused;
            if (Device.RuntimePlatform == Device.iOS)
                SearchBarEntry.Variant = CustomEntry.VariantEnum.BottomBorder;
            searchBarGrid.Children.Add(SearchBarEntry);

            Grid.SetColumn(ClearButton, 2);
            ClearButton.Clicked += ClearButton_Clicked;
            ClearButton.FontSize = 20;
            ClearButton.HorizontalOptions = LayoutOptions.End;
            ClearButton.SetBinding(IsVisibleProperty, "FindStoreViewModel.SearchBarHasText");
            ClearButton.Style = StaticStyle.MediumTextIconButton;
            ClearButton.Text = "\uF00D";
            searchBarGrid.Children.Add(ClearButton);

            Grid.SetColumn(LocationButton, 4);
            LocationButton.Clicked += LocationButton_Clicked;
            LocationButton.FontSize = 20;
            LocationButton.HorizontalOptions = LayoutOptions.Start;
            LocationButton.SetBinding(IsVisibleProperty, new Binding("FindStoreViewModel.IsSearchBarFocused", converter: StaticConverters.Falsy));
            LocationButton.Style = StaticStyle.MediumTextIconButton;
            LocationButton.Text = "\uF05B";
            searchBarGrid.Children.Add(LocationButton);

            // Filter button with badge
            var filterGrid = new Grid { ColumnSpacing = 0, RowSpacing = 0 };
            Grid.SetColumn(filterGrid, 5);
            filterGrid.SetBinding(IsVisibleProperty, new Binding("FindStoreViewModel.IsSearchBarFocused", converter: StaticConverters.Falsy));

            FilterButton.Clicked += FilterButton_Clicked;
            FilterButton.SetBinding(Button.FontFamilyProperty, "FindStoreViewModel.FilterIconFontFamily");
            FilterButton.FontSize = 20;
            FilterButton.HorizontalOptions = LayoutOptions.Start;
            FilterButton.Style = StaticStyle.MediumTextIconButton;
            FilterButton.Text = "\uF0B0";
            filterGrid.Children.Add(FilterButton);

            var badgeGrid = new Grid {
                CascadeInputTransparent = true,
                HorizontalOptions = LayoutOptions.End,
                InputTransparent = true,
                VerticalOptions = LayoutOptions.Start
            };
            badgeGrid.SetBinding(IsVisibleProperty, "FindStoreViewModel.ShowFiltersCount");

            var badgeBackgroundLabel = new Label {
                FontFamily = StaticResource.FontAwesomeSolid,
                FontSize = 18,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "\uF111",
                TextColor = StaticResource.BackgroundPaper,
                VerticalTextAlignment = TextAlignment.Center
            };
            badgeGrid.Children.Add(badgeBackgroundLabel);

            var badgeCircleLabel = new Label {
                FontFamily = StaticResource.FontAwesomeSolid,
                FontSize = 13,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "\uF111",
                TextColor = StaticResource.PrimaryLight,
                VerticalTextAlignment = TextAlignment.Center
            };
            badgeGrid.Children.Add(badgeCircleLabel);

            var badgeCountLabel = new Label {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = StaticStyle.ButtonBadgeLabel
            };
            badgeCountLabel.SetBinding(Label.TextProperty, "FindStoreViewModel.Filters.Count");
            badgeCountLabel.TextColor = StaticResource.TextPrimary;
            badgeCountLabel.VerticalTextAlignment = TextAlignment.Center;
            badgeGrid.Children.Add(badgeCountLabel);

            filterGrid.Children.Add(badgeGrid);
            searchBarGrid.Children.Add(filterGrid);

            searchBarFrame.SetValue(ContentView.ContentProperty, searchBarGrid);
            SearchHeaderControlStackLayout.Children.Add(searchBarFrame);
            searchGrid.Children.Add(SearchHeaderControlStackLayout);
            mainGrid.Children.Add(searchGrid);
            rootGrid.Children.Add(mainGrid);

            // Success toast
            SuccessToast.Margin = new Thickness(16);
            SuccessToast.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(20, 20, 0, 16));
            SuccessToast.SetValue(BackgroundColorProperty, StaticResource.BackgroundPaper);
            SuccessToast.SetValue(Frame.CornerRadiusProperty, StaticResource.CornerRadiusMediumFloat);
            SuccessToast.IsVisible = false;
            SuccessToast.Opacity = 0;
            SuccessToast.VerticalOptions = LayoutOptions.Start;

            var toastStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            SuccessToastLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
            SuccessToastLabel.Style = StaticStyle.Body1BoldLabel;
            SuccessToastLabel.TextColor = StaticResource.SuccessContrastLight;
            toastStack.Children.Add(SuccessToastLabel);

            CloseToastButton.Clicked += CloseToastButton_Clicked;
            CloseToastButton.ContentLayout = (Button.ButtonContentLayout)new Button.ButtonContentTypeConverter().ConvertFromInvariantString("Right");
            CloseToastButton.FontFamily = StaticResource.FontAwesomeSolid;
            CloseToastButton.HeightRequest = 24;
            CloseToastButton.HorizontalOptions = LayoutOptions.End;
            CloseToastButton.Style = StaticStyle.LargeTextIconButton;
            CloseToastButton.Text = "\uF00D";
            CloseToastButton.TextColor = StaticResource.SuccessContrastLight;
            toastStack.Children.Add(CloseToastButton);

            SuccessToast.SetValue(ContentView.ContentProperty, toastStack);
            rootGrid.Children.Add(SuccessToast);

            // Bottom strip
            var bottomStripGrid = new Grid {
                BackgroundColor = StaticResource.BackgroundPaper,
                HeightRequest = 5,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.End
            };
            rootGrid.Children.Add(bottomStripGrid);

            // Sliding panel
            PanelContentFrame.Margin = new Thickness(0, 0, 0, -5);
            PanelContentFrame.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(0, 0, 0, -2));
            PanelContentFrame.SetValue(Xamarin.Forms.PlatformConfiguration.AndroidSpecific.VisualElement.ElevationProperty, StaticResource.PanelAndroidElevation);
            PanelContentFrame.SetValue(BackgroundColorProperty, StaticResource.BackgroundPaper);
            PanelContentFrame.SetValue(ShadowFrame.CustomCornerRadiusProperty, StaticResource.PanelCustomCornerRadius);
            PanelContentFrame.SetValue(Frame.HasShadowProperty, false);
            PanelContentFrame.HeightRequest = 250;
            PanelContentFrame.MinimumHeightRequest = 250;
            PanelContentFrame.VerticalOptions = LayoutOptions.End;
            var panGestureRecognizer = new PanGestureRecognizer();
            panGestureRecognizer.PanUpdated += PanGestureRecognizer_PanUpdated;
            PanelContentFrame.GestureRecognizers.Add(panGestureRecognizer);

            var panelStack = new StackLayout { Spacing = 0 };
            var panelHandle = new CustomBoxView {
                Margin = new Thickness(0, 10),
                CornerRadius = new CornerRadius(2),
                HeightRequest = 4,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = StaticResource.PanelHandleWidth,
                Color = StaticResource.PanelHandleColor
            };
            panelStack.Children.Add(panelHandle);

            var panelViewsGrid = new Grid();
            var resultViewGrid = new Grid();
            resultViewGrid.SetBinding(IsVisibleProperty, "IsShowingResultView");
            resultViewGrid.Children.Add(PanelFindPharmacyResultView);
            panelViewsGrid.Children.Add(resultViewGrid);

            var detailViewGrid = new Grid();
            detailViewGrid.SetBinding(IsVisibleProperty, new Binding("IsShowingResultView", converter: StaticConverters.Falsy));
            detailViewGrid.Children.Add(PanelFindPharmacyDetailView);
            panelViewsGrid.Children.Add(detailViewGrid);

            panelStack.Children.Add(panelViewsGrid);
            PanelContentFrame.SetValue(ContentView.ContentProperty, panelStack);
            rootGrid.Children.Add(PanelContentFrame);

            SetValue(ContentView.ContentProperty, rootGrid);
        }
    }
}
