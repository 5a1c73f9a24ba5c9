/*
 * Debug page for secondary buttons, whose loading test button is paired with an activity indicator
 * while a simulated 1.5-second job runs.
 */
using System;
using System.Threading.Tasks;

using JalbeRa.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rentatix.Resources;

namespace Rentatix.Pages.DebugPages.ComponentPages {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SecondaryButtonsPage : BaseComponentPage {
		public SecondaryButtonsPage() {
			InitializeComponent();
		}

		private async void LoadingTestButton_Clicked(object sender, EventArgs e) {
			// The pairing ends when this scope is disposed, which happens only after the awaited
			// delay completes.
			using (LoadingTestButton.UseIndicator(LoadingTestButtonActivityIndicator)) {
				// Wait or do your job
				await Task.Delay(1500);
			}
		}
	}
}
