/*
 * Contract for loyalty state, with flags read synchronously and loading, refreshing and caching
 * done asynchronously; LoyaltyCache implements it.
 */
using Rentatix.Definitions.Models.Loyalty;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Caches
{
    public interface ILoyaltyCache
    {
        Task LoadAsync();
        bool HasAskSubscribe { get; }
        bool HasMembership { get; }
        Task CacheLoyaltyAsync();
        void Clear();
        Task SetHasAskSubscribe(string userId, bool hasAskSubscribe);
        /// <summary>
        /// LoyaltyCache passes this token to both the resiliency policy and the gateway call.
        /// </summary>
        Task RefreshHasMembership(CancellationToken cancellationToken = default);
        bool HasCard();
        Task CacheLoyaltyMembershipInfoAsync(LoyaltyMembershipInfoModel loyaltyMembershipInfoModel);
    }
}
