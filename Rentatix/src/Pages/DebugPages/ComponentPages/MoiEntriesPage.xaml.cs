using JalbeRa.Extensions;
using Xamarin.Forms;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    /// <summary>
    /// Describes the moi entries page class.
    /// </summary>
    public partial class MoiEntriesPage : BaseComponentPage
    {
        #region Public constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MoiEntriesPage"/> class.
        /// </summary>
        public MoiEntriesPage()
        {
            // Loads the XAML, which builds the six sample entries, binds the page to itself and
            // wires the background toggle.
            InitializeComponent();
        }
        #endregion
    }
}
