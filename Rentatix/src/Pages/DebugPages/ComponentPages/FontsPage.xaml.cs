/*
 * Code-behind for a XAML-compiled page derived from BaseComponentPage, adding nothing beyond
 * loading its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rentatix.Resources;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FontsPage : BaseComponentPage
    {
        #region -- Public constructor --

        /// <summary>
        /// InitializeComponent builds the controls declared in the page's XAML; without this call
        /// the page shows nothing.
        /// </summary>
        public FontsPage() =>
            InitializeComponent();

        #endregion
    }
}
