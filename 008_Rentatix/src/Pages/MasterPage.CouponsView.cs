using JalbeRa.Controls;
using Rentatix.Views.CouponsViews;

namespace Rentatix.Pages
{
    public partial class MasterPage
    {
        /// <summary>
        /// Creates the offers menu entry: the coupon list that ShowAllCouponsAsync opens.
        /// </summary>
        partial void CreateCouponsView(ref CustomContentView view) => view = new CouponsView();
    }
}
