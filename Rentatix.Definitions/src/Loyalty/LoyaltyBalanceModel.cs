/*
 * Loyalty balance as decimals: the points, the point value, and the value used for redeeming.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyBalanceModel
    {
        /// <summary>
        /// All three start at -1, so a default instance differs from a real zero balance.
        /// </summary>
        public LoyaltyBalanceModel() : this(-1, -1, -1) { }
        public LoyaltyBalanceModel(decimal points, decimal pointValue, decimal pointValueForRedeem)
        {
            Points = points;
            PointValue = pointValue;
            PointValueForRedeem = pointValueForRedeem;
        }

        public decimal Points { get; set; }
        public decimal PointValue { get; set; }
        public decimal PointValueForRedeem { get; set; }
    }
}
