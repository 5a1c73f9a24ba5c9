/*
 * Debug page whose loading test button, when clicked, holds a disposable scope from the button's
 * indicator helper across a 1.5 second delay.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrimaryButtonsPage : BaseComponentPage
    {
        public PrimaryButtonsPage()
        {
            InitializeComponent();
        }
        
        private async void LoadingTestButton_Clicked(object sender, EventArgs e)
        {
            // The using declaration disposes this scope only when the handler ends, which is after
            // the awaited delay completes.
            using var indicator = LoadingTestButton.UseIndicator(LoadingTestButtonActivityIndicator);
            
            await Task.Delay(1500);
        }
    }
}
