/*
 * Code-behind for a second BaseComponentPage subclass; all of its content comes from its compiled
 * XAML.
 */
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9ContainedReversedButtonsPage
        : BaseComponentPage
    {
        public Rpm9ContainedReversedButtonsPage()
        {
            // Creates the XAML-declared controls when the page is constructed.
            InitializeComponent();
        }
    }
}
