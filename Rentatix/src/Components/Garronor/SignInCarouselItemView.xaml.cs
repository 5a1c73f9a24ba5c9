/*
 * Picks image and frame heights for a sign-in carousel item from the screen's height in
 * device-independent units, and exposes them, with the item's view model, as one-way bindable
 * properties for its XAML.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rentatix.Application.ViewModels.Authentication;
using Rentatix.Resources;
using Xamarin.Essentials;

namespace Rentatix.Components.Garronor {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SignInCarouselItemView : ContentView {
		public static readonly BindableProperty SignInCarouselItemViewModelProperty =
			BindableProperty.Create("SignInCarouselItemViewModel", typeof(SignInCarouselItemViewModel), typeof(SignInCarouselItemView), defaultBindingMode: BindingMode.OneWay);
		public static readonly BindableProperty CanShowFullHeightProperty = BindableProperty.Create("CanShowFullHeight", typeof(bool), typeof(SignInCarouselItemView), false, BindingMode.OneWay);
		public static readonly BindableProperty ImageHeightProperty = BindableProperty.Create("ImageHeight", typeof(int), typeof(SignInCarouselItemView), null, BindingMode.OneWay);
		public static readonly BindableProperty FrameHeightProperty = BindableProperty.Create("FrameHeight", typeof(int), typeof(SignInCarouselItemView), null, BindingMode.OneWay);

		public SignInCarouselItemView() {
			DisplayInfo mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
			// Height over Density is the height in device-independent units; 2436 pixels at
			// density 3 gives 812, which takes this branch.
			if ((mainDisplayInfo.Height / mainDisplayInfo.Density) >= 812) {
				CanShowFullHeight = true;
				ImageHeight = 260;
				FrameHeight = 360;
			} else if ((mainDisplayInfo.Height / mainDisplayInfo.Density) >= 770 && StaticResource.HomeViewGallaviaVisible) {
				// Below 812 units, a height of 770 to 811 with the Gallavia flag set picks these
				// sizes.
				CanShowFullHeight = true;

				ImageHeight = 240;
				FrameHeight = 340;
			} else if ((mainDisplayInfo.Height / mainDisplayInfo.Density) >= 780 && StaticResource.HomeViewMELLARIXVisible) {
				// Only 780 to 811 units with the Gallavia flag clear and the MELLARIX flag set
				// reach here; other screens keep the property defaults.
				CanShowFullHeight = true;
				ImageHeight = 200;
				FrameHeight = 300;
			}
			// Called after the sizes are set, so they are in place when the markup loads.
			InitializeComponent();
		}

		public SignInCarouselItemViewModel SignInCarouselItemViewModel {
			get { return (SignInCarouselItemViewModel)GetValue(SignInCarouselItemViewModelProperty); }
			set { SetValue(SignInCarouselItemViewModelProperty, value); }
		}

		public bool CanShowFullHeight {
			get { return (bool)GetValue(CanShowFullHeightProperty); }
			set { SetValue(CanShowFullHeightProperty, value); }
		}

		public int ImageHeight {
			get { return (int)GetValue(ImageHeightProperty); }
			set { SetValue(ImageHeightProperty, value); }
		}

		public int FrameHeight {
			get { return (int)GetValue(FrameHeightProperty); }
			set { SetValue(FrameHeightProperty, value); }
		}
	}
}
