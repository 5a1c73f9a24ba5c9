/*
 * Debug component page whose whole content is declared in its compiled XAML.
 */
using Rentatix.Resources;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9FontsPage : BaseComponentPage
    {
        public Rpm9FontsPage()
        {
            // Builds the XAML-declared controls; they don't exist until this runs.
            InitializeComponent();
        }
    }
}
