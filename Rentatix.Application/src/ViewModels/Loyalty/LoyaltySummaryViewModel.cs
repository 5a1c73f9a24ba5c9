/*
 * Holds the values for a loyalty summary screen: points, point value, remaining points, membership
 * state and coupons. Display strings and flags are computed on each read from the fields and from
 * services fetched through DependencyService. Setters raise notices for the derived values they
 * affect. The coupon counter counts only the coupons whose status is MemberClipped or Downloaded
 * against all coupons. Assigning either coupon collection refreshes the counter through
 * RefreshCounts.
 */
using JalbeRa.Resources.TranslateService;
using JalbeRa.ViewModels;
using Rentatix.Application.Caches;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Resources.Texts;
using Rentatix.Services.AppConfigs;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltySummaryViewModel : BaseViewModel
    {
        #region Variables

        private decimal _points;
        private decimal _pointValue;
        private decimal _pointsRemaining;

        private bool _hasMembership;

        private ObservableCollection<CouponViewModel> _coupons;
        private ObservableCollection<BaseViewModel> _summaryCoupons;

        /// <summary>
        /// Expression-bodied, so every read calls DependencyService.Get again and nothing is
        /// cached. The services must be registered before the first read, which for the config
        /// service is the parameterless constructor.
        /// </summary>
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        private static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();

        #endregion Variables

        #region Constructors

        /// <summary>
        /// The default remaining points equal the configured minimum, so a new summary with 0
        /// points shows the full threshold as remaining, e.g. 500 when the minimum is 500.
        /// </summary>
        public LoyaltySummaryViewModel()
            : this(decimal.Zero, decimal.Zero, _appConfigsService.MinimalPointsRequiredForRewardsAccess, false, new List<CouponViewModel>(), new List<BaseViewModel>())
        {
        }

        public LoyaltySummaryViewModel(decimal points, decimal pointValue, decimal pointsRemaining, bool hasMembership, List<CouponViewModel> coupons, List<BaseViewModel> summaryCoupons)
        {
            _points = points;
            _pointValue = pointValue;
            _pointsRemaining = pointsRemaining;
            _hasMembership = hasMembership;
            // The lists are copied into new ObservableCollections, and null becomes empty. Later
            // changes to the lists passed in are not seen here.
            _coupons = new ObservableCollection<CouponViewModel>(coupons ?? new List<CouponViewModel>());
            _summaryCoupons = new ObservableCollection<BaseViewModel>(summaryCoupons ?? new List<BaseViewModel>());
        }

        #endregion Constructors

        #region Properties

        public decimal Points
        {
            get => _points;
            set
            {
                if (_points != value)
                {
                    _points = value;
                    RaisePropertyChanged(x => x.Points);
                    RaisePropertyChanged(x => x.DisplayedPoints);
                    RaisePropertyChanged(x => x.ShowPointsRemainingMessage);
                }
            }
        }

        /// <summary>
        /// The cast truncates toward zero, so 12.9 points show as "12".
        /// </summary>
        public string DisplayedPoints => ((int)_points).ToString();

        /// <summary>
        /// The config minimum is read on every access. A change in that config raises no notice;
        /// only the Points setter refreshes this flag.
        /// </summary>
        public bool ShowPointsRemainingMessage => _points < _appConfigsService.MinimalPointsRequiredForRewardsAccess;

        public decimal PointsRemaining
        {
            get => _pointsRemaining;
            set
            {
                if (_pointsRemaining != value)
                {
                    _pointsRemaining = value;
                    RaisePropertyChanged(x => x.PointsRemaining);
                    RaisePropertyChanged(x => x.DisplayedPointsRemaining);
                }
            }
        }

        /// <summary>
        /// Passes the truncated remaining points into the resource format string, so 24.7 is
        /// formatted as 24.
        /// </summary>
        public string DisplayedPointsRemaining => string.Format(MELLARIXTextResource.LoyaltySummaryViewModel_PointCount, (int)_pointsRemaining);

        public decimal PointValue
        {
            get => _pointValue;
            set
            {
                if (_pointValue != value)
                {
                    _pointValue = value;
                    RaisePropertyChanged(x => x.PointValue);
                    RaisePropertyChanged(x => x.DisplayedPointValue);
                }
            }
        }

        /// <summary>
        /// Currency with no decimals in the current language, with spaces stripped, e.g. 12.50 can
        /// show as "$13" (rounded).
        /// </summary>
        public string DisplayedPointValue => string.Format(_translateService.Language, "{0:C0}", _pointValue).Replace(" ", "");

        public bool HasMembership
        {
            get => _hasMembership;
            set
            {
                if (_hasMembership != value)
                {
                    _hasMembership = value;
                    RaisePropertyChanged(x => x.HasMembership);
                    RaisePropertyChanged(x => x.ShowRegisterOption);
                }
            }
        }

        /// <summary>
        /// Read from the user cache on each access. No notice is raised here when the login state
        /// changes, and ShowRegisterOption is refreshed only by the HasMembership setter.
        /// </summary>
        public bool IsUserLogged => _userCache.IsUserLogged;

        public bool ShowRegisterOption => IsUserLogged && !_hasMembership;

        public ObservableCollection<CouponViewModel> Coupons
        {
            get => _coupons;
            set
            {
                if (_coupons != value)
                {
                    _coupons = value;
                    RaisePropertyChanged(x => x.Coupons);
                    // Replacing the collection refreshes the counter. Adding items to the existing
                    // collection or changing a coupon's Status does not, so callers must call
                    // RefreshCounts.
                    RefreshCounts();
                }
            }
        }

        public ObservableCollection<BaseViewModel> SummaryCoupons
        {
            get => _summaryCoupons;
            set
            {
                if (_summaryCoupons != value)
                {
                    _summaryCoupons = value;
                    RaisePropertyChanged(x => x.SummaryCoupons);
                    // The counts read only _coupons. A new SummaryCoupons collection therefore
                    // leaves the numbers unchanged, but the counter is still re-raised.
                    RefreshCounts();
                }
            }
        }

        public int ClippedCouponsCount
        {
            get
            {
                // The Coupons setter accepts null, so both counts guard against it and return 0.
                if (_coupons == null)
                {
                    return 0;
                }

                // For example, three coupons with statuses MemberClipped, Downloaded and any other
                // status give 2.
                return _coupons.Count(x => x.Status == Definitions.Enums.CouponStatus.MemberClipped
                    || x.Status == Definitions.Enums.CouponStatus.Downloaded);
            }
        }

        public int TotalCouponsCount => _coupons == null ? 0 : _coupons.Count;

        /// <summary>
        /// With the example above this shows "2/3".
        /// </summary>
        public string DisplayedCouponCount => $"{ClippedCouponsCount}/{TotalCouponsCount}";

        #endregion Properties

        #region Methods

        /// <summary>
        /// Only DisplayedCouponCount is raised; bindings to ClippedCouponsCount or
        /// TotalCouponsCount are not notified.
        /// </summary>
        public void RefreshCounts()
        {
            RaisePropertyChanged(x => x.DisplayedCouponCount);
        }

        #endregion Methods

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltySummaryViewModel, object>> e) => RaisePropertyChanged<LoyaltySummaryViewModel>(e);
    }
}
