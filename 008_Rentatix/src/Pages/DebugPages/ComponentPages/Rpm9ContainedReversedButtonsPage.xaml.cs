using Rentatix.Resources;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9ContainedReversedButtonsPage
        : BaseComponentPage
    {
        public Rpm9ContainedReversedButtonsPage()
        {
            // This page has no XAML: its content is built in code, laid out as ContainedButtonsPage.
            BuildButtonsContent("Contained Reversed Button", "Button", ("Medium", StaticStyle.Rpm9MediumContainedReversedButton), ("Small", StaticStyle.Rpm9SmallContainedReversedButton));
        }
    }
}
