/*
 * Holds the data for the loyalty home screen: a bindable coupon collection and a nested quick-link
 * view model. Both setters raise PropertyChanged only when a different instance is assigned, so
 * bindings refresh on replacement, not on edits inside the objects. IsUserLogged is read from the
 * user cache on every access.
 */
using JalbeRa.ViewModels;
using Rentatix.Application.Caches;
using Rentatix.Application.ViewModels.Coupons;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class HomeViewModel : BaseViewModel
    {
        private ObservableCollection<CouponViewModel> _coupons;
        private HomeQuickLinkViewModel _homeQuickLinkViewModel;
        /// <summary>
        /// Resolved through DependencyService on every access, not stored once.
        /// </summary>
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();
        /// <summary>
        /// No PropertyChanged is ever raised for this, so bindings see a new login state only when
        /// they re-read it.
        /// </summary>
        public bool IsUserLogged { get { return _userCache.IsUserLogged; } }

        /// <summary>
        /// Starts with no coupons and a quick-link model that is logged out, with empty strings and
        /// zero points.
        /// </summary>
        public HomeViewModel() : this(new List<CouponViewModel>(), new HomeQuickLinkViewModel())
        {
        }

        public HomeViewModel(List<CouponViewModel> coupons, HomeQuickLinkViewModel homeQuickLinkViewModel)
        {
            // Copies the list's items, so later edits to the passed list are not seen here.
            _coupons = new ObservableCollection<CouponViewModel>(coupons);
            _homeQuickLinkViewModel = homeQuickLinkViewModel;
        }

        /// <summary>
        /// Notifies the collection of coupons for the UI to update.
        /// </summary>
        public ObservableCollection<CouponViewModel> Coupons
        {
            get
            {
                return _coupons;
            }

            set
            {
                // Reference comparison: adding or removing coupons raises the collection's own
                // CollectionChanged instead.
                if (_coupons != value)
                {
                    _coupons = value;
                    RaisePropertyChanged<HomeViewModel>(x => x.Coupons);
                }
            }
        }

        public HomeQuickLinkViewModel HomeQuickLinkViewModel
        {
            get
            {
                return _homeQuickLinkViewModel;
            }

            set
            {
                if (_homeQuickLinkViewModel != value)
                {
                    _homeQuickLinkViewModel = value;
                    RaisePropertyChanged<HomeViewModel>(x => x.HomeQuickLinkViewModel);
                }
            }
        }

    }
}
