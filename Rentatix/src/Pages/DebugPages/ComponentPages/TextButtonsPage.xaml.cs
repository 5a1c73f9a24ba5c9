/*
 * Debug page for text buttons; clicking the loading test button runs a 1.5-second delay inside a
 * scope from UseIndicator.
 */
using System.Threading.Tasks;
using JalbeRa.Controls;
using Xamarin.Forms.Xaml;
namespace Rentatix.Pages.DebugPages.ComponentPages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextButtonsPage : BaseComponentPage {
        public TextButtonsPage() {
            InitializeComponent();
        }

        async void LoadingTestButton_Clicked(object sender, System.EventArgs e) {
            // The using block disposes the scope once the 1500 ms delay finishes.
            using (LoadingTestButton.UseIndicator(LoadingTestButtonActivityIndicator))
                await Task.Delay(1500);
        }
    }
}
