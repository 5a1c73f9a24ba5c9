using Xamarin.Forms;
using Rentatix.Resources;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9ActionButtonsPage : BaseComponentPage
    {
        public Rpm9ActionButtonsPage()
        {
            // This page has no XAML: its content is built in code, laid out as ContainedButtonsPage.
            BuildButtonsContent("Action Button", null, ("Unchecked Primary", StaticStyle.Rpm9SmallPrimaryUncheckedActionButton), ("Unchecked Secondary", StaticStyle.Rpm9SmallSecondaryUncheckedActionButton), ("Checked Primary", StaticStyle.Rpm9SmallPrimaryCheckedActionButton));
        }
    }
}
