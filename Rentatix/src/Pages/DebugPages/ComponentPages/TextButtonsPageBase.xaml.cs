/*
 * Debug page for text buttons, whose test button shows its activity indicator while a 1.5-second
 * delay runs.
 */
using System;
using System.Threading.Tasks;
using JalbeRa.Controls;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TextButtonsPageBase : BaseComponentPage
	{
		public TextButtonsPageBase()
		{
			InitializeComponent();
		}

		private async void LoadingTestButton_Clicked(object sender, EventArgs e)
		{
			// The indicator object is disposed when the delay completes, so its effect is scoped
			// to the await.
			using (LoadingTestButton.UseIndicator(LoadingTestButtonActivityIndicator))
				await Task.Delay(1500);
		}
	}
}
