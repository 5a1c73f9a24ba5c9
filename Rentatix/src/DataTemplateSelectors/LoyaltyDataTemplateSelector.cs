/*
 * Chooses between the coupon template and the ad coupon template by whether the bound item is a
 * CouponViewModel.
 */
using JalbeRa.ViewModels;
using Rentatix.Application.ViewModels.Coupons;
using Xamarin.Forms;

namespace Rentatix.DataTemplateSelectors
{
    public class LoyaltyDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate CouponTemplate { get; set; }
        public DataTemplate AdCouponTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A null item matches the discard arm and gets AdCouponTemplate, while an item that is
            // not a BaseViewModel throws at the cast.
            return ((BaseViewModel)item) switch
            {
                CouponViewModel _ => CouponTemplate,
                _ => AdCouponTemplate
            };
        }
    }
}
