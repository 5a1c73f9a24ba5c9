/*
 * Code-behind for a page whose layout comes entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9OutlinedButtonsPage : BaseComponentPage
    {
        public Rpm9OutlinedButtonsPage()
        {
            // Builds the XAML-defined controls; nothing on this page exists before this call.
            InitializeComponent();
        }
    }
}
