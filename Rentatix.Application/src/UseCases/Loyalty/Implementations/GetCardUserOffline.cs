using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Loyalty.Implementations
{
    /// <summary>
    /// The card number kept on the device (the first card of the last membership read), so the
    /// card can be shown without network.
    /// </summary>
    public class GetCardUserOffline : IGetCardUserOffline
    {
        static ICardRepository _cardRepository => DependencyService.Get<ICardRepository>();

        public async Task<string> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            return (await _cardRepository.GetAsync())?.CardNumber;
        }
    }
}
