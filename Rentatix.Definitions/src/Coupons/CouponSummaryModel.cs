/*
 * Counts and totals of a coupon list together with the coupons; the counts and totals are stored
 * as given and are not recomputed from Coupons.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Coupons
{
    public class CouponSummaryModel
    {
        public CouponSummaryModel() { }

        public CouponSummaryModel(int clippedCouponsCount, int totalCouponsCount, decimal totalInDollars, decimal totalInPoints, List<CouponModel> coupons)
        {
            ClippedCouponsCount = clippedCouponsCount;
            TotalCouponsCount = totalCouponsCount;
            TotalInDollars = totalInDollars;
            TotalInPoints = totalInPoints;
            Coupons = coupons;
        }

        public int ClippedCouponsCount { get; set; }
        public int TotalCouponsCount { get; set; }
        /// <summary>
        /// Amounts use decimal, so a value such as 0.10 is kept exactly.
        /// </summary>
        public decimal TotalInDollars { get; set; }
        public decimal TotalInPoints { get; set; }
        public List<CouponModel> Coupons { get; set; }
    }
}
