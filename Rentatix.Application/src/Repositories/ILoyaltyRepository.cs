/*
 * Contract for loyalty models stored by user id; LoyaltyCache reads them with GetOrCreateAsync and
 * writes them with SaveAsync.
 */
using Rentatix.Definitions.Models.Loyalty;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface ILoyaltyRepository
    {
        Task<LoyaltyModel> GetOrCreateAsync(string userId);

        Task SaveAsync(LoyaltyModel loyaltyModel);
        Task DeleteAsync(string userId);
    }
}
