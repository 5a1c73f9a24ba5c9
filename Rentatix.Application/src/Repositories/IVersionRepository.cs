/*
 * Contract to get a VersionModel by version string, and to create or save one.
 */
using Rentatix.Definitions.Models.AppManagement;
using System.Threading.Tasks;

namespace Rentatix.Application.Repositories
{
    public interface IVersionRepository
    {
        Task<VersionModel> GetAsync(string version);

        Task CreateAsync(VersionModel version);

        Task SaveAsync(VersionModel version);
    }
}
