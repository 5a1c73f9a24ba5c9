/*
 * Code-behind for a component page whose content comes entirely from its precompiled XAML.
 */
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ColorPalettePage : BaseComponentPage
    {
        public ColorPalettePage()
        {
            // Builds the XAML-defined element tree; named elements are null before this runs.
            this.InitializeComponent();
        }
    }
}
