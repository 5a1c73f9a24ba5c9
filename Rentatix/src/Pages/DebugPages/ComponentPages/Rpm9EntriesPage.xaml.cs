/*
 * Debug page whose content comes entirely from its paired XAML, compiled at build time.
 */
using JalbeRa.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Rpm9EntriesPage : BaseComponentPage
	{
		public Rpm9EntriesPage()
		{
			// Builds the controls declared in the XAML; without this call the page stays empty.
			InitializeComponent();
		}
	}
}
