/*
 * Debug component page whose layout is defined in compiled XAML and loaded at construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rentatix.Resources;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoiFontsPage : BaseComponentPage
    {
        public MoiFontsPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
