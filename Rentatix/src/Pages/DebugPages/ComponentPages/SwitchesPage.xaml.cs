/*
 * Page with three switches; each tap handler negates the toggled state of its matching switch.
 */
using System;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchesPage : BaseComponentPage
    {
        public SwitchesPage()
        {
            // This builds the named switches from XAML, so it must run before any tap handler can
            // touch them.
            InitializeComponent();
        }

        private void FirstLabel_Tapped(object sender, EventArgs e)
        {
            // Negating the current value flips it: off becomes on, and a second tap returns it to
            // off.
            FirstSwitch.IsToggled = !FirstSwitch.IsToggled;
        }

        private void SecondLabel_Tapped(object sender, EventArgs e)
        {
            SecondSwitch.IsToggled = !SecondSwitch.IsToggled;
        }

        private void ThirdLabel_Tapped(object sender, EventArgs e)
        {
            ThirdSwitch.IsToggled = !ThirdSwitch.IsToggled;
        }
    }
}
