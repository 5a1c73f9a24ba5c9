/*
 * Declares a page, derived from CustomContentPage, whose layout is compiled from XAML and loaded
 * in its constructor.
 */
using JalbeRa.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.FeaturePages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryMasksPage : CustomContentPage
    {
        public EntryMasksPage()
        {
            // Child controls named in the XAML are only usable after this call.
            InitializeComponent();
        }
    }
}
