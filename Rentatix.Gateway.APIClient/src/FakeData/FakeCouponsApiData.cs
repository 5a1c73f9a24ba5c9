/*
 * Serves an in-memory coupon summary built from two static lists: five active coupons and two used
 * ones, reached through a lazily created shared instance. Each read of CouponSummaryModel rebuilds
 * the summary. The counts come from the active list only. The returned coupon list depends on the
 * fake-data type read from FakeDataConfigs at that moment. DisposeInstance only drops the wrapper
 * object; the coupon data lives in static fields and survives it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Coupons;
using Rentatix.Resources;
using Rentatix.Services.Enums;
using Rentatix.Services.FakeDataConfigs;

namespace Rentatix.Gateway.APIClient.FakeData
{
    public class FakeCouponsApiData
    {
        public FakeCouponsApiData()
        {

        }

        private static FakeCouponsApiData _instance;

        public static FakeCouponsApiData Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FakeCouponsApiData();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The next Instance read builds a fresh object. Because both coupon lists are static, that
        /// new instance still serves the same coupon objects with the same ids.
        /// </summary>
        public static void DisposeInstance()
        {
            _instance = null;
        }

        /// <summary>
        /// The order is fixed: clipped, accessible, accessible but not unclippable, available, and
        /// registered-clipped. The first three use the Gallavia banner and the last two use Metro.
        /// </summary>
        private static readonly List<CouponModel> _activeCoupons = new List<CouponModel>
        {
            new CouponModel
            {
                // Ids come from Guid.NewGuid when the static lists are initialized. They stay the
                // same for the life of the process but differ on every run, so nothing may depend
                // on particular id values.
                CouponId = Guid.NewGuid().ToString(),
                CouponTypeId = Guid.NewGuid().ToString(),
                EligibilityId = Guid.NewGuid().ToString(),
                ImageUrl = StaticResource.Wow250points,

                CouponLine1 = "3 points m",
                CouponLine2 = "Obtenez 3 points m en utilisant ce coupon sur tout achat",

                CouponLine3 = "Provimarché fête son  75e anniversaire! Obtenez 3 points m sur tout achat chez Provimarché",
                LegalNote =  "Coupon Legal text fr  MQJOUR",

                StartDate = DateTime.Parse("2017-01-01T05:00:00"),
                EndDate = DateTime.Parse("2023-07-08T23:59:59"),
                DaysLeft = 20,
                CannotUnclip = false,
                Status = CouponStatus.CouponClipped,
                BannerCode = LoyaltyBanner.Gallavia,
            },
            new CouponModel
            {
                CouponId = Guid.NewGuid().ToString(),
                CouponTypeId = Guid.NewGuid().ToString(),
                EligibilityId = Guid.NewGuid().ToString(),
                ImageUrl = StaticResource.Wow250points,

                CouponLine1 = "Obtenez 3 points m en utilisant",
                CouponLine2 = "ce coupon sur tout achat",

                CouponLine3 = "Provimarché fête son  75e anniversaire! Obtenez 3 points m sur tout achat chez Provimarché",
                LegalNote =  "Coupon Legal text fr  MQJOUR",

                StartDate = DateTime.Parse("2017-01-01T05:00:00"),
                EndDate = DateTime.Parse("2023-07-08T23:59:59"),
                DaysLeft = 20,
                CannotUnclip = false,

                Status = CouponStatus.Accessible,
                BannerCode = LoyaltyBanner.Gallavia,


            },
            new CouponModel
            {
                CouponId = Guid.NewGuid().ToString(),
                CouponTypeId = Guid.NewGuid().ToString(),
                EligibilityId = Guid.NewGuid().ToString(),
                ImageUrl = StaticResource.Wow250points,

                CouponLine1 = "Obtenez 3 points m en utilisant",
                CouponLine2 = "ce coupon sur tout achat",

                CouponLine3 = "Provimarché fête son  75e anniversaire! Obtenez 3 points m sur tout achat chez Provimarché",
                LegalNote =  "Coupon Legal text fr  MQJOUR",

                StartDate = DateTime.Parse("2017-01-01T05:00:00"),
                EndDate = DateTime.Parse("2023-07-08T23:59:59"),
                DaysLeft = 20,
                CannotUnclip = true,

                Status = CouponStatus.Accessible,
                BannerCode = LoyaltyBanner.Gallavia,
            },
            new CouponModel
            {
                CouponId = Guid.NewGuid().ToString(),
                CouponTypeId = Guid.NewGuid().ToString(),
                EligibilityId = Guid.NewGuid().ToString(),
                ImageUrl = StaticResource.Wow250points,

                CouponLine1 = "45 points",
                CouponLine2 = "à l'achat de café moulu Selection",

                CouponLine3 = "Provimarché fête son  75e anniversaire! Obtenez 3 points m sur tout achat chez Provimarché",
                LegalNote =  "Coupon Legal text fr  MQJOUR",

                StartDate = DateTime.Parse("2017-01-01T05:00:00"),
                EndDate = DateTime.Parse("2023-07-08T23:59:59"),
                DaysLeft = 20,
                CannotUnclip = false,

                Status = CouponStatus.Available,
                BannerCode = LoyaltyBanner.Metro,
            },
            new CouponModel
            {
                CouponId = Guid.NewGuid().ToString(),
                CouponTypeId = Guid.NewGuid().ToString(),
                EligibilityId = Guid.NewGuid().ToString(),
                ImageUrl = StaticResource.Wow250points,

                CouponLine1 = "45 points",
                CouponLine2 = "à l'achat de café moulu Selection",

                CouponLine3 = "Provimarché fête son  75e anniversaire! Obtenez 3 points m sur tout achat chez Provimarché",
                LegalNote =  "Coupon Legal text fr  MQJOUR",

                StartDate = DateTime.Parse("2017-01-01T05:00:00"),
                EndDate = DateTime.Parse("2023-07-08T23:59:59"),
                DaysLeft = 20,
                CannotUnclip = true,

                Status = CouponStatus.RegisteredClipped,
                BannerCode = LoyaltyBanner.Metro,
            },
        };

        /// <summary>
        /// Both used coupons are Metro and cannot be unclipped. They are left out of every count,
        /// but they are appended to the returned Coupons list.
        /// </summary>
        private static readonly List<CouponModel> _burnedCoupons = new List<CouponModel>
        {
            new CouponModel
            {
                CouponId = Guid.NewGuid().ToString(),
                CouponTypeId = Guid.NewGuid().ToString(),
                EligibilityId = Guid.NewGuid().ToString(),
                ImageUrl = StaticResource.Wow250points,

                CouponLine1 = "Obtenez 3 points m en utilisant",
                CouponLine2 = "ce coupon sur tout achat",

                CouponLine3 = "Provimarché fête son  75e anniversaire! Obtenez 3 points m sur tout achat chez Provimarché",
                LegalNote =  "Coupon Legal text fr  MQJOUR",

                StartDate = DateTime.Parse("2017-01-01T05:00:00"),
                EndDate = DateTime.Parse("2023-07-08T23:59:59"),
                DaysLeft = 20,
                CannotUnclip = true,

                Status = CouponStatus.CouponUsed,
                BannerCode = LoyaltyBanner.Metro,
            },
            new CouponModel
            {
                CouponId = Guid.NewGuid().ToString(),
                CouponTypeId = Guid.NewGuid().ToString(),
                EligibilityId = Guid.NewGuid().ToString(),
                ImageUrl = StaticResource.Wow250points,

                CouponLine1 = "Obtenez 3 points m en utilisant",
                CouponLine2 = "ce coupon sur tout achat",

                CouponLine3 = "Provimarché fête son  75e anniversaire! Obtenez 3 points m sur tout achat chez Provimarché",
                LegalNote =  "Coupon Legal text fr  MQJOUR",

                StartDate = DateTime.Parse("2017-01-01T05:00:00"),
                EndDate = DateTime.Parse("2023-07-08T23:59:59"),
                DaysLeft = 20,
                CannotUnclip = true,

                Status = CouponStatus.CouponUsed,
                BannerCode = LoyaltyBanner.Metro,
            },
        };

        /// <summary>
        /// Each call builds a new summary. The counts are computed from _activeCoupons and the
        /// totals are constants.
        /// </summary>
        private CouponSummaryModel GetCouponSummaryModel()
        {
            return new CouponSummaryModel
            {
                ClippedCouponsCount = _activeCoupons.Where(x => x.Status == CouponStatus.CouponClipped || x.Status == CouponStatus.RegisteredClipped).Count(),
                TotalCouponsCount = _activeCoupons.Count(),
                TotalInDollars = 19.5m,
                TotalInPoints = 9999m,
                Coupons = FakeDataConfigs.FakeDataTypeEnum == FakeDataTypeEnum.Empty
                    ? new List<CouponModel>()
                    : _activeCoupons.Concat(_burnedCoupons).ToList()
            };
        }

        /// <summary>
        /// The summary is rebuilt on every read, so a change to the fake-data setting takes effect
        /// on the next read.
        /// </summary>
        public CouponSummaryModel CouponSummaryModel => GetCouponSummaryModel();
    }
}
