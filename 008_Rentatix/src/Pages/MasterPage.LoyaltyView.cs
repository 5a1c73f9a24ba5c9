using JalbeRa.Controls;
using Rentatix.Views.AccountViews;

namespace Rentatix.Pages
{
    public partial class MasterPage
    {
        /// <summary>
        /// Creates the offers menu entry: the loyalty program (points, coupons) of the signed-in user.
        /// </summary>
        partial void CreateOffersView(ref CustomContentView view) => view = new LoyaltyView();
    }
}
