/*
 * Builds a filter panel in code that slides up from the bottom. It has a header with back and
 * close buttons, a middle area, and a footer with clear and apply buttons. In the middle area,
 * flags on FilterInformationViewModel decide which list of services, sections or cosmetic brands
 * is visible. Every binding resolves against the page itself, so FilterInformationViewModel and
 * IsLockInUse drive titles, visibility and input blocking. Button taps are passed to ViewModel's
 * event methods, so ViewModel must be assigned before the panel is used.
 */
using JalbeRa.Controls;
using JalbeRa.Controls.Popups.PopupPages;
using Rentatix.Application.ViewModels.Views;
using Rentatix.Components;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews.FindPharmacyViews
{
    /// <summary>
    /// A page containing filter information.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FindPharmacyFiltersView : CustomPopupPage
    {
        /// <summary>
        /// These controls are created in InitializeComponent and kept as fields so the click
        /// handlers can reach them; for example, ClearButton and ApplyButton switch their own
        /// IsEnabled.
        /// </summary>
        private CustomButton BackButton;
        private CustomButton CloseButton;
        private NavigationServiceButton GeneralServicesButton;
        private NavigationServiceButton ProfessionalServicesButton;
        private NavigationServiceButton CosmeticBrandsButton;
        private CustomScrollView GeneralServicesScrollView;
        private CustomScrollView ProfessionalServicesScrollView;
        private CustomScrollView ProfessionalServiceSectionsScrollView;
        private CustomScrollView CosmeticServicesScrollView;
        private CustomScrollView ServicesScrollView;
        private CustomScrollView SectionsScrollView;
        private CustomButton ClearButton;
        private CustomButton ApplyButton;
        private StackLayout SectionStackLayout;
        private ListView SectionCheckBox;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindPharmacyFiltersView"></see> class.
        /// </summary>
        public FindPharmacyFiltersView()
        {
            // This must run before the settings below, because it builds the whole control tree
            // and assigns Content.
            InitializeComponent();
            // The page binds to itself, so binding paths such as "IsLockInUse" and
            // "FilterInformationViewModel.Title" resolve against members of this page.
            BindingContext = this;
            // Tapping outside does not dismiss the panel; it closes only through the close button.
            CloseWhenBackgroundIsClicked = false;
            HasSystemPadding = false;

            // The panel slides in from and out to the bottom edge.
            Animation = new JalbeRa.Controls.Popups.Animations.MoveAnimation()
            {
                PositionIn = JalbeRa.Controls.Popups.Enums.MoveAnimationOptions.Bottom,
                PositionOut = JalbeRa.Controls.Popups.Enums.MoveAnimationOptions.Bottom
            };
        }

        /// <summary>
        /// Grid rows 0 and 2 size to the header and footer, and the star row 1 takes what is left
        /// of the 560-unit frame. The shadow grid shares row 1 with the content; it is added later
        /// and is input transparent, so it draws over the content's bottom edge without catching
        /// taps.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(BindingContextProperty, new Binding(".", source: RelativeBindingSource.Self));
            CloseWhenBackgroundIsClicked = false;
            HasSystemPadding = false;
            Animation = new JalbeRa.Controls.Popups.Animations.MoveAnimation()
            {
                PositionIn = JalbeRa.Controls.Popups.Enums.MoveAnimationOptions.Bottom,
                PositionOut = JalbeRa.Controls.Popups.Enums.MoveAnimationOptions.Bottom
            };

            var frame = new ShadowFrame
            {
                Padding = new Thickness(0),
                BackgroundColor = StaticResource.FiltersBackgroundColor,
                HasShadow = false,
                HeightRequest = 560,
                VerticalOptions = LayoutOptions.End
            };
            frame.SetValue(ShadowFrame.CustomCornerRadiusProperty, StaticResource.PanelCustomCornerRadius);

            var grid = new Grid
            {
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            // Header
            var header = new StackLayout { Spacing = 0 };
            Grid.SetRow(header, 0);

            var headerLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            headerLayout.SetBinding(Xamarin.Forms.Layout.PaddingProperty, "FilterInformationViewModel.HeaderPadding");
            headerLayout.SetBinding(StackLayout.SpacingProperty, "FilterInformationViewModel.HeaderSpacing");

            BackButton = new CustomButton
            {
                FontFamily = StaticResource.FontAwesomeRegular,
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.MediumTextIconButton,
                Text = "\uF053",
                TextColor = StaticResource.NavigationPageTitleTextColor,
                VerticalOptions = LayoutOptions.Center
            };
            BackButton.Clicked += BackButton_Clicked;
            BackButton.SetBinding(VisualElement.InputTransparentProperty, "IsLockInUse");
            BackButton.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.IsBackButtonVisible");
            headerLayout.Children.Add(BackButton);

            var titleLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = StaticStyle.HeadingMediumLabel,
                TextColor = StaticResource.FiltersHeaderTextColor,
                VerticalOptions = LayoutOptions.Center
            };
            titleLabel.SetBinding(Label.TextProperty, "FilterInformationViewModel.Title");
            headerLayout.Children.Add(titleLabel);

            CloseButton = new CustomButton
            {
                FontFamily = StaticResource.FontAwesomeRegular,
                HorizontalOptions = LayoutOptions.End,
                Style = StaticStyle.MediumTextIconButton,
                Text = "\uF00D",
                TextColor = StaticResource.NavigationPageTitleTextColor,
                VerticalOptions = LayoutOptions.Center
            };
            CloseButton.Clicked += CloseButton_Clicked;
            CloseButton.SetBinding(VisualElement.InputTransparentProperty, "IsLockInUse");
            headerLayout.Children.Add(CloseButton);

            header.Children.Add(headerLayout);
            header.Children.Add(new BoxView { HeightRequest = 1, Color = Color.Transparent });
            grid.Children.Add(header);

            // Content
            var contentLayout = new StackLayout
            {
                BackgroundColor = StaticResource.BackgroundPaper,
                Spacing = 0
            };
            Grid.SetRow(contentLayout, 1);

            var mainLayout = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            mainLayout.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.IsMainView");

            GeneralServicesButton = new NavigationServiceButton();
            GeneralServicesButton.SetValue(NavigationServiceButton.ChildAutomationIdProperty, "GeneralServicesButton");
            GeneralServicesButton.Clicked += GeneralServicesButton_Clicked;
            GeneralServicesButton.SetValue(NavigationServiceButton.RightIconProperty, "\uF054");
            GeneralServicesButton.SetValue(NavigationServiceButton.TextProperty, MELLARIXTextResource.FindPharmacyFiltersView_GeneralServices);
            mainLayout.Children.Add(GeneralServicesButton);

            ProfessionalServicesButton = new NavigationServiceButton();
            ProfessionalServicesButton.SetValue(NavigationServiceButton.ChildAutomationIdProperty, "ProfessionalServicesButton");
            ProfessionalServicesButton.Clicked += ProfessionalServicesButton_Clicked;
            ProfessionalServicesButton.SetValue(NavigationServiceButton.RightIconProperty, "\uF054");
            ProfessionalServicesButton.SetValue(NavigationServiceButton.TextProperty, MELLARIXTextResource.FindPharmacyFiltersView_ProfessionalServices);
            mainLayout.Children.Add(ProfessionalServicesButton);

            CosmeticBrandsButton = new NavigationServiceButton();
            CosmeticBrandsButton.SetValue(NavigationServiceButton.ChildAutomationIdProperty, "CosmeticBrandsButton");
            CosmeticBrandsButton.Clicked += CosmeticBrandsButton_Clicked;
            CosmeticBrandsButton.SetValue(NavigationServiceButton.RightIconProperty, "\uF054");
            CosmeticBrandsButton.SetValue(NavigationServiceButton.TextProperty, MELLARIXTextResource.FindPharmacyFiltersView_CosmeticServices);
            mainLayout.Children.Add(CosmeticBrandsButton);

            contentLayout.Children.Add(mainLayout);

            GeneralServicesScrollView = new CustomScrollView();
            GeneralServicesScrollView.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.IsGeneralServices");
            var generalServicesLayout = new StackLayout
            {
                Padding = StaticResource.PaddingLeftRight,
                Spacing = 0
            };
            generalServicesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "FilterInformationViewModel.GeneralServices");
            BindableLayout.SetItemTemplate(generalServicesLayout, new DataTemplate(new GeneralServicesTemplate { root = this }.LoadDataTemplate));
            GeneralServicesScrollView.Content = generalServicesLayout;
            contentLayout.Children.Add(GeneralServicesScrollView);

            var professionalLayout = new StackLayout();
            professionalLayout.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.IsProfessionalServices");

            ProfessionalServicesScrollView = new CustomScrollView();
            ProfessionalServicesScrollView.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.ProfessionalServices.ShowServices");
            var professionalServicesLayout = new StackLayout
            {
                Padding = StaticResource.PaddingLeftRight,
                Spacing = 0
            };
            professionalServicesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "FilterInformationViewModel.ProfessionalServices.Services");
            BindableLayout.SetItemTemplate(professionalServicesLayout, new DataTemplate(new ProfessionalServicesTemplate { root = this }.LoadDataTemplate));
            ProfessionalServicesScrollView.Content = professionalServicesLayout;
            professionalLayout.Children.Add(ProfessionalServicesScrollView);

            ProfessionalServiceSectionsScrollView = new CustomScrollView();
            ProfessionalServiceSectionsScrollView.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.ProfessionalServices.ShowSections");
            var professionalSectionsLayout = new StackLayout { Spacing = 0 };
            professionalSectionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "FilterInformationViewModel.ProfessionalServices.Sections");
            professionalSectionsLayout.SetBinding(VisualElement.InputTransparentProperty, "IsLockInUse");
            BindableLayout.SetItemTemplate(professionalSectionsLayout, new DataTemplate(new ProfessionalServiceSectionsTemplate { root = this }.LoadDataTemplate));
            ProfessionalServiceSectionsScrollView.Content = professionalSectionsLayout;
            professionalLayout.Children.Add(ProfessionalServiceSectionsScrollView);

            contentLayout.Children.Add(professionalLayout);

            CosmeticServicesScrollView = new CustomScrollView();
            CosmeticServicesScrollView.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.IsCosmeticServices");
            var cosmeticServicesLayout = new StackLayout
            {
                Padding = StaticResource.PaddingLeftRight,
                BackgroundColor = StaticResource.BackgroundPaper
            };
            cosmeticServicesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "FilterInformationViewModel.CosmeticBrands");
            BindableLayout.SetItemTemplate(cosmeticServicesLayout, new DataTemplate(new CosmeticServicesTemplate { root = this }.LoadDataTemplate));
            CosmeticServicesScrollView.Content = cosmeticServicesLayout;
            contentLayout.Children.Add(CosmeticServicesScrollView);

            var sectionLayout = new StackLayout();
            sectionLayout.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.IsSectionView");

            ServicesScrollView = new CustomScrollView();
            ServicesScrollView.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.CurrentSection.ShowServices");
            var servicesLayout = new StackLayout
            {
                Padding = StaticResource.PaddingLeftRight,
                Spacing = 0
            };
            servicesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "FilterInformationViewModel.CurrentSection.Services");
            BindableLayout.SetItemTemplate(servicesLayout, new DataTemplate(new ServicesTemplate { root = this }.LoadDataTemplate));
            ServicesScrollView.Content = servicesLayout;
            sectionLayout.Children.Add(ServicesScrollView);

            SectionsScrollView = new CustomScrollView();
            SectionsScrollView.SetBinding(VisualElement.IsVisibleProperty, "FilterInformationViewModel.CurrentSection.ShowSections");
            var sectionsLayout = new StackLayout { Spacing = 0 };
            sectionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "FilterInformationViewModel.CurrentSection.Sections");
            sectionsLayout.SetBinding(VisualElement.InputTransparentProperty, "IsLockInUse");
            BindableLayout.SetItemTemplate(sectionsLayout, new DataTemplate(new SectionsTemplate { root = this }.LoadDataTemplate));
            SectionsScrollView.Content = sectionsLayout;
            sectionLayout.Children.Add(SectionsScrollView);

            contentLayout.Children.Add(sectionLayout);
            grid.Children.Add(contentLayout);

            // Bottom shadow
            var shadowGrid = new Grid
            {
                HeightRequest = 6,
                InputTransparent = true,
                IsVisible = StaticResource.FiltersBottomShadowIsVisible,
                VerticalOptions = LayoutOptions.End,
                Background = new LinearGradientBrush
                {
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(0, 1),
                    GradientStops =
                    {
                        new GradientStop { Offset = 0f, Color = StaticResource.ShadowGradientEnd },
                        new GradientStop { Offset = 1f, Color = StaticResource.ShadowGradientStart }
                    }
                }
            };
            Grid.SetRow(shadowGrid, 1);
            grid.Children.Add(shadowGrid);

            // Footer
            var footerLayout = new StackLayout
            {
                Padding = new Thickness(0, 0, 0, 20),
                BackgroundColor = StaticResource.BackgroundPaper,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetRow(footerLayout, 2);

            var footerFrame = new ShadowFrame
            {
                Padding = StaticResource.Padding,
                BackgroundColor = StaticResource.BackgroundPaper,
                HasShadow = false
            };

            var footerGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = StaticResource.FiltersBottomColumnDefinitionGridLength },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            ClearButton = new CustomButton
            {
                Style = StaticStyle.MediumTextButton,
                Text = MELLARIXTextResource.FindPharmacyFiltersView_Clear
            };
            Grid.SetColumn(ClearButton, 0);
            ClearButton.Clicked += ClearButton_Clicked;
            ClearButton.SetBinding(VisualElement.InputTransparentProperty, "IsLockInUse");
            ClearButton.SetValue(CustomButton.TextUnderlinedProperty, false);
            footerGrid.Children.Add(ClearButton);

            ApplyButton = new CustomButton
            {
                Style = StaticStyle.MediumPrimaryButton
            };
            Grid.SetColumn(ApplyButton, 1);
            ApplyButton.Clicked += ApplyButton_Clicked;
            ApplyButton.SetBinding(VisualElement.InputTransparentProperty, "IsLockInUse");
            ApplyButton.SetBinding(VisualElement.IsEnabledProperty, "FilterInformationViewModel.IsButtonEnabled");
            ApplyButton.SetBinding(Button.TextProperty, "FilterInformationViewModel.ApplyButtonText");
            footerGrid.Children.Add(ApplyButton);

            footerFrame.Content = footerGrid;
            footerLayout.Children.Add(footerFrame);
            grid.Children.Add(footerLayout);

            frame.Content = grid;
            Content = frame;
        }

        /// <summary>
        /// This only defers to the base layout pass.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }

        /// <summary>
        /// Closing is handed to the view model's Remove; the page does not dismiss itself here.
        /// </summary>
        public void CloseButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.Remove();
        }

        /// <summary>
        /// The back button is shown only while FilterInformationViewModel.IsBackButtonVisible is
        /// true, and the view model decides where back leads.
        /// </summary>
        public void BackButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.BackEvent();
        }

        /// <summary>
        /// The page changes no visibility itself, so any screen switch must come through the
        /// visibility flags bound in InitializeComponent.
        /// </summary>
        private void GeneralServicesButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.ShowServicesEvent();
        }

        private void ProfessionalServicesButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.ShowProfessionalServicesEvent();
        }

        private void CosmeticBrandsButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.ShowBrandsEvent();
        }

        async void ClearButton_Clicked(object sender, EventArgs e)
        {
            ClearButton.IsEnabled = false;
            // The clear work runs off the UI thread and is awaited, so the button stays disabled
            // until clearing finishes; the await resumes on the captured UI context before
            // re-enabling.
            await Task.Run(async () => { 
            await ViewModel.ClearEvent(); 
            });
            ClearButton.IsEnabled = true;
        } 

        void ApplyButton_Clicked(object sender, EventArgs e)
        {
            ApplyButton.IsEnabled = false;
            // The task is not awaited, so the button is re-enabled at once, before the apply work
            // completes; disabling here does not block a second tap during that work.
            Task.Run(() => {
            ViewModel.ApplyEvent();
            });
            ApplyButton.IsEnabled = true;
        }
    }
}
