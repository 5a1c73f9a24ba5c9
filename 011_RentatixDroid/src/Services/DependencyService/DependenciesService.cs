using Rentatix.Application.Services.DependenciesService;

namespace Rentatix.Droid.Services.DependencyService
{
    public class DependenciesService : IDependenciesService
    {
        public void ReloadDependencies()
        {
            // Each call re-runs ApplicationRegistry's full registration; nothing here limits
            // repeated calls.
            ApplicationRegistry.RegisterDependencies();
        }
    }
}
