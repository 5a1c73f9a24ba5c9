/*
 * Code-behind for a compiled XAML component page whose content comes entirely from its markup.
 */
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionButtonsPage : BaseComponentPage
    {
        public ActionButtonsPage()
        {
            // Builds the page from its XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
