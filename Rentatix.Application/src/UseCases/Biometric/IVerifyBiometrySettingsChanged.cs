/*
 * Declares a cancellable asynchronous check with no input other than the token, yielding a bool.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Biometric
{
    public interface IVerifyBiometrySettingsChanged
    {
        Task<bool> ExecuteAsync(CancellationToken cancellationToken);
    }
}
