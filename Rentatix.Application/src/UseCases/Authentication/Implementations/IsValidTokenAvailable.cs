/*
 * Reports whether the session is still usable by attempting an app-token refresh on the thread
 * pool.
 */
using JalbeRa.Definitions.Exceptions;
using Rentatix.Application.Caches;
using Rentatix.Application.Services.Authentication;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.Authentication.Implementations
{
    public class IsValidTokenAvailable : IIsValidTokenAvailable
    {
        private static ISsoService _ssoService => DependencyService.Get<ISsoService>();

        public async Task<bool> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            return await Task.Run(async () =>
            {
                // Only SessionExpiredException turns into false; any other exception from the
                // refresh propagates to the caller.
                try
                {
                    await _ssoService.RefreshAppTokenAsync();
                }
                catch (SessionExpiredException _)
                {
                    return false;
                }
                return true;
            });
        }
    }
}
