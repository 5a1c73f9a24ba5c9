/*
 * Code-behind for a compiled XAML page deriving from BaseComponentPage; it only loads its markup.
 */
using JalbeRa.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SearchBarsPage : BaseComponentPage
	{
		public SearchBarsPage()
		{
			// Builds the XAML-declared controls; named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
