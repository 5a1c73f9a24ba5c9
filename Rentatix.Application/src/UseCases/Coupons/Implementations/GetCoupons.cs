/*
 * Loads the user's coupons through the coupons service and arranges them into display groups:
 * unused coupons first, then a fixed advertisement tile, then used coupons under a header. An
 * invalid result or a null coupon list returns a view model marked invalid instead.
 */
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.Coupons;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Definitions.Enums;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Coupons.Implementations
{
    public class GetCoupons : IGetCoupons
    {
        private static ICouponsService _couponsService => DependencyService.Get<ICouponsService>();

        public async Task<CouponsViewModel> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                var couponResult = await _couponsService.GetCouponsAsync(cancellationToken);
                // Both checks are needed, because a valid result with a null list would fail the
                // Any calls below.
                if (couponResult.IsValid && couponResult.Coupons != null)
                {
                    CouponGroupsViewModel groups = new CouponGroupsViewModel();

                    // This group is added only when at least one coupon is not used, so no empty
                    // group appears.
                    if (couponResult.Coupons.Any(x => x.Status != CouponStatus.CouponUsed))
                    {
                        groups.CouponGroupViewModels.Add(new CouponGroupViewModel(
                            CouponGroupType.OrderBy,
                            string.Empty, 
                            Color.Transparent,
                            new ObservableCollection<JalbeRa.ViewModels.BaseViewModel>(couponResult.Coupons.Where(x => x.Status != CouponStatus.CouponUsed).ToList())));
                    }

                    // The ad group is always added, so a valid result always has at least one
                    // group, and with no coupons it is the only one. For example, two unused
                    // coupons and one used coupon give three groups in the order unused, ad, used;
                    // only used coupons give ad, then used.
                    groups.CouponGroupViewModels.Add(new CouponGroupViewModel(
                        CouponGroupType.Ad, 
                        string.Empty, 
                        Color.Transparent, 
                        new ObservableCollection<JalbeRa.ViewModels.BaseViewModel>() {new AdViewModel(StaticResource.PhotoMoi04MoiImage, MELLARIXTextResource.CouponsView_DiscoverMoreCoupons, MELLARIXTextResource.CouponsView_DiscoverMoreCoupons_Description) }));

                    if (couponResult.Coupons.Any(x => x.Status == CouponStatus.CouponUsed))
                    {
                        // Only this group has a header text and a background color.
                        groups.CouponGroupViewModels.Add(new CouponGroupViewModel(
                            CouponGroupType.Used, 
                            MELLARIXTextResource.CouponsView_Header_UsedCoupons, 
                            StaticResource.Rpm9Grey050Color, 
                            new ObservableCollection<JalbeRa.ViewModels.BaseViewModel>(couponResult.Coupons.Where(x => x.Status == CouponStatus.CouponUsed).ToList())));
                    }

                    return new CouponsViewModel(couponResult, groups);
                }
                else
                {
                    return new CouponsViewModel()
                    {
                        IsViewModelValid = false
                    };
                }
            });
        }
    }
}
