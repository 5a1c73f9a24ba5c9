/*
 * Contract for one stored card number, saved as a string and read back as a CardNumberModel.
 */
using Rentatix.Definitions.Models.Loyalty;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface ICardRepository
    {
        Task<CardNumberModel> GetAsync();

        Task SaveAsync(string cardNumber);

        Task DeleteAsync();
    }
}
