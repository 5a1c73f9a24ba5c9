/*
 * Code-behind for a BaseComponentPage whose content comes entirely from its XAML, compiled at
 * build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9ActionButtonsPage : BaseComponentPage
    {
        public Rpm9ActionButtonsPage()
        {
            // Builds the XAML-declared controls; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
