/*
 * Debug page for trying button components; its click handler keeps the object returned by
 * UseIndicator open across a 1.5-second delay.
 */
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;
using JalbeRa.Controls;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReverseButtonsPage : BaseComponentPage
    {
        public ReverseButtonsPage()
        {
            InitializeComponent();
        }

        async void LoadingTestButton_Clicked(object sender, System.EventArgs e)
        {
            // The using block disposes that object only after the awaited delay, so whatever
            // UseIndicator starts lasts about 1500 ms per click.
            using(LoadingTestButton.UseIndicator(LoadingTestButtonActivityIndicator)) 
            {
                await Task.Delay(1500);
            }
        }
    }
}
