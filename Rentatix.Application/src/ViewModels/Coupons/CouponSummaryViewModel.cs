/*
 * Carries a coupon summary between CouponSummaryModel and the UI: counts of clipped and total
 * coupons, totals in dollars and points, the coupons as CouponViewModel items, and a validity
 * flag. The model constructor wraps each CouponModel in a CouponViewModel and marks the summary
 * valid, and ToModel converts back by calling each coupon's ToModel. Every setter notifies only on
 * an actual change.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Coupons;

namespace Rentatix.Application.ViewModels.Coupons
{
    public class CouponSummaryViewModel : BaseViewModel
    {
        #region constructors and destructors
        /// <summary>
        /// A default summary has zero counts and totals, an empty coupon list and IsValid false,
        /// which sets it apart from one built from a model.
        /// </summary>
        public CouponSummaryViewModel() : this(0, 0, 0, 0, null, false)
        {
        }

        /// <summary>
        /// Marks the result valid; a null model throws NullReferenceException as soon as its
        /// properties are read, before the main constructor runs.
        /// </summary>
        public CouponSummaryViewModel(CouponSummaryModel model) : this(model.ClippedCouponsCount, model.TotalCouponsCount, model.TotalInDollars, model.TotalInPoints, model.Coupons, true)
        {
        }

        public CouponSummaryViewModel(int clippedCouponsCount, int totalCouponsCount, decimal totalInDollars, decimal totalInPoints, List<CouponModel> coupons, bool isValid)
        {
            _clippedCouponsCount = clippedCouponsCount;
            _totalCouponsCount = totalCouponsCount;
            _totalInDollars = totalInDollars;
            _totalInPoints = totalInPoints;
            // ConvertAll builds a new list, so later changes to the caller's list do not reach
            // this one, and a null list becomes an empty one so that ToModel has something to
            // convert.
            _coupons = coupons != null ? coupons.ConvertAll(x => new CouponViewModel(x)) : new List<CouponViewModel>();
            _isValid = isValid;
        }
        #endregion

        #region fields
        private int _clippedCouponsCount;
        private int _totalCouponsCount;
        private decimal _totalInDollars;
        private decimal _totalInPoints;
        private List<CouponViewModel> _coupons;
        private bool _isValid;
        #endregion

        #region properties

        public int ClippedCouponsCount
        {
            get
            {
                return _clippedCouponsCount;
            }
            set
            {
                if (_clippedCouponsCount != value)
                {
                    _clippedCouponsCount = value;
                    RaisePropertyChanged(x => x.ClippedCouponsCount);
                }
            }
        }


        public int TotalCouponsCount
        {
            get
            {
                return _totalCouponsCount;
            }
            set
            {
                if (_totalCouponsCount != value)
                {
                    _totalCouponsCount = value;
                    RaisePropertyChanged(x => x.TotalCouponsCount);
                }
            }
        }


        public decimal TotalInDollars
        {
            get
            {
                return _totalInDollars;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m over 1.0m raises no
                // notification and keeps the old value with its old scale.
                if (_totalInDollars != value)
                {
                    _totalInDollars = value;
                    RaisePropertyChanged(x => x.TotalInDollars);
                }
            }
        }


        public decimal TotalInPoints
        {
            get
            {
                return _totalInPoints;
            }
            set
            {
                if (_totalInPoints != value)
                {
                    _totalInPoints = value;
                    RaisePropertyChanged(x => x.TotalInPoints);
                }
            }
        }


        public List<CouponViewModel> Coupons
        {
            get
            {
                return _coupons;
            }
            set
            {
                if (_coupons != value)
                {
                    _coupons = value;
                    RaisePropertyChanged(x => x.Coupons);
                }
            }
        }


        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    RaisePropertyChanged(x => x.IsValid);
                }
            }
        }
        #endregion

        /// <summary>
        /// IsValid is not carried into the model. The coupon list is rebuilt from each
        /// CouponViewModel, so _coupons must be non-null: the constructors ensure this, but the
        /// Coupons setter accepts null.
        /// </summary>
        public CouponSummaryModel ToModel()
        {
            return new CouponSummaryModel(_clippedCouponsCount, _totalCouponsCount, _totalInDollars, _totalInPoints, _coupons.ConvertAll(x => x.ToModel()));
        }

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<CouponSummaryViewModel, object>> e) => RaisePropertyChanged<CouponSummaryViewModel>(e);
    }
}
