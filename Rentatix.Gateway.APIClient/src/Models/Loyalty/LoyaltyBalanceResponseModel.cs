/*
 * Receives a loyalty point balance with two decimal point values and passes all three, unchanged
 * and in this order, to LoyaltyBalanceModel.
 */
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Gateway.APIClient.Models.Loyalty
{
    public class LoyaltyBalanceResponseModel
    {
        public decimal Points { get; set; }

        public decimal PointValue { get; set; }

        public decimal PointValueForRedeem { get; set; }

        public LoyaltyBalanceModel ToModel()
        {
            return new LoyaltyBalanceModel(
                Points,
                PointValue,
                PointValueForRedeem);
        }
    }
}
