using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ColorPalettePage : BaseComponentPage
	{
	}
}
