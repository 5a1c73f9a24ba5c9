using JalbeRa.Controls;
using Rentatix.Views.AccountViews;

namespace Rentatix.Pages
{
    public partial class MasterPage
    {
        /// <summary>
        /// Creates the loyalty program (points, coupons) of the signed-in user that ShowPointCardFidelityAsync opens.
        /// </summary>
        partial void CreateLoyaltyView(ref CustomContentView view) => view = new LoyaltyView();
    }
}
