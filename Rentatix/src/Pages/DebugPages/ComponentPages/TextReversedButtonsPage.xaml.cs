/*
 * Declares a XAML-compiled page whose constructor only loads its markup layout.
 */
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextReversedButtonsPage : BaseComponentPage
    {
        public TextReversedButtonsPage()
        {
            // Creates the XAML-declared controls, which stay unset until this call.
            InitializeComponent();
        }
    }
}
