using JalbeRa.Controls;
using Rentatix.Views.HomeViews.FindPharmacyViews;

namespace Rentatix.Pages
{
    public partial class MasterPage
    {
        /// <summary>
        /// Creates the find-a-store menu entry.
        /// </summary>
        partial void CreateFindStoreView(ref CustomContentView view) => view = new FindPharmacyView();
    }
}
