/*
 * Code-behind for a XAML page derived from BaseComponentPage, with its markup compiled at build
 * time.
 */
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IconButtonsPage : BaseComponentPage
    {
        public IconButtonsPage()
        {
			// Builds the controls declared in the page's XAML; they don't exist before this call.
			InitializeComponent();
        }
    }
}
