/*
 * Code-behind for a XAML page compiled at build time; construction only loads its markup.
 */
using JalbeRa.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages {
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class EditorsPage : BaseComponentPage {
		public EditorsPage() {
			// Builds the controls declared in the XAML; without this call the page stays empty.
			InitializeComponent();
		}
	}
}
