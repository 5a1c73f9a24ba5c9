/*
 * Registers a new loyalty member from registration, address and personal info view models. The
 * registration store banner is copied in, and the request is sent through the resiliency policies.
 * On an error-free response the membership cache is refreshed, a sign-up event is raised and
 * card_create is tracked. The response's errors come back as view models, so an empty list means
 * the member was created.
 */
using System;
using Rentatix.Application.Caches;
using Rentatix.Application.Extensions;
using Rentatix.Application.Gateways;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Extensions;
using Rentatix.Services.Constants;
using Rentatix.Services.Events;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class RegisterMember : IRegisterMember
    {
        static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        static Services.ResiliencyService.IResiliencyService _resiliencyService => DependencyService.Get<Services.ResiliencyService.IResiliencyService>();
        protected static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        static IEventsService _eventsService => DependencyService.Get<IEventsService>();
        static JalbeRa.Services.ITrackingService _trackingService => DependencyService.Get<JalbeRa.Services.ITrackingService>();
        static IStoreBanner _storeBannerService => DependencyService.Get<IStoreBanner>();

        /// <summary>
        /// The default parameter is an uncancellable token, the same as default, when none is
        /// passed.
        /// </summary>
        public async Task<List<ErrorViewModel>> ExecuteAsync(LoyaltyRegistrationInfoViewModel registrationInfo, LoyaltyAddressViewModel address, LoyaltyPersonalInfoViewModel personalInfo, Type viewType,  CancellationToken cancellationToken = new CancellationToken())
        {
            return await Task.Run(async () =>
            {
                // Set on the caller's object before ToModel() is called below, so the request
                // model is built from the view model as updated here.
                registrationInfo.RegistrationStoreBanner = _storeBannerService.RegistrationStoreBanner;
                var response = await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.RegisterMemberAsync(new LoyaltyGenericUpdateRequestModel(registrationInfo.ToModel(), address.ToModel(), personalInfo.ToModel()), cancellationToken), cancellationToken);

                if (!response.Errors.Any())
                {
                    // The cache refresh completes before UserSignedUpAsync is awaited, so sign-up
                    // handlers run only after the refresh.
                    await _loyaltyCache.RefreshHasMembership(cancellationToken);
                    await _eventsService.UserSignedUpAsync();
                    _trackingService?.Track(new ActionTrackingModel(viewType, "card_create"));
                }
                else
                {
                    // Taken whenever Errors is non-empty; the tracked description is fixed text
                    // and does not include the returned errors.
                    _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", "An error occured while creating a card"));
                }
                
                return response.Errors.ConvertAll(x => new ErrorViewModel(x));
            });
        }
    }
}
