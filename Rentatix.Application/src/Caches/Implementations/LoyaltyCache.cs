/*
 * Holds the current user's loyalty state in memory. That state is a loyalty model, loaded per user
 * from the repository or created empty, plus membership info fetched from the loyalty API.
 * Services are resolved through DependencyService on each access, and the user cache's logged-in
 * flag decides whether repository saves and API calls happen. LoadAsync must run before
 * HasAskSubscribe is read, and it also refreshes membership, which stores the first card number
 * when cards exist. Clear resets memory and starts deletion of the stored card number.
 */
using Rentatix.Application.Repositories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services;
using Xamarin.Forms;
using Rentatix.Application.Services.ResiliencyService;

namespace Rentatix.Application.Caches.Implementations
{
    public class LoyaltyCache : ILoyaltyCache
    {
        #region Fields

        private LoyaltyModel _loyaltyModel;

        #endregion

        #region Services

        /// <summary>
        /// Each property access calls DependencyService.Get again, so this class holds no resolved
        /// instance.
        /// </summary>
        private static ILoyaltyRepository _loyaltyRepository => DependencyService.Get<ILoyaltyRepository>();
        private static ICardRepository _cardRepository => DependencyService.Get<ICardRepository>();

        private static ILoyaltyApiGateway _loyaltyApiGateway => DependencyService.Get<ILoyaltyApiGateway>();

        private static IResiliencyService _resiliencyService => DependencyService.Get<IResiliencyService>();

        protected static IUserCache _userCache => DependencyService.Get<IUserCache>();

        #endregion

        #region Functions

        public async Task LoadAsync()
        {
            if (_userCache.IsUserLogged)
            {
                // When no user is logged in, a model kept from an earlier load stays in place;
                // only a null model is replaced.
                _loyaltyModel = await _loyaltyRepository.GetOrCreateAsync(_userCache.UserId);
            }

            if (_loyaltyModel == null)
            {
                _loyaltyModel = new LoyaltyModel();
            }

            await RefreshHasMembership();
        }

        /// <summary>
        /// Throws if read before LoadAsync or after Clear, because _loyaltyModel is null then.
        /// </summary>
        public bool HasAskSubscribe => _loyaltyModel.HasAskSubscribe;

        public bool HasMembership { get; private set; }

        private LoyaltyMembershipInfoModel LoyaltyMembershipInfoModel { get; set; }

        public bool HasCard()
        {
            // A null info model, a null card list and an empty card list each count as no card.
            return LoyaltyMembershipInfoModel != null && LoyaltyMembershipInfoModel.Cards != null && LoyaltyMembershipInfoModel.Cards.Any();
        }

        public async Task CacheLoyaltyAsync()
        {
            // Reloading first means the model saved below is the one read from the repository for
            // the current user, or a new empty one.
            await LoadAsync();

            if (_userCache.IsUserLogged)
            {

                await _loyaltyRepository.SaveAsync(_loyaltyModel);
            }
        }

        /// <summary>
        /// The card deletion task is not awaited.
        /// </summary>
        public void Clear()
        {
            _loyaltyModel = null;
            LoyaltyMembershipInfoModel = null;
            HasMembership = false;
            _cardRepository.DeleteAsync();
        }

        public async Task SetHasAskSubscribe(string userId, bool hasAskSubscribe)
        {
            // Without a prior load, a new model carrying the given user id is created; when a
            // model already exists, it keeps its own id and the argument is ignored.
            if (_loyaltyModel == null)
            {
                _loyaltyModel = new LoyaltyModel
                {
                    UserId = userId,
                    HasAskSubscribe = hasAskSubscribe
                };
            }

            _loyaltyModel.HasAskSubscribe = hasAskSubscribe;

            if (_userCache.IsUserLogged)
            {
                await _loyaltyRepository.SaveAsync(_loyaltyModel);
            }
        }

        public async Task RefreshHasMembership(CancellationToken cancellationToken = default)
        {
            if (_userCache.IsUserLogged)
            {
                // The gateway call runs inside the resiliency service's app-token policies, with
                // the same cancellation token passed to both.
                LoyaltyMembershipInfoModel = await _resiliencyService.AppTokenPoliciesExecute(
                    async () =>
                    {
                        return await _loyaltyApiGateway.GetMemberCardsAndPointsAsync(cancellationToken);
                    }, cancellationToken);

                if (HasCard())
                {
                    // Only the first card's number is stored.
                    await _cardRepository.SaveAsync(LoyaltyMembershipInfoModel.Cards.FirstOrDefault().CardNumber);
                }

                // Membership means the API returned any model at all, even one with no cards.
                HasMembership = LoyaltyMembershipInfoModel != null;
            }
            else
            {
                LoyaltyMembershipInfoModel = null;
                HasMembership = false;
            }
        }

        public async Task CacheLoyaltyMembershipInfoAsync(LoyaltyMembershipInfoModel loyaltyMembershipInfoModel)
        {
            await Task.Run(() =>
            {
                LoyaltyMembershipInfoModel = loyaltyMembershipInfoModel;
            });
        }

        #endregion
    }
}
