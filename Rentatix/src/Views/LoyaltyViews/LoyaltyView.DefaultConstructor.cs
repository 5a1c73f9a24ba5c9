/*
 * Supplies the parameterless constructor for the partial LoyaltyView, so the view builds its
 * XAML-defined content on creation.
 */
using JalbeRa.Controls;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Svg.Forms;
using FFImageLoading.Forms;

namespace Rentatix.Views.LoyaltyViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoyaltyView : CustomContentView
    {
        public LoyaltyView()
        {
            // Loads the compiled XAML markup; elements named in the markup stay null until this
            // call runs.
            InitializeComponent();
        }
    }
}
