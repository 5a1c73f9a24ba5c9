/*
 * Code-behind for a compiled XAML page based on BaseComponentPage, adding nothing beyond loading
 * its layout.
 */
using Rentatix.Resources;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlidersPage : BaseComponentPage
    {
        public SlidersPage()
        {
            // Named XAML elements stay null until this call.
            InitializeComponent();
        }
    }
}
