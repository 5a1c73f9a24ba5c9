/*
 * Creates a loyalty member card from address and personal details and reports the outcome as a
 * list of error view models, where an empty list means success. The gateway call runs inside the
 * resiliency service's app-token policies on a thread-pool task. On success the membership cache
 * is refreshed, a loyalty-change event is raised and a card_create action is tracked; on failure
 * an error_message action is tracked instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Services;
using Rentatix.Application.Caches;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.ResiliencyService;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Services.Events;
using Xamarin.Forms;
using DependencyService = Xamarin.Forms.DependencyService;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class AddMemberCard : IAddMemberCard
    {
        /// <summary>
        /// Each of these properties calls DependencyService.Get on every access, so nothing is
        /// resolved or held when the class is built.
        /// </summary>
        private static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();
        protected static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        private static IEventsService _eventsService => DependencyService.Get<IEventsService>();
        private static ITrackingService _trackingService => DependencyService.Get<ITrackingService>();

        public async Task<List<ErrorViewModel>> ExecuteAsync(LoyaltyAddressViewModel addressViewModel, LoyaltyPersonalInfoViewModel personalInfoViewModel, Type viewType, CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                var loyaltyMembershipInfoModel = await  _resiliencyService.AppTokenPoliciesExecute(
                    async () => await _loyaltyApiGateway.CreateMemberCardAsync(addressViewModel.ToModel(), personalInfoViewModel.ToModel(), cancellationToken),
                    cancellationToken);
                
                // The refresh is awaited before the event is raised, so the event goes out only
                // after the membership cache has been updated.
                if (!loyaltyMembershipInfoModel.Errors.Any())
                {
                    await _loyaltyCache.RefreshHasMembership(cancellationToken);
                    await _eventsService.UserLoyaltyChange();
                    _trackingService?.Track(new ActionTrackingModel(viewType, "card_create", null));
                }
                else
                {
                    _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", "An error occured while creating a card"));
                }
                
                // The same list is returned in both branches, converted one-to-one, so each
                // gateway error becomes exactly one view model.
                return loyaltyMembershipInfoModel.Errors.ConvertAll(x => new ErrorViewModel(x));
            });
        }
    }
}
