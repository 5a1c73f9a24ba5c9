using Rentatix.Resources;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9ContainedButtonsPage
        : BaseComponentPage
    {
        public Rpm9ContainedButtonsPage()
        {
            // This page has no XAML: its content is built in code, laid out as ContainedButtonsPage.
            BuildButtonsContent("Contained Button", "Button", ("Medium", StaticStyle.Rpm9MediumContainedButton), ("Small", StaticStyle.Rpm9SmallContainedButton));
        }
    }
}
