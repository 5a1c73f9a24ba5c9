using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
	public partial class ColorPalettePage : BaseComponentPage
	{
	}
}
