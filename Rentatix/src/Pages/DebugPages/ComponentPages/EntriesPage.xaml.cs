/*
 * Code-behind for a XAML-compiled debug page that only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntriesPage : BaseComponentPage
    {
        public EntriesPage()
        {
            // Creates the controls declared in this page's XAML.
            InitializeComponent();
        }
    }
}
