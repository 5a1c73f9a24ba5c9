/*
 * Declares a cancellable use case returning a ServiceInformationModel from the store definitions
 * models.
 */
using Rentatix.Definitions.Models.Stores;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Stores
{
    public interface IGetFilterInformation
    {
        Task<ServiceInformationModel> ExecuteAsync(CancellationToken cancellationToken);
    }
}
