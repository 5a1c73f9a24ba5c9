/*
 * Contract for toast messages at four levels: success, warning, error and info. Each is awaitable,
 * shows an icon unless told not to, and takes a duration that defaults to 2000. An activity
 * indicator is also declared; it takes a message and a CancellationTokenSource and returns a
 * DisposeHandle.
 */
using JalbeRa.Controls;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Services
{
    public interface IToastNotificationService
    {

        #region Methods

        Task ShowSuccessAsync(string message, bool hasIcon = true, int duration = 2000);

        Task ShowWarningAsync(string message, bool hasIcon = true, int duration = 2000);

        Task ShowErrorAsync(string message, bool hasIcon = true, int duration = 2000);

        Task ShowInfoAsync(string message, bool hasIcon = true, int duration = 2000);

        DisposeHandle ShowActivityIndicator(string message, CancellationTokenSource cancellationTokenSource);

        #endregion
    }
}
