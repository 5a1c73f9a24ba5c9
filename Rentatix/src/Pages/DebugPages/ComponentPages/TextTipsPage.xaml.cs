/*
 * Code-behind for a debug component page whose constructor only loads its layout from XAML
 * compiled at build time.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Rentatix.Resources;
using Rentatix.Components;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextTipsPage : BaseComponentPage
    {
        public TextTipsPage()
        {
            // Builds the XAML-declared controls, so run it before touching them.
            this.InitializeComponent();
        }
    }
}
