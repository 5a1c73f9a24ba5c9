using Rentatix.Definitions;
using Xamarin.Forms;
using Rentatix.Resources;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContainedReversedButtonsPage : BaseComponentPage
    {
        
        public ContainedReversedButtonsPage()
        {
            // This page has no XAML: its content is built in code, laid out as ContainedButtonsPage.
            BuildButtonsContent("Contained Reversed Button", "Button", ("Medium", StaticStyle.Rpm9MediumContainedReversedButton), ("Small", StaticStyle.Rpm9SmallContainedReversedButton));
        }
    }
}
