/*
 * Code-behind for a page built from XAML that is compiled at build time, deriving from
 * BaseComponentPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class OutlinedButtonsPage : BaseComponentPage
    {
        public OutlinedButtonsPage()
        {
            // Builds the page's controls from its XAML; the constructor adds no other setup.
            InitializeComponent();
        }
    }
}
