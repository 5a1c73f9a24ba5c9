/*
 * A XAML-compiled page deriving from BaseComponentPage whose code-behind only loads its markup.
 */
namespace Rentatix.Pages.DebugPages.ComponentPages {
    #region using

    using Rentatix.Resources;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    #endregion using

	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9TextReversedButtonsPage : BaseComponentPage {
		public Rpm9TextReversedButtonsPage () {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
