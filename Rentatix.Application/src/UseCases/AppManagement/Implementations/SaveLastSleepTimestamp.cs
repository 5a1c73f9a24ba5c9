/*
 * Stores the current timestamp in the shared session data on a thread-pool task.
 * VerifyDelayExpiration later reads this value back as the last sleep time.
 */
using Rentatix.Application.Data;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.AppManagement.Implementations
{
    public class SaveLastSleepTimestamp : ISaveLastSleepTimestamp
    {
        private static AppSessionData _appSessionData => DependencyService.Get<AppSessionData>();
        public async Task ExecuteAsync(CancellationToken cancellationToken)
        {
            await Task.Run(() =>
            {
                // save the current timestamp
                _appSessionData.SaveCurrentTimestamp();
            });
        }
    }
}
