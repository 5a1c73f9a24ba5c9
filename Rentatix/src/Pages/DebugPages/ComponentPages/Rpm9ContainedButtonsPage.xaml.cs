/*
 * Code-behind for a BaseComponentPage subclass whose layout is declared in XAML that is compiled
 * ahead of time.
 */
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9ContainedButtonsPage
        : BaseComponentPage
    {
        public Rpm9ContainedButtonsPage()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}
