/*
 * Each tap handler here flips the checked state of one of three checkboxes, so tapping a label
 * acts like tapping its box.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9CheckBoxesPage : BaseComponentPage
    {
        public Rpm9CheckBoxesPage()
        {
            // Must run first, because it creates the named checkboxes the handlers below use.
            InitializeComponent();
        }

        private void FirstLabel_Tapped(object sender, EventArgs e)
        {
            // Negating the current value makes repeated taps alternate.
            FirstCheckBox.IsChecked = !FirstCheckBox.IsChecked;
        }

        private void SecondLabel_Tapped(object sender, EventArgs e)
        {
            SecondCheckBox.IsChecked = !SecondCheckBox.IsChecked;
        }

        private void ThirdLabel_Tapped(object sender, EventArgs e)
        {
            ThirdCheckBox.IsChecked = !ThirdCheckBox.IsChecked;
        }
    }
}
