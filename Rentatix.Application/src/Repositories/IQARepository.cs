/*
 * Contract for stored QA settings: an environment value, which is nullable on read, and a feature
 * toggles model, each with its own get and save.
 */
using Rentatix.Definitions.Models.QA;
using Rentatix.Services.Enums;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface IQARepository
    {
        Task<EnvironmentEnum?> GetEnvironmentAsync();

        Task SaveEnvironmentAsync(EnvironmentEnum environment);

        Task<FeatureTogglesModel> GetFeatureTogglesAsync();

        Task SaveFeatureTogglesAsync(FeatureTogglesModel featureTogglesModel);
    }
}
