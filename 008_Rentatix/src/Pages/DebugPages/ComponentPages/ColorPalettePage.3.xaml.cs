using JalbeRa;

using Rentatix.Application;
using Rentatix.Definitions;
using Rentatix.Pages;
using Rentatix.Services;
using Rentatix.UI;
using Rentatix.UI.Bases;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ColorPalettePage : BaseComponentPage
    {
    }
}
