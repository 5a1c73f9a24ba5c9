/*
 * Refreshes the membership cache on a pool thread and returns its HasMembership value, read after
 * the refresh completes.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Caches;
using Xamarin.Forms;


namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    public class VerifyMembership : IVerifyMembership
    {
        /// <summary>
        /// A field initializer, so the cache is resolved once when the type initializes, not on
        /// each access.
        /// </summary>
        static ILoyaltyCache _loyaltyCache = DependencyService.Get<ILoyaltyCache>();

        public async Task<bool> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                await _loyaltyCache.RefreshHasMembership(cancellationToken);
                return _loyaltyCache.HasMembership;
            });
        }
    }
}
