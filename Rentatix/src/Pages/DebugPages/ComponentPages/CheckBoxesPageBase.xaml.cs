/*
 * Code-behind for a XAML page with three check boxes, where each label's tap handler inverts its
 * paired check box so tapping the text toggles the box too.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckBoxesPageBase : BaseComponentPage
    {
        public CheckBoxesPageBase()
        {
            // The named check boxes that the tap handlers use stay null until this builds the
            // XAML-declared elements.
            InitializeComponent();
        }

        private void FirstLabel_Tapped(object sender, EventArgs e)
        {
            // Inverting the current value lets repeated taps switch the box on and off.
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
