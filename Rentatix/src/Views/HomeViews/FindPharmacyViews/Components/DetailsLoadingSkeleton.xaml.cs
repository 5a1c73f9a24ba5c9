/*
 * Code-behind for a XAML-defined content view whose markup is compiled at build time.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews.FindPharmacyViews.Components
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DetailsLoadingSkeleton : ContentView
	{
        public DetailsLoadingSkeleton()
        {
            // Builds the elements declared in the paired XAML; they stay unset until this call
            // runs.
            InitializeComponent();
        }
    }
}
