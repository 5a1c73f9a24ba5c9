/*
 * Code-behind whose constructor only loads this page's compiled XAML layout.
 */
using Rentatix.Definitions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainedButtonsPage : BaseComponentPage
    {
        
        public ContainedButtonsPage()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
