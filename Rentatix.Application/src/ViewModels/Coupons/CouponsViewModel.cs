/*
 * Backs the coupon summary screen. It keeps dollar and point totals, holds the coupon groups, and
 * derives a clipped-versus-total count from the group whose type is MyCoupons. The counts are
 * computed on each read, not stored, so changes reach the view only when a notification is raised.
 * Replacing CouponGroupsViewModel announces HasActiveCoupons and, through RefreshCounts, the count
 * text. The dollar total is formatted with the culture provided by the translate service.
 */
using System.Linq;
using JalbeRa.Resources.TranslateService;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Enums;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Coupons
{
    public class CouponsViewModel : BaseViewModel
    {
        #region Private Members

        private decimal _totalInDollars;
        private decimal _totalInPoints;
        private CouponGroupsViewModel _couponGroupsViewModel;

        #endregion

        /// <summary>
        /// Resolved from DependencyService on every access, so formatting uses whatever
        /// implementation is registered at that moment.
        /// </summary>
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        #region ViewModel Constructors and Destructors

        public CouponsViewModel()
            : this(new CouponSummaryViewModel(), new CouponGroupsViewModel())
        { }

        /// <summary>
        /// Copies only the two totals out of model, which must not be null because it is
        /// dereferenced here.
        /// </summary>
        public CouponsViewModel(CouponSummaryViewModel model, CouponGroupsViewModel couponGroupsViewModel)
            : this(model.TotalInDollars, model.TotalInPoints, couponGroupsViewModel)
        {
        }

        public CouponsViewModel(decimal totalInDollars, decimal totalInPoints, CouponGroupsViewModel couponGroupsViewModel)
        {
            _totalInDollars = totalInDollars;
            _totalInPoints = totalInPoints;
            _couponGroupsViewModel = couponGroupsViewModel;
        }

        #endregion

        #region View Model Properties

        public decimal TotalInDollars
        {
            get
            {
                return _totalInDollars;
            }
            set
            {
                if (_totalInDollars != value)
                {
                    _totalInDollars = value;
                    RaisePropertyChanged<CouponsViewModel>(x => x.TotalInDollars);
                    RaisePropertyChanged<CouponsViewModel>(x => x.DisplayedTotalInDollars);
                }
            }
        }

        public string DisplayedTotalInDollars
        {
            get
            {
                // Formats as currency using the service's Language as the culture, then removes
                // every ordinary space, so a result such as "12,50 $" becomes "12,50$".
                return TotalInDollars.ToString("C", _translateService.Language).Replace(" ", "");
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
                    RaisePropertyChanged<CouponsViewModel>(x => x.TotalInPoints);
                }
            }
        }

        public CouponGroupsViewModel CouponGroupsViewModel
        {
            get
            {
                return _couponGroupsViewModel;
            }
            set
            {
                if (_couponGroupsViewModel != value)
                {
                    _couponGroupsViewModel = value;
                    RaisePropertyChanged<CouponsViewModel>(x => x.CouponGroupsViewModel);
                    RaisePropertyChanged<CouponsViewModel>(x => x.HasActiveCoupons);
                    // The counts depend on the new groups, so the count text is re-announced after
                    // the swap.
                    RefreshCounts();
                }
            }
        }

        public int ClippedCouponsCount
        {
            get
            {
                var currentGroup = _couponGroupsViewModel?.CouponGroupViewModels?.FirstOrDefault(x => x.CouponGroupType == CouponGroupType.MyCoupons);
                // Every item in the MyCoupons group is cast to CouponViewModel, so that group must
                // hold only coupons or the cast throws. A missing groups object, list or group
                // gives 0.
                return currentGroup?.Count(x => ((CouponViewModel)x).Status == CouponStatus.RegisteredClipped || ((CouponViewModel)x).Status == CouponStatus.ElectronicallyRedeemable) ?? 0;
            }
        }

        public int TotalCouponsCount
        {
            get
            {
                var currentGroup = _couponGroupsViewModel?.CouponGroupViewModels?.FirstOrDefault(x => x.CouponGroupType == CouponGroupType.MyCoupons);
                return currentGroup?.Count() ?? 0;
            }
        }

        public string DisplayedCouponsCount
        {
            get
            {
                // For example, five coupons of which two are RegisteredClipped and one is
                // ElectronicallyRedeemable give "3/5".
                return $"{ClippedCouponsCount}/{TotalCouponsCount}";
            }
        }

        public bool HasActiveCoupons => TotalCouponsCount > 0;

        public void RefreshCounts()
        {
            // Only DisplayedCouponsCount is announced; bindings to ClippedCouponsCount,
            // TotalCouponsCount or HasActiveCoupons are not refreshed by this call.
            RaisePropertyChanged<CouponsViewModel>(x => x.DisplayedCouponsCount);
        }

        /// <summary>
        /// Starts true, so a new instance counts as valid until it is set otherwise.
        /// </summary>
        private bool _isViewModelValid = true;

        public bool IsViewModelValid
        {
            get
            {
                return _isViewModelValid;
            }
            set
            {
                if (_isViewModelValid != value)
                {
                    _isViewModelValid = value;
                    RaisePropertyChanged<CouponsViewModel>(x => x.IsViewModelValid);
                }
            }
        }

        #endregion
    }
}
