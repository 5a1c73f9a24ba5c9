/*
 * Wraps an observable collection of coupon group view models behind one bindable property. The
 * collection comes from the caller or is created empty, and replacing it raises a change
 * notification.
 */
using JalbeRa.ViewModels;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

namespace Rentatix.Application.ViewModels.Coupons
{
    public class CouponGroupsViewModel : BaseViewModel
    {
        #region fields

        ObservableCollection<CouponGroupViewModel> _couponGroupViewModels;

        #endregion

        #region constructors and destructors

        /// <summary>
        /// Chains to the collection constructor with a fresh empty collection, so
        /// CouponGroupViewModels is not null after default construction.
        /// </summary>
        public CouponGroupsViewModel() : this(new ObservableCollection<CouponGroupViewModel>())
        {
        }

        public CouponGroupsViewModel(ObservableCollection<CouponGroupViewModel> couponGroupViewModels)
        {
            // Stores the caller's collection reference rather than a copy, so items the caller
            // adds appear here too; null is accepted as is.
            _couponGroupViewModels = couponGroupViewModels;
        }

        #endregion

        #region properties

        public ObservableCollection<CouponGroupViewModel> CouponGroupViewModels
        {
            get
            {
                return _couponGroupViewModels;
            }
            set
            {
                // Compares references only: adding or removing items in the current collection
                // never reaches this setter and is left to the collection's own CollectionChanged
                // event.
                if (_couponGroupViewModels != value)
                {
                    _couponGroupViewModels = value;
                    RaisePropertyChanged(x => x.CouponGroupViewModels);
                }
            }
        }

        #endregion

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<CouponGroupsViewModel, object>> e) => RaisePropertyChanged<CouponGroupsViewModel>(e);
    }
}
