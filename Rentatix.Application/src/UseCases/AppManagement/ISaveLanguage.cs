/*
 * Declares an asynchronous use case taking a LanguageEnum value, with an optional cancellation
 * token and no result.
 */
using JalbeRa.Definitions.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.AppManagement
{
    public interface ISaveLanguage
    {
        Task ExecuteAsync(LanguageEnum languageEnum, CancellationToken cancellationToken = default);
    }
}
