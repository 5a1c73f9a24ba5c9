using JalbeRa;

using Rentatix.Application;
using Rentatix.Definitions;
using Rentatix.Pages;
using Rentatix.Services;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    public partial class ColorPalettePage : BaseComponentPage
    {
    }
}
