/*
 * Links an existing loyalty card by number. The store banner is stamped on the registration info,
 * and a link request is built from the three view models plus the card number and legacy postal
 * code, then sent through the resiliency policies. On success the membership cache is refreshed, a
 * loyalty-change event is raised and card_link is tracked. The response's errors are returned as
 * view models, so an empty list means the link succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Caches;
using Rentatix.Application.Extensions;
using Rentatix.Application.Gateways;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Definitions.Models.Tracking;
using Rentatix.Services.Constants;
using Rentatix.Services.Events;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class LinkCardByNumber : ILinkCardByNumber
    {
        static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();
        static Services.ResiliencyService.IResiliencyService _resiliencyService => DependencyService.Get<Services.ResiliencyService.IResiliencyService>();
        static IStoreBanner _storeBannerService => DependencyService.Get<IStoreBanner>();
        protected static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>();
        static IEventsService _eventsService => DependencyService.Get<IEventsService>();
        static JalbeRa.Services.ITrackingService _trackingService => DependencyService.Get<JalbeRa.Services.ITrackingService>();

        public async Task<List<ErrorViewModel>> ExecuteAsync(LoyaltyRegistrationInfoViewModel registrationInfo, LoyaltyAddressViewModel address, LoyaltyPersonalInfoViewModel personalInfo, string cardNumber, string legacyPostalCode, Type viewType, CancellationToken cancellationToken)
        {
            return await Task.Run(async () =>
            {
                // Mutates the caller's view model, and must run before registrationInfo.ToModel()
                // on the next line so that ToModel() is called on the updated object.
                registrationInfo.RegistrationStoreBanner = _storeBannerService.RegistrationStoreBanner;
                var response = await _resiliencyService.AppTokenPoliciesExecute(async () => await _loyaltyApiGateway.LinkCardByNumberAsync(new LoyaltyLinkCardByNumberRequestModel(registrationInfo.ToModel(), address.ToModel(), personalInfo.ToModel(),cardNumber, legacyPostalCode), cancellationToken), cancellationToken);

                if (!response.Errors.Any())
                {
                    // Awaited before the event is raised, so event handlers run only after the
                    // membership refresh has finished.
                    await _loyaltyCache.RefreshHasMembership(cancellationToken);
                    await _eventsService.UserLoyaltyChange();
                    _trackingService?.Track(new ActionTrackingModel(viewType, "card_link"));
                }
                else
                {
                    // Any non-empty Errors list takes this branch; the tracked description is a
                    // fixed text, not the returned errors.
                    _trackingService?.Track(new ActionTrackingModel(viewType, "error_message", "description", "An error occured while creating a card"));
                }

                // ConvertAll maps each returned error to one ErrorViewModel in the same order.
                return response.Errors.ConvertAll(x => new ErrorViewModel(x));
            });
        }
    }
}
