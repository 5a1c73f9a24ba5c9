/*
 * Sizes a sign-in carousel item to the screen. The constructor turns the main display height into
 * device-independent units. From that height and two resource flags it sets full-height mode and
 * the image and frame heights. These three values and the item's view model are one-way bindable
 * properties.
 */
using Rentatix.Application.ViewModels.Authentication;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Carousel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInCarouselItemView : ContentView
    {
        public static readonly BindableProperty SignInCarouselItemViewModelProperty = BindableProperty.Create(nameof(SignInCarouselItemViewModel), typeof(SignInCarouselItemViewModel), typeof(SignInCarouselItemView), defaultBindingMode: BindingMode.OneWay);
        public static readonly BindableProperty CanShowFullHeightProperty = BindableProperty.Create(nameof(CanShowFullHeight), typeof(bool), typeof(SignInCarouselItemView), false, defaultBindingMode: BindingMode.OneWay);
        public static readonly BindableProperty ImageHeightProperty = BindableProperty.Create(nameof(ImageHeight), typeof(int), typeof(SignInCarouselItemView), defaultBindingMode: BindingMode.OneWay);
        public static readonly BindableProperty FrameHeightProperty = BindableProperty.Create(nameof(FrameHeight), typeof(int), typeof(SignInCarouselItemView), defaultBindingMode: BindingMode.OneWay);

        public SignInCarouselItemView()
        {
            Xamarin.Essentials.DisplayInfo mainDisplayInfo = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
            // Pixels divided by density give a device-independent height; for example, 2436 px at
            // density 3 gives 812, which takes the first branch.
            double height = mainDisplayInfo.Height / mainDisplayInfo.Density;

            if (height >= 812)
            {
                CanShowFullHeight = true;
                ImageHeight = 260;
                FrameHeight = 360;
            }
            else if (height >= 770 && StaticResource.HomeViewGallaviaVisible == true)
            {
                // This branch runs below 812 when the first flag is true. It is checked before the
                // 780 branch, so if both flags are true, a height of 790 gets 240 and 340 here.
                CanShowFullHeight = true;
                ImageHeight = 240;
                FrameHeight = 340;
            }
            else if(height >= 780 && StaticResource.HomeViewMELLARIXVisible == true)
            {
                // This branch runs only between 780 and 812, and only when the first flag is not
                // true.
                CanShowFullHeight = true;
                ImageHeight = 200;
                FrameHeight = 300;
            }

            // The heights are set before the XAML content is built. If no branch matched,
            // CanShowFullHeight stays false and both heights keep their defaults.
            InitializeComponent();
        }

        public SignInCarouselItemViewModel SignInCarouselItemViewModel
        {
            get => (SignInCarouselItemViewModel)GetValue(SignInCarouselItemViewModelProperty);
            set => SetValue(SignInCarouselItemViewModelProperty, value);
        }

        public bool CanShowFullHeight
        {
            get => (bool)GetValue(CanShowFullHeightProperty);
            set => SetValue(CanShowFullHeightProperty, value);
        }

        public int ImageHeight
        {
            get => (int)GetValue(ImageHeightProperty);
            set => SetValue(ImageHeightProperty, value);
        }

        public int FrameHeight
        {
            get => (int)GetValue(FrameHeightProperty);
            set => SetValue(FrameHeightProperty, value);
        }
    }

}
