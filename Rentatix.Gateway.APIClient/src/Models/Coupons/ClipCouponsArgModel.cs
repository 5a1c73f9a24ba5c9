using System.Collections.Generic;
using Rentatix.Definitions.Models.Coupons;

namespace Rentatix.Gateway.APIClient.Models.Coupons
{
    /// <summary>
    /// Request body to clip one or more coupons at once, with the user's displayed date and time
    /// sent as text.
    /// </summary>
    public class ClipCouponsArgModel    {
        public ClipCouponsArgModel(string userDisplayDateTime, List<ClipCouponModel> coupons)
        {
            UserDisplayDateTime = userDisplayDateTime;
            Coupons = coupons;
        }

        /// <summary>
        /// Current date time transmitted as string.
        /// </summary>
        public string UserDisplayDateTime { get; set; }

        /// <summary>
        /// List of coupons to be clipped.
        /// </summary>
        public List<ClipCouponModel> Coupons { get; set; }
    }
}
