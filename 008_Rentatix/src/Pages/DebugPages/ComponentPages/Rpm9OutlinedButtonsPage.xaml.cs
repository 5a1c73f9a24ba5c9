using Xamarin.Forms;
using Rentatix.Resources;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9OutlinedButtonsPage : BaseComponentPage
    {
        public Rpm9OutlinedButtonsPage()
        {
            // This page has no XAML: its content is built in code, laid out as ContainedButtonsPage.
            BuildButtonsContent("Outlined Button", "Button", ("Medium", StaticStyle.Rpm9MediumOutlinedButton), ("Small", StaticStyle.Rpm9SmallOutlinedButton));
        }
    }
}
