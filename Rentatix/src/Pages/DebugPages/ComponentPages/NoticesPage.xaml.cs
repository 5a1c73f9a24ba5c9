/*
 * Builds a debug page from its build-time-compiled XAML markup, inheriting the rest of its
 * behavior from BaseComponentPage.
 */
using JalbeRa;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoticesPage : BaseComponentPage
    {
        public NoticesPage()
        {
            // Loads the XAML tree; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
