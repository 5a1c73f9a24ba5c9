/*
 * Code-behind that, like its sibling page, builds all its content from compiled XAML.
 */
using Rentatix.Definitions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainedReversedButtonsPage : BaseComponentPage
    {
        
        public ContainedReversedButtonsPage()
        {
            // Code that reads named elements must run after this call.
            InitializeComponent();
        }
    }
}
