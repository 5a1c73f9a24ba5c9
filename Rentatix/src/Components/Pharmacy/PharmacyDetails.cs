/*
 * Builds the pharmacy details panel entirely in code: a header with a favorite button, then phone
 * and directions buttons, notices, schedules, contact, a Facebook link, service buttons and
 * accreditation. Texts and visibility come from bindings, and button clicks go to the class's
 * handlers.
 */
using System;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using JalbeRa.Controls;
using JalbeRa.Converters;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Components.Pharmacy
{
    public partial class PharmacyDetails : ContentView
    {
        private SvgCachedImage GallaviaBanner;
        private CustomButton FavoriteButton;
        /// <summary>
        /// Starts hidden and sits centered over FavoriteButton in a shared AbsoluteLayout.
        /// </summary>
        private ActivityIndicator FavoriteButtonActivityIndicator;
        private CustomButton PhoneButton;
        private CustomButton ItineraryButton;
        private CustomButton FacebookButton;
        /// <summary>
        /// These four are made by the local CreateNavigationButton, and only
        /// ProfessionalServicesButton binds its visibility.
        /// </summary>
        private NavigationButton GeneralServicesButton;
        private NavigationButton ProfessionalServicesButton;
        private NavigationButton CosmeticBrandsButton;
        private NavigationButton AvailableJobsButton;

        /// <summary>
        /// Builds the whole panel in code; every binding resolves against the enclosing
        /// PharmacyDetails, so paths start with "Pharmacy."
        /// </summary>
        private void InitializeComponent()
        {
            var contents = new StackLayout
            {
                Spacing = 20,
            };
            contents.SetBinding(BindingContextProperty,
                new Binding(".", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(PharmacyDetails))));

            // header
            var bannerRow = new RowDefinition();
            bannerRow.SetBinding(RowDefinition.HeightProperty, "Pharmacy.BannerHeight");

            GallaviaBanner = new SvgCachedImage
            {
                StyleId = "GallaviaBanner",
                Margin = new Thickness(0, 0, 0, 4),
                HorizontalOptions = LayoutOptions.Start,
            };
            Grid.SetRow(GallaviaBanner, 0);
            GallaviaBanner.SetBinding(IsVisibleProperty, "Pharmacy.ShowGallaviaBanner");
            GallaviaBanner.SetBinding(CachedImage.SourceProperty, "Pharmacy.GallaviaBannerSource");

            var displayNameLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                TextColor = StaticResource.TextPrimary,
            };
            Grid.SetRow(displayNameLabel, 0);
            displayNameLabel.SetBinding(IsVisibleProperty,
                new Binding("Pharmacy.ShowGallaviaBanner", converter: StaticConverters.Falsy));
            displayNameLabel.SetBinding(Label.TextProperty, "Pharmacy.DisplayName");

            var nameLabel = new Label
            {
                Style = StaticStyle.HeadingSmallLabel,
            };
            Grid.SetRow(nameLabel, 1);
            nameLabel.SetBinding(Label.TextProperty, "Pharmacy.Name");

            FavoriteButton = new CustomButton
            {
                StyleId = "FavoriteButton",
                Padding = new Thickness(0),
                CornerRadius = StaticResource.FindPharmacyFavoriteButtonCornerRadius,
                FontSize = 20,
                HeightRequest = StaticResource.FindPharmacyFavoriteButtonSize,
                Style = StaticStyle.MediumSecondaryIconButton,
                WidthRequest = StaticResource.FindPharmacyFavoriteButtonSize,
            };
            FavoriteButton.Clicked += FavoriteButton_Clicked;
            FavoriteButton.SetBinding(Button.FontFamilyProperty, "Pharmacy.FavoriteButtonFontFamily");
            FavoriteButton.SetBinding(InputTransparentProperty, "InputTransparent");
            FavoriteButton.SetBinding(Button.TextProperty, "Pharmacy.FavoriteButtonText");

            FavoriteButtonActivityIndicator = new ActivityIndicator
            {
                StyleId = "FavoriteButtonActivityIndicator",
                HeightRequest = 22,
                IsVisible = false,
                Color = StaticResource.PrimaryMain,
            };
            AbsoluteLayout.SetLayoutBounds(FavoriteButtonActivityIndicator,
                new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(FavoriteButtonActivityIndicator, AbsoluteLayoutFlags.PositionProportional);

            var favoriteButtonView = new AbsoluteLayout
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
                Children =
                {
                    FavoriteButton,
                    FavoriteButtonActivityIndicator,
                }
            };
            Grid.SetRowSpan(favoriteButtonView, 2);
            Grid.SetColumn(favoriteButtonView, 1);

            var headerGrid = new Grid
            {
                ColumnSpacing = 20,
                RowSpacing = 0,
                RowDefinitions =
                {
                    bannerRow,
                    new RowDefinition
                    {
                        Height = GridLength.Auto,
                    },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        Width = new GridLength(4, GridUnitType.Star),
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(1, GridUnitType.Star),
                    },
                },
            };
            headerGrid.Children.Add(GallaviaBanner);
            headerGrid.Children.Add(displayNameLabel);
            headerGrid.Children.Add(nameLabel);
            headerGrid.Children.Add(favoriteButtonView);

            var addressLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = StaticStyle.Body1Label,
                TextColor = StaticResource.TextSecondary,
            };
            addressLabel.SetBinding(Label.TextProperty, "Pharmacy.Address");

            var distanceLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                TextColor = StaticResource.TextSecondary,
            };
            Grid.SetColumn(distanceLabel, 1);
            distanceLabel.SetBinding(IsVisibleProperty, "DistanceVisible");
            distanceLabel.SetBinding(Label.TextProperty, "Pharmacy.FormattedDistance");

            var addressGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition
                    {
                        Height = GridLength.Auto,
                    },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        Width = new GridLength(1, GridUnitType.Star),
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto,
                    },
                },
            };
            addressGrid.Children.Add(addressLabel);
            addressGrid.Children.Add(distanceLabel);

            var displayAddressLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                TextColor = StaticResource.TextSecondary,
            };
            displayAddressLabel.SetBinding(Label.TextProperty, "Pharmacy.DisplayAddress");

            var phoneNumberLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                TextColor = StaticResource.TextSecondary,
            };
            phoneNumberLabel.SetBinding(IsVisibleProperty,
                new Binding("Pharmacy.IsPhoneSupported", converter: StaticConverters.Falsy));
            phoneNumberLabel.SetBinding(Label.TextProperty, "Pharmacy.PhoneNumber");

            var headerContainer = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    headerGrid,
                    addressGrid,
                    displayAddressLabel,
                    phoneNumberLabel,
                }
            };

            // phone and directions
            var phoneIcon = new CustomFontImageSource
            {
                FontFamily = StaticResource.FontAwesomeLight,
                Glyph = "\uF095",
            };
            phoneIcon.SetValue(CustomFontImageSource.StyleProperty, StaticStyle.MediumPrimaryButtonCustomFontImageSource);

            PhoneButton = new CustomButton
            {
                StyleId = "PhoneButton",
                Padding = new Thickness(0),
                ContentLayout = (Button.ButtonContentLayout)new Button.ButtonContentTypeConverter().ConvertFromInvariantString("Left"),
                Style = StaticStyle.MediumPrimaryButton,
                ImageSource = phoneIcon,
            };
            Grid.SetColumn(PhoneButton, 0);
            PhoneButton.SetValue(CustomButton.VerticalContentAlignmentProperty, TextAlignment.Center);
            PhoneButton.Clicked += PhoneButton_Clicked;
            PhoneButton.SetBinding(InputTransparentProperty, "InputTransparent");
            PhoneButton.SetBinding(IsVisibleProperty, "Pharmacy.IsPhoneSupported");
            PhoneButton.SetBinding(Button.TextProperty, "Pharmacy.DisplayPhoneNumber");

            var itineraryIcon = new CustomFontImageSource
            {
                FontFamily = StaticResource.FindPharmacyDirectionsButtonIconFontFamilly,
                Glyph = StaticResource.FindPharmacyDirectionsButtontIconText,
            };
            itineraryIcon.SetValue(CustomFontImageSource.StyleProperty, StaticStyle.MediumPrimaryButtonCustomFontImageSource);

            ItineraryButton = new CustomButton
            {
                StyleId = "ItineraryButton",
                Padding = new Thickness(0),
                ContentLayout = (Button.ButtonContentLayout)new Button.ButtonContentTypeConverter().ConvertFromInvariantString("Left, 6"),
                Style = StaticStyle.MediumPrimaryButton,
                Text = MELLARIXTextResource.FindPharmacyDetailView_Itinerary,
                ImageSource = itineraryIcon,
            };
            ItineraryButton.SetBinding(Grid.ColumnProperty, "Pharmacy.ItineraryColumn");
            ItineraryButton.SetBinding(Grid.ColumnSpanProperty, "Pharmacy.ItineraryColumnSpan");
            ItineraryButton.SetValue(CustomButton.HorizontalContentAlignmentProperty, TextAlignment.Center);
            ItineraryButton.SetValue(CustomButton.VerticalContentAlignmentProperty, TextAlignment.Center);
            ItineraryButton.Clicked += ItineraryButton_Clicked;
            ItineraryButton.SetBinding(InputTransparentProperty, "InputTransparent");

            var actionButtonsGrid = new Grid
            {
                ColumnSpacing = 12,
            };
            actionButtonsGrid.Children.Add(PhoneButton);
            actionButtonsGrid.Children.Add(ItineraryButton);

            // important notice
            var importantNoticeIcon = new Label
            {
                Padding = new Thickness(0, 4, 0, 0),
                FontFamily = StaticResource.FontAwesomeLight,
                FontSize = 16,
                Style = StaticStyle.Body1Label,
                Text = "\uF06A",
                TextColor = StaticResource.WarningMain,
            };
            Grid.SetColumn(importantNoticeIcon, 0);

            var importantNoticeLabel = new Label
            {
                Style = StaticStyle.Body1Label,
            };
            Grid.SetColumn(importantNoticeLabel, 1);
            importantNoticeLabel.SetBinding(Label.TextProperty, "Pharmacy.ImportanceNotice");

            var importantNoticeContent = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto,
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(1, GridUnitType.Star),
                    },
                },
            };
            importantNoticeContent.Children.Add(importantNoticeIcon);
            importantNoticeContent.Children.Add(importantNoticeLabel);

            var importantNoticeFrame = new Frame
            {
                Padding = new Thickness(12, 8),
                BackgroundColor = StaticResource.WarningLight,
                BorderColor = StaticResource.WarningMain,
                CornerRadius = StaticResource.CornerRadiusMediumFloat,
                HasShadow = false,
                Content = importantNoticeContent,
            };
            importantNoticeFrame.SetBinding(IsVisibleProperty, "Pharmacy.HasImportantNotice");

            // exceptional schedule
            var exceptionalScheduleTimes = new StackLayout
            {
                Spacing = 0,
            };
            exceptionalScheduleTimes.SetBinding(BindableLayout.ItemsSourceProperty, "Pharmacy.ExceptionalSchedule");

            var exceptionalScheduleContainer = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    new Label
                    {
                        Style = StaticStyle.HeadingSmallLabel,
                        Text = MELLARIXTextResource.FindPharmacyDetailView_ExceptionalSchedule,
                        TextColor = StaticResource.AccentContrastLight,
                    },
                    exceptionalScheduleTimes,
                }
            };
            exceptionalScheduleContainer.SetBinding(IsVisibleProperty, "Pharmacy.HasExceptionalSchedule");

            var exceptionalScheduleTemplateLoader = new ExceptionalScheduleTemplateLoader
            {
                root = this,
            };
            var exceptionalScheduleTemplate = new DataTemplate(exceptionalScheduleTemplateLoader.LoadDataTemplate);
            exceptionalScheduleTemplateLoader.parentValues = new object[]
            {
                exceptionalScheduleTemplate,
                exceptionalScheduleTimes,
                exceptionalScheduleContainer,
                contents,
                this,
            };
            BindableLayout.SetItemTemplate(exceptionalScheduleTimes, exceptionalScheduleTemplate);

            // opening hours
            var temporaryClosureLabel = new Label
            {
                Style = StaticStyle.Body1Label,
            };
            temporaryClosureLabel.SetBinding(IsVisibleProperty, "Pharmacy.IsTemporarilyClosed");
            temporaryClosureLabel.SetBinding(Label.TextProperty, "Pharmacy.StoreTypeTextResource");

            var hiddenBusinessHoursLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                Text = MELLARIXTextResource.FindPharmacyDetailView_ScheduleUnavailable,
            };
            hiddenBusinessHoursLabel.SetBinding(IsVisibleProperty, "Pharmacy.HasToHideBusinessHours");

            var openingHours = new StackLayout
            {
                Spacing = 0,
            };
            openingHours.SetBinding(BindableLayout.ItemsSourceProperty, "Pharmacy.OpeningHours");

            var openingHoursContainer = new StackLayout
            {
                Children =
                {
                    openingHours,
                }
            };
            openingHoursContainer.SetBinding(IsVisibleProperty, "Pharmacy.HasOpeningHours");

            var openingHoursSection = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    new Label
                    {
                        Style = StaticStyle.HeadingSmallLabel,
                        Text = MELLARIXTextResource.FindPharmacyDetailView_OpeningHours,
                    },
                    temporaryClosureLabel,
                    hiddenBusinessHoursLabel,
                    openingHoursContainer,
                }
            };

            var openingHoursTemplateLoader = new OpeningHoursTemplateLoader
            {
                root = this,
            };
            var openingHoursTemplate = new DataTemplate(openingHoursTemplateLoader.LoadDataTemplate);
            openingHoursTemplateLoader.parentValues = new object[]
            {
                openingHoursTemplate,
                openingHours,
                openingHoursContainer,
                openingHoursSection,
                contents,
                this,
            };
            BindableLayout.SetItemTemplate(openingHours, openingHoursTemplate);

            // contact
            var notApplicableLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                Text = MELLARIXTextResource.FindPharmacyDetailView_ScheduleUnavailable,
            };
            notApplicableLabel.SetBinding(IsVisibleProperty, "Pharmacy.IsNotApplicable");

            var contactStoreLabel = new Label
            {
                Style = StaticStyle.HeadingSmallLabel,
                Text = MELLARIXTextResource.FindPharmacyDetailView_ContactStore,
            };
            contactStoreLabel.SetBinding(IsVisibleProperty, "Pharmacy.IsDisplayingContactStore");

            var pharmacistFaxLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                Text = MELLARIXTextResource.FindPharmacyDetailView_PharmacistFax,
            };
            pharmacistFaxLabel.SetBinding(IsVisibleProperty, "Pharmacy.IsDisplayingFax");

            var pharmacistFaxValue = new Label
            {
                Style = StaticStyle.Body1Label,
            };
            Grid.SetColumn(pharmacistFaxValue, 1);
            pharmacistFaxValue.SetBinding(IsVisibleProperty, "Pharmacy.IsDisplayingFax");
            pharmacistFaxValue.SetBinding(Label.TextProperty, "Pharmacy.DisplayFax");

            var administrationFaxLabel = new Label
            {
                Style = StaticStyle.Body1Label,
                Text = MELLARIXTextResource.FindPharmacyDetailView_AdministrationFax,
            };
            Grid.SetRow(administrationFaxLabel, 1);
            administrationFaxLabel.SetBinding(IsVisibleProperty, "Pharmacy.IsDisplayingAdministrationFax");

            var administrationFaxValue = new Label
            {
                Style = StaticStyle.Body1Label,
            };
            Grid.SetRow(administrationFaxValue, 1);
            Grid.SetColumn(administrationFaxValue, 1);
            administrationFaxValue.SetBinding(IsVisibleProperty, "Pharmacy.IsDisplayingAdministrationFax");
            administrationFaxValue.SetBinding(Label.TextProperty, "Pharmacy.DisplayAdministrationFax");

            var faxGrid = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition(),
                    new RowDefinition(),
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        Width = new GridLength(1, GridUnitType.Star),
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(1, GridUnitType.Star),
                    },
                },
            };
            faxGrid.Children.Add(pharmacistFaxLabel);
            faxGrid.Children.Add(pharmacistFaxValue);
            faxGrid.Children.Add(administrationFaxLabel);
            faxGrid.Children.Add(administrationFaxValue);

            var contactContainer = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    notApplicableLabel,
                    contactStoreLabel,
                    faxGrid,
                }
            };

            // facebook
            var facebookIcon = new CustomFontImageSource
            {
                FontFamily = StaticResource.FontAwesomeBrands,
                Glyph = "\uF09A",
                Color = StaticResource.FindPharmacyFacebookLinkColor,
            };
            facebookIcon.SetValue(CustomFontImageSource.StyleProperty, StaticStyle.MediumTextButtonCustomFontImageSource);

            FacebookButton = new CustomButton
            {
                StyleId = "FacebookButton",
                Padding = new Thickness(0, 0, 20, 0),
                HorizontalOptions = LayoutOptions.Start,
                Style = StaticStyle.MediumTextButton,
                TextColor = StaticResource.FindPharmacyFacebookLinkColor,
                ImageSource = facebookIcon,
            };
            FacebookButton.SetValue(CustomButton.Android_HasMinimalPaddingProperty, true);
            FacebookButton.SetValue(CustomButton.TextUnderlinedProperty, StaticResource.FindPharmacyFacebookLinkUseUnderline);
            FacebookButton.Clicked += FacebookButton_Clicked;
            if (Device.RuntimePlatform == Device.iOS)
            {
                FacebookButton.HeightRequest = 19;
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                FacebookButton.HeightRequest = 23;
            }
            FacebookButton.SetBinding(IsVisibleProperty, "Pharmacy.HasFacebook");
            FacebookButton.SetBinding(Button.TextProperty, "Pharmacy.FacebookText");

            // services
            NavigationButton CreateNavigationButton(string automationId, string text, EventHandler clicked)
            {
                var navigationButton = new NavigationButton
                {
                    StyleId = automationId,
                };
                navigationButton.SetValue(NavigationButton.ChildAutomationIdProperty, automationId);
                navigationButton.Clicked += clicked;
                navigationButton.SetBinding(InputTransparentProperty, "InputTransparent");
                navigationButton.SetValue(NavigationButton.RightIconProperty, "\uF054");
                navigationButton.SetValue(NavigationButton.TextProperty, text);
                navigationButton.SetValue(NavigationButton.TextColorProperty, StaticResource.PrimaryDark);
                return navigationButton;
            }

            GeneralServicesButton = CreateNavigationButton("GeneralServicesButton",
                MELLARIXTextResource.FindPharmacyDetailView_GeneralServices, GeneralServicesButton_Clicked);

            ProfessionalServicesButton = CreateNavigationButton("ProfessionalServicesButton",
                MELLARIXTextResource.FindPharmacyDetailView_ProfessionalServices, ProfessionalServicesButton_Clicked);
            ProfessionalServicesButton.SetBinding(IsVisibleProperty, "Pharmacy.HasProfessionalServices");

            CosmeticBrandsButton = CreateNavigationButton("CosmeticBrandsButton",
                MELLARIXTextResource.FindPharmacyDetailView_CosmeticsBrand, CosmeticBrandsButton_Clicked);

            AvailableJobsButton = CreateNavigationButton("AvailableJobsButton",
                MELLARIXTextResource.FindPharmacyDetailView_AvailableJobs, AvailableJobsButton_Clicked);

            var servicesContainer = new StackLayout
            {
                Spacing = 12,
                Children =
                {
                    GeneralServicesButton,
                    ProfessionalServicesButton,
                    CosmeticBrandsButton,
                    AvailableJobsButton,
                }
            };

            // accreditation
            var accreditationTitleLabel = new Label
            {
                Style = StaticStyle.Body2Label,
            };
            accreditationTitleLabel.SetBinding(Label.TextProperty, "Pharmacy.AccreditationData.DisplayTitleLabel");

            var accreditationNumberTitle = new Label
            {
                Style = StaticStyle.Body2BoldLabel,
            };
            accreditationNumberTitle.SetBinding(Label.TextProperty, "Pharmacy.AccreditationData.DisplayNumberLabel");

            var accreditationNumberValue = new Label
            {
                Style = StaticStyle.Body2Label,
            };
            accreditationNumberValue.SetBinding(Label.TextProperty, "Pharmacy.AccreditationData.Number");

            var accreditationManagerTitle = new Label
            {
                Style = StaticStyle.Body2BoldLabel,
            };
            accreditationManagerTitle.SetBinding(Label.TextProperty, "Pharmacy.AccreditationData.DisplayManagerLabel");

            var accreditationManagerValue = new Label
            {
                Style = StaticStyle.Body2Label,
            };
            accreditationManagerValue.SetBinding(Label.TextProperty, "Pharmacy.AccreditationData.ManagerName");

            var accreditationOwnerTitle = new Label
            {
                Style = StaticStyle.Body2BoldLabel,
            };
            accreditationOwnerTitle.SetBinding(Label.TextProperty, "Pharmacy.AccreditationData.DisplayOwnerLabel");

            var accreditationOwnerValue = new Label
            {
                Style = StaticStyle.Body2Label,
            };
            accreditationOwnerValue.SetBinding(Label.TextProperty, "Pharmacy.AccreditationData.OwnerName");

            var accreditationContainer = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    accreditationTitleLabel,
                    new StackLayout
                    {
                        Spacing = 0,
                        Children =
                        {
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Spacing = 5,
                                Children =
                                {
                                    accreditationNumberTitle,
                                    accreditationNumberValue,
                                }
                            },
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Spacing = 5,
                                Children =
                                {
                                    accreditationManagerTitle,
                                    accreditationManagerValue,
                                }
                            },
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Spacing = 5,
                                Children =
                                {
                                    accreditationOwnerTitle,
                                    accreditationOwnerValue,
                                }
                            },
                        }
                    },
                }
            };
            accreditationContainer.SetBinding(IsVisibleProperty, "Pharmacy.IsOntarianStore");

            var accreditationSection = new StackLayout
            {
                Spacing = 5,
                Children =
                {
                    accreditationContainer,
                }
            };

            contents.Children.Add(headerContainer);
            contents.Children.Add(actionButtonsGrid);
            contents.Children.Add(importantNoticeFrame);
            contents.Children.Add(exceptionalScheduleContainer);
            contents.Children.Add(openingHoursSection);
            contents.Children.Add(contactContainer);
            contents.Children.Add(FacebookButton);
            contents.Children.Add(servicesContainer);
            contents.Children.Add(accreditationSection);

            Content = contents;
        }
    }
}
