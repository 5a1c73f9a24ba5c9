/*
 * Persists the chosen environment through the QA repository so the environment loader can read it
 * back later; the call is awaited and nothing is returned.
 */
using System.Threading;
using System.Threading.Tasks;
using Rentatix.Application.Repositories;
using Rentatix.Services.Enums;
using Xamarin.Forms;

namespace Rentatix.Application.UseCases.QA.Implementations
{
    public class SaveEnvironment : ISaveEnvironment
    {
        private static IQARepository _qaRepository => DependencyService.Get<IQARepository>();

        public async Task ExecuteAsync(EnvironmentEnum environment, CancellationToken cancellationToken = default)
        {
            await _qaRepository.SaveEnvironmentAsync(environment);
        }
    }
}
