/*
 * Code-behind for a XAML-compiled content view; its constructor only builds the view from its
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Views.HomeViews.FindPharmacyViews.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultsLoadingSkeleton : ContentView
    {
        public ResultsLoadingSkeleton()
        {
            // Loads the compiled XAML, so named child elements exist only after this call.
            InitializeComponent();
        }
    }
}
