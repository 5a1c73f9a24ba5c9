/*
 * Code-behind for a XAML page based on BaseComponentPage; it only loads its markup.
 */
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [
        XamlCompilation(XamlCompilationOptions.Compile)
    ]
    public partial class Rpm9TextButtonsPage
        : BaseComponentPage
    {
        public Rpm9TextButtonsPage()
        {
            // Builds the controls declared in the compiled XAML markup.
            InitializeComponent();
        }
    }
}
