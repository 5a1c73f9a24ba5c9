/*
 * Declares a single synchronous, parameterless operation, ReloadDependencies, with no result.
 */
namespace Rentatix.Application.Services.DependenciesService
{
    public interface IDependenciesService
    {
        void ReloadDependencies();
    }
}
