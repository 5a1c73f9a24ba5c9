/*
 * Code-behind for a compiled XAML page whose constructor only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Rpm9ColorPalettePage : BaseComponentPage
	{
		public Rpm9ColorPalettePage()
		{
			// Builds the page from its XAML, compiled at build time per XamlCompilation.
			InitializeComponent();
		}
	}
}
