/*
 * Declares a use case returning a BiometricSettingsViewModel asynchronously; the cancellation
 * token must be passed explicitly.
 */
using Rentatix.Application.ViewModels.Biometric;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Biometric
{
    public interface IGetBiometricSettings
    {
        Task<BiometricSettingsViewModel> ExecuteAsync(CancellationToken cancellationToken);
    }
}
