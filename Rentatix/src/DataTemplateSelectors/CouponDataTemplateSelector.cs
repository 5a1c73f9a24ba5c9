/*
 * Picks a coupon card template for each list item: coupon view models get the active or used
 * template by their status, and every other item, including null, gets the ad template.
 */
using JalbeRa.ViewModels;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Definitions.Enums;
using Xamarin.Forms;

namespace Rentatix.DataTemplateSelectors
{
    public class CouponDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ActiveCouponTemplate { get; set; }

        public DataTemplate UsedCouponTemplate { get; set; }


        public DataTemplate AdTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The hard cast throws InvalidCastException for an item that is not a BaseViewModel,
            // while a null item passes through and ends at AdTemplate.
            var couponViewModel = (BaseViewModel)item as CouponViewModel;

            if (couponViewModel != null)
                return couponViewModel.Status != CouponStatus.Used ? ActiveCouponTemplate : UsedCouponTemplate;

            return AdTemplate;
        }
    }
}
