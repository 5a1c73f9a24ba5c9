using JalbeRa.Controls;
using Rentatix.Views.CouponsViews;

namespace Rentatix.Pages
{
    public partial class MasterPage
    {
        /// <summary>
        /// Creates the coupon list that ShowAllCouponsAsync opens over the offers entry.
        /// </summary>
        partial void CreateCouponsView(ref CustomContentView view) => view = new CouponsView();
    }
}
